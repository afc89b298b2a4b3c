// Stand-in for the FTP client library CMSLive (007) sends its snapshots with (snapshotToFTP.do_upload,
// FTP_setting's Test button); only the members CMSLive calls, the FTP work done by FluentFTP.
// do_upload calls them in this order: OpenConnection, Upload, Login, set_SavingDirectory,
// CloseConnection; so the connection, the account and the transfer mode are set up first, Upload
// queues the file, and CloseConnection logs in, stores what was queued (creating its folder) and
// reports whether all of it succeeded.
using System;
using System.Collections.Generic;
using System.IO;
using FluentFTP;

public class FtpClient
{
    private string host;
    private int port;
    private string user = "";
    private string password = "";
    private bool passive = false;
    private readonly List<KeyValuePair<string, byte[]>> uploads = new List<KeyValuePair<string, byte[]>>();

    /// <summary>The bytes of the local file at path; null when it cannot be read.</summary>
    public byte[] FtpDownload(string path)
    {
        try
        {
            return File.ReadAllBytes(path);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>The server the session connects to.</summary>
    public void OpenConnection(string host, int port)
    {
        this.host = host;
        this.port = port;
    }

    /// <summary>The account the session logs in with.</summary>
    public void Login(string user, string password)
    {
        this.user = user ?? "";
        this.password = password ?? "";
    }

    /// <summary>Passive (true) data connections; active ones unless it is set.</summary>
    public void set_SavingDirectory(bool passive)
    {
        this.passive = passive;
    }

    /// <summary>Queues data to be stored as folder/fileName.</summary>
    public void Upload(string folder, string fileName, byte[] data)
    {
        uploads.Add(new KeyValuePair<string, byte[]>(string.IsNullOrEmpty(folder) ? fileName : folder + "/" + fileName, data));
    }

    /// <summary>
    /// Connects, logs in, stores the queued files (creating their folders) and disconnects; true
    /// when every step succeeded.
    /// </summary>
    public bool CloseConnection()
    {
        try
        {
            using (FluentFTP.FtpClient client = new FluentFTP.FtpClient(host, user, password, port))
            {
                client.Config.DataConnectionType = passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
                client.Connect();
                bool stored = true;
                foreach (KeyValuePair<string, byte[]> upload in uploads)
                {
                    stored = client.UploadBytes(upload.Value, upload.Key, FtpRemoteExists.Overwrite, true) == FtpStatus.Success && stored;
                }
                client.Disconnect();
                return stored;
            }
        }
        catch (Exception)
        {
            return false;
        }
        finally
        {
            uploads.Clear();
        }
    }
}
