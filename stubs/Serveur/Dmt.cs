// Stand-in for the referring-doctor declaration teleservice (DMT), written for this project: the
// declarations are kept in memory for the life of the server.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Xml;

namespace Serveur
{
    /// <summary>
    /// Déclaration de médecin traitant : enregistre la déclaration du bénéficiaire (NIR de l'assuré,
    /// date de naissance, rang) au nom du médecin (identifiant de facturation) et rend son numéro,
    /// son heure d'enregistrement et l'organisme de l'assuré.
    /// </summary>
    static class Dmt
    {
        const string Ns = "http://www.InterRegimes.fr/DeclarationMedecinTraitant";
        const string NsVitale = "http://www.sesam-vitale.fr/XMLschemas/Vitale";
        const string NsCps = "http://www.sesam-vitale.fr/XMLschemas/CPS";

        class Declaration
        {
            public string Numero, Medecin;
            public DateTime Temps;
        }

        static readonly Dictionary<string, Declaration> s_declarations = new Dictionary<string, Declaration>();

        public static string Repondre(XmlDocument requete)
        {
            XmlNamespaceManager ns = Soap.Espaces(requete, "dmt", Ns, "vitale", NsVitale, "cps", NsCps);
            XmlNode corps = requete.SelectSingleNode("/soap:Envelope/soap:Body/dmt:TeledeclarerMT", ns);
            XmlElement contrat = (XmlElement)corps.SelectSingleNode("vitale:donneesVitale/vitale:contratAMO", ns);
            XmlElement matricule = (XmlElement)contrat.SelectSingleNode("vitale:matriculeAssure", ns);
            XmlElement organisme = (XmlElement)contrat.SelectSingleNode("vitale:organismeAMO", ns);
            XmlElement identite = (XmlElement)corps.SelectSingleNode("vitale:donneesVitale/vitale:beneficiaire/vitale:identite", ns);
            XmlElement naissance = (XmlElement)identite.SelectSingleNode("vitale:dateNaissance", ns);
            XmlElement nirBeneficiaire = (XmlElement)identite.SelectSingleNode("vitale:NIRcertifie", ns);
            XmlElement facturation = (XmlElement)corps.SelectSingleNode("cps:donneesCPS/cps:porteur/cps:situationExercice/cps:situationFacturation/cps:identifiantFacturation", ns);

            string nir = Controles.Nir(matricule.InnerText, matricule.GetAttribute("cle"), "de l'assuré");
            if (nirBeneficiaire != null)
                Controles.Nir(nirBeneficiaire.InnerText, nirBeneficiaire.GetAttribute("cle"), "du bénéficiaire");
            Controles.Date(naissance.InnerText, "de naissance");
            if (facturation == null)
                throw new FauteSoap("siram_30", "L'identifiant de facturation du médecin manque.");
            string medecin = facturation.InnerText + facturation.GetAttribute("cle");

            string beneficiaire = nir + "/" + naissance.InnerText + "/" + naissance.GetAttribute("rang");
            Declaration declaration;
            if (s_declarations.TryGetValue(beneficiaire, out declaration))
            {
                // Règle de ce serveur : un bénéficiaire déjà déclaré chez un autre médecin est refusé
                // en siram_80 ; le même médecin qui déclare de nouveau reçoit sa déclaration.
                if (declaration.Medecin != medecin)
                    throw new FauteSoap("siram_80", "Le bénéficiaire a déjà déclaré un autre médecin traitant.");
            }
            else
            {
                declaration = new Declaration
                {
                    Numero = "DMT-" + (s_declarations.Count + 1).ToString("000000"),
                    Medecin = medecin,
                    Temps = DateTime.UtcNow
                };
                s_declarations[beneficiaire] = declaration;
            }

            return Soap.Enveloppe("<dmt:TeledeclarerMTResponse xmlns:dmt=\"" + Ns + "\"><dmt:REPMTRAIT>"
                + "<dmt:Temps>" + declaration.Temps.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture) + "</dmt:Temps>"
                + "<dmt:DECLARATION><dmt:Numero>" + declaration.Numero + "</dmt:Numero><dmt:ORGANISME>"
                + Element("GrandRegime", organisme.GetAttribute("codeRegime"))
                + Element("Organisme", organisme.GetAttribute("codeCaisse"))
                + Element("CodeCentre", organisme.GetAttribute("codeCentre"))
                + "</dmt:ORGANISME></dmt:DECLARATION></dmt:REPMTRAIT></dmt:TeledeclarerMTResponse>");
        }

        static string Element(string nom, string valeur)
        {
            return valeur == "" ? "" : "<dmt:" + nom + ">" + SecurityElement.Escape(valeur) + "</dmt:" + nom + ">";
        }
    }

    /// <summary>
    /// Contrôles communs aux téléservices DMT, HR et ADR.
    /// Sous-codes des refus : siram_10 NIR incorrect, siram_20 assuré ou bénéficiaire inconnu,
    /// siram_30 requête incohérente, siram_80 déclaration de médecin traitant refusée.
    /// </summary>
    static class Controles
    {
        /// <summary>
        /// Le NIR a 13 chiffres et sa clé vaut 97 - (NIR mod 97) ; rend les 15 caractères.
        /// </summary>
        public static string Nir(string num, string cle, string qui)
        {
            ulong valeur;
            if (num.Length != 13 || !ulong.TryParse(num, NumberStyles.None, CultureInfo.InvariantCulture, out valeur)
                || cle != (97 - valeur % 97).ToString("00", CultureInfo.InvariantCulture))
                throw new FauteSoap("siram_10", "Le NIR " + qui + " est incorrect (" + num + " " + cle + ").");
            return num + cle;
        }

        public static DateTime Date(string texte, string quoi)
        {
            DateTime date;
            if (!DateTime.TryParseExact(texte, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new FauteSoap("siram_30", "La date " + quoi + " est incorrecte (" + texte + ").");
            return date;
        }
    }
}
