using System;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Web.Services.Protocols;
using LibTLS.Filtres;
using LibTLS.Trace_Exception;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;

namespace LibTLS.TeleServices
{
    /// <summary>
    /// Base des clients des téléservices : crée le proxy une seule fois avec sa policy et
    /// appelle ses méthodes.
    /// </summary>
    public abstract class IWebServices<T> where T : WebServicesClientProtocol, new()
    {
        protected T WebServices;

        protected abstract Policy GetPolicy();

        /// <summary>
        /// Les assertions du service d'abord (WS-Addressing), puis le préfixage, la signature
        /// et la trace, dans cet ordre sur le flux sortant.
        /// </summary>
        protected void Initialiser()
        {
            if (WebServices != null)
                return;

            T proxy = new T();
            Policy policy = GetPolicy();
            policy.Assertions.Add(new AssertionPrefixer());
            policy.Assertions.Add(new AssertionSignerAssertion());
            policy.Assertions.Add(new AssertionTrace());
            proxy.SetPolicy(policy);
            WebServices = proxy;
        }

        protected TRep Invoquer<TRep, TReq>(string methode, TReq requete)
        {
            try
            {
                return (TRep)typeof(T).GetMethod(methode).Invoke(WebServices, new object[] { requete });
            }
            catch (TargetInvocationException e)
            {
                if (e.InnerException is SoapException)
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                if (e.InnerException is WebException)
                    throw new ExceptionsTLS(CodeErreurTLS.ERR_TLS_CONNEXION);
                if (e.InnerException is InvalidOperationException)
                    throw new ExceptionsTLS(CodeErreurTLS.ERR_TLS_REPONSE_INVALIDE);
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>
    /// Donne au pipeline le filtre de préfixage partagé par tous les services.
    /// </summary>
    public class AssertionPrefixer : PolicyAssertion
    {
        public static FiltrePrefixer Filtre { get; } = new FiltrePrefixer();

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return Filtre;
        }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }
    }

    /// <summary>
    /// Donne au pipeline les filtres de trace : FiltreIn trace la requête qui entre dans le
    /// service, FiltreOut la réponse qui en sort.
    /// </summary>
    public class AssertionTrace : PolicyAssertion
    {
        public static FiltreTracerFlux FiltreIn { get; } = new FiltreTracerFlux("IN.xml");
        public static FiltreTracerFlux FiltreOut { get; } = new FiltreTracerFlux("OUT.xml");

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return FiltreIn;
        }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return FiltreOut;
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }
    }
}
