// Stand-in for the FTP client library CMSLive (007) sends its snapshots with (snapshotToFTP.do_upload,
// FTP_setting's Test button); only the members CMSLive calls, the FTP work done by FluentFTP.
// OpenConnection names the server, Login connects and logs in (FluentFTP does both in Connect),
// set_SavingDirectory picks the transfer mode that Upload uses, Upload stores a file at once
// through the session (creating its folder) and fails when no login was made, and
// CloseConnection disconnects and reports whether the login and every upload succeeded.
using System;
using System.IO;
using FluentFTP;

public class FtpClient
{
    private string host;
    private int port;
    private bool passive = false;
    private FluentFTP.FtpClient session;
    private bool succeeded = true;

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

    /// <summary>Connects to the server and logs in with the account.</summary>
    public void Login(string user, string password)
    {
        try
        {
            session = new FluentFTP.FtpClient(host, user ?? "", password ?? "", port);
            session.Connect();
        }
        catch (Exception)
        {
            succeeded = false;
        }
    }

    /// <summary>Passive (true) data connections; active ones unless it is set.</summary>
    public void set_SavingDirectory(bool passive)
    {
        this.passive = passive;
    }

    /// <summary>Stores data as folder/fileName, creating the folder; fails without a login.</summary>
    public void Upload(string folder, string fileName, byte[] data)
    {
        if (session == null || !session.IsConnected)
        {
            succeeded = false;
            return;
        }
        try
        {
            string remotePath = string.IsNullOrEmpty(folder) ? fileName : folder + "/" + fileName;
            session.Config.DataConnectionType = passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            succeeded = session.UploadBytes(data, remotePath, FtpRemoteExists.Overwrite, true) == FtpStatus.Success && succeeded;
        }
        catch (Exception)
        {
            succeeded = false;
        }
    }

    /// <summary>Disconnects; true when the login and every upload succeeded.</summary>
    public bool CloseConnection()
    {
        if (session == null)
        {
            return false;
        }
        try
        {
            session.Disconnect();
            return succeeded;
        }
        catch (Exception)
        {
            return false;
        }
        finally
        {
            session.Dispose();
            session = null;
            succeeded = true;
        }
    }
}
