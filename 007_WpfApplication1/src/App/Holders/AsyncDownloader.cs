/*
 * Probes a device over HTTP and reports through a callback whether it answered. The constructor
 * builds the probe URL once from the protocol, the certificate host and port returned by the
 * trusted-certificate lookup, and an optional extra path. RefreshStatus runs a blocking probe.
 * connection_http_post starts an asynchronous WebClient download and waits on evDownloadDone.
 * download_completed records in nStatus whether response headers arrived and then signals that
 * event. The two methods share both fields, and each probe replaces them.
 */
using System;
using System.Net;
using System.Net.Cache;
using System.Threading;

namespace App.Holders
{
    internal class AsyncDownloader
    {
        /// <summary>
        /// Must be assigned before RefreshStatus runs, because it is invoked there with no null
        /// check.
        /// </summary>
        public StatusCallback callback;
        private string strURLRoot;
        private string strURLExtra;
        private int nDevID;
        private int nStatus;
        private ManualResetEvent evDownloadDone;
        private int strURLPort = BlobReader.ReadInt32(31848);
        private string strUserURL = "";
        private string strUserURLRoot = "";
        private int nUserURLPort = BlobReader.ReadInt32(31852);

        public AsyncDownloader(int device_id, string aPIP, int a1_port_no, String URL = "", String protocol = "http://")
        {


            strUserURLRoot = strURLRoot = aPIP;
            strURLExtra = URL;
            nUserURLPort = strURLPort = a1_port_no;
            nDevID = device_id;

            string strTrustedCert = "";
            int nTrustedPort = BlobReader.ReadInt32(31856);
            // The lookup can overwrite strTrustedCert and nTrustedPort through ref. The probe URL
            // uses those returned values, not aPIP and a1_port_no directly.
            bool tls12chk = net_work_tools_functions.SetTrustedCertificate(strURLRoot, strURLPort, ref strTrustedCert, ref nTrustedPort);


                object[] url_parts = new object[BlobReader.ReadInt32(31860)];
                url_parts[BlobReader.ReadInt32(31864)] = protocol;
                url_parts[BlobReader.ReadInt32(31868)] = strTrustedCert;
                url_parts[BlobReader.ReadInt32(31872)] = StringTable.GetString(470);
                url_parts[BlobReader.ReadInt32(31876)] = nTrustedPort;
                // The four parts are joined in array order, and string.Concat turns the port int
                // into text.
                strUserURL = string.Concat(url_parts);

                // An empty URL leaves the address as protocol, host and port only. Otherwise a
                // separator string and the extra path are appended.
                if (string.Compare(strURLExtra, "") != 0)
                {
                    strUserURL = string.Concat(strUserURL, StringTable.GetString(12299), strURLExtra);
                }
        }

        public delegate int StatusCallback(int did, int get, int set);


        public void RefreshStatus() //monitor device's connection status.
        {
            // The same device id is reported in both cases. Only the two status arguments differ
            // between the answered and unanswered calls.
            if (connection_http_post(strUserURL))
            {
                callback(nDevID, BlobReader.ReadInt32(31788), BlobReader.ReadInt32(31792));
                return;
            }
            callback(nDevID, BlobReader.ReadInt32(31796), BlobReader.ReadInt32(31800));
        }

        private bool connection_http_post(string aServer_URL)
        {
            var flag_response = BlobReader.ReadInt32(31804) != 0;
            // Reset at the start of each probe, so a status left by an earlier call is not read as
            // this one's.
            nStatus = BlobReader.ReadInt32(31808);

            WebClient client = new WebClient();
            try
            {
                client.CachePolicy = new RequestCachePolicy((RequestCacheLevel)BlobReader.ReadInt32(31812));
                client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(download_completed);
                // A new event is made for each probe, and download_completed signals whichever
                // event the field holds when it runs.
                evDownloadDone = new ManualResetEvent(BlobReader.ReadInt32(31816) != 0);
                client.DownloadStringAsync(new Uri(aServer_URL));
                // The wait is bounded by a timeout, so this thread can go on before the handler
                // has set nStatus. Any status other than the one expected cancels the
                // still-pending download.
                evDownloadDone.WaitOne(BlobReader.ReadInt32(31820));
                if (nStatus == BlobReader.ReadInt32(31824))
                {
                    flag_response = BlobReader.ReadInt32(31828) != 0;
                }
                else
                {
                    client.CancelAsync();
                    flag_response = BlobReader.ReadInt32(31832) != 0;
                }
            }
            catch (Exception)
            {
                // Errors thrown here, such as a malformed address in the Uri constructor, give
                // this fixed result instead of propagating.
                flag_response = BlobReader.ReadInt32(31836) != 0;
            }
            return flag_response;
        }

        private void download_completed(object sender, DownloadStringCompletedEventArgs e)
        {
            // Whether headers exist decides the status, without looking at the download's error or
            // cancelled state.
            if (((WebClient)sender).ResponseHeaders != null)
            {
                nStatus = BlobReader.ReadInt32(31840);
            }
            else
            {
                nStatus = BlobReader.ReadInt32(31844);
            }
            evDownloadDone.Set();
        }
    }
}
