// Replacement for WSE 3.0 (Microsoft.Web.Services3), written for this project because the real library can't be had here: SOAP envelope, context and filters.
using System.Xml;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Security;

namespace Microsoft.Web.Services3
{
    public enum SoapFilterResult { Continue, Terminate }

    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }

    /// <summary>
    /// In this stub the context holds only addressing headers, while the WSE 3.0 SoapContext also
    /// exposes the message's security through its Security property.
    /// </summary>
    public class SoapContext
    {
        private readonly AddressingHeaders addressing = new AddressingHeaders();

        public AddressingHeaders Addressing { get { return addressing; } }
    }

    public class SoapEnvelope : XmlDocument
    {
        private readonly SoapContext context = new SoapContext();

        public XmlElement Header { get { return EnfantSoap("Header"); } }
        public XmlElement Body { get { return EnfantSoap("Body"); } }
        public SoapContext Context { get { return context; } }

        private XmlElement EnfantSoap(string nom)
        {
            if (DocumentElement == null)
                return null;
            foreach (XmlNode noeud in DocumentElement.ChildNodes)
            {
                if (noeud is XmlElement element && element.LocalName == nom
                    && (element.NamespaceURI == Espaces.Soap11 || element.NamespaceURI == Espaces.Soap12))
                    return element;
            }
            return null;
        }
    }
}
