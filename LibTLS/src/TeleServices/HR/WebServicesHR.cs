/*
 * Singleton client for the reimbursement history service, built like the declaration client. The
 * private constructor registers its namespace prefixes on the shared prefixing filter, and
 * GetPolicy attaches only the WSA replacement assertion. ConsulterHistorique sets the trace file
 * names and the client and card headers, then invokes ConsulterHistorique.
 */
using LibTLS.DMTService;
using LibTLS.Trace_Exception;
using LibTLS.Tools;
using LibTLS.Filtres;
using LibTLS.HRService;
using LibTLS.DLL;

namespace LibTLS.TeleServices.HR
{
    public class WebServicesHR: IWebServices<HistoriqueRemboursement>
    {
        private static WebServicesHR s_instance;

        private WebServicesHR()
        {
            // -----------------------------------------------------------------------------------------------------------
            #region Préfixage des noeuds du flux sortant au niveau du filtre.
            // Namespace utilisés dans les requetes HR
            AssertionPrefixer.Filtre.Ajouter("xmlns:hr", "http://www.InterRegimes.fr/HR5");
            AssertionPrefixer.Filtre.Ajouter("xmlns:pers", "http://www.InterRegimes.fr/namespace/EXP/0/0");
            AssertionPrefixer.Filtre.Ajouter("xmlns:client", "http://www.sesam-vitale.fr/XMLschemas/Client");
            // The vitale and cps namespaces are also registered by the declaration client, with
            // the same prefixes; the filter map overwrites by namespace, so registering them from
            // both clients leaves one entry each.
            AssertionPrefixer.Filtre.Ajouter("xmlns:vitale", "http://www.sesam-vitale.fr/XMLschemas/Vitale");
            AssertionPrefixer.Filtre.Ajouter("xmlns:cps", "http://www.sesam-vitale.fr/XMLschemas/CPS");
        }
        #endregion
        // -----------------------------------------------------------------------------------------------------------

        protected override Microsoft.Web.Services3.Design.Policy GetPolicy()
        {
            Microsoft.Web.Services3.Design.Policy pol = new Microsoft.Web.Services3.Design.Policy();
            
            pol.Assertions.Add(new AssertionRemplacerWSA());


            return pol;
        }


        public type_consulterHRResponse ConsulterHistorique(type_consulterHR requete, Entite infosVitale)
        {
            Initialiser();

            // Tracer les flux dans un fichier 
            AssertionTrace.FiltreIn.NomFichier = "HR_Consulter_IN.xml";
            AssertionTrace.FiltreOut.NomFichier = "HR_Consulter_OUT.xml";

            TraceTLS.TraceCom("Creation En-tete");
            //Entete
            WebServices.donneesClient = EnTete.CreerDonneesClient(Lib.Infos);
            // The headers here are client data from Lib.Infos and card data built by HR_Consulter;
            // unlike the declaration call, no security assertions are set.
            WebServices.donneesVitale = HR_Consulter.CreerDonneesVitale(infosVitale);

            TraceTLS.TraceCom("Transmission de la requete 'ConsulterHistorique'");

            return Invoquer<type_consulterHRResponse, type_consulterHR>("ConsulterHistorique", requete);
        }

        public static WebServicesHR GetInstance()
        {
            // Lazy creation limits the prefix registration to the first call.
            if (s_instance == null) s_instance = new WebServicesHR();
            return s_instance;
        }

    }
}
