// Stand-in for the insurers' teleservice servers and the synchronisation server, which can't be
// had here: a console program answering their SOAP operations on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Serveur
{
    /// <summary>
    /// Serveur.exe PORT : répond sur http://127.0.0.1:PORT/dmt, /hr, /aat, /adr et /sync.
    /// </summary>
    static class Programme
    {
        static readonly Dictionary<string, Func<XmlDocument, string>> s_services = new Dictionary<string, Func<XmlDocument, string>>
        {
            { "/dmt", Dmt.Repondre },
            { "/hr", Hr.Repondre },
            { "/adr", Adr.Repondre },
            { "/sync", Sync.Repondre },
            { "/aat", Aat.Repondre },
        };

        static void Main(string[] args)
        {
            HttpListener ecoute = new HttpListener();
            ecoute.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            ecoute.Start();
            Console.WriteLine("Serveur sur http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext contexte = ecoute.GetContext();
                try { Repondre(contexte); }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }
        }

        static void Repondre(HttpListenerContext contexte)
        {
            XmlDocument requete = new XmlDocument();
            using (StreamReader lecteur = new StreamReader(contexte.Request.InputStream, Encoding.UTF8))
                requete.LoadXml(lecteur.ReadToEnd());

            string reponse;
            string type = "application/soap+xml; charset=utf-8";
            Func<XmlDocument, string> service;
            if (!s_services.TryGetValue(contexte.Request.Url.AbsolutePath.TrimEnd('/'), out service))
            {
                contexte.Response.StatusCode = 404;
                contexte.Response.Close();
                return;
            }
            try
            {
                reponse = service(requete);
                if (requete.DocumentElement.NamespaceURI == Soap.Env11)
                    type = "text/xml; charset=utf-8";
            }
            catch (FauteSoap faute)
            {
                contexte.Response.StatusCode = 500;
                reponse = faute.Enveloppe();
            }
            byte[] octets = new UTF8Encoding(false).GetBytes(reponse);
            contexte.Response.ContentType = type;
            contexte.Response.ContentLength64 = octets.Length;
            contexte.Response.OutputStream.Write(octets, 0, octets.Length);
            contexte.Response.Close();
        }
    }

    /// <summary>
    /// Enveloppes SOAP 1.2 des réponses.
    /// </summary>
    static class Soap
    {
        public const string Env11 = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string Env12 = "http://www.w3.org/2003/05/soap-envelope";

        public static string Enveloppe(string corps)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Env12 + "\"><soap:Body>"
                + corps + "</soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// Un fichier de données du serveur (donnees/ à côté de l'exécutable).
        /// </summary>
        public static XmlDocument Donnees(string fichier)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "donnees", fichier));
            return doc;
        }

        public static XmlNamespaceManager Espaces(XmlDocument doc, params string[] prefixesEtEspaces)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("soap", Env12);
            for (int i = 0; i + 1 < prefixesEtEspaces.Length; i += 2)
                ns.AddNamespace(prefixesEtEspaces[i], prefixesEtEspaces[i + 1]);
            return ns;
        }
    }

    /// <summary>
    /// Refus du service : une faute SOAP 1.2 Sender avec un sous-code.
    /// </summary>
    class FauteSoap : Exception
    {
        public string SousCode { get; private set; }

        public FauteSoap(string sousCode, string message) : base(message)
        {
            SousCode = sousCode;
        }

        public string Enveloppe()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap.Env12 + "\"><soap:Body><soap:Fault>"
                + "<soap:Code><soap:Value>soap:Sender</soap:Value><soap:Subcode><soap:Value xmlns:e=\"urn:erreurs\">e:" + SousCode
                + "</soap:Value></soap:Subcode></soap:Code><soap:Reason><soap:Text xml:lang=\"fr\">" + SecurityElementEscape(Message)
                + "</soap:Text></soap:Reason></soap:Fault></soap:Body></soap:Envelope>";
        }

        static string SecurityElementEscape(string texte)
        {
            return System.Security.SecurityElement.Escape(texte);
        }
    }
}
