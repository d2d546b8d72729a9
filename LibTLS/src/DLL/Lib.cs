/*
 * Keeps the library's settings in static fields. Chargement checks that the resource folder named
 * in the given properties exists, then stores the folder and the properties. Infos and
 * CreerCheminRessource throw ERR_DLL until a load succeeds. Dechargement clears both fields and
 * calls AS.Desallouer.
 */
using System.IO;
using LibTLS.Tools;
using LibTLS.Trace_Exception;

namespace LibTLS.DLL
{
    /// <summary>
    /// Paramètres de la librairie chargés par TLS_InitLIB.
    /// </summary>
    public static class Lib
    {
        private static Entite s_infos;
        private static string s_dossierRessources;

        public static void Chargement(Entite props)
        {
            string dossier = props.GetProp<string>("dossier_ressources");
            if (!Directory.Exists(dossier))
                throw new ExceptionsTLS(CodeErreurTLS.ERR_DOSSIER_INTROUVABLE);

            // Both fields are assigned only after the folder check passes, so a failed load leaves
            // any earlier values in place.
            s_dossierRessources = dossier;
            s_infos = props;
        }

        public static void Dechargement()
        {
            s_infos = null;
            s_dossierRessources = null;
            AS.Desallouer();
        }

        public static Entite Infos
        {
            get
            {
                if (s_infos == null)
                    throw new ExceptionsTLS(CodeErreurTLS.ERR_DLL);
                return s_infos;
            }
        }

        public static string CreerCheminRessource(string nom)
        {
            if (s_dossierRessources == null)
                throw new ExceptionsTLS(CodeErreurTLS.ERR_DLL);
            // With folder C:\res and nom a.xml, this returns C:\res\a.xml; if nom is a rooted
            // path, Path.Combine returns nom unchanged.
            return Path.Combine(s_dossierRessources, nom);
        }
    }
}
