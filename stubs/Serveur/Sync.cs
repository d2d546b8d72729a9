// Stand-in for the synchronisation server of the mobile application, written for this project: its
// SOAP 1.1 RPC/encoded operations (namespace http://schema.example.com), accounts and data kept in memory.
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;

namespace Serveur
{
    /// <summary>
    /// Serveur de synchronisation : comptes, réglages des applications tierces, datamatrix et session
    /// de synchronisation. Ce qu'un utilisateur envoie lui est rendu par les opérations get* jusqu'à
    /// son accusé de réception.
    /// Codes entiers rendus : 1 = fait, 0 = refusé (état ou valeurs qui ne le permettent pas),
    /// -1 = compte inconnu ou mauvais mot de passe.
    /// </summary>
    static class Sync
    {
        const string Tns = "http://schema.example.com";
        const string Enc = "http://schemas.xmlsoap.org/soap/encoding/";
        const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        class Compte
        {
            public int Id, Adeli, Rpps;
            public string MotDePasse;
            public int? Monali, Athome;
            public int PatientDatamatrix;
            public bool Session;
            public List<string> Patients = new List<string>(), PatientsMaj = new List<string>(),
                Seances = new List<string>(), MajCompte = new List<string>(), Photos = new List<string>();
        }

        static readonly List<Compte> s_comptes = new List<Compte>();

        public static string Repondre(XmlDocument requete)
        {
            XmlElement corps = (XmlElement)requete.GetElementsByTagName("Body", Soap.Env11)[0];
            XmlElement op = corps.ChildNodes.OfType<XmlElement>().First();
            string nom = op.LocalName, r = nom + "Return";
            Compte c = Authentifier(op);
            string retour;
            switch (nom)
            {
                case "plus1": retour = CodeEntier(r, Entier(op, "val") + 1); break;
                case "getPermission": retour = Permission(r, s_comptes.FirstOrDefault(x => x.Id == Entier(op, "val"))); break;
                // Identifiant du nouveau compte, 0 = refusé (numéro déjà inscrit, mot de passe vide).
                case "tpz_createUser": retour = CodeEntier(r, CreerCompte(op)); break;
                case "tpz_initiate": retour = Permission(r, Initier(op)); break;
                case "tpz_updateUser": retour = CodeEntier(r, c == null ? -1 : MajCompte(c, op)); break;
                case "tpz_changePassword": retour = CodeEntier(r, ChangerMotDePasse(op)); break;
                // Serveur de licences : il ne donne jamais son accord, quelle que soit la demande (0 = refusé).
                case "tpz_verifierEligibilite": retour = CodeEntier(r, 0); break;
                // Service de connexion d'une application tierce, pas refait ici : personne n'y est connecté (0).
                case "tpz_isAuthMonali": retour = CodeEntier(r, 0); break;
                case "tpz_setApplicationsTierces": retour = CodeEntier(r, c == null ? -1 : ApplicationsTierces(c, op, false)); break;
                case "tpz_updateApplicationsTierces": retour = CodeEntier(r, c == null ? -1 : ApplicationsTierces(c, op, true)); break;
                case "tpz_askDatamatrix": retour = CodeEntier(r, c == null ? -1 : DemanderDatamatrix(c, Entier(op, "patient_id_tpz"))); break;
                case "tpz_getDatamatrix": retour = Datamatrix("data_matrix", c); break;
                case "tpz_validateDatamatrix": retour = CodeEntier("tpz_validateDataMatrixReturn", c == null ? -1 : ValiderDatamatrix(c)); break;
                case "tpz_demarrerSynchroMaestro": retour = CodeEntier(r, c == null ? -1 : Session(c, true)); break;
                case "tpz_terminerSynchroMaestro": retour = CodeEntier(r, c == null ? -1 : Session(c, false)); break;
                case "tpz_setPatients": retour = CodeEntier(r, c == null ? -1 : Recevoir(c, op, "patients", c.Patients)); break;
                case "tpz_setSeances": retour = CodeEntier(r, c == null ? -1 : Recevoir(c, op, "seances", c.Seances)); break;
                case "tpz_updatePatients": retour = CodeEntier(r, c == null ? -1 : MajPatients(c, op)); break;
                case "tpz_getNewPatients": retour = Tableau(r, "Patient", c?.Patients); break;
                case "tpz_getUpdatePatients": retour = Tableau(r, "Patient", c?.PatientsMaj); break;
                case "tpz_getSeanceUpdate": retour = Tableau(r, "Seance", c?.Seances); break;
                case "tpz_getUserUpdate": retour = Tableau(r, "UserUpdate", c?.MajCompte); break;
                case "tpz_getDosMedical": retour = Tableau(r, "Photo", c?.Photos); break;
                case "tpz_accuseReception": retour = CodeEntier(r, c == null ? -1 : Vider(c, false)); break;
                case "tpz_razDonnees": retour = CodeEntier(r, c == null ? -1 : Vider(c, true)); break;
                case "tpz_void": retour = ""; break;
                default: return Faute("Opération inconnue : " + nom);
            }
            return Enveloppe("<tns:" + nom + "Response>" + retour + "</tns:" + nom + "Response>");
        }

