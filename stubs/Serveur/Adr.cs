// Stand-in for the rights-acquisition teleservice (ADR), written for this project: the rights of each
// beneficiary are read from donnees/adr.xml.
using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Serveur
{
    /// <summary>
    /// Acquisition des droits : retrouve dans donnees/adr.xml le bénéficiaire (NIR de l'assuré, date
    /// de naissance, rang, et NIR du bénéficiaire s'il est donné) et rend ce qui vaut à la date de
    /// référence : une partie datée (période de droits, de couverture, situation particulière,
    /// complémentaire) n'est rendue que si la date de référence tombe dans sa période.
    /// </summary>
    static class Adr
    {
        const string NsRequete = "urn:ir:se_req_adr";
        const string NsReponse = "urn:ir:se_info_adr";

        static readonly string[] s_partiesDatees = { "SituationParticuliere", "PeriodesDroitsAMO", "PeriodesDeCodeCouverture", "OrganismeComplementaire" };

        public static string Repondre(XmlDocument requete)
        {
            XmlNamespaceManager ns = Soap.Espaces(requete, "req", NsRequete);
            XmlNode corps = requete.SelectSingleNode("/soap:Envelope/soap:Body/req:Requete", ns);
            DateTime reference = Controles.Date(Texte(corps, "req:DatedeReference", ns), "de référence");
            XmlNode beneficiaire = corps.SelectSingleNode("req:BeneficiaireDeSoins", ns);
            string nir = Controles.Nir(Texte(beneficiaire, "req:Assure/req:NIRassure/req:Num", ns),
                Texte(beneficiaire, "req:Assure/req:NIRassure/req:Cle", ns), "de l'assuré");
            string nirBeneficiaire = null;
            if (beneficiaire.SelectSingleNode("req:NIRcertifie", ns) != null)
                nirBeneficiaire = Controles.Nir(Texte(beneficiaire, "req:NIRcertifie/req:Num", ns),
                    Texte(beneficiaire, "req:NIRcertifie/req:Cle", ns), "du bénéficiaire");
            string naissance = Texte(beneficiaire, "req:DatedeNaissance", ns);
            Controles.Date(naissance, "de naissance");
            string rang = Texte(beneficiaire, "req:SituationAdministrativeAMO/req:RangdeNaissance", ns);

            XmlDocument donnees = Soap.Donnees("adr.xml");
            XmlNamespaceManager nd = Soap.Espaces(donnees, "adr", NsReponse);
            XmlElement trouve = donnees.SelectNodes("/adr:droits/adr:BeneficiaireDeSoins", nd).Cast<XmlElement>().FirstOrDefault(b =>
                Texte(b, "adr:Assure/adr:NIRassure/adr:Num", nd) + Texte(b, "adr:Assure/adr:NIRassure/adr:Cle", nd) == nir
                && Texte(b, "adr:DatedeNaissance", nd) == naissance
                && Texte(b, "adr:SituationAdministrativeAMO/adr:RangDeNaissance", nd) == rang
                && (nirBeneficiaire == null || b.SelectSingleNode("adr:NIRcertifie", nd) == null
                    || Texte(b, "adr:NIRcertifie/adr:Num", nd) + Texte(b, "adr:NIRcertifie/adr:Cle", nd) == nirBeneficiaire));
            if (trouve == null)
                throw new FauteSoap("siram_20", "Bénéficiaire inconnu : NIR " + nir + ", né le " + naissance + ", rang " + rang + ".");

            XmlDocument reponse = new XmlDocument();
            XmlElement racine = reponse.CreateElement("se_info_adr", "Reponse", NsReponse);
            reponse.AppendChild(racine);
            Ajouter(racine, "DatedelaReponse", Jour(DateTime.Today));
            Ajouter(racine, "DatedeReference", Jour(reference));
            XmlElement compteRendu = Ajouter(racine, "CompteRendu", null);
            XmlElement ben = (XmlElement)racine.AppendChild(reponse.ImportNode(trouve, true));
            foreach (XmlElement partie in ben.ChildNodes.OfType<XmlElement>().Where(e => s_partiesDatees.Contains(e.LocalName) && !EnVigueur(e, reference)).ToList())
                ben.RemoveChild(partie);

            // Compte rendu : 00 s'il reste une période de droits AMO à la date de référence, 01 sinon.
            bool droits = ben.GetElementsByTagName("PeriodesDroitsAMO", NsReponse).Count > 0;
            Ajouter(compteRendu, "CodeduDiagnostic", droits ? "00" : "01");
            Ajouter(compteRendu, "LibelleduDiagnostic", droits ? "Droits ouverts à la date de référence."
                : "Aucun droit ouvert à la date de référence.");

            return Soap.Enveloppe(racine.OuterXml);
        }

        /// <summary>
        /// Vrai si aucune date de début (DatedeDebut...) ou de fin (DatedeFin...) de la partie n'exclut
        /// la date de référence.
        /// </summary>
        static bool EnVigueur(XmlElement partie, DateTime reference)
        {
            foreach (XmlElement date in partie.GetElementsByTagName("*"))
            {
                string nom = date.LocalName.ToLowerInvariant();
                if (nom.StartsWith("datededebut") && Controles.Date(date.InnerText, nom) > reference
                    || nom.StartsWith("datedefin") && Controles.Date(date.InnerText, nom) < reference)
                    return false;
            }
            return true;
        }

        static string Texte(XmlNode noeud, string chemin, XmlNamespaceManager ns)
        {
            XmlNode trouve = noeud.SelectSingleNode(chemin, ns);
            return trouve == null ? "" : trouve.InnerText;
        }

        static string Jour(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        static XmlElement Ajouter(XmlElement parent, string nom, string valeur)
        {
            XmlElement element = parent.OwnerDocument.CreateElement("se_info_adr", nom, NsReponse);
            if (valeur != null)
                element.InnerText = valeur;
            parent.AppendChild(element);
            return element;
        }
    }
}
