using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows;

namespace Support
{
    class FtpSession
    {
        /// <summary>
        /// Holds the request most recently built by OpenFtpWebRequest; each new request replaces
        /// it, so the calling method uses it right after opening.
        /// </summary>
        FtpWebRequest ftp;        //for FTP
        string IP;                //For FTP
        string FTPId;             //For FTP
        string FTPPw;             //For FTP
        string SubAddress;        //파일 저장하기 위한 주소
        string command;           //FTP 요청 명령

        string dummyFileName;           //업로드할 파일명
        Boolean isExcuted;
        /// <summary>
        /// Copied into UsePassive on every request; it stays false, meaning active mode, until
        /// SetPassiveMode is called.
        /// </summary>
        Boolean isConfigServerMode;
        int PortNumber;           //FTP 사용하는 포트넘버

        /// <summary>
        /// Upload payload supplied by SetUpload; WriteData sends all of it in one write.
        /// </summary>
        byte[] bytes;


        public FtpSession()
        {
            // Default method for new requests; SendRequest and WriteData replace it on each
            // request they open.
            command = EmbeddedStrings.ReadString(17481);
            isExcuted = false;
        }

        //로컬PC 파일을 읽어서 Byte로 저장 0 파라매타가 없을경우
        public byte[] ReadBytes(string path)
        {
            byte[] bytes;
            try
            {
                // Reads the file as text and re-encodes it as UTF-8, so the result can differ from
                // the file's raw bytes; any failure returns null.
                StreamReader sr = new StreamReader(path);
                bytes = System.Text.Encoding.UTF8.GetBytes(sr.ReadToEnd());
                sr.Close();
                return bytes;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        // 로컬PC 파일을 읽어서 Byte로 저장
        public byte[] ReadBytes(string path, int i)
        {
            try
            {
                // Returns the file's raw bytes unchanged; any failure returns null.
                return File.ReadAllBytes(path);
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        //=====================파일전송 서버 ,포트번호 설정=========================
        public void SetConnection(string IP, int PortNumber = 21)
        {
            this.IP = IP;
            this.PortNumber = PortNumber;
        }

        //=====================파일전송 서버 ID PW 설정=========================
        public void SetCredentials(string FTPId, string FTPPw)
        {
            this.FTPId = FTPId;
            this.FTPPw = FTPPw;
        }

        public void SetCommand(string command)
        {
            this.command = command;
        }

        //FTP 파일업로드를 저장할 디렉토리 설정
        public void SetUpload(string path, string dummyFileName, byte[] bFile)
        {
            SubAddress = path;
            bytes = bFile;
            this.dummyFileName = dummyFileName;
        }

        /// <summary>
        /// Two keys map to the standard list and make-directory methods, two others map to embedded
        /// strings, and null or any other key gives null.
        /// </summary>
        private string GetFtpMethod(string key)
        {
            if (key != null)
            {
                if (key == EmbeddedStrings.ReadString(17356))
                {
                    return WebRequestMethods.Ftp.ListDirectory;
                }
                if (key == EmbeddedStrings.ReadString(17371))
                {
                    return WebRequestMethods.Ftp.MakeDirectory;
                }
                if (key == EmbeddedStrings.ReadString(17384))
                {
                    return EmbeddedStrings.ReadString(17432);
                }
                if (key == EmbeddedStrings.ReadString(17399))
                {
                    return EmbeddedStrings.ReadString(17439);
                }
            }
            return null;
        }

        /// <summary>
        /// Only errors while getting the response are caught, because the request is built before
        /// the try block.
        /// </summary>
        private bool SendRequest(string path, string key)
        {
            OpenFtpWebRequest(path);
            ftp.Method = GetFtpMethod(key);

            try
            {
                FtpWebResponse response = (FtpWebResponse)ftp.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void SetPassiveMode(Boolean isConfigServerMode)
        {
            this.isConfigServerMode = isConfigServerMode;
        }

        /// <summary>
        /// Every request sends the stored credentials, uses binary mode and closes the connection
        /// afterwards, so each call logs in again.
        /// </summary>
        private void OpenFtpWebRequest(string uri)
        {
            ftp = (FtpWebRequest)FtpWebRequest.Create(uri);
            ftp.UsePassive = isConfigServerMode;
            ftp.Method = command;
            ftp.Credentials = new NetworkCredential(FTPId, FTPPw);
            ftp.UseBinary = true;
            ftp.KeepAlive = false;
        }

        public bool Upload()
        {
            // If listing fails before writing, the folder is treated as new, which decides the
            // final request below.
            bool isNewDirectory = CheckDirectory(1) == false;
            if (!WriteData())
            {
                return false;
            }

            string PathToUpload = string.Concat("ftp://", IP,
                ":", $"{PortNumber}", "/",
                $"{SubAddress}", "/",
                $"{dummyFileName}");

            // After the upload, one more request keyed by an embedded string goes to the file; if
            // it fails, Upload returns false.
            if (SendRequest(PathToUpload, EmbeddedStrings.ReadString(17399)))
            {
                if (!isNewDirectory)
                {
                    return true;
                }
                // Only a newly made, non-blank folder gets one more request of its own, and that
                // request's result becomes the return value.
                if (!string.IsNullOrEmpty(SubAddress) && !string.IsNullOrWhiteSpace(SubAddress))
                {
                    string FTPDirectoryPath = string.Concat("ftp://", IP, ":", $"{PortNumber}", "/", $"{SubAddress}");
                    return SendRequest(FTPDirectoryPath, EmbeddedStrings.ReadString(17384));
                }
                return true;
            }
            return false;
        }

        // mode 0 : 디렉토리가 없으면 생성, mode 1 : 존재 여부만 확인
        private bool CheckDirectory(int mode)
        {
            string FTPDirectoryPath = string.Concat("ftp://", IP, ":", $"{PortNumber}", "/", $"{SubAddress}", "/");
            if (mode == 0)
            {
                // When listing fails, mode 0 builds the whole folder chain and reports true
                // whatever the build did, since CreateFTPDirectoryTree always returns true.
                if (!SendRequest(FTPDirectoryPath, EmbeddedStrings.ReadString(17356)))
                {
                    string FtpBasePath = string.Concat("ftp://", IP, ":", $"{PortNumber}", "/");
                    return CreateFTPDirectoryTree(FtpBasePath, SubAddress);
                }
                return true;
            }
            if (mode == 1)
            {
                return SendRequest(FTPDirectoryPath, EmbeddedStrings.ReadString(17356));
            }
            // Any mode other than 0 or 1 gives false.
            return false;
        }

        private bool CreateFTPDirectoryTree(string basePath, string path)
        {
            // The split pattern is embedded; empty pieces are skipped and each kept piece extends
            // a cumulative path, so pieces "a" and "b" send make-directory to base+"a" and then
            // base+"a/b".
            Regex regex = new Regex(EmbeddedStrings.ReadString(17461));
            string[] directories = regex.Split(path);
            string subPath = "";
            foreach (string directory in directories)
            {
                if (!string.IsNullOrEmpty(directory))
                {
                    subPath = subPath + directory;
                    try
                    {
                        // The result is ignored, so a level that already exists does not stop
                        // deeper levels from being made.
                        SendRequest(basePath + subPath, EmbeddedStrings.ReadString(17371));
                    }
                    catch (Exception)
                    {
                    }
                    subPath = subPath + "/";
                }
            }
            return true;
        }

        public bool WriteData()
        {
            try
            {
                if (!CheckDirectory(0))
                {
                    return false;
                }

                string PathToUpload = string.Concat("ftp://", IP,
                    ":", $"{PortNumber}", "/",
                    $"{SubAddress}", "/",
                    $"{dummyFileName}");

                OpenFtpWebRequest(PathToUpload);
                // Replaces the default method set by OpenFtpWebRequest with an upload.
                ftp.Method = WebRequestMethods.Ftp.UploadFile;

                // The stream must be closed before GetResponse, which completes the transfer; a
                // null payload throws on Length and ends in the catch, returning false.
                Stream ftpStream = ftp.GetRequestStream();
                ftpStream.Write(bytes, 0, bytes.Length);
                ftpStream.Close();

                FtpWebResponse ftpResponse = (FtpWebResponse)ftp.GetResponse();
                ftpResponse.Close();
                return true;
            }
            catch (System.Exception ex)
            {
                // Any failure, whether network, login or payload, is reported only as false.
                return false;
            }
        }
    }
}
