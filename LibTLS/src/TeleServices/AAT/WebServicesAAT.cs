/*
 * Singleton client for the AAT web service. The private constructor registers four
 * prefix-to-namespace pairs with AssertionPrefixer.Filtre, and GetPolicy gives the client a policy
 * holding a single assertion. Each request method follows the same order: Initialiser, trace file
 * names, security header, LPS and BAM contexts set on WebServices, then Invoquer with the
 * operation name. The PS assertion is cached on the instance and shared by every request until it
 * is an hour old.
 */
using System;
using LibTLS.AATService;
using Microsoft.Web.Services3.Design;

namespace LibTLS.TeleServices.AAT
{
    public class WebServicesAAT : IWebServices<AATService.AAT>
    {
        private static WebServicesAAT s_instance;
        protected DateTime m_dateAssertionPS;
        protected AssertionType m_assertionPS;
        #pragma warning disable 1591


        /// <summary>
        /// Private, so instances come only from GetInstance, which creates one on its first call
        /// and returns that same object afterwards.
        /// </summary>
        private WebServicesAAT()
        {
            AssertionPrefixer.Filtre.Ajouter("xmlns:aat", "urn:siram:avisarrettravail");
            AssertionPrefixer.Filtre.Ajouter("xmlns:ctxbam", "urn:siram:bam:ctxbam");
            AssertionPrefixer.Filtre.Ajouter("xmlns:ctxlps", "urn:siram:lps:ctxlps");
            AssertionPrefixer.Filtre.Ajouter("xmlns:cer", "http://www.cnamts.fr/CertificatMedical");
        }

        protected override Policy GetPolicy()
        {
            // Starts from an empty assertion array, so Filtres.AssertionRemplacerWSA is the only
            // assertion in the policy.
            Policy policy =  new Policy(new PolicyAssertion[0]);
            policy.Assertions.Add(new Filtres.AssertionRemplacerWSA());
            return policy;
        }


        public GetVersionsReferentielResponse GetVersionsReferentiel(GetVersionsReferentielRequest requete)
        {
            Initialiser();
            // Each operation sets its own IN and OUT file names before sending, so its traces are
            // written under that operation's name.
            AssertionTrace.FiltreIn.NomFichier = "AAT_GetVersions_IN.xml";
            AssertionTrace.FiltreOut.NomFichier = "AAT_GetVersions_OUT.xml";

            Trace_Exception.TraceTLS.TraceCom("Creation En-tete");
            type_Security assertions = new type_Security();
            assertions.Assertion = new AssertionType[]
            {
                AssertionPS
            };
            // Every method assigns all three header values before Invoquer, replacing whatever the
            // previous request left on WebServices.
            WebServices.Security = assertions;
            WebServices.ContexteLPSValue = EnTete.CreerContexteLPS(DLL.Lib.Infos, AS.SignCertificate);
            // These requests carry no BAM context, so the value is set to null rather than keeping
            // one that an earlier CreerFluxAAT call may have set.
            WebServices.ContexteBAMValue = null;

            Trace_Exception.TraceTLS.TraceCom("Transmission de la requete 'GetVersionsReferentiel'");
            return Invoquer<GetVersionsReferentielResponse, GetVersionsReferentielRequest>("GetVersionsReferentiel", requete);
        }

        public GetListeMotifsResponse GetListeMotifs(GetListeMotifsRequest requete)
        {
            Initialiser();
            AssertionTrace.FiltreIn.NomFichier = "AAT_GetListeMotifs_IN.xml";
            AssertionTrace.FiltreOut.NomFichier = "AAT_GetListeMotifs_OUT.xml";

            Trace_Exception.TraceTLS.TraceCom("Creation En-tete");
            type_Security assertions = new type_Security();
            assertions.Assertion = new AssertionType[]
            {
                AssertionPS
            };
            WebServices.Security = assertions;
            WebServices.ContexteLPSValue = EnTete.CreerContexteLPS(DLL.Lib.Infos, AS.SignCertificate);
            WebServices.ContexteBAMValue = null;

            Trace_Exception.TraceTLS.TraceCom("Transmission de la requete 'GetListeMotifs'");
            return Invoquer<GetListeMotifsResponse, GetListeMotifsRequest>("GetListeMotifs", requete);
        }

        public GetDureesIndicativesResponse GetDureesIndicatives(GetDureesIndicativesRequest requete)
        {
            Initialiser();
            AssertionTrace.FiltreIn.NomFichier = "AAT_GetDureesIndicatives_IN.xml";
            AssertionTrace.FiltreOut.NomFichier = "AAT_GetDureesIndicatives_OUT.xml";

            Trace_Exception.TraceTLS.TraceCom("Creation En-tete");
            type_Security assertions = new type_Security();
            assertions.Assertion = new AssertionType[]
            {
                AssertionPS
            };
            WebServices.Security = assertions;
            WebServices.ContexteLPSValue = EnTete.CreerContexteLPS(DLL.Lib.Infos, AS.SignCertificate);
            WebServices.ContexteBAMValue = null;

            Trace_Exception.TraceTLS.TraceCom("Transmission de la requete 'GetDureesIndicatives'");
            return Invoquer<GetDureesIndicativesResponse, GetDureesIndicativesRequest>("GetDureesIndicatives", requete);
        }

        /// <summary>
        /// Unlike the other operations, this one also needs the patient data in infosVitale, which
        /// feeds both the Vitale assertion and the BAM context.
        /// </summary>
        public CreerFluxAATResponse CreerFluxAAT(CreerFluxAATRequest requete, Tools.Entite infosVitale)
        {
            Initialiser();
            AssertionTrace.FiltreIn.NomFichier = "AAT_CreerFlux_IN.xml";
            AssertionTrace.FiltreOut.NomFichier = "AAT_CreerFlux_OUT.xml";

            Trace_Exception.TraceTLS.TraceCom("Creation En-tete");
            type_Security assertions = new type_Security();
            // Sends two assertions: the cached PS assertion and a Vitale assertion built fresh for
            // this request, both signed with AS.SignCertificate.
            assertions.Assertion = new AssertionType[]
            {
                AssertionPS,
                EnTete.CreerAssertionVitale(infosVitale, AS.SignCertificate)
            };
            WebServices.Security = assertions;
            WebServices.ContexteLPSValue = EnTete.CreerContexteLPS(DLL.Lib.Infos, AS.SignCertificate);
            WebServices.ContexteBAMValue = EnTete.CreerContexteBAM(infosVitale, AS.SignCertificate);

            Trace_Exception.TraceTLS.TraceCom("Transmission de la requete 'CreerFluxAAT'");
            return Invoquer<CreerFluxAATResponse, CreerFluxAATRequest>("CreerFluxAAT", requete);
        }


        public AssertionType AssertionPS
        {
            get
            {
                // The assertion is rebuilt when none exists yet or when its creation time plus one
                // hour is now or earlier. For example, one made at 10:00 is reused at 10:59 and
                // replaced at exactly 11:00, because the test uses <=.
                if (m_assertionPS == null || m_dateAssertionPS.AddHours(1) <= DateTime.Now)
                {
                    // The timestamp is taken before CreerAssertionPS runs, so the one-hour window
                    // counts from the start of creation.
                    m_dateAssertionPS = DateTime.Now;
                    m_assertionPS = EnTete.CreerAssertionPS(AS.SignCertificate);
                }
                return m_assertionPS;
            }
        }

        public static WebServicesAAT GetInstance()
        {
            if (s_instance == null)
                s_instance = new WebServicesAAT();
            return s_instance;
        }
    }
}
