// Stand-in for the sick-leave notice (AAT) server, written for this project: versions, reasons and
// guideline durations read from donnees/aat_motifs.xml and donnees/aat_durees.xml on each request.
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Xml;

namespace Serveur
{
    /// <summary>
    /// Avis d'arrêt de travail (SOAP 1.2, document/literal) : l'opération est l'élément racine du corps.
    /// </summary>
    static class Aat
    {
        const string Cer = "http://www.cnamts.fr/CertificatMedical";
        const string Avis = "urn:siram:avisarrettravail";
        const string Bam = "urn:siram:bam:ctxbam";
        const string Saml = "urn:oasis:names:tc:SAML:2.0:assertion";

        static int s_numero;

        public static string Repondre(XmlDocument requete)
        {
            XmlNamespaceManager ns = Soap.Espaces(requete, "cer", Cer, "aat", Avis, "ctxbam", Bam, "saml", Saml);
            XmlElement op = (XmlElement)requete.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            if (requete.SelectSingleNode("/soap:Envelope/soap:Header/*[local-name()='Security']/saml:Assertion", ns) == null)
                throw new FauteSoap("AUTHENTIFICATION", "La requête ne porte pas l'assertion du professionnel de santé.");

            StringBuilder corps = new StringBuilder();
            using (XmlWriter x = XmlWriter.Create(corps, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
            {
                string nom = op == null || op.NamespaceURI != Cer ? null : op.LocalName;
                if (nom == null || !nom.EndsWith("Request"))
                    throw new FauteSoap("OPERATION_INCONNUE", "Opération inconnue du service AAT.");
                x.WriteStartElement("cer", nom.Replace("Request", "Response"), Cer);
                switch (nom)
                {
                    case "GetVersionsReferentielRequest":
                        x.WriteStartElement("GetVersionReferentielReturn", "");
                        x.WriteElementString("VersionMotifs", "", Soap.Donnees("aat_motifs.xml").DocumentElement.GetAttribute("version"));
                        x.WriteElementString("VersionDureesIndicatives", "", Soap.Donnees("aat_durees.xml").DocumentElement.GetAttribute("version"));
                        x.WriteEndElement();
                        break;
                    case "GetListeMotifsRequest":
                        int filtre;
                        if (!int.TryParse(Texte(op, "CodeFiltre", ns), out filtre))
                            throw new FauteSoap("REQUETE_INVALIDE", "Le code de filtre des motifs manque.");
                        x.WriteStartElement("GetListeMotifsReturn", "");
                        EcrireMotifs(x, Soap.Donnees("aat_motifs.xml").DocumentElement);
                        x.WriteEndElement();
                        break;
                    case "GetDureesIndicativesRequest":
                        EcrireDurees(x, Soap.Donnees("aat_durees.xml").DocumentElement);
                        break;
                    case "CreerFluxAATRequest":
                        EcrireAccuse(x, requete, op, ns);
                        break;
                    default:
                        throw new FauteSoap("OPERATION_INCONNUE", "Opération inconnue du service AAT : " + nom);
                }
                x.WriteEndElement();
            }
            return Soap.Enveloppe(corps.ToString());
        }

        static string Texte(XmlNode noeud, string chemin, XmlNamespaceManager ns)
        {
            XmlNode n = noeud.SelectSingleNode(chemin, ns);
            return n == null ? null : n.InnerText.Trim();
        }

        static void EcrireMotifs(XmlWriter x, XmlElement parent)
        {
            foreach (XmlElement m in parent.SelectNodes("motif"))
            {
                x.WriteStartElement("Motifs", "");
                x.WriteElementString("Code", "", m.GetAttribute("code"));
                x.WriteElementString("Codification", "", m.GetAttribute("codification"));
                x.WriteElementString("Libelle", "", m.GetAttribute("libelle"));
                x.WriteElementString("Correspondance", "", m.GetAttribute("correspondance"));
                x.WriteElementString("NecessitePrecision", "", m.GetAttribute("precision") == "oui" ? "true" : "false");
                x.WriteStartElement("ListeSousMotifs", "");
                EcrireMotifs(x, m);
                x.WriteEndElement();
                x.WriteEndElement();
            }
        }

        static void EcrireDurees(XmlWriter x, XmlElement durees)
        {
            x.WriteStartElement("GetDureesIndicativesReturn", "");
            x.WriteElementString("Version", "", durees.GetAttribute("version"));
            foreach (XmlElement m in durees.SelectNodes("motif"))
            {
                x.WriteStartElement("MotifDureesIndicatives", "");
                x.WriteElementString("Identification", "", m.GetAttribute("code"));
                x.WriteElementString("URL", "", m.GetAttribute("url"));
                EcrireCriteres(x, m);
                x.WriteEndElement();
            }
            x.WriteEndElement();
        }

        /// <summary>
        /// Les critères fils d'un nœud forment une liste ; une feuille porte la durée.
        /// </summary>
        static void EcrireCriteres(XmlWriter x, XmlElement parent)
        {
            x.WriteStartElement("Critere", "");
            foreach (XmlElement c in parent.SelectNodes("critere"))
            {
                x.WriteStartElement("Critere", "");
                x.WriteElementString("Text", "", c.GetAttribute("texte"));
                if (c.HasAttribute("duree"))
                {
                    x.WriteStartElement("DureeIndicative", "");
                    x.WriteElementString("Unite", "", c.GetAttribute("unite"));
                    x.WriteElementString("Operateur", "", c.GetAttribute("operateur"));
                    x.WriteElementString("Duree", "", c.GetAttribute("duree"));
                    x.WriteEndElement();
                }
                else
                    EcrireCriteres(x, c);
                x.WriteEndElement();
            }
            x.WriteEndElement();
        }

        /// <summary>
        /// Contrôle l'avis reçu comme le service le ferait, puis en rend l'accusé de dépôt.
        /// </summary>
        static void EcrireAccuse(XmlWriter x, XmlDocument requete, XmlElement op, XmlNamespaceManager ns)
        {
            XmlNode avis = op.SelectSingleNode("aat:AvisArretTravail", ns);
            XmlNode assure = avis == null ? null : avis.SelectSingleNode("aat:Assure", ns);
            XmlNode bam = requete.SelectSingleNode("/soap:Envelope/soap:Header/ctxbam:ContexteBAM/ctxbam:COUVERTURE/ctxbam:ASSURE/ctxbam:Id", ns);
            if (assure == null || bam == null)
                throw new FauteSoap("REQUETE_INVALIDE", "L'avis ou le contexte de l'assuré manque.");

            string num = Texte(bam, "ctxbam:Num", ns), cle = Texte(bam, "ctxbam:Cle", ns);
            if (!CleValide(num, cle))
                throw new FauteSoap("NIR_CLE_INVALIDE", "La clé du NIR ne correspond pas à son numéro.");
            if (Texte(assure, "aat:NIR", ns) != num)
                throw new FauteSoap("NIR_INCOHERENT", "Le NIR de l'avis n'est pas celui du contexte de l'assuré.");

            string type = Texte(avis, "aat:Type", ns);
            if (type != "I" && type != "P")
                throw new FauteSoap("TYPE_INVALIDE", "Le type de l'avis doit être I (initial) ou P (prolongation).");
            DateTime debut = Date(Texte(assure, "aat:ArretDeTravail/aat:DateDeb", ns));
            DateTime fin = Date(Texte(assure, "aat:ArretDeTravail/aat:DateFin", ns));
            DateTime naissance = Date(Texte(assure, "aat:DateNai", ns));
            if (fin < debut)
                throw new FauteSoap("DATES_INCOHERENTES", "La date de fin de l'arrêt précède sa date de début.");
            if (naissance.AddYears(16) > debut)
                throw new FauteSoap("BENEFICIAIRE_MOINS16", "Le bénéficiaire a moins de 16 ans au début de l'arrêt.");
            if (string.IsNullOrEmpty(Texte(avis, "aat:Prescripteur/aat:ADELI", ns)) && string.IsNullOrEmpty(Texte(avis, "aat:Prescripteur/aat:RPPS", ns)))
                throw new FauteSoap("PRESCRIPTEUR_INCONNU", "Le prescripteur n'a ni numéro ADELI ni numéro RPPS.");

            XmlElement motifs = Soap.Donnees("aat_motifs.xml").DocumentElement;
            foreach (XmlNode argument in assure.SelectNodes("aat:ArretDeTravail/aat:Argument", ns))
            {
                string code = Texte(argument, "aat:Code", ns);
                XmlElement motif = null;
                foreach (XmlElement m in motifs.GetElementsByTagName("motif"))
                    if (m.GetAttribute("code") == code)
                        motif = m;
                if (motif == null)
                    throw new FauteSoap("MOTIF_INCONNU", "Motif d'arrêt inconnu : " + code);
                if (motif.GetAttribute("precision") == "oui" && string.IsNullOrEmpty(Texte(argument, "aat:Info", ns)))
                    throw new FauteSoap("PRECISION_MANQUANTE", "Le motif " + code + " doit être précisé.");
            }

            DateTime depot = DateTime.Now;
            x.WriteStartElement("CreerFluxAATReturn", "");
            x.WriteElementString("Identification", "", string.Format("AAT-{0:yyyyMMddHHmmss}-{1:D3}", depot, Interlocked.Increment(ref s_numero)));
            x.WriteElementString("Categorie", "", type == "I" ? "IN" : "PR");
            x.WriteElementString("Type", "", type);
            x.WriteElementString("DateDepot", "", XmlConvert.ToString(depot, XmlDateTimeSerializationMode.Local));
            x.WriteElementString("DateDebut", "", XmlConvert.ToString(debut, XmlDateTimeSerializationMode.Local));
            x.WriteElementString("DateFin", "", XmlConvert.ToString(fin, XmlDateTimeSerializationMode.Local));
            x.WriteElementString("NIR", "", num);
            x.WriteElementString("CleNir", "", cle);
            x.WriteElementString("NomFamille", "", Texte(assure, "aat:NomFamille", ns));
            x.WriteElementString("Prenom", "", Texte(assure, "aat:Prenom", ns));
            x.WriteEndElement();
        }

        static DateTime Date(string texte)
        {
            DateTime date;
            if (!DateTime.TryParseExact(texte, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out date))
                throw new FauteSoap("REQUETE_INVALIDE", "Date invalide dans l'avis : " + texte);
            return date;
        }

        /// <summary>
        /// Clé = 97 - (numéro modulo 97) ; les départements corses 2A et 2B comptent pour 19 et 18.
        /// </summary>
        static bool CleValide(string num, string cle)
        {
            if (num == null || cle == null || num.Length != 13 || cle.Length != 2)
                return false;
            string chiffres = num.Substring(0, 5) + num.Substring(5, 2).Replace("2A", "19").Replace("2B", "18") + num.Substring(7);
            long n;
            int k;
            return long.TryParse(chiffres, NumberStyles.None, CultureInfo.InvariantCulture, out n)
                && int.TryParse(cle, NumberStyles.None, CultureInfo.InvariantCulture, out k)
                && k == 97 - n % 97;
        }
    }
}
