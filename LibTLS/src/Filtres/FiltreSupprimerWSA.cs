/*
 * Output filter that deletes the WS-Addressing elements from the SOAP header and then the
 * xmlns:wsa declaration on the envelope root. AssertionSupprimerWSA hooks it into policy so that
 * only outgoing client requests are stripped.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Design;
using LibTLS.Tools;
using LibTLS.Trace_Exception;

namespace LibTLS.Filtres
{
    public class FiltreSupprimerWSA : SoapFilter
    {
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            TraceTLS.TraceCom("[FILTRE] Suppression de l'objet WS-Addressing généré par WSE.");

            OutilsXml.SupprimerNoeuds(envelope, "/soap:Envelope/soap:Header/wsa:*");
            // RemoveNamedItem returns null instead of failing when the root has no such
            // declaration.
            envelope.DocumentElement.Attributes.RemoveNamedItem("xmlns:wsa");
         
            return SoapFilterResult.Continue;
        }
    }

    public class AssertionSupprimerWSA : PolicyAssertion
    {
        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new FiltreSupprimerWSA();
        }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            // Null means no filter for that direction, so responses and service-side messages are
            // left as they are.
            return null;
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }
    }
}
