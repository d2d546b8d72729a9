using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using LibTLS.Tools;
using LibTLS.DMTService;
using LibTLS.AATService;
using Assure = LibTLS.AATService.Assure1;
using LibTLS.Filtres;
using LibTLS.Trace_Exception;

namespace LibTLS.TeleServices.DMT
{
	/// <summary>
	///  Créer les entêtes des Web Services DMT
	/// </summary>
	internal static class EnTete
	{
		/// <summary>
		/// Créer l'assertion SAML pour la Personne Sante
		/// </summary>
		/// <param name="infosAS">Les informations sur le logiciel</param>
		/// <param name="signCertif">Le certifficat du PS qui signe</param>
		/// <returns>l'assertion SAML</returns>
		public static AssertionType CreerAssertionPS ( Entite infosAS, X509Certificate2 signCertif )
		{
			TraceTLS.TraceCom("Creation Assertion PS");

			// On crée l'assertion
			//----------------------
			string id = "_" + UUID.randomUUID().getValue();
			//----------------------
			// On crée l'issuer
			NameIDType issuerxml = new NameIDType ();
			// The issuer is the signing certificate's subject distinguished name, which is what
			// the X509SubjectName format declared here expects.
			issuerxml.Format = "urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName";
			issuerxml.Value = signCertif.SubjectName.Name;
			//----------------------

			// On signe l'assertion du PS
			//----------------------
			// On crée l'élément CanonicalizationMethodType
			CanonicalizationMethodType canonicalizationMethod = new CanonicalizationMethodType();
			// SignedInfo is canonicalized with exclusive XML canonicalization before the RSA-SHA1
			// signature is computed over it.
			canonicalizationMethod.Algorithm = "http://www.w3.org/2001/10/xml-exc-c14n#";
			//----------------------
			// On crée l'élément SignatureMethodType
			SignatureMethodType signatureMethod = new SignatureMethodType();
			signatureMethod.Algorithm = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
			//----------------------
			// On crée l'élément TransformType 1
			TransformType transform1 = new TransformType();
			// The transforms run in order: the enveloped-signature transform removes the Signature
			// element from the assertion, then exclusive canonicalization runs before the SHA-1
			// digest.
			transform1.Algorithm = "http://www.w3.org/2000/09/xmldsig#enveloped-signature";
			//----------------------
			// On crée l'élément TransformType 2
			TransformType transform2 = new TransformType();
			transform2.Algorithm = "http://www.w3.org/2001/10/xml-exc-c14n#";
			//----------------------
			// On crée l'élément DigestMethodType
			DigestMethodType digestMethod = new DigestMethodType();
			digestMethod.Algorithm = "http://www.w3.org/2000/09/xmldsig#sha1";
			//----------------------
			// On crée l'élément digestValue (sans intérêt, rangé à la main)
			byte[] digestValue = new byte[1];
			//----------------------
			// On crée l'élément ReferenceType
			ReferenceType reference = new ReferenceType();
			// The reference points at the assertion's own ID, so "#" + id must match assertion.ID
			// set below; if either changes alone, the signature no longer covers this assertion.
			reference.URI = "#" + id;
			reference.Transforms = new TransformType[] {transform1, transform2};
			reference.DigestMethod = digestMethod;
			reference.DigestValue = digestValue;
			//----------------------
			// On crée l'élément SignedInfoType
			SignedInfoType signedInfo = new SignedInfoType();
			signedInfo.CanonicalizationMethod = canonicalizationMethod;
			signedInfo.SignatureMethod = signatureMethod;
			signedInfo.Reference = new ReferenceType[] {reference};
			//----------------------
			X509DataType x509Data = new X509DataType();
			x509Data.ItemsElementName = new ItemsChoiceType[] {ItemsChoiceType.X509Certificate};
			// KeyInfo carries the raw DER bytes of the signing certificate, so the receiver can
			// check the signature with the key sent in the message.
			x509Data.Items = new Object[] {signCertif.GetRawCertData()};
			//----------------------
			KeyInfoType keyInfoType = new KeyInfoType();
			keyInfoType.Items = new Object[] {x509Data};
			keyInfoType.ItemsElementName = new ItemsChoiceType2[] {ItemsChoiceType2.X509Data};
			//----------------------
			// On crée l'élément SignatureValueType (sans intérêt, rangé à la main)
			SignatureValueType signatureValue = new SignatureValueType();
			signatureValue.Value = new byte[1];
			//----------------------
			// On crée l'élément Signature
			SignatureType signature = new SignatureType();
			signature.KeyInfo = keyInfoType;
			signature.SignedInfo = signedInfo;
			signature.SignatureValue = signatureValue;
			//----------------------
			// On crée l'élément qui va contenir le type de carte, et l'organisme émetteur
			NameIDType nameId = new NameIDType();
			// The card type goes in the NameQualifier and the certificate issuer goes in the
			// Value, both read from the signing certificate.
			nameId.NameQualifier = Certificat.GetTypeCarte(signCertif);
			nameId.Value = Certificat.GetEmetteur(signCertif);
			//----------------------
			// On crée l'élément Subject
			SubjectType subject = new SubjectType();
			subject.Items = new Object[] {nameId};
			//----------------------
			// On crée l'élément IssueInstant avec le temps actuel tronqué à la seconde
			DateTime issueInstant = DateTime.UtcNow; 
			// This drops the sub-second ticks (10,000,000 per second). For example, 12:34:56.789
			// becomes 12:34:56.000.
			issueInstant = issueInstant.AddTicks(-(issueInstant.Ticks % TimeSpan.TicksPerSecond));

			// On crée l'élément AssertionType
			AssertionType assertion = new AssertionType();
			// The leading underscore keeps the ID a valid xs:ID, since an XML ID may not start
			// with a digit and a UUID may.
			assertion.ID = id;
			assertion.Version = "2.0";
			assertion.IssueInstant = issueInstant;
			assertion.Issuer = issuerxml;
			assertion.Signature = signature;
			assertion.Subject = subject;
			return assertion;
		}

