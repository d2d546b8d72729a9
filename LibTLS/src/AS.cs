using System.Security;
using System.Security.Cryptography.X509Certificates;

using LibCPS;
using LibTLS.Tools;
using LibTLS.Pkcs11;
using LibTLS.Trace_Exception;

namespace LibTLS {
	/// <summary>
	/// Gère les opérations relatives à l'AS.
	/// </summary>
	public static class AS {

		/// <summary>
		/// Session state is held in static fields, so only one AS session exists per process and a
		/// new OuvrirSession replaces the previous one.
		/// </summary>
		private static Entite s_infosAS;
		private static X509Certificate2 s_AuthCertificate;
		private static X509Certificate2 s_SignCertificate;
		#region PROPRIETES

		/// <summary>
		/// Ouvre la session AS et charge tous les éléments nécessaires.
		/// </summary>
		/// <param name="infosAS">Informations composant l'AS</param>
		public static void OuvrirSession(Entite infosAS) {
			// Trace level is looked up under this exact name, so the trace_tls.ini entry must
			// match it, case aside.
			TraceTLS.TraceFct("TLS_OuvrirSessionAS", true);
			TraceTLS.TraceFctArg(true, infosAS);

			TraceTLS.TraceCom("Debut de l'ouverture session");

			// On ne vérifie pas les informations de la CPS si on passe par ADR http://www.ameli.fr/fileadmin/user_upload/documents/CN025_TLS_ADR_Presentation_retour_SMT_180_V1.01.pdf
			if (infosAS.GetProp("tls_nom", "") != "ADR") {
				// On vérifie le nom et le prénom usuel du PS possédant la carte CPS
				string ressource_cps = infosAS.GetProp("ressource_cps", "CPS");
				TraceTLS.TraceCom("Vérification du nom et du prénom du PS");
				// Throws ExceptionCPS ERR_PS_INCONNU when the card holder's surname or first name
				// differs from the AS data, compared after upper-casing and trimming.
				Tools.Outils.VerifieNomPrenomCarte(ressource_cps, infosAS.GetProp<string>("nom_patronymique"), infosAS.GetProp<string>("prenom_usuel"));
			} else {
				TraceTLS.TraceCom("La vérification de la CPS est désactivée pour ADR");
			}

			TraceTLS.TraceCom("Recuperation des informations");

			// Pour la suite du traitement on ne gardera que les champs utiles de l'AS
			Entite infosAS_reduites = new Entite();
			// GetProp without a default throws ERR_PROP_INTROUVABLE when the key is absent, so
			// nir, nir_type, nom_patronymique, prenom_usuel and id_facturation are mandatory.
			infosAS_reduites["nir"] = infosAS.GetProp<string>("nir");
			infosAS_reduites["nir_type"] = infosAS.GetProp<string>("nir_type");
			infosAS_reduites["nom_patronymique"] = infosAS.GetProp<string>("nom_patronymique");
			// Optional fields are stored as null when absent, so later readers must expect null
			// rather than a missing key.
			infosAS_reduites["nom_marital"] = infosAS.GetProp<string>("nom_marital", null);
			infosAS_reduites["prenom_usuel"] = infosAS.GetProp<string>("prenom_usuel");
			infosAS_reduites["id_facturation"] = infosAS.GetProp<string>("id_facturation");
			infosAS_reduites["raison_sociale"] = infosAS.GetProp<string>("raison_sociale", null);
			infosAS_reduites["carte_type"] = infosAS.GetProp<string>("carte_type", null);
			infosAS_reduites["code_profession"] = infosAS.GetProp<string>("code_profession", null);
			infosAS_reduites["code_metier"] = infosAS.GetProp<string>("code_metier", null);
			infosAS_reduites["code_situation"] = infosAS.GetProp<string>("code_situation", null);
			// Keys with a slash create a sub-Entite "adr" holding ligne1, ligne2, ville and cp.
			infosAS_reduites["adr/ligne1"] = infosAS.GetProp<string>("adr/ligne1", null);
			infosAS_reduites["adr/ligne2"] = infosAS.GetProp<string>("adr/ligne2", null);
			infosAS_reduites["adr/ville"] = infosAS.GetProp<string>("adr/ville", null);
			infosAS_reduites["adr/cp"] = infosAS.GetProp<string>("adr/cp", null);

			// Le format doit être vérifié
			if (infosAS_reduites.GetProp<string>("id_facturation").Length != 9)
				throw new ExceptionsTLS(CodeErreurTLS.ERR_ID_FACTURATION);
			// Only a length above two is required here; the content of the NIR is not checked.
			if (infosAS_reduites.GetProp<string>("nir").Length <= 2)
				throw new ExceptionsTLS(CodeErreurTLS.ERR_NIR);

			// Recuperation des certificats et de l'index de la CPS sélectionnée
			TraceTLS.TraceCom("Recuperation des certificats de la CPS");
			// The full infosAS is passed, not the reduced copy, and certificates are matched
			// against its nir; throws ERR_CONTEXTE_CERT when either certificate is missing.
			Pkcs11.Pkcs11 pkcs11 = new Pkcs11.Pkcs11(infosAS);
			s_AuthCertificate = pkcs11.AuthCertificate;
			s_SignCertificate = pkcs11.SignCertificate;

			// Stockage de l'état de session en tant que variables globales
			s_infosAS = infosAS_reduites;
			// s_infosAS is assigned only after every check and the certificate lookup succeed, so
			// a failed opening leaves the previous session state in place.
			TraceTLS.TraceFct("TLS_OuvrirSessionAS", false);
		}

		/// <summary>
		/// Libère les informations de l'AS.
		/// </summary>
		public static void Desallouer() {
			// Clearing s_infosAS alone is enough to make the getters throw ERR_AS_PAS_OUVERTE.
			s_infosAS = null;
			s_AuthCertificate = null;
			s_SignCertificate = null;
		}

		/// <summary>
		/// Récupération des informations composant l'état de session de l'AS.
		/// </summary>
		public static Entite Infos {
			/// <exception cref="ExceptionsTLS">Dispose d'un code erreur.</exception>
			get {
				VerifieSiSessionOuverte();
				return s_infosAS;
			}
		}

		/// <summary>
		/// Récupération du certificat d'authentification de l'AS.
		/// </summary>
		public static X509Certificate2 AuthCertificate {
			get {
				VerifieSiSessionOuverte();
				return s_AuthCertificate;
			}
		}

		/// <summary>
		/// Récupération du certificat de signature de l'AS.
		/// </summary>
		public static X509Certificate2 SignCertificate {
			get {
				VerifieSiSessionOuverte();
				return s_SignCertificate;
			}
		}

		#endregion


		/// <summary>
		/// Session is considered open only when s_infosAS is not null; the certificate fields are
		/// not tested.
		/// </summary>
		static void VerifieSiSessionOuverte() {
			if (s_infosAS == null)
				throw new ExceptionsTLS(CodeErreurTLS.ERR_AS_PAS_OUVERTE);
		}

		public static void VerifiePS() {
		}
	}
}
