using System;
using System.Linq;


using System.Security.Cryptography.X509Certificates;
using LibTLS.Tools;
using LibTLS.Trace_Exception;

namespace LibTLS.Pkcs11 {
	public class Pkcs11 {

		/// <summary>
		/// Magasin de certificats de l'utilisateur courant
		/// </summary>
		public X509Store x509Store { get; set; }

		/// <summary>
		/// Certificat de signature
		/// </summary>
		public X509Certificate2 SignCertificate { get; set; }

		/// <summary>
		/// Objet permettant d'initialiser l'authentification mutuellement authentifiée
		/// </summary>
		public X509Certificate2 AuthCertificate { get; set; }

		/// <summary>
		/// Opens the current user's personal store read-only; the store is never closed here.
		/// </summary>
		public Pkcs11(Entite InfosAS) {

			x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			x509Store.Open(OpenFlags.ReadOnly);


			/*
			 * 
			 * SELECTION DE LA CPS
			 * 
			 */

			X509Certificate2Collection certificateCollection = x509Store.Certificates;
			// The last argument false keeps certificates that fail chain validation; only the
			// validity period filters.
			X509Certificate2Collection selectedCertificates = certificateCollection.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
			X509Certificate2Enumerator certificateCollectionEnumerator = selectedCertificates.GetEnumerator();
			while (certificateCollectionEnumerator.MoveNext()) {
				X509Certificate2 current = certificateCollectionEnumerator.Current;

				// Issuer is split on ',' and '+' then on '='; a component whose value itself
				// contains '=' is ignored.
				string pays_emetteur = Certificat.LireComposant(current.Issuer, "C");
				string organisme_emetteur = Certificat.LireComposant(current.Issuer, "O");
				// Le certificat doit venir de France et doit être une CPS ou le certificat de test
				if (pays_emetteur.Equals("FR")
				    && (organisme_emetteur.Equals("GIP-CPS") || organisme_emetteur.Equals("TEST") ||organisme_emetteur.Equals("ASIP-SANTE"))) {

					// Le certificat doit corespondre au NIR du PS
					if (current.Subject.ToString().Contains(InfosAS.GetProp<string>("nir"))) {
						
						// Récupération des certificats d'authentification et de signature selon l'usage de la clé
						X509ExtensionEnumerator infoX509Extension = current.Extensions.GetEnumerator();
						while (infoX509Extension.MoveNext()) {
							X509Extension extension = infoX509Extension.Current;
							// The key-usage extension is found by its OID, whatever the system's language.
							if (extension.Oid.Value == "2.5.29.15") {
								X509KeyUsageExtension authinfoX509Extension = (X509KeyUsageExtension)extension;
								string ss = authinfoX509Extension.KeyUsages.ToString();

								// For ASIP-SANTE one certificate can fill both slots; for other
								// issuers DigitalSignature with NonRepudiation means signing and
								// without it means authentication.
								if (organisme_emetteur.Equals("ASIP-SANTE")) {
									if (ss.Contains("NonRepudiation"))
										SignCertificate = current;

									if (ss.Contains("DigitalSignature"))
										AuthCertificate = current;
								} else {
									if (ss.Contains("DigitalSignature")) {
										if (ss.Contains("NonRepudiation"))
											SignCertificate = current;
										else
											AuthCertificate = current;
									}
								}							

							}
						}
					}
				}
			}

			// When several certificates match, the last one enumerated wins for each slot.
			if (AuthCertificate == null || SignCertificate == null)
				throw new ExceptionsTLS(CodeErreurTLS.ERR_CONTEXTE_CERT);

		}
	}
}
