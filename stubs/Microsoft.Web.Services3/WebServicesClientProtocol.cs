// Replacement for WSE 3.0 (Microsoft.Web.Services3), written for this project because the real library can't be had here: client proxy base that adds WS-Addressing headers and runs the policy filters.
using System;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Xml;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private Policy policy;

        /// <summary>
        /// This stub only accepts a Policy object, while WSE 3.0 also has SetPolicy(string), which
        /// loads a named policy from the policy file set in the configuration.
        /// </summary>
        public void SetPolicy(Policy policy)
        {
            this.policy = policy;
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return new EcrivainEnveloppe(env => EnvoyerEnveloppe(env, message));
        }

        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            var env = new SoapEnvelope { PreserveWhitespace = true };
            using (var source = base.GetReaderForMessage(message, bufferSize))
                env.Load(source);

            Filtrer(env, a => a.CreateClientInputFilter(new FilterCreationContext()));

            return new XmlTextReader(new StringReader(env.OuterXml))
            {
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null,
                Normalization = true
            };
        }

        private void EnvoyerEnveloppe(SoapEnvelope env, SoapClientMessage message)
        {
            AjouterAdressage(env, message.Action, message.Url);
            Filtrer(env, a => a.CreateClientOutputFilter(new FilterCreationContext()));

            var writer = new XmlTextWriter(message.Stream, new UTF8Encoding(false));
            env.Save(writer);
            writer.Flush();
        }

        private void Filtrer(SoapEnvelope env, Func<PolicyAssertion, SoapFilter> creer)
        {
            if (policy == null)
                return;
            foreach (var assertion in policy.Assertions)
            {
                var filtre = creer(assertion);
                if (filtre != null && filtre.ProcessMessage(env) == SoapFilterResult.Terminate)
                    return;
            }
        }

        private static void AjouterAdressage(SoapEnvelope env, string action, string url)
        {
            var racine = env.DocumentElement;
            var declaration = env.CreateAttribute("xmlns", "wsa", Espaces.Xmlns);
            declaration.Value = Espaces.Wsa;
            racine.SetAttributeNode(declaration);

            var header = env.Header;
            if (header == null)
            {
                header = env.CreateElement(racine.Prefix, "Header", racine.NamespaceURI);
                racine.InsertBefore(header, racine.FirstChild);
            }

            string messageId = "urn:uuid:" + Guid.NewGuid();
            foreach (var entete in new[] { new[] { "Action", action }, new[] { "MessageID", messageId }, new[] { "To", url } })
            {
                var element = env.CreateElement("wsa", entete[0], Espaces.Wsa);
                element.InnerText = entete[1] ?? "";
                header.AppendChild(element);
            }

            env.Context.Addressing.Action = new OpenAttributeUriString { Value = action };
            env.Context.Addressing.MessageID = new OpenAttributeUriElement { Value = new Uri(messageId) };
        }
    }

    // Buffers what the framework writes and hands the envelope over once its root element is closed.
    internal sealed class EcrivainEnveloppe : XmlWriter
    {
        private readonly MemoryStream tampon = new MemoryStream();
        private readonly XmlTextWriter interne;
        private readonly Action<SoapEnvelope> envoyer;
        private int profondeur;
        private bool racineFermee;
        private bool envoye;

        public EcrivainEnveloppe(Action<SoapEnvelope> envoyer)
        {
            this.envoyer = envoyer;
            interne = new XmlTextWriter(tampon, new UTF8Encoding(false));
        }

        private void Terminer()
        {
            if (envoye || !racineFermee)
                return;
            envoye = true;
            interne.Flush();
            var env = new SoapEnvelope { PreserveWhitespace = true };
            tampon.Position = 0;
            env.Load(tampon);
            envoyer(env);
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            profondeur++;
            interne.WriteStartElement(prefix, localName, ns);
        }

        public override void WriteEndElement()
        {
            interne.WriteEndElement();
            racineFermee = --profondeur == 0;
        }

        public override void WriteFullEndElement()
        {
            interne.WriteFullEndElement();
            racineFermee = --profondeur == 0;
        }

        public override void WriteEndDocument()
        {
            interne.WriteEndDocument();
            racineFermee = true;
            Terminer();
        }

        public override void Flush()
        {
            if (racineFermee)
                Terminer();
            else
                interne.Flush();
        }

        public override void Close()
        {
            Terminer();
            interne.Close();
        }

        public override WriteState WriteState { get { return interne.WriteState; } }
        public override string LookupPrefix(string ns) { return interne.LookupPrefix(ns); }
        public override void WriteStartDocument() { interne.WriteStartDocument(); }
        public override void WriteStartDocument(bool standalone) { interne.WriteStartDocument(standalone); }
        public override void WriteDocType(string name, string pubid, string sysid, string subset) { interne.WriteDocType(name, pubid, sysid, subset); }
        public override void WriteStartAttribute(string prefix, string localName, string ns) { interne.WriteStartAttribute(prefix, localName, ns); }
        public override void WriteEndAttribute() { interne.WriteEndAttribute(); }
        public override void WriteCData(string text) { interne.WriteCData(text); }
        public override void WriteComment(string text) { interne.WriteComment(text); }
        public override void WriteProcessingInstruction(string name, string text) { interne.WriteProcessingInstruction(name, text); }
        public override void WriteEntityRef(string name) { interne.WriteEntityRef(name); }
        public override void WriteCharEntity(char ch) { interne.WriteCharEntity(ch); }
        public override void WriteWhitespace(string ws) { interne.WriteWhitespace(ws); }
        public override void WriteString(string text) { interne.WriteString(text); }
        public override void WriteSurrogateCharEntity(char lowChar, char highChar) { interne.WriteSurrogateCharEntity(lowChar, highChar); }
        public override void WriteChars(char[] buffer, int index, int count) { interne.WriteChars(buffer, index, count); }
        public override void WriteRaw(char[] buffer, int index, int count) { interne.WriteRaw(buffer, index, count); }
        public override void WriteRaw(string data) { interne.WriteRaw(data); }
        public override void WriteBase64(byte[] buffer, int index, int count) { interne.WriteBase64(buffer, index, count); }
    }
}
