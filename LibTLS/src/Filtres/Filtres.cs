/*
 * Holds the SOAP filters and policy assertions used on client traffic. FiltrePrefixer keeps a
 * namespace-to-prefix map that callers fill through Ajouter, and it applies that map to each
 * envelope it processes. FiltreTracerFlux writes each envelope to an XML file, but only while a
 * trace configuration file is present. AssertionRemplacerWSA and AssertionSignerAssertion each add
 * one filter to the client's outgoing flow and create none for the other three flows. Every filter
 * returns Continue, so none of them stops a message.
 */
using LibTLS.DLL;
using LibTLS.DMTService;
using LibTLS.Trace_Exception;
using LibTLS.Tools;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace LibTLS.Filtres
{
    /// <summary>
    /// Filtre Prefixer
    /// </summary>
    public class FiltrePrefixer : SoapFilter
    {
        /// <summary>
        /// Keyed by namespace with the prefix as value, so each namespace maps to at most one
        /// prefix.
        /// </summary>
        private Dictionary<string, string> m_attributs;

        public FiltrePrefixer()
            : base()
        {
            m_attributs = new Dictionary<string, string>();
        }

        public void Ajouter (string prefixe, string ns)
        {
            // Indexer assignment rather than Add: registering the same namespace twice replaces
            // its prefix instead of throwing, so adding the same pair from two services is
            // harmless.
            m_attributs[ns] = prefixe;
        }

        /// <summary>
        /// Applies every prefix registered so far, so entries added later also apply to messages
        /// sent after them.
        /// </summary>
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            TraceTLS.TraceCom("[FILTRE] Préfixage des noeuds.");

            // Ajout des prefixes.
            OutilsXml.PrefixerNoeuds(envelope, m_attributs);
            return SoapFilterResult.Continue;
        }
    }

    /// <summary>
    /// Assertion créant le filtre de remplacement WSA sur le flux sortant du client.
    /// </summary>
    public class AssertionRemplacerWSA : PolicyAssertion
    {
        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new FiltreRemplacerWSA();
        }
        /// <summary>
        /// Returning null from the three other creators means this assertion adds no filter to
        /// those flows.
        /// </summary>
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
    /// Assertion créant le filtre de signature de l'assertion PS sur le flux sortant du client.
    /// </summary>
    public class AssertionSignerAssertion : PolicyAssertion
    {
        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new FiltreSignerAssertion();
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
    /// Tracer au format XML tous les flux d'entrée ou sortie du web service.
    /// </summary>
    public class FiltreTracerFlux : SoapFilter
    {
        private static string DOSSIER_REQUETES = "flux";
        private static string FICHIER_CONFIG = "trace_tls_flux.ini";

        private string m_nomFichier;

        public FiltreTracerFlux (string nomFichier):base()
        {
            m_nomFichier = nomFichier;
        }
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            string fileMaybeExist = Lib.CreerCheminRessource(FICHIER_CONFIG);

            // The configuration file's content is not read; its presence alone switches tracing
            // on, and the check is repeated for every message.
            if (System.IO.File.Exists(fileMaybeExist))
            {
                string dirPath = Lib.CreerCheminRessource(DOSSIER_REQUETES);

                if(!System.IO.Directory.Exists(dirPath))
                {
                    System.IO.Directory.CreateDirectory(dirPath);
                }

                // NomFichier is read when the message is processed, so callers set it before each
                // request to choose the output file.
                string filePath = System.IO.Path.Combine(dirPath,NomFichier);
                OutilsXml.XmlToFile(envelope, filePath);
            }

            return SoapFilterResult.Continue;
        }

        public string NomFichier { get { return m_nomFichier; } set { m_nomFichier = value; } }
    }
}
