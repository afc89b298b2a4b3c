using System;
using System.Collections.Generic;
using System.Net;

namespace TinyWebServer
{
    public class HttpRequestArrivedEventArgs : EventArgs
    {
        public HttpRequestProcess HttpReqProc { get; private set; }

        public HttpRequestArrivedEventArgs(HttpRequestProcess reqProc)
        {
            HttpReqProc = reqProc;
        }
    }

    /// <summary>
    /// A request as the handler sees it: method, sender, form parameters and the response to answer.
    /// </summary>
    public class HttpRequestProcess
    {
        public HttpListenerResponse HttpResponse { get; private set; }
        public Dictionary<string, string> FormParameter { get; private set; }
        public string HttpMethod { get; private set; }
        public IPEndPoint RemoteAddress { get; private set; }

        public HttpRequestProcess(HttpListenerContext context)
        {
            HttpResponse = context.Response;
            HttpMethod = context.Request.HttpMethod;
            RemoteAddress = context.Request.RemoteEndPoint;
            try
            {
                FormParameter = new FormParameterParser(context.Request).FormParameter;
            }
            catch (Exception) // no body, or a content type without form parameters
            {
                FormParameter = new Dictionary<string, string>();
            }
        }
    }
}
