/*
 * Checks two SOAP filters on a hand-built SOAP 1.2 envelope. The envelope carries addressing
 * headers in the older namespace, plus one unrelated header and a body in its own namespace. The
 * filters rewrite the envelope in place, so each test inspects the same object after
 * ProcessMessage.
 */
using System;
using System.Xml;
using LibTLS.Filtres;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Xml;
using Xunit;

namespace LibTLS.Tests
{
    public class FiltresTests
    {
        private const string Wsa2004 = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        private const string Wsa2005 = "http://www.w3.org/2005/08/addressing";
        private const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        /// <summary>
        /// Addressing values are set both in the XML and in Context.Addressing, because the filter
        /// may read either one.
        /// </summary>
        private static SoapEnvelope Enveloppe()
        {
            var env = new SoapEnvelope();
            env.LoadXml("<soap:Envelope xmlns:soap='" + Soap12 + "' xmlns:wsa='" + Wsa2004 + "'><soap:Header>"
                + "<Autre xmlns='urn:autre'/><wsa:Action>urn:action</wsa:Action><wsa:MessageID>urn:uuid:1234</wsa:MessageID>"
                + "<wsa:To>http://127.0.0.1/</wsa:To></soap:Header><soap:Body>"
                + "<Requete xmlns='urn:test'><Sujet><Nom>Durand</Nom></Sujet><Libre>x</Libre></Requete></soap:Body></soap:Envelope>");
            env.Context.Addressing.Action = new OpenAttributeUriString { Value = "urn:action" };
            env.Context.Addressing.MessageID = new OpenAttributeUriElement { Value = new Uri("urn:uuid:1234") };
            return env;
        }

        [Fact]
        public void RemplacerWSAPasseEn2005()
        {
            var env = Enveloppe();

            // The filter lets the pipeline go on, returning Continue, after rewriting the headers.
            Assert.Equal(SoapFilterResult.Continue, new FiltreRemplacerWSA().ProcessMessage(env));

            var ns = new XmlNamespaceManager(env.NameTable);
            ns.AddNamespace("old", Wsa2004);
            ns.AddNamespace("new", Wsa2005);
            // No header in the older addressing namespace remains, and the "wsa" prefix on the
            // root is rebound to the newer namespace.
            Assert.Empty(env.Header.SelectNodes("old:*", ns));
            Assert.Equal(Wsa2005, env.DocumentElement.GetAttribute("xmlns:wsa"));
            Assert.Equal("MessageID", env.Header.ChildNodes[0].LocalName);
            // The "urn:" scheme is dropped from the message id, so "urn:uuid:1234" becomes
            // "uuid:1234".
            Assert.Equal("uuid:1234", env.Header.ChildNodes[0].InnerText);
            Assert.Equal("Action", env.Header.ChildNodes[1].LocalName);
            Assert.Equal("urn:action", env.Header.ChildNodes[1].InnerText);
            Assert.Equal(Wsa2005, env.Header.ChildNodes[1].NamespaceURI);
            // The rewritten MessageID and Action headers are placed before the unrelated header
            // that came first in the input.
            Assert.Equal("Autre", env.Header.ChildNodes[2].LocalName);
        }

        [Fact]
        public void PrefixerPrefixeLesNoeudsDesEspacesEnregistres()
        {
            var env = Enveloppe();
            var filtre = new FiltrePrefixer();
            // Two prefixes are registered for the same namespace, and the later one, "t", is the
            // one applied.
            filtre.Ajouter("xmlns:ancien", "urn:test");
            filtre.Ajouter("xmlns:t", "urn:test");

            filtre.ProcessMessage(env);

            var requete = (XmlElement)env.Body.FirstChild;
            // Elements in the registered namespace are renamed with the prefix, including nested
            // ones such as Nom.
            Assert.Equal("t:Requete", requete.Name);
            Assert.Equal("t:Nom", requete.FirstChild.FirstChild.Name);
            // The default namespace declaration on the body element is removed and replaced by a
            // "t" declaration on the root.
            Assert.False(requete.HasAttribute("xmlns"));
            Assert.Equal("urn:test", env.DocumentElement.GetAttribute("xmlns:t"));
            // Headers in namespaces that were not registered keep their names.
            Assert.Equal("Autre", env.Header.FirstChild.Name);
            var relu = new XmlDocument();
            // Reparsing the serialized envelope proves the prefix declaration was written out and
            // resolves to the right namespace.
            relu.LoadXml(env.OuterXml);
            Assert.Equal("urn:test", relu.GetElementsByTagName("t:Nom")[0].NamespaceURI);
        }
    }
}
