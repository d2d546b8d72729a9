using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using LibTLS.AATService;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using LibTLS.DLL;

namespace LibTLS.TeleServices.AAT
{
    /// <summary>
    /// Holds the reason list in memory, loaded from a local XML cache at type initialisation and
    /// refreshed from the service when a different version is requested.
    /// </summary>
    public static class AAT_ListerMotifs
    {
        #pragma warning disable 1591
        private static string FICHIER_MOTIFS;
        #pragma warning restore 1591


        //version de la liste actuellement charge
        private static string s_version;
        //motifs charges de maniere local
        private static GetListeMotifsResponse s_donnees;


        //charger motifs en local
        static AAT_ListerMotifs()
        {
            FICHIER_MOTIFS = "aat_liste_motifs.xml";

            // Reads the cached file only; no network call happens here, so the list stays empty
            // until a file exists or Charger(version) downloads one.
            Charger();
        }


        /// <summary>
        /// Recuperer une liste de motifs lies a un motif
        /// </summary>
        /// <param name="motif">Motif de reference</param>
        /// <returns>Liste de motifs correspondant a l'appel</returns>
        /// <exception cref="ExceptionsTLS">Erreurs lors de la recuperation des motifs</exception>
        public static Entite Lancer(string motif)
        {
            TraceTLS.TraceFct("AAT_ListerMotifs", true);
            TraceTLS.TraceFctArg(true, motif);

            TraceTLS.TraceCom("Recuperation des motifs");
            MotifUnique[] liste = RechercherSousMotifs(motif);
            Entite rep = TraiterReponse(liste);
            TraceTLS.TraceCom("Fin de recuperation des motifs");

            TraceTLS.TraceFctArg(false, rep);
            TraceTLS.TraceFct("AAT_ListerMotifs", false);
            return rep;
        }


        /// <summary>
        /// Flattens one level of reasons into keys "motif1".."motifN" with "nb_motifs" = N; e.g. 3
        /// reasons give motif1, motif2, motif3. An empty array gives nb_motifs = 0 only.
        /// </summary>
        private static Entite TraiterReponse(MotifUnique[] motifs)
        {
            TraceTLS.TraceCom("Traitement des donnees");

            Entite donnees = new Entite();
            donnees["nb_motifs"] = motifs.Length;

            // The index is a short, so more than 32767 reasons would overflow it.
            for (short i = 1; i <= motifs.Length; i++)
            {
                MotifUnique motif = motifs[i - 1];
                Entite donneesMotif = new Entite();

                donnees["motif" + i] = donneesMotif;
                donneesMotif["code"] = motif.Code;
                donneesMotif["codification"] = motif.Codification;
                donneesMotif["libelle"] = motif.Libelle;
                donneesMotif["correspondance"] = motif.Correspondance;
                donneesMotif["necessite_precision"] = motif.NecessitePrecision;
                // Sub-reasons are flagged but not expanded; callers ask again with this code to
                // get them.
                donneesMotif["possede_motifs"] = motif.ListeSousMotifs.Length != 0;
            }

            return donnees;
        }


        /// <summary>
        /// Charge les donnees si la version n'est pas celle chargee localement
        /// </summary>
        /// <param name="version">Version a charger</param>
        public static void Charger(string version)
        {
            TraceTLS.TraceCom("Chargement des motifs (" + version + ")");

            // s_version starts as an empty string, so any non-empty version differs from it and
            // triggers a download; a null version throws here.
            if (!s_version.Equals(version))
            {
                string ancienneVersion = s_version;
                s_version = version;
                // The version is stored before the download, which writes it into the file; a
                // failed download puts the previous one back, so the next call tries again.
                try
                {
                    TelechargerListe();
                }
                catch (Exception)
                {
                    s_version = ancienneVersion;
                    throw;
                }
            }
        }


        private static void Charger()
        {
            TraceTLS.TraceCom("Chargement des motifs locaux");

            // Reset first so a missing file leaves the class with no data and an empty version
            // rather than stale values.
            s_donnees = null;
            s_version = "";

            string fichier = Lib.CreerCheminRessource(FICHIER_MOTIFS);
            if (File.Exists(fichier))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(fichier);

                    s_donnees = OutilsXml.Deserialise<GetListeMotifsResponse>(doc);
                    List<string> versions = OutilsXml.GetValeurs(doc, "//Version");
                    // The version is the first Version element, which TelechargerListe inserts at the
                    // top of the response node.
                    if (versions.Count > 0)
                        s_version = versions[0];
                }
                catch (Exception)
                {
                    // A damaged file is ignored, so that Charger(version) downloads the list again.
                    s_donnees = null;
                    s_version = "";
                }
            }
        }


        private static void TelechargerListe()
        {
            TraceTLS.TraceCom("Telechargement des motifs");

            //-1-  RECUPERATION DES DONNES
            //version cible
            WebServicesAAT ws = WebServicesAAT.GetInstance();

            //creer la requete
            TraceTLS.TraceCom("Creation Corps");
            GetListeMotifsRequest requete = new GetListeMotifsRequest();
            // Filter code sent as-is with every download.
            requete.CodeFiltre = 1;

            //execution requete
            s_donnees = ws.GetListeMotifs(requete);


            //-3-   ENREGISTRER DANS FICHIER
            //enregistrement de la liste pour la prochaine utilisation
            XmlDocument doc = OutilsXml.Serialise(s_donnees);
            XmlNode nodeVersion = doc.CreateElement("Version");
            nodeVersion.InnerText = s_version;
            // The version is saved inside the serialized response so Charger() can read it back;
            // this assumes the GetListeMotifsReturn element exists.
            XmlElement parent = (XmlElement) doc.GetElementsByTagName("GetListeMotifsReturn")[0];
            parent.InsertBefore(nodeVersion, parent.FirstChild);

            string fichier = Lib.CreerCheminRessource(FICHIER_MOTIFS);
            OutilsXml.XmlToFile(doc, fichier);
        }


        /// <summary>
        /// Rechercher un motif dans l'arborescence de cette classe
        /// </summary>
        /// <param name="motif">Motif à rechercher</param>
        /// <returns>Motif trouvé</returns>
        public static MotifUnique RechercherMotif(string motif)
        {
            if (s_donnees == null)
                throw new ExceptionsTLS(CodeErreurTLS.INTERNE_AAT_MOTIF);
            MotifUnique result = RechercherMotif(motif, s_donnees.GetListeMotifsReturn);
            if (result == null)
                throw new ExceptionsTLS(CodeErreurTLS.INTERNE_AAT_MOTIF_NON_TROUVE);
            return result;
        }

        /// <summary>
        /// A null or empty code returns the top-level reasons.
        /// </summary>
        public static MotifUnique[] RechercherSousMotifs(string motif)
        {
            if (s_donnees == null)
                throw new ExceptionsTLS(CodeErreurTLS.INTERNE_AAT_MOTIF);
            if (motif == null || motif.Length == 0)
                return s_donnees.GetListeMotifsReturn;
            return RechercherMotif(motif).ListeSousMotifs;
        }


        /// <summary>
        /// Depth-first search through the whole tree; the first match by exact, case-sensitive code
        /// wins, and null is returned if none matches.
        /// </summary>
        private static MotifUnique RechercherMotif(string motif, MotifUnique[] motifs)
        {
            foreach (MotifUnique motifUnique in motifs)
            {
                if (motifUnique.Code.Equals(motif))
                    return motifUnique;
                MotifUnique result = RechercherMotif(motif, motifUnique.ListeSousMotifs);
                if (result != null)
                    return result;
            }
            return null;
        }
    }
}
