/*
 * Calls the DMT, HR and ADR services through the exported functions against a locally started SOAP
 * server. Session returns the library folder after initialising it, opening the practitioner
 * session and starting the server, and the later tests read flow files and the recorded response
 * from that folder. Each test checks either the fields of the result entity or the code and
 * message the service returns on refusal. The last test reads a logged request back and checks its
 * XML signature and its addressing headers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using LibTLS.DLL;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using Xunit;

namespace LibTLS.Tests
{
    /// <summary>
    /// Téléservices DMT, HR et ADR contre le serveur de remplacement, comme l'exemple les appelle.
    /// </summary>
    public class TeleServicesTests
    {
        private const string Dsig = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// The order matters: the library folder and the session must exist before a service can be
        /// called, and the folder is returned so flow files can be written there.
        /// </summary>
        private static string Session()
        {
            string dossier = Hote.Initialiser();
            Hote.OuvrirSession();
            Hote.DemarrerServeur();
            return dossier;
        }

        [Fact]
        public void DeclarerMedecinTraitantPuisCreerARL()
        {
            Session();
            Entite vitale = Hote.Lire("vitale.txt");
            Entite resultat;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_Declarer(vitale, out resultat));
            string numero = resultat.GetProp<string>("numero");
            // The declaration number has the "DMT-" prefix, and the fund identifiers are returned
            // as three separate fields.
            Assert.StartsWith("DMT-", numero);
            Assert.Equal("01", resultat.GetProp<string>("grand_regime"));
            Assert.Equal("691", resultat.GetProp<string>("organisme"));
            Assert.Equal("0001", resultat.GetProp<string>("code_centre"));
            // The timestamp is local time in yyyyMMddHHmmss; the range allows for a clock slightly
            // behind and for slow runs.
            DateTime temps = DateTime.ParseExact(resultat.GetProp<string>("temps"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            Assert.InRange(temps, DateTime.Now.AddHours(-1), DateTime.Now.AddMinutes(1));

            Entite arl;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_CreerARL(vitale, resultat, out arl));
            // The declaration result can be passed straight back as the acknowledgement that names
            // the receipt PDF.
            Assert.EndsWith(numero + ".pdf", arl.GetProp<string>("chemin"));
        }

        [Fact]
        public void ConsulterHistorique()
        {
            Session();
            Entite resultat;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.HR_Consulter(Hote.Lire("recherche-hr.txt"), Hote.Lire("vitale.txt"), out resultat));
            // Categories are joined with ";", and each one appears as a lower-case sub-entity with
            // numbered executions.
            Assert.Equal("AM;LB;IJ", resultat.GetProp<string>("categories"));
            Assert.Equal("CPAM du Rhône", resultat.GetProp<string>("raison_sociale"));
            Assert.Equal(1, resultat.GetProp<int>("am/nb_executions"));
            Assert.Equal(1, resultat.GetProp<int>("lb/nb_executions"));
            // Nested items are numbered from 1 at each level, such as execution1/acte1 and
            // prestation1/detail1.
            Assert.Equal("DEQP003", resultat.GetProp<string>("am/execution1/acte1/code"));
            Assert.Equal("Hémogramme", resultat.GetProp<string>("lb/execution1/prestation1/detail1/libelle"));
            Assert.Equal("2026-03-10", resultat.GetProp<string>("ij/arret_date_debut"));
        }

        [Fact]
        public void HistoriqueFiltreParCategorieEtParDate()
        {
            Session();
            Entite resultat;
            // Bornes comprises ; TR n'a rien dans la période, OF (le 04/02) n'est pas demandé.
            Entite recherche = Hote.Lire("recherche-hr.txt", "filtre", "tr; lb;am", "date_debut", "20260203", "date_fin", "20260205");
            // The filter accepts lower case and spaces after ";", and only categories with data in
            // the period appear in "categories".
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.HR_Consulter(recherche, Hote.Lire("vitale.txt"), out resultat));
            Assert.Equal("LB;AM", resultat.GetProp<string>("categories"));
            Assert.Equal(1, resultat.GetProp<int>("am/nb_executions"));
            Assert.Equal("2026-02-05", resultat.GetProp<string>("lb/execution1/prestation1/date"));
            Assert.Equal(1, resultat.GetProp<int>("nb_completudes"));

            // L'historique de l'assuré n'est tenu que depuis le 01/01/2025 : le mois d'avant est absent.
            recherche = Hote.Lire("recherche-hr.txt", "date_debut", "20241201", "date_fin", "20250131");
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.HR_Consulter(recherche, Hote.Lire("vitale.txt"), out resultat));
            // A period before the history starts gives no categories, but it is still described by
            // completeness entries.
            Assert.Equal("", resultat.GetProp<string>("categories"));
            Assert.Equal(2, resultat.GetProp<int>("nb_completudes"));
            Assert.Equal("Absent", resultat.GetProp<string>("completude1/statut"));
            // Completeness boundaries come back as values that GetProp<DateTime> can convert.
            Assert.Equal(new DateTime(2024, 12, 31), resultat.GetProp<DateTime>("completude1/date_fin"));
            Assert.Equal("Present", resultat.GetProp<string>("completude2/statut"));
            Assert.Equal(new DateTime(2025, 1, 1), resultat.GetProp<DateTime>("completude2/date_debut"));
        }

        [Fact]
        public void AcquerirLesDroitsEnDirectPuisDepuisTestXml()
        {
            string dossier = Session();
            // An empty trace_tls_flux.ini is enough to have each request and response written
            // under the "flux" folder, which the test relies on further down.
            File.WriteAllText(Path.Combine(dossier, "trace_tls_flux.ini"), "");
            Entite direct;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.ADR_AcquerirLesDroits(Hote.Lire("vitale.txt"), out direct));
            Assert.Equal("00", direct.GetProp<string>("code_diagnostic"));
            Assert.Equal(1, direct.GetProp<int>("ben/nb_periodes_droits_amo"));
            Assert.Equal("20271231", direct.GetProp<string>("ben/date_fin_droits_amo_1"));
            Assert.Equal("GU", direct.GetProp<string>("ben/code_mode_gestion_complementaire"));
            Assert.Equal("691", direct.GetProp<string>("ass/code_caisse_gestionnaire"));

            // À une autre date de référence, seules les parties en vigueur ce jour-là sont rendues.
            Entite avant;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.ADR_AcquerirLesDroits(Hote.Lire("vitale.txt", "date_reference", "20250601"), out avant));
            Assert.Equal("20251231", avant.GetProp<string>("ben/date_fin_droits_amo_1"));
            // The complementary-coverage data has no entry at the earlier reference date, so that
            // property is absent rather than empty.
            Assert.False(avant.Contient("ben/code_mode_gestion_complementaire"));

            // La réponse enregistrée en test.xml remplace le service : sa date de référence reste celle enregistrée.
            File.Copy(Path.Combine(dossier, "flux", "ADR_REPONSE.xml"), Path.Combine(dossier, "test.xml"));
            Entite enregistre;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.ADR_AcquerirLesDroits(Hote.Lire("vitale.txt"), out enregistre));
            Assert.Equal("20250601", enregistre.GetProp<string>("date_reference"));
            Assert.Equal("20251231", enregistre.GetProp<string>("ben/date_fin_droits_amo_1"));
        }

        [Fact]
        public void RefusDuService()
        {
            Session();
            Entite resultat;
            // Changing the last digit of the NIR makes the service refuse it with siram_10; the
            // code and message are copied into the result entity.
            Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.HR_Consulter(Hote.Lire("recherche-hr.txt"), Hote.Lire("vitale.txt", "ass/nir", "185057512345674"), out resultat));
            Assert.Equal("siram_10", resultat.GetProp<string>("code"));
            Assert.Contains("NIR de l'assuré est incorrect", resultat.GetProp<string>("message"));

            // Rank 2 for this beneficiary is refused with siram_20.
            Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.ADR_AcquerirLesDroits(Hote.Lire("vitale.txt", "ben/rang", "2"), out resultat));
            Assert.Equal("siram_20", resultat.GetProp<string>("code"));

            // Un bénéficiaire déjà déclaré chez un autre médecin : siram_80, que FctExportees distingue.
            Entite lea = Hote.Lire("vitale.txt", "ben/prenom", "Léa", "ben/date_naissance", "20150930");
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_Declarer(lea, out resultat));
            // Opening a session with another billing identifier stands for another doctor, so the
            // second declaration for the same beneficiary is refused.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_OuvrirSessionAS(Hote.Lire("as.txt", "id_facturation", "987654321")));
            // siram_80 gets its own return code, not the generic ERR_CPX_TLS_INCONNUE.
            Assert.Equal(CodeErreurTLS.ERR_PSDP_SIRAM_80, FctExportees.DMT_Declarer(lea, out resultat));
            Assert.Equal("siram_80", resultat.GetProp<string>("code"));
            Assert.Equal("Le bénéficiaire a déjà déclaré un autre médecin traitant.", resultat.GetProp<string>("message"));
        }

        /// <summary>
        /// Une faute sans sous-code, comme un serveur en panne en rend, donne son code de faute.
        /// </summary>
        [Fact]
        public void FauteSansSousCode()
        {
            Session();
            // The usual server is stopped so its port can be taken by a listener that answers
            // every request with HTTP 500 and a SOAP fault with no subcode.
            Hote.ArreterServeur();
            HttpListener panne = new HttpListener();
            panne.Prefixes.Add("http://127.0.0.1:" + Hote.Port + "/");
            panne.Start();
            new Thread(() =>
            {
                byte[] faute = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body><soap:Fault>"
                    + "<soap:Code><soap:Value>soap:Receiver</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"fr\">Service indisponible.</soap:Text>"
                    + "</soap:Reason></soap:Fault></soap:Body></soap:Envelope>");
                try
                {
                    while (true)
                    {
                        // GetContext throws once the listener is closed in finally; the empty
                        // catch lets the background thread end then.
                        HttpListenerContext contexte = panne.GetContext();
                        contexte.Response.StatusCode = 500;
                        contexte.Response.ContentType = "application/soap+xml; charset=utf-8";
                        contexte.Response.OutputStream.Write(faute, 0, faute.Length);
                        contexte.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            try
            {
                Entite resultat;
                Entite vitale = Hote.Lire("vitale.txt");
                Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.DMT_Declarer(vitale, out resultat));
                // Without a subcode the fault code value is used, with its prefix removed, and the
                // Reason text becomes the message.
                Assert.Equal("Receiver", resultat.GetProp<string>("code"));
                Assert.Equal("Service indisponible.", resultat.GetProp<string>("message"));
                Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.HR_Consulter(Hote.Lire("recherche-hr.txt"), vitale, out resultat));
                Assert.Equal("Receiver", resultat.GetProp<string>("code"));
                Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.ADR_AcquerirLesDroits(vitale, out resultat));
                Assert.Equal("Receiver", resultat.GetProp<string>("code"));
                // Each of the five service calls reports the fault the same way.
                Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.AAT_MajTables(out resultat));
                Assert.Equal("Receiver", resultat.GetProp<string>("code"));
                Assert.Equal(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, FctExportees.AAT_CreerFlux(Hote.Lire("aat-flux.txt"), vitale, out resultat));
                Assert.Equal("Receiver", resultat.GetProp<string>("code"));
            }
            finally
            {
                panne.Close();
                // The server is restarted in finally so that tests run after this one find it
                // running.
                Hote.DemarrerServeur();
            }
        }

        [Fact]
        public void ServeurArrete()
        {
            Session();
            Hote.ArreterServeur();
            try
            {
                Entite resultat;
                // With no server on the port the call fails with ERR_TLS_CONNEXION, before any
                // SOAP fault can be read.
                Assert.Equal(CodeErreurTLS.ERR_TLS_CONNEXION, FctExportees.DMT_Declarer(Hote.Lire("vitale.txt"), out resultat));
            }
            finally
            {
                Hote.DemarrerServeur();
            }
        }

        [Fact]
        public void RequeteSigneeEtAdressee()
        {
            string dossier = Session();
            File.WriteAllText(Path.Combine(dossier, "trace_tls_flux.ini"), "");
            // L'assertion DMT ne porte pas d'identifiant de facturation : son cache est « .xml ».
            File.Delete(Path.Combine(Path.GetTempPath(), ".xml"));
            Entite resultat;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_Declarer(Hote.Lire("vitale.txt"), out resultat));

            XmlDocument requete = new XmlDocument();
            requete.Load(Path.Combine(dossier, "flux", "DMT_Declarer_IN.xml"));
            XmlElement signature = (XmlElement)requete.GetElementsByTagName("Signature", Dsig)[0];
            // The certificate is taken from the signature's KeyInfo and must be the one used by
            // AS.SignCertificate.
            var certificat = new X509Certificate2(Convert.FromBase64String(signature.GetElementsByTagName("X509Certificate", Dsig)[0].InnerText));
            Assert.Equal(AS.SignCertificate.Thumbprint, certificat.Thumbprint);
            // The second argument, true, makes CheckSignature verify only the signature and not
            // build the certificate chain.
            Assert.True(Signature(requete, signature).CheckSignature(certificat, true));
            // Changing the NameID breaks the signature, which proves the signed assertion covers
            // the subject.
            requete.GetElementsByTagName("NameID", "urn:oasis:names:tc:SAML:2.0:assertion")[0].InnerText = "AUTRE";
            Assert.False(Signature(requete, signature).CheckSignature(certificat, true));

            var ns = new XmlNamespaceManager(requete.NameTable);
            ns.AddNamespace("wsa", "http://www.w3.org/2005/08/addressing");
            Assert.Equal("TeledeclarerMT", requete.SelectSingleNode("//wsa:Action", ns).InnerText);
            Assert.StartsWith("uuid:", requete.SelectSingleNode("//wsa:MessageID", ns).InnerText);
            // The request carries Action and a MessageID starting with "uuid:", but no To header.
            Assert.Null(requete.SelectSingleNode("//wsa:To", ns));
            // The operation element is written with the "dmt" prefix.
            Assert.Equal("dmt:TeledeclarerMT", requete.GetElementsByTagName("TeledeclarerMT", "http://www.InterRegimes.fr/DeclarationMedecinTraitant")[0].Name);
        }

        /// <summary>
        /// A new SignedXml is loaded for each check so that it verifies the document as it is at
        /// that moment, including the change to NameID.
        /// </summary>
        private static SignedXml Signature(XmlDocument document, XmlElement signature)
        {
            SignedXml signedXml = new SignedXml(document);
            signedXml.LoadXml(signature);
            return signedXml;
        }
    }
}
