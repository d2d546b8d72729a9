// Stand-in for the reimbursement-history teleservice (HR), written for this project: the history of
// each insured person is read from donnees/hr.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Serveur
{
    /// <summary>
    /// Historique des remboursements : rend, pour le NIR de l'assuré, les remboursements de
    /// donnees/hr.xml des catégories demandées dont la date tombe dans la période demandée, un
    /// contexte par catégorie (ses exécutions dans l'ordre des dates).
    /// </summary>
    static class Hr
    {
        const string Ns = "http://www.InterRegimes.fr/HR5";
        const string NsPers = "http://www.InterRegimes.fr/namespace/EXP/0/0";
        const string NsVitale = "http://www.sesam-vitale.fr/XMLschemas/Vitale";

        static readonly string[] s_categories = { "AM", "LB", "RD", "IJ", "OF", "CP", "TR" };

        public static string Repondre(XmlDocument requete)
        {
            XmlNamespaceManager ns = Soap.Espaces(requete, "hr", Ns, "pers", NsPers, "vitale", NsVitale);
            XmlNode corps = requete.SelectSingleNode("/soap:Envelope/soap:Body/hr:ConsulterHistorique", ns);
            XmlElement matricule = (XmlElement)corps.SelectSingleNode("vitale:donneesVitale/vitale:contratAMO/vitale:matriculeAssure", ns);
            string nir = Controles.Nir(matricule.InnerText, matricule.GetAttribute("cle"), "de l'assuré");
            XmlNode personne = corps.SelectSingleNode("pers:RequetePersonne", ns);
            XmlNode certificat = personne.SelectSingleNode("pers:Sujet/pers:Certificat", ns);
            DateTime debut = Controles.Date(certificat.SelectSingleNode("pers:Validite/pers:Debut", ns).InnerText, "de début");
            DateTime fin = Controles.Date(certificat.SelectSingleNode("pers:Validite/pers:Fin", ns).InnerText, "de fin");
            if (fin < debut)
                throw new FauteSoap("siram_30", "La période demandée finit avant de commencer.");

            XmlDocument donnees = Soap.Donnees("hr.xml");
            XmlNamespaceManager nd = Soap.Espaces(donnees, "pers", NsPers);
            XmlElement assure = (XmlElement)donnees.SelectSingleNode("/pers:historiques/pers:assure[@nir='" + nir + "']", nd);
            if (assure == null)
                throw new FauteSoap("siram_20", "Aucun historique n'est connu pour l'assuré " + nir + ".");

            XmlDocument reponse = new XmlDocument();
            XmlElement curmed = reponse.CreateElement("pers", "CURMED", NsPers);
            Ajouter(curmed, "Date", DateTime.Today);
            curmed.AppendChild(reponse.ImportNode(personne.SelectSingleNode("pers:Fonction", ns), true));

            // L'historique n'est tenu que depuis la date « depuis » de l'assuré : ce qui précède est absent.
            DateTime depuis = Controles.Date(assure.GetAttribute("depuis"), "de début de l'historique");
            if (debut < depuis)
                Completude(curmed, "Absent", debut, fin < depuis ? fin : depuis.AddDays(-1));
            if (fin >= depuis)
                Completude(curmed, "Present", debut < depuis ? depuis : debut, fin);

            XmlElement pmorale = Ajouter(Ajouter(Ajouter(curmed, "Couverture", null), "Assureur", null), "Pmorale", null);
            Ajouter(pmorale, "RaisonSociale", assure.GetAttribute("organisme"));

            HashSet<string> vues = new HashSet<string>();
            foreach (XmlElement objet in certificat.SelectNodes("pers:Objet", ns))
            {
                string code = objet.SelectSingleNode("pers:Code", ns).InnerText;
                if (!s_categories.Contains(code))
                    throw new FauteSoap("siram_30", "Catégorie de remboursement inconnue : " + code + ".");
                if (!vues.Add(code))
                    continue;

                List<XmlElement> entrees = assure.SelectNodes("pers:remboursement[@categorie='" + code + "']", nd).Cast<XmlElement>()
                    .Where(e => Dans(Controles.Date(e.GetAttribute("date"), "d'un remboursement"), debut, fin))
                    .OrderBy(e => e.GetAttribute("date"), StringComparer.Ordinal).ToList();
                if (entrees.Count == 0)
                    continue;

                XmlElement contexte = Ajouter(curmed, "ContexteMA", null);
                XmlElement nature = Ajouter(contexte, "Nature", code);
                if (objet.HasAttribute("L"))
                    nature.SetAttribute("L", objet.GetAttribute("L"));
                // Arrêt de travail, hospitalisation, service facturé : ceux du dernier remboursement.
                foreach (XmlElement partie in entrees.Last().ChildNodes.OfType<XmlElement>().Where(e => e.LocalName != "Execution"))
                    contexte.AppendChild(reponse.ImportNode(partie, true));
                foreach (XmlElement entree in entrees)
                    foreach (XmlElement execution in entree.SelectNodes("pers:Execution", nd))
                        contexte.AppendChild(reponse.ImportNode(execution, true));
            }

            return Soap.Enveloppe("<hr:ConsulterHistoriqueResponse xmlns:hr=\"" + Ns + "\">" + curmed.OuterXml + "</hr:ConsulterHistoriqueResponse>");
        }

        static bool Dans(DateTime date, DateTime debut, DateTime fin)
        {
            return debut <= date && date <= fin;
        }

        static void Completude(XmlElement curmed, string statut, DateTime debut, DateTime fin)
        {
            XmlElement completude = Ajouter(curmed, "Completude", null);
            completude.SetAttribute("Q", statut);
            Ajouter(completude, "Debut", debut);
            Ajouter(completude, "Fin", fin);
        }

        static XmlElement Ajouter(XmlElement parent, string nom, object valeur)
        {
            XmlElement element = parent.OwnerDocument.CreateElement("pers", nom, NsPers);
            if (valeur is DateTime)
                element.InnerText = ((DateTime)valeur).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            else if (valeur != null)
                element.InnerText = (string)valeur;
            parent.AppendChild(element);
            return element;
        }
    }
}
