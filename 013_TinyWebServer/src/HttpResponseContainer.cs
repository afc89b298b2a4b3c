using System.Net;
using System.Text;

namespace TinyWebServer
{
    /// <summary>
    /// The answer a handler builds; SendResponse hands it to the server's RequestResponser.
    /// </summary>
    public class HttpResponseContainer
    {
        public int HttpStatusCode { get; set; }
        public string ContentType { get; set; }
        public string ResponseBody { get; set; }

        private HttpListenerResponse Response;
        private RequestResponser Responser;

        public HttpResponseContainer(HttpListenerResponse response, RequestResponser responser)
        {
            Response = response;
            Responser = responser;
            HttpStatusCode = 200; // OK
            ContentType = "text/plain";
            ResponseBody = "";
        }

        public void SendResponse()
        {
            Responser.Respond(Response, HttpStatusCode, ContentType, ResponseBody);
        }
    }

    /// <summary>
    /// Writes status, content type and body (UTF-8) to a response and closes it.
    /// </summary>
    public class RequestResponser
    {
        public void Respond(HttpListenerResponse response, int statusCode, string contentType, string body)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(body);
            response.StatusCode = statusCode;
            response.ContentType = contentType;
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer, 0, buffer.Length);
            response.Close();
        }
    }
}
