using System;
using System.Net;
using System.Threading;

namespace TinyWebServer
{
    /// <summary>
    /// Small HTTP/HTTPS server on HttpListener. Raises one event per request, with the request already processed.
    /// </summary>
    public class TinyWebServer
    {
        public delegate void HttpRequestArrivedEventHandler(object sender, HttpRequestArrivedEventArgs e);

        public event HttpRequestArrivedEventHandler OnHttpRequestArrived;
        public event HttpRequestArrivedEventHandler OnHttpsRequestArrived;

        public RequestResponser RequestResponser { get; private set; }

        private TinyWebServerExecuteSetting Setting;
        private HttpListener Listener;

        public TinyWebServer(TinyWebServerExecuteSetting setting)
        {
            Setting = setting;
            RequestResponser = new RequestResponser();
        }

        public void Start()
        {
            Listener = new HttpListener();
            Listener.Prefixes.Add("http://*:" + Setting.port + "/");
            if (Setting.IsSSL)
                Listener.Prefixes.Add("https://*:" + Setting.SSLPort + "/");
            Listener.Start();

            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            Listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = Listener.GetContext();
                }
                catch (Exception) // the listener was stopped
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(state => Process(context));
            }
        }

        private void Process(HttpListenerContext context)
        {
            HttpRequestArrivedEventHandler handler = context.Request.IsSecureConnection ? OnHttpsRequestArrived : OnHttpRequestArrived;
            try
            {
                if (handler != null)
                    handler(this, new HttpRequestArrivedEventArgs(new HttpRequestProcess(context)));
            }
            catch (Exception)
            {
                try
                {
                    new HttpResponseContainer(context.Response, RequestResponser) { HttpStatusCode = (int)HttpStatusCode.InternalServerError }.SendResponse();
                }
                catch (Exception) // the handler had already answered
                { }
            }
            finally
            {
                context.Response.Close(); // a response nobody answered
            }
        }
    }
}
