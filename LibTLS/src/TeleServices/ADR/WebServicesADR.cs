using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.Pkcs; 

using LibTLS.DLL;
using LibTLS.Tools;
using LibTLS.Filtres;
using LibTLS.ADRService;
using LibTLS.Trace_Exception;
using LibTLS.TeleServices.DMT;
using Microsoft.Web.Services3.Design;

namespace LibTLS.TeleServices.ADR
{
	/// <summary>
	/// Implementation spécifique de IWebServices pour le service ADR
	/// </summary>
	public class WebServicesADR : IWebServices<LibTLS.ADRService.ADR>
	{
		/******************************/
		/* Attributs                  */
		/******************************/

		/// <summary>
		/// L'instance unique du singleton
		/// </summary>
		private static WebServicesADR s_instance = null;

		/******************************/
		/* Constructeurs              */
		/******************************/

		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		private WebServicesADR():base()
		{
			// On ajoute les espace de nom qui n'avaient pas été déclarées
			AssertionPrefixer.Filtre.Ajouter ( "xmlns:ctxbam", "urn:siram:bam:ctxbam" );
			// These prefixes are registered on a shared filter; the singleton means this runs once
			// per process.
			AssertionPrefixer.Filtre.Ajouter ( "xmlns:ctxlps", "urn:siram:lps:ctxlps" );
			AssertionPrefixer.Filtre.Ajouter ( "xmlns:se_info_adr", "urn:ir:se_info_adr" );
			AssertionPrefixer.Filtre.Ajouter ( "xmlns:se_req_adr", "urn:ir:se_req_adr" );
		}//WebServicesADR

		/********************************/
		/* Interface IWebServices<ADR>  */
		/********************************/

		/// <summary>
		/// Retourner la policy par défaut à utilisé pour ADR
		/// </summary>
		/// <returns>La politique</returns>
		protected override Policy GetPolicy ()
		{
			Policy policy = new Policy();
			// The policy holds only the assertion that replaces the WS-Addressing headers.
			policy.Assertions.Add(new AssertionRemplacerWSA());
			return policy;
		}

		/********************************/
		/* Méthodes du service          */
		/********************************/

		/// <summary>
		/// Appeler la methode 'acquerirLesDroits' de l'instance courante de ADR
		/// </summary>
		/// <param name="requete">Les données de la requete ADR</param>
		/// <param name="infosVitale">Les informations de la carte vitale</param>
		/// <returns >La reponse de la requete ADR</returns>
		public Reponse_SE_INFO_ADR AcquerirLesDroits (Requete_SE_REQ_ADR requete, Entite infosVitale)
		{
			// Initialiser runs before the headers are set, so the headers below go on the
			// initialized client.
			this.Initialiser();

			// On met en place les assertions et les traces
			AssertionTrace.FiltreIn.NomFichier = "ADR_REQUETE.xml";
			AssertionTrace.FiltreOut.NomFichier = "ADR_REPONSE.xml";

			// On crée l'entête
			//-------------------------
			TraceTLS.TraceCom("Creation En-tete");
			type_Security securiteAssertion = new type_Security();

			// The PS assertion always comes first. The Vitale assertion is added only when the
			// card serial number is known.
			if (infosVitale.Contient("carte/num_serie")) 
			{
				securiteAssertion.Assertion = new AssertionType[] {EnTete.CreerAssertionPS(AS.Infos, AS.SignCertificate), EnTete.CreerAssertionVitale(infosVitale, AS.SignCertificate)};
			}
			else 
			{
				securiteAssertion.Assertion = new AssertionType[] {EnTete.CreerAssertionPS(AS.Infos, AS.SignCertificate)};
			}
			//-------------------------------
			// On crée le contexteBAM
			WebServices.ContexteBAMValue = EnTete.CreerContexteBAM ( infosVitale, AS.SignCertificate );
			//-------------------------------
			// On crée le contexteLPS
			WebServices.ContexteLPSValue = EnTete.CreerContexteLPS ( Lib.Infos, AS.SignCertificate );
			//-------------------------------

			WebServices.Security = securiteAssertion;

			// On lance la méthode
			//----------------------------------
			TraceTLS.TraceCom("Transmission de la requete 'acquerirLesDroits'");
			Reponse_SE_INFO_ADR repADR = this.Invoquer<Reponse_SE_INFO_ADR,Requete_SE_REQ_ADR> ("acquerirLesDroits", requete);
			return repADR;
		}//AcquerirLesDroits

		/***********************/
		/* Singleton           */
		/***********************/

		/// <summary>
		/// Rend l'instance unique du singleton. 
		/// </summary>
		/// <returns>L'instance du singleton WS_ADR.</returns>
		public static WebServicesADR GetInstance()
		{
			// The instance is created lazily on the first call and reused afterwards.
			if(s_instance == null)
			   s_instance = new WebServicesADR();
			
			return s_instance;
		}//GetInstance

	}//WebServicesADR

	//*******************

	public class Reponse : LibTLS.ADRService.Reponse_SE_INFO_ADR
	{
		/// <summary>
		/// This subclass exists so the serializer uses the element name Reponse when reading a
		/// saved file.
		/// </summary>
		public Reponse() : base()
		{
		}
	}
}
