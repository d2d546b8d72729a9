/*
 * Output filter that removes the WS-Addressing headers WSE put in the SOAP header, points the
 * envelope's wsa prefix at the 2005/08 addressing namespace, and rebuilds only the Action and
 * MessageID headers from the message context.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Xml;
using LibTLS.Tools;
using LibTLS.Trace_Exception;

namespace LibTLS.Filtres
{
    public class FiltreRemplacerWSA : SoapFilter
    {
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            TraceTLS.TraceCom("[FILTRE] Modification de l'objet WS-Addressing généré par WSE.");
            OutilsXml.SupprimerNoeuds(envelope, "/soap:Envelope/soap:Header/wsa:*");

            // Expects the root element to already declare xmlns:wsa; its value is overwritten and
            // no new declaration is added.
            envelope.DocumentElement.Attributes["xmlns:wsa"].Value = "http://www.w3.org/2005/08/addressing";

            var action = envelope.CreateElement("wsa", "Action", "http://www.w3.org/2005/08/addressing");
            action.InnerText = (envelope.Context.Addressing.Action as OpenAttributeUriString).Value;
            envelope.Header.InsertBefore(action, envelope.Header.FirstChild);

            var messageid = envelope.CreateElement("wsa", "MessageID", "http://www.w3.org/2005/08/addressing");
            // Only the path part of the message ID URI is written, not its scheme.
            messageid.InnerText = (envelope.Context.Addressing.MessageID as OpenAttributeUriElement).Value.AbsolutePath;
            // Both are inserted at the front of the header, so MessageID ends up first and Action
            // second.
            envelope.Header.InsertBefore(messageid, envelope.Header.FirstChild);

            return SoapFilterResult.Continue;
        }
    }
}
