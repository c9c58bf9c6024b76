using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

namespace GALSARIA
{
    /// <summary>
    /// Lists and downloads files on the update server (FTP). Downloads are synchronous; progress, when a
    /// handler is given, is reported as a percentage on the given context (or on the calling thread).
    /// </summary>
    class FTPController
    {
        ProgressBarUpdate progressBarUpdate;
        SynchronizationContext synchronizationContext;
        string serverUri;
        NetworkCredential credentials;

        /// <summary>
        /// The bytes of the file fetched by the last successful DownLoadFTPFile.
        /// </summary>
        public byte[] DownloadData { get; private set; }

        public FTPController(ProgressBarUpdate _progressBarUpdate, string user, string password, string _serverUri, SynchronizationContext _synchContext)
        {
            progressBarUpdate = _progressBarUpdate;
            synchronizationContext = _synchContext;
            serverUri = _serverUri.TrimEnd('/');
            credentials = new NetworkCredential(user, password);
        }

        /// <summary>
        /// Lists the file names (without their folder) matching a path such as "/Sierra_defaultsettings*.*".
        /// The folder is listed and the names are matched here ('*' any run of characters, '?' one
        /// character, case ignored), since servers differ in the patterns their NLST accepts.
        /// </summary>
        public string[] listFTPDirectory(string wildcardPath)
        {
            int slash = wildcardPath.LastIndexOf('/');
            string folder = wildcardPath.Substring(0, slash + 1);
            string pattern = wildcardPath.Substring(slash + 1);
            if (!folder.StartsWith("/"))
            {
                folder = "/" + folder;
            }

            Regex match = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            List<string> names = new List<string>();

            FtpWebRequest request = CreateRequest(folder, WebRequestMethods.Ftp.ListDirectory);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // some servers answer NLST with the folder in front of each name
                    string name = line.Trim();
                    name = name.Substring(name.LastIndexOf('/') + 1);
                    if (name.Length > 0 && match.IsMatch(name))
                    {
                        names.Add(name);
                    }
                }
            }
            return names.ToArray();
        }

        /// <summary>
        /// Downloads a file of the server's root folder into DownloadData. Returns false when it fails.
        /// </summary>
        public bool DownLoadFTPFile(string fileName)
        {
            DownloadData = null;
            try
            {
                long size = -1;
                try
                {
                    FtpWebRequest sizeRequest = CreateRequest("/" + fileName, WebRequestMethods.Ftp.GetFileSize);
                    using (FtpWebResponse sizeResponse = (FtpWebResponse)sizeRequest.GetResponse())
                    {
                        size = sizeResponse.ContentLength;
                    }
                }
                catch (WebException)
                {
                    // no size: progress is shown at the start and the end only
                }

                ReportProgress(0);
                FtpWebRequest request = CreateRequest("/" + fileName, WebRequestMethods.Ftp.DownloadFile);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream data = new MemoryStream())
                {
                    byte[] buffer = new byte[8192];
                    int read;
                    int lastPct = 0;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        data.Write(buffer, 0, read);
                        if (size > 0)
                        {
                            int pct = (int)Math.Min(100, data.Length * 100 / size);
                            if (pct != lastPct)
                            {
                                ReportProgress(pct);
                                lastPct = pct;
                            }
                        }
                    }
                    DownloadData = data.ToArray();
                }
                ReportProgress(100);
                return true;
            }
            catch (Exception)
            {
                DownloadData = null;
                return false;
            }
        }

        FtpWebRequest CreateRequest(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(serverUri + path));
            request.Method = method;
            request.Credentials = credentials;
            request.UseBinary = true;
            request.KeepAlive = false;
            return request;
        }

        void ReportProgress(int pct)
        {
            if (progressBarUpdate == null)
            {
                return;
            }
            if (synchronizationContext != null)
            {
                synchronizationContext.Send(new SendOrPostCallback(delegate
                {
                    progressBarUpdate(pct);
                }), null);
            }
            else
            {
                progressBarUpdate(pct);
            }
        }
    }
}
