// Replacement for WSE 3.0 (Microsoft.Web.Services3), written for this project because the real library can't be had here: WS-Addressing values of a message.
using Microsoft.Web.Services3.Xml;

namespace Microsoft.Web.Services3.Messaging
{
    public class AddressingHeaders
    {
        public OpenAttributeUriString Action { get; set; }
        public OpenAttributeUriElement MessageID { get; set; }
    }
}