		/// <summary>
		/// Créer l'assertion SAML pour vitale
		/// </summary>
		/// <param name="infosVitale">Les informations de la carte Vitale</param>
		/// <param name="signCertif">Le certifficat du PS qui signe</param>
		/// <returns>l'assertion SAML</returns>
		public static AssertionType CreerAssertionVitale(Entite infosVitale, X509Certificate2 signCertif)
		{
			TraceTLS.TraceCom("Creation Assertion Vitale");
			
			// On récupère les valeurs
			//--------------------------
			string valeur = infosVitale.GetProp<string>("carte/num_serie");
			// Each Vitale assertion gets its own fresh ID with the same underscore prefix as the
			// PS assertion.
			string idVitale = "_" + UUID.randomUUID().getValue();
			//----------------------
			// On crée l'issuer
			NameIDType issuerQualifie = new NameIDType ();
			// This assertion is not signed; its issuer is only the signing certificate's issuer
			// name.
			issuerQualifie.Value = Certificat.GetEmetteur(signCertif);
			//----------------------
			// On crée l'élément qui va contenir le type de carte, et l'organisme émetteur
			NameIDType nameIdQualifie = new NameIDType();
			nameIdQualifie.NameQualifier = "VITALE";
			// The card serial is left-padded with zeros to 12 characters, so "12345" becomes
			// "000000012345"; longer values are left unchanged.
			nameIdQualifie.Value = valeur.PadLeft(12,'0');
			//----------------------
			// On crée l'élément Subject
			SubjectType subjectQualifie = new SubjectType();
			subjectQualifie.Items = new Object[] {nameIdQualifie};
			//----------------------
			// On crée l'élément IssueInstant avec le temps actuel tronqué à la seconde
			DateTime issueInstantVitale = DateTime.UtcNow; 
			issueInstantVitale = issueInstantVitale.AddTicks(-(issueInstantVitale.Ticks % TimeSpan.TicksPerSecond));

			// On crée l'élément AssertionType
			AssertionType assertionQualifie = new AssertionType();
			assertionQualifie.ID = idVitale;
			assertionQualifie.Version = "2.0";
			assertionQualifie.IssueInstant = issueInstantVitale;
			assertionQualifie.Subject = subjectQualifie;
			assertionQualifie.Issuer = issuerQualifie;
			return assertionQualifie;
		}

