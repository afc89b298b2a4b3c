/*
 * Declares shared HTTP types: status codes with their numeric values, authentication method
 * choices, and an authentication contract whose Verify takes the listener context and a response
 * container and returns a result object.
 */
using System.Net;

namespace TinyWebServer
{
    //HTTP status code
    public enum HttpStatusCode
    {
        OK = 200,

        Accepted = 202,


        BadRequest = 400,
        Unauthorized = 401,
        Forbidden = 403,
        NotFound = 404,

        InternalServerError = 500,
        BadGateway = 502,
        ServiceUnavailable = 503,
        HTTPVersionNotSupported = 505
    }

    public enum HttpAuthMethod
    {
        None = 0, Basic = 1, Digest = 2
    }

    interface IHttpAuthentication
    {
        HttpAuthenticationResult Verify(HttpListenerContext context, HttpResponseContainer ResponseContainer);
    }

    class HttpAuthenticationResult
    { }
}