        static Compte Authentifier(XmlElement op)
        {
            Compte c = s_comptes.FirstOrDefault(x => x.Id == Entier(op, "user_id"));
            return c != null && c.MotDePasse == Texte(op, "mot_de_passe") ? c : null;
        }

        static int CreerCompte(XmlElement op)
        {
            int adeli = Entier(op, "id_adeli"), rpps = Entier(op, "id_rpps");
            string motDePasse = Texte(op, "mot_de_passe");
            if (string.IsNullOrEmpty(motDePasse) || (adeli == 0 && rpps == 0)
                || s_comptes.Any(x => (adeli != 0 && x.Adeli == adeli) || (rpps != 0 && x.Rpps == rpps)))
                return 0;
            Compte c = new Compte { Id = s_comptes.Count + 1, Adeli = adeli, Rpps = rpps, MotDePasse = motDePasse };
            s_comptes.Add(c);
            return c.Id;
        }

        static Compte Initier(XmlElement op)
        {
            int adeli = Entier(op, "id_adeli"), rpps = Entier(op, "id_rpps");
            return s_comptes.FirstOrDefault(x => ((adeli != 0 && x.Adeli == adeli) || (rpps != 0 && x.Rpps == rpps))
                && x.MotDePasse == Texte(op, "mot_de_passe"));
        }

        static int MajCompte(Compte c, XmlElement op)
        {
            StringBuilder maj = new StringBuilder();
            foreach (string champ in new[] { "num_facturation", "nom", "prenom", "email", "cp_activite", "id_cabinet", "nom_cabinet" })
                if (Texte(op, champ) != null)
                    maj.Append(CodeTexte(champ, Texte(op, champ)));
            c.MajCompte.Add(maj.ToString());
            return 1;
        }

        static int ChangerMotDePasse(XmlElement op)
        {
            Compte c = s_comptes.FirstOrDefault(x => x.Id == Entier(op, "user_id"));
            if (c == null || c.MotDePasse != Texte(op, "old_pwd"))
                return -1;
            if (string.IsNullOrEmpty(Texte(op, "new_pwd")))
                return 0;
            c.MotDePasse = Texte(op, "new_pwd");
            return 1;
        }

        /// <summary>
        /// Les réglages (0 ou 1 pour chaque application) se posent une fois, puis se mettent à jour.
        /// </summary>
        static int ApplicationsTierces(Compte c, XmlElement op, bool maj)
        {
            int monali = Entier(op, "monali"), athome = Entier(op, "athome");
            if ((c.Monali != null) != maj || monali < 0 || monali > 1 || athome < 0 || athome > 1)
                return 0;
            c.Monali = monali;
            c.Athome = athome;
            return 1;
        }

        static int DemanderDatamatrix(Compte c, int patient)
        {
            if (patient <= 0)
                return 0;
            c.PatientDatamatrix = patient;
            return 1;
        }

        static int ValiderDatamatrix(Compte c)
        {
            if (c.PatientDatamatrix == 0)
                return 0;
            c.PatientDatamatrix = 0;
            return 1;
        }

        static int Session(Compte c, bool ouvrir)
        {
            if (c.Session == ouvrir)
                return 0;
            c.Session = ouvrir;
            return 1;
        }

        /// <summary>
        /// Garde les éléments envoyés pendant la session tels quels ; les photos du dossier médical
        /// sont celles qu'ils portent (éléments photo).
        /// </summary>
        static int Recevoir(Compte c, XmlElement op, string parametre, List<string> liste)
        {
            List<XmlElement> elements = Elements(op, parametre);
            if (!c.Session || elements == null)
                return 0;
            foreach (XmlElement e in elements)
            {
                liste.Add(e.InnerXml);
                foreach (XmlElement photo in e.GetElementsByTagName("photo"))
                    c.Photos.Add(photo.InnerXml);
            }
            return 1;
        }

