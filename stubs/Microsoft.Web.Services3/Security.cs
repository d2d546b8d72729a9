// Replacement for WSE 3.0 (Microsoft.Web.Services3), written for this project because the real library can't be had here: namespace URIs used by the library.
namespace Microsoft.Web.Services3.Security
{
    public static class Espaces
    {
        public const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        public const string Wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        public const string Xmlns = "http://www.w3.org/2000/xmlns/";
    }
}
