/*
 * Receives encrypted alarms through a TinyWebServer instance, over HTTP and also over HTTPS when
 * IsSSL is set. Callers set the port and SSL fields and subscribe to OnAlarmReceived, then call
 * StartReciver, which copies the settings, wires the handlers and starts the server. Each POST
 * with a "data" form field is decrypted with Security and passed to the subscribers together with
 * the sender's endpoint. The handler then answers with a JSON result or an error status.
 */
using System;
using TinyWebServer;
using System.Net;
using System.Net.Sockets;

namespace AlarmServerModule
{
    public class AlarmReceiver
    {
        private TinyWebServer.TinyWebServer Server;

        /// <summary>
        /// IsSSL, port and SSLPort are read only in StartReciver, so set them before calling it.
        /// </summary>
        public bool IsSSL = false;
        private TinyWebServerExecuteSetting Setting;

        #region Event

        /// <summary>
        /// With no subscriber, valid requests are answered with status 500.
        /// </summary>
        public event AlarmReceivedEventHandler OnAlarmReceived;
        public delegate void AlarmReceivedEventHandler(object sender, AlarmMessageSimpleContainer e);

        #endregion

        #region Paramteres

        public int port = 8080;
        /// <summary>
        /// SSL port.
        /// </summary>
        public int SSLPort = 8443;

        #endregion

        public AlarmReceiver()
        {
            Setting = new TinyWebServerExecuteSetting();
        }

        /// <summary>
        /// Start Web server.
        /// </summary>
        public void StartReciver()
        {
            Setting.port = port;
            if (IsSSL)
            {
                // SSL fields are copied only when SSL is enabled; otherwise the setting keeps its
                // own values.
                Setting.IsSSL = IsSSL;
                Setting.SSLPort = SSLPort;
            }

            Server = new TinyWebServer.TinyWebServer(Setting);

            Server.OnHttpRequestArrived += new TinyWebServer.TinyWebServer.HttpRequestArrivedEventHandler(Server_OnHttpRequestArrived);

            // HTTPS requests go to the same handler as HTTP ones.
            if (IsSSL)
                Server.OnHttpsRequestArrived += new TinyWebServer.TinyWebServer.HttpRequestArrivedEventHandler(Server_OnHttpsRequestArrived);

            Server.Start();
        }

        /// <summary>
        /// Stop Web server.
        /// </summary>
        public void StopReciver()
        {
            // Server is created in StartReciver, so this needs a prior start.
            Server.Stop();
        }

        private void Server_OnHttpRequestArrived(object sender, TinyWebServer.HttpRequestArrivedEventArgs e)
        {
            #region get HTTP request environment setting

            HttpRequestProcess ReqProc = e.HttpReqProc;
            HttpResponseContainer resContainer = new HttpResponseContainer(ReqProc.HttpResponse, (sender as TinyWebServer.TinyWebServer).RequestResponser);

            #endregion

            #region check the field & decode

            // Requires both a "data" form field and the POST method, compared ignoring case;
            // anything else gets 400 with code F005.
            if (ReqProc.FormParameter.ContainsKey("data") && String.Compare(ReqProc.HttpMethod, "post", true) == 0)
            {
                if (OnAlarmReceived == null)
                {
                    resContainer.HttpStatusCode = 500; // There's no any event has been registered.
                    resContainer.SendResponse();
                    return;
                }

                // decode data
                try
                {
                    // Security throws SecurityMethodNotSupportException for any name other than
                    // as_v2, and the catch below maps that to 500.
                    Security sec = new Security("as_v2");
                    string encoded = ReqProc.FormParameter["data"];
                    string decoded = sec.Decrypt(encoded);

                    // Subscribers run synchronously before any response is sent, so a slow
                    // subscriber delays the reply to the sender.
                    OnAlarmReceived(this, new AlarmMessageSimpleContainer()
                    {
                        DecryptedString = decoded,
                        SenderIPEndPoint = ReqProc.RemoteAddress
                    });

                    resContainer.ContentType = "application/json";
                    // The success body is set only after every subscriber returns without
                    // throwing.
                    resContainer.ResponseBody = "{\"Result\": \"Success\", \"StatusCode\": \"S001\", \"Msg\": \"Request successfully processed.\"}";
                }
                catch (SecurityMethodNotSupportException)
                {
                    // Answers 500 with no body.
                    resContainer.HttpStatusCode = 500;
                }
                catch (SecurityDecryptException)
                {
                    // Length and checksum failures reported as SecurityDecryptException become
                    // 400.
                    resContainer.HttpStatusCode = 400;
                    resContainer.ContentType = "application/json";
                    resContainer.ResponseBody = "{\"Result\": \"Fail\", \"StatusCode\": \"F005\", \"Msg\": \"Invalid request.\"}";
                }
                resContainer.SendResponse();
            }
            else
            {
                resContainer.HttpStatusCode = 400;
                resContainer.ContentType = "application/json";
                resContainer.ResponseBody = "{\"Result\": \"Fail\", \"StatusCode\": \"F005\", \"Msg\": \"Invalid request.\"}";
                resContainer.SendResponse();
            }

            #endregion
        }

        private void Server_OnHttpsRequestArrived(object sender, TinyWebServer.HttpRequestArrivedEventArgs e)
        {
            Server_OnHttpRequestArrived(sender, e);
        }
    }
}
