/*
 * Asks the AAT service for the current reference-table versions and returns them as version_motifs
 * and version_durees. It hands each version to AAT_ListerMotifs.Charger and
 * AAT_ListerDurees.Charger to refresh those tables. A SoapException is turned into an Entite with
 * code and message instead of being thrown; any other exception propagates.
 */
using System.Web.Services.Protocols;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using LibTLS.AATService;

namespace LibTLS.TeleServices.AAT
{
    public static class AAT_MajTables
    {
        public static Entite Lancer()
        {
            TraceTLS.TraceFct("AAT_MajTables", true);
            TraceTLS.TraceFctArg(true);

            TraceTLS.TraceCom("Debut de mise a jour des tables");

            Entite reponse = new Entite();
            WebServicesAAT ws = WebServicesAAT.GetInstance();
                    
            TraceTLS.TraceCom("Creation Corps");
            GetVersionsReferentielRequest leCorps = new GetVersionsReferentielRequest();

            // A SoapException raised while a table downloads also lands in the catch, so the
            // versions already put in reponse are replaced by the error.
            try
            {
                GetVersionsReferentielResponse repAAT = ws.GetVersionsReferentiel(leCorps);
                reponse = TraiterReponsePositive(repAAT);

                //Mise a jour des tables sur la base de la reponse.
                VersionsReferentiel vers = repAAT.GetVersionReferentielReturn;
                AAT_ListerMotifs.Charger(vers.VersionMotifs);
                // The first use of AAT_ListerDurees runs its static constructor, which reads the
                // local file before this version is compared.
                AAT_ListerDurees.Charger(vers.VersionDureesIndicatives);
            }
            catch (SoapException ex)
            {
                reponse = TraiterReponseNegative(ex);
            }

            TraceTLS.TraceCom("Fin de mise a jour des tables");

            TraceTLS.TraceFctArg(false, reponse);
            TraceTLS.TraceFct("AAT_MajTables", false);
            
            return reponse;
        }

        /*========================================================================================================================*/

        private static Entite TraiterReponsePositive(GetVersionsReferentielResponse repAAT)
        {
            TraceTLS.TraceCom("Traitement de la reponse positive");

            Entite reponse = new Entite();
            VersionsReferentiel versions = repAAT.GetVersionReferentielReturn;
            reponse["version_motifs"] = versions.VersionMotifs;
            reponse["version_durees"] = versions.VersionDureesIndicatives;

            return reponse;
        }

        private static Entite TraiterReponseNegative(SoapException ex)
        {
            TraceTLS.TraceCom("Traitement de la reponse negative");
            if (ex.Detail != null)
            {
                // The fault detail goes only to the trace, not into the answer.
                TraceTLS.TraceCom("Info developpement : " + ex.Detail.OuterXml);
            }

            Entite reponse = new Entite();
            // Uses the subcode's local name when the fault has a subcode, otherwise the fault
            // code's local name.
            reponse["code"] = (ex.SubCode != null ? ex.SubCode.Code : ex.Code).Name;
            reponse["message"] = ex.Message;

            return reponse;
        }
    }
}
