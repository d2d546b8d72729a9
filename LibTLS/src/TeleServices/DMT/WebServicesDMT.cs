/*
 * Singleton client for the treating-doctor declaration web service. The private constructor runs
 * once through GetInstance and registers the namespace prefixes that the shared prefixing filter
 * applies to outgoing messages. GetPolicy attaches only the WSA replacement assertion.
 * TeledeclarerMT initialises the base client, names the trace files, fills the security and
 * context headers, then invokes CallTeledeclarerMT.
 */
using LibTLS.DMTService;
using LibTLS.AATService;
using LibTLS.Trace_Exception;
using LibTLS.Tools;
using LibTLS.Filtres;
using LibTLS.DLL;

namespace LibTLS.TeleServices.DMT
{
    public class WebServicesDMT : IWebServices<TeledeclarerMT>
    {
        private static WebServicesDMT s_instance;

        private WebServicesDMT()
        {
           
            // -----------------------------------------------------------------------------------------------------------
            #region Préfixage des noeuds du flux sortant au niveau du filtre.
            // Namespace utilisés dans les requetes DMT
            AssertionPrefixer.Filtre.Ajouter("xmlns:ctxbam","urn:siram:bam:ctxbam");
            AssertionPrefixer.Filtre.Ajouter("xmlns:ctxlps", "urn:siram:lps:ctxlps");
            AssertionPrefixer.Filtre.Ajouter("xmlns:dmt", "http://www.InterRegimes.fr/DeclarationMedecinTraitant");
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

        public type_teledeclarerMTResponse TeledeclarerMT(type_teledeclarerMT requete, Entite infosVitale)
        {
            Initialiser();
            
            // Tracer les flux dans un fichier
            AssertionTrace.FiltreIn.NomFichier = "DMT_Declarer_IN.xml";
            // Names the files that FiltreTracerFlux writes; they are produced only while the trace
            // configuration file exists.
            AssertionTrace.FiltreOut.NomFichier = "DMT_Declarer_OUT.xml";

            TraceTLS.TraceCom("Creation En-tete");
            //Entete
            type_Security securite = new type_Security();
            // Two assertions, practitioner first and card holder second, both built with
            // AS.SignCertificate.
            securite.Assertion = new AssertionType[] { EnTete.CreerAssertionPS(AS.Infos, AS.SignCertificate), EnTete.CreerAssertionVitale(infosVitale, AS.SignCertificate) };
            WebServices.ContexteBAMValue = EnTete.CreerContexteBAM(infosVitale, AS.SignCertificate);
            WebServices.ContexteLPSValue = EnTete.CreerContexteLPS(Lib.Infos, AS.SignCertificate);
            // The headers are stored on the client before Invoquer so that the request sent by
            // that call carries them.
            WebServices.Security = securite;

            TraceTLS.TraceCom("Transmission de la requete 'CallTeledeclarerMT'");

            return Invoquer<type_teledeclarerMTResponse, type_teledeclarerMT>("CallTeledeclarerMT", requete);
        }

        public static WebServicesDMT GetInstance()
        {
            // Lazy creation, so the prefixes are registered once, on the first call.
            if (s_instance == null) s_instance = new WebServicesDMT();
            return s_instance;
        }
    }
}