        static int MajPatients(Compte c, XmlElement op)
        {
            List<XmlElement> ids = Elements(op, "patients_id"), idsTpz = Elements(op, "patients_id_tpz");
            if (!c.Session || ids == null || idsTpz == null || ids.Count != idsTpz.Count)
                return 0;
            for (int i = 0; i < ids.Count; i++)
                c.PatientsMaj.Add(CodeEntier("patient_id", int.Parse(ids[i].InnerText)) + CodeEntier("patient_id_tpz", int.Parse(idsTpz[i].InnerText)));
            return 1;
        }

        static int Vider(Compte c, bool tout)
        {
            foreach (List<string> liste in new[] { c.Patients, c.PatientsMaj, c.Seances, c.MajCompte, c.Photos })
                liste.Clear();
            if (tout)
            {
                c.Session = false;
                c.PatientDatamatrix = 0;
                c.Monali = c.Athome = null;
            }
            return 1;
        }

        // Lecture des paramètres : un élément par nom, la valeur éventuellement renvoyée (href) vers un
        // élément multi-référencé du Body.

        static XmlElement Parametre(XmlElement op, string nom)
        {
            return Resoudre(op.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == nom));
        }

        static XmlElement Resoudre(XmlElement e)
        {
            if (e == null || !e.HasAttribute("href"))
                return e;
            string id = e.GetAttribute("href").TrimStart('#');
            return e.OwnerDocument.GetElementsByTagName("*").OfType<XmlElement>().FirstOrDefault(x => x.GetAttribute("id") == id);
        }

        static string Texte(XmlElement op, string nom)
        {
            XmlElement e = Parametre(op, nom);
            return e == null || e.GetAttribute("nil", Xsi) == "true" ? null : e.InnerText;
        }

        static int Entier(XmlElement op, string nom)
        {
            int valeur;
            return int.TryParse(Texte(op, nom), out valeur) ? valeur : 0;
        }

        static List<XmlElement> Elements(XmlElement op, string nom)
        {
            XmlElement tableau = Parametre(op, nom);
            if (tableau == null || tableau.GetAttribute("nil", Xsi) == "true")
                return null;
            return tableau.ChildNodes.OfType<XmlElement>().Select(Resoudre).ToList();
        }

        // Écriture de la part rendue, codée comme le client l'attend.

        static string CodeEntier(string nom, int valeur)
        {
            return "<" + nom + " xsi:type=\"xsd:int\">" + valeur + "</" + nom + ">";
        }

        static string CodeTexte(string nom, string valeur)
        {
            return "<" + nom + " xsi:type=\"xsd:string\">" + SecurityElement.Escape(valeur) + "</" + nom + ">";
        }

        static string CodeObjet(string nom, string type, string membres)
        {
            return membres == null ? "<" + nom + " xsi:nil=\"true\" />"
                : "<" + nom + " xsi:type=\"tns:" + type + "\">" + membres + "</" + nom + ">";
        }

        static string Permission(string nom, Compte c)
        {
            return CodeObjet(nom, "Permission", c == null ? null
                : CodeEntier("user_id", c.Id) + CodeEntier("monali", c.Monali ?? 0) + CodeEntier("athome", c.Athome ?? 0));
        }

        static string Datamatrix(string nom, Compte c)
        {
            return CodeObjet(nom, "DataMatrix", c == null || c.PatientDatamatrix == 0 ? null
                : CodeEntier("patient_id_tpz", c.PatientDatamatrix) + CodeTexte("code", c.Id + "-" + c.PatientDatamatrix));
        }

        static string Tableau(string nom, string type, List<string> elements)
        {
            if (elements == null)
                return "<" + nom + " xsi:nil=\"true\" />";
            return "<" + nom + " xsi:type=\"soapenc:Array\" soapenc:arrayType=\"tns:" + type + "[" + elements.Count + "]\">"
                + string.Concat(elements.Select(e => CodeObjet("item", type, e))) + "</" + nom + ">";
        }

        static string Enveloppe(string corps)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap.Env11 + "\" xmlns:soapenc=\"" + Enc
                + "\" xmlns:xsi=\"" + Xsi + "\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:tns=\"" + Tns + "\"><soap:Body soap:encodingStyle=\""
                + Enc + "\">" + corps + "</soap:Body></soap:Envelope>";
        }

        static string Faute(string message)
        {
            return Enveloppe("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring></soap:Fault>");
        }
    }
}