		/// <summary>
		/// Créer l'élément ContexteBAM pour le Web Service autorisationRemboursement
		/// </summary>
		/// <param name="infosVitale">Les informations sur la carte vitale</param>
		/// <param name="signCertif">Le certificat du PS qui signe</param>
		/// <returns>le contexte BAM</returns>
		public static ContexteBAM CreerContexteBAM(Entite infosVitale, X509Certificate2 signCertif)
		{
			TraceTLS.TraceCom("Creation Contexte BAM");

			// On récupère les valeurs
			//----------------------
			string nir = infosVitale.GetProp<string>("ass/nir");
			string codeRegime = infosVitale.GetProp<string>("ass/code_regime");
			// The caisse and centre codes are optional and stay null when missing; the other keys
			// are read without a default.
			string codeCaisse = infosVitale.GetProp<string>("ass/code_caisse", null);
			string codeCentre = infosVitale.GetProp<string>("ass/code_centre", null);
			string dateNaissance = infosVitale.GetProp<string>("ben/date_naissance");
			string rang = infosVitale.GetProp<string>("ben/rang");
			string nirBeneficiaire = infosVitale.GetProp<string>("ben/nir", null);
			string dateNir = infosVitale.GetProp<string>("ben/nir_date", null);
			//----------------------
			// On créer le nir de l'assure
			if (nir == null || nir.Length != 15) throw new ExceptionsTLS(CodeErreurTLS.ERR_TLS_NIR);
			NIR nirAssure = null;
			if (nir != null) 
			{
				nirAssure = new NIR();
				nirAssure.Num = nir.Substring(0,13);
				nirAssure.Cle = nir.Substring(13);
			}
			//----------------------
			// On crée l'assure
			Assure assure = new Assure();
			assure.Id = nirAssure;
			//----------------------
			// On crée le nir du beneficiaire
			if (nirBeneficiaire != null && nirBeneficiaire.Length != 15) throw new ExceptionsTLS (CodeErreurTLS.ERR_TLS_NIR);
			NIRCertifie nirBen = null;
			if (nirBeneficiaire != null)
			{
				nirBen = new NIRCertifie();
				nirBen.Num = nirBeneficiaire.Substring(0,13);
				nirBen.Cle = nirBeneficiaire.Substring(13);
				// The certification date is flagged as present only when nir_date exists, so the
				// serializer leaves the element out otherwise.
				nirBen.DateCertificationSpecified = dateNir != null;
				if (nirBen.DateCertificationSpecified) nirBen.DateCertification = Outils.StringToDate(dateNir);
			}
			//----------------------
			// On crée le beneficiaire
			Beneficiaire ben = new Beneficiaire();
			ben.Nir = nirBen;
			// The birth date is passed through Outils.NormaliserDate rather than sent as read from
			// the card.
			ben.DateNai = Outils.NormaliserDate(dateNaissance);
			ben.Rang = rang;
			//----------------------
			// On crée la couverture
			Couverture couverture = new Couverture();
			couverture.GrandRegime = codeRegime;
			couverture.Organisme = codeCaisse;
			couverture.CodeCentre = codeCentre;
			couverture.ASSURE = assure;
			couverture.BENEFICIAIRE = ben;
			//----------------------
			// On crée l'id
			String uuid = UUID.randomUUID().getValue();
			//----------------------
			// On crée l'heure
			DateTime issueInstant = DateTime.UtcNow; 
			issueInstant = issueInstant.AddTicks(-(issueInstant.Ticks % TimeSpan.TicksPerSecond));
			//----------------------		
			// On crée l'emetteur
			string emetteur = Certificat.GetEmetteur(signCertif);
			//----------------------
			// On crée le contexte
			ContexteBAM context = new ContexteBAM();
			// This context version string is fixed and differs from the LPS context version
			// "01_00".
			context.Version = "01_02";
			context.Id = uuid;
			context.Temps = issueInstant;
			context.Emetteur = emetteur;
			context.COUVERTURE = couverture;
			return context;
		}

		/// <summary>
		/// Créer l'élément ContexteLPS
		/// </summary>
		/// <param name="infosLPS">Les informations sur le logiciel</param>
		/// <param name="signCertif">Le certificat du PS qui signe</param>
		/// <returns>le contexte LPS</returns>
		public static  ContexteLPS CreerContexteLPS(Entite infosLPS, X509Certificate2 signCertif)
		{
			TraceTLS.TraceCom("Creation Contexte LPS");
			
			// On récupère les valeurs
			//----------------------
			string idam_type = infosLPS.GetProp<string>("lps/idam_type");
			string idam = infosLPS.GetProp<string>("lps/idam");
			string nom = infosLPS.GetProp<string>("lps/nom");
			string version = infosLPS.GetProp<string>("lps/version");
			string instance = infosLPS.GetProp<string>("lps/instance");
			//----------------------
			// On crée l'indentification du logiciel
			IdentiteStringRef idLogiciel = new IdentiteStringRef();
			idLogiciel.Value = idam;
			idLogiciel.R = idam_type;
			//----------------------
			// On crée le logiciel
			LOGICIEL lpsLogiciel = new LOGICIEL();
			lpsLogiciel.IDAM = idLogiciel;
			lpsLogiciel.Version = version;
			lpsLogiciel.Nom = nom;
			lpsLogiciel.Instance = instance;
			//----------------------
			// On crée l'id
			string uuid = UUID.randomUUID().getValue();
			//----------------------
			// On crée l'heure
			DateTime issueInstant = DateTime.UtcNow; 
			issueInstant = issueInstant.AddTicks(-(issueInstant.Ticks % TimeSpan.TicksPerSecond));
			//----------------------		
			//On crée l'emetteur
			string emetteur = Certificat.GetEmetteur(signCertif);
			//----------------------
			//On crée le contexte
			ContexteLPS contexteLPS = new ContexteLPS();
			// Each context gets its own UUID and timestamp, truncated to the second like the
			// assertions.
			contexteLPS.Version = "01_00";
			contexteLPS.Id = uuid;
			contexteLPS.Temps = issueInstant;
			contexteLPS.Emetteur = emetteur;
			contexteLPS.LPS = lpsLogiciel;
			return contexteLPS;
		}
	}
}
