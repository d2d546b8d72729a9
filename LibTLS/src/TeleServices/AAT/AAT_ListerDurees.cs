/*
 * Keeps the AAT indicative-duration table in static state. The static constructor reads it from a
 * local XML file, and Charger(version) downloads it again when the given version differs. Lancer
 * picks the motif whose identification matches and walks its criterion tree into rows of leaf
 * durations. It cuts the rows to a common length, splits each path into a row label and column
 * labels, and returns them in an Entite. Every call reads s_donnees, so until a table is loaded
 * Lancer fails.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using LibTLS.Tools;
using LibTLS.DLL;
using LibTLS.Trace_Exception;
using LibTLS.AATService;

namespace LibTLS.TeleServices.AAT
{
    public static class AAT_ListerDurees
    {
        /// <summary>
        /// One leaf of the criterion tree. chemin holds the criterion texts from the top criterion
        /// down to the leaf, joined by ';'. libelle is the part of that path kept as column label,
        /// and valeur is the leaf's duration.
        /// </summary>
        private class DureeReference
        {
            public string chemin;
            public string libelle;
            public TypeDureeIndicative valeur;

            /// <summary>
            /// Used when descending, so each child branch starts from the parent's path without
            /// sharing the object that ends up in the result list.
            /// </summary>
            public DureeReference(DureeReference d)
            {
                chemin = d.chemin;
                libelle = d.libelle;
                valeur = d.valeur;
            }

            public DureeReference()
            {
                chemin = "";
                libelle = "";
                valeur = null;
            }
        }

        /// <summary>
        /// One row of the result. idSeparation is the number of leading path segments that form the
        /// row label; 0 makes the row label the full path of its first leaf.
        /// </summary>
        private class TypeEmploi
        {
            public string libelle;
            public int idSeparation;
            public List<DureeReference> durees;

            public TypeEmploi()
            {
                libelle = "";
                idSeparation = 0;
                durees = null;
            }

        }

        /*========================================================================================================================*/

        private static string FICHIER_DUREES = "aat_liste_durees.xml";

        /// <summary>
        /// Empty when no table is loaded; compared with the version given to Charger(version).
        /// </summary>
        private static string s_version;
        private static GetDureesIndicativesResponse s_donnees;

        /*========================================================================================================================*/

        public static Entite Lancer(string motif)
        {
            TraceTLS.TraceFct("AAT_ListerDurees", true);
            TraceTLS.TraceFctArg(true, motif);

            TraceTLS.TraceCom("Recuperation durees indicatives");
            MotifDureesIndicatives motifs = RecupererMotifDurees(motif);
            Entite reponse = TraiterReponse(motifs);
            TraceTLS.TraceCom("Fin de recuperation durees indicatives");

            TraceTLS.TraceFctArg(false, reponse);
            TraceTLS.TraceFct("AAT_ListerDurees", false);

            return reponse;
        }

        /*========================================================================================================================*/

        private static Entite TraiterReponse(MotifDureesIndicatives motif)
        {
            TraceTLS.TraceCom("Traitement des donnees");
            List<TypeEmploi> entrees = ExtraireEntrees(motif);

            Entite infos = new Entite();
            infos["motif"] = motif.Identification;
            infos["url"] = motif.URL;

            //Libelle des durees.
            infos["nb_durees_ref"] = entrees[0].durees.Count;
            // Column labels are read from the first row only. After normalisation every row has
            // the same number of leaves, and the keys run from duree_ref1 to duree_refN.
            for (short i = 1; i <= entrees[0].durees.Count; ++i)
            {
                DureeReference dr = entrees[0].durees[i - 1];
                infos["duree_ref" + i] = dr.libelle;
            }

            //Liste des types d'emplois associes aux durees.
            infos["nb_types_emploi"] = entrees.Count;
            for (short i = 1; i <= entrees.Count; ++i)
            {
                TypeEmploi entree = entrees[i - 1];
                Entite tmp = new Entite();
                // Rows go under 1-based keys type_emploi1 to type_emploiN, each a nested Entite.
                infos[$"type_emploi{i}"] = tmp;

                tmp["libelle"] = entree.libelle;
                // The row's durations are joined by ';' in leaf order, built from each value's
                // ToString; three leaves give "d1;d2;d3".
                string durees = entree.durees[0].valeur.ToString();
                for (int j = 1; j < entree.durees.Count; ++j)
                {
                    durees = $"{durees};{entree.durees[j].valeur}";
                }
                tmp["duree"] = durees;
            }

            return infos;
        }

        /*========================================================================================================================*/

        static AAT_ListerDurees()
        {
            // Runs once, before the class is first used, so the local file is read even when the
            // first call is Charger(version).
            Charger();
        }

        /*------------------------------------------------------------------------------------------------------------------------*/

        public static void Charger(string version)
        {
            TraceTLS.TraceCom("Chargement des durees indicatives (" + version + ")");
            // s_version is never null here because the static constructor sets it. An empty
            // s_version, from a missing or unreadable file, differs from any non-empty version and
            // so triggers a download.
            if (!s_version.Equals(version))
            {
                TelechargerListe();
            }
        }

        /*------------------------------------------------------------------------------------------------------------------------*/

        private static void Charger()
        {
            TraceTLS.TraceCom("Chargement des durees indicatives locales");
            // Reset first, so that a missing file leaves no table and an empty version.
            s_donnees = null;
            s_version = "";
            // TelechargerListe writes to the same path, so a downloaded table is what the next
            // start reads.
            string cheminFichier = Lib.CreerCheminRessource(FICHIER_DUREES);
            if (File.Exists(cheminFichier))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(cheminFichier);
                    s_donnees = OutilsXml.Deserialise<GetDureesIndicativesResponse>(doc);
                    s_version = s_donnees.GetDureesIndicativesReturn.Version;
                }
                catch (Exception)
                {
                    // A damaged file is ignored, so that Charger(version) downloads the table again.
                    s_donnees = null;
                    s_version = "";
                }
            }
        }

        /*------------------------------------------------------------------------------------------------------------------------*/

        private static void TelechargerListe()
        {
            TraceTLS.TraceCom("Telechargement des durees indicatives");
            WebServicesAAT ws = WebServicesAAT.GetInstance();

            TraceTLS.TraceCom("Creation Corps");
            GetDureesIndicativesRequest leCorps = new GetDureesIndicativesRequest();
            // The static fields change only once the call returns; if the service throws, the
            // previous table and version stay.
            s_donnees = ws.GetDureesIndicatives(leCorps);
            s_version = s_donnees.GetDureesIndicativesReturn.Version;
            XmlDocument doc = OutilsXml.Serialise(s_donnees);
            string cheminFichier = Lib.CreerCheminRessource(FICHIER_DUREES);
            OutilsXml.XmlToFile(doc, cheminFichier);
        }

        /*========================================================================================================================*/

        private static MotifDureesIndicatives RecupererMotifDurees(string motif)
        {
            if (s_donnees == null)
            {
                throw new ExceptionsTLS(CodeErreurTLS.DUREES_INDIC_NON_CHARGEES);
            }

            MotifDureesIndicatives[] motifs = s_donnees.GetDureesIndicativesReturn.MotifDureesIndicatives;
            // Takes the first motif whose identification is exactly equal, compared
            // case-sensitively.
            MotifDureesIndicatives motifTrouve = Array.Find(motifs, m => m.Identification.Equals(motif));
            if (motifTrouve == null)
            {
                throw new ExceptionsTLS(CodeErreurTLS.MOTIF_INCONNU);
            }

            return motifTrouve;
        }

        /*------------------------------------------------------------------------------------------------------------------------*/

        private static List<TypeEmploi> ExtraireEntrees(MotifDureesIndicatives motif)
        {
            List<TypeEmploi> entrees = new List<TypeEmploi>();

            // Order matters: normalisation needs the raw leaf lists, and labelling relies on rows
            // of equal length.
            RecupererEntrees(entrees, motif);
            NormaliserEntrees(entrees);
            DeterminerLibelles(entrees);

            return entrees;
        }

        private static void RecupererEntrees(List<TypeEmploi> entrees, MotifDureesIndicatives motif)
        {
            entrees.Clear();
            // Only the motif's first criterion group is read; each of its criteria becomes one row
            // before normalisation.
            foreach (TypeCritere critere in motif.Critere[0].Critere)
            {
                TypeEmploi typeEmploi = new TypeEmploi();
                typeEmploi.durees = RecupererDurees(critere, new DureeReference());
                entrees.Add(typeEmploi);
            }
        }

        private static List<DureeReference> RecupererDurees(TypeCritere noeud, DureeReference duree)
        {
            List<DureeReference> durees = new List<DureeReference>();

            // A node with a duration is a leaf, and its text closes the path without a trailing
            // ';'. A top criterion A with leaf children x and y gives the paths "A;x" and "A;y",
            // depth first.
            if (noeud.DureeIndicative != null)
            {
                duree.chemin += noeud.Text;
                duree.valeur = noeud.DureeIndicative;
                durees.Add(duree);
            }
            else
            {
                duree.chemin += noeud.Text + ";";
                // Only the first child group of an inner node is followed.
                foreach (TypeCritere critere in noeud.Critere[0].Critere)
                {
                    durees.AddRange(RecupererDurees(critere, new DureeReference(duree)));
                }
            }

            return durees;
        }

        private static void NormaliserEntrees(List<TypeEmploi> entrees)
        {
            //Determiner le nombre min d'entrees.
            int nbDureesMin = entrees[0].durees.Count;
            for (int i = 1; i < entrees.Count; ++i)
            {
                nbDureesMin = Math.Min(nbDureesMin, entrees[i].durees.Count);
            }

            //On cree un tableau tampon.
            List<TypeEmploi> nouvellesEntrees = new List<TypeEmploi>();

            //On se sert de nombre d'elements min pour decouper/normaliser les tableaux.
            for (int i = 0; i < entrees.Count; ++i)
            {
                List<DureeReference> durees = entrees[i].durees;
                if (durees.Count == nbDureesMin)
                {
                    //La liste est correcte; on la copie simplement.
                    nouvellesEntrees.Add(entrees[i]);
                }
                else
                {
                    //La liste est plus grande que le minimum; on doit la decouper en autant de sous-listes que necessaire.
                    int nbSousListes = durees.Count / nbDureesMin;
                    // Uses integer division. A row of 6 leaves with a minimum of 2 becomes 3 rows
                    // of 2; with 5 leaves, 2 rows are made and the fifth leaf is not carried over.
                    // Split rows start with empty labels, which DeterminerLibelles fills in.
                    for (int j = 0; j < nbSousListes; ++j)
                    {
                        TypeEmploi nouvellesDurees = new TypeEmploi();
                        nouvellesDurees.durees = durees.GetRange(j * nbDureesMin, nbDureesMin);
                        nouvellesEntrees.Add(nouvellesDurees);
                    }
                }
            }

            //On remplace la liste des entrees par le resultat normalise.
            entrees.Clear();
            entrees.AddRange(nouvellesEntrees);
        }

        private static void DeterminerLibelles(List<TypeEmploi> entrees)
        {
            //Calcul de l'indice de separation des libelles.
            int nbDurees = entrees[0].durees.Count;
            // With a single column idSeparation stays 0, so each row is named by its leaf's full
            // path and the column label keeps its empty default.
            if (nbDurees > 1)
            {
                foreach (TypeEmploi entree in entrees)
                {
                    List<DureeReference> durees = entree.durees;
                    // Starts from the segment count of the first path and is lowered to the
                    // shortest common prefix with every other leaf. "A;B;x" and "A;B;y" give 2, so
                    // the row label is "A;B" and the column labels are "x" and "y".
                    int idSeparation = durees[0].chemin.Split(';').Length;
                    for (int j = 1; j < durees.Count; ++j)
                    {
                        idSeparation = Math.Min(idSeparation, GetIdSeparation(durees[0], durees[j]));
                    }
                    entree.idSeparation = idSeparation;
                }
            }

            //On fabrique les libelles sources en fonction de l'indice de separation.
            foreach (TypeEmploi entree in entrees)
            {
                if (entree.idSeparation > 0)
                {
                    List<DureeReference> durees = entree.durees;
                    string[] entetes = durees[0].chemin.Split(';');

                    //Libelle du type d'emploi.
                    entree.libelle = entetes[0];
                    for (int j = 1; j < entree.idSeparation; ++j)
                    {
                        entree.libelle += ";" + entetes[j];
                    }

                    //Libelle des durees.
                    foreach (DureeReference duree in durees)
                    {
                        string[] libelles = duree.chemin.Split(';');

                        // GetIdSeparation keeps idSeparation below each compared path's segment
                        // count, so this index exists for every leaf of the row.
                        duree.libelle = libelles[entree.idSeparation];
                        for (int j = entree.idSeparation + 1; j < libelles.Length; ++j)
                        {
                            duree.libelle += ";" + libelles[j];
                        }
                    }
                }
                else
                {
                    entree.libelle = entree.durees[0].chemin;
                }
            }
        }

        private static int GetIdSeparation(DureeReference duree1, DureeReference duree2)
        {
            // Counts equal leading segments. "A;B" against "A;B;C" has a shorter length of 2, so
            // the loop stops at 1 even though both paths start with A;B.
            string[] lib1 = duree1.chemin.Split(';');
            string[] lib2 = duree2.chemin.Split(';');

            int idSeparation = 0;
            int minLen = Math.Min(lib1.Length, lib2.Length);
            // At least the last segment of the shorter path is left to name its row.
            while (idSeparation < minLen - 1 && lib1[idSeparation].Equals(lib2[idSeparation]))
            {
                ++idSeparation;
            }
            return idSeparation;
        }
    }
}
