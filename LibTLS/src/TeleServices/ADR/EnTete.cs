/*
 * Builds the header objects attached to ADR web service calls. CreerAssertionPS makes a SAML 2.0
 * assertion for the professional: the issuer is the certificate subject, it carries an XML-DSig
 * signature block that embeds the certificate, and it holds attributes for the billing id and a
 * specialty code. CreerAssertionVitale makes an unsigned assertion that names a Vitale card by its
 * serial number. CreerContexteBAM describes the beneficiary's coverage, and CreerContexteLPS
 * describes the software. Each method reads an Entite by path keys, stamps the current UTC time
 * cut to whole seconds, draws a fresh UUID for its id, and shares no state with the others.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using LibTLS.Trace_Exception;
using LibTLS.ADRService;
using LibTLS.Tools;
using LibTLS.DLL;

namespace LibTLS.TeleServices.ADR
{
    /// <summary>
    /// Holds no mutable state, so the four builders can be called in any order.
    /// </summary>
    internal static class EnTete
    {
        /// <summary>
        /// This prefix is used only for messages sent to OutputDebugString.
        /// </summary>
        private const string HEADER = "LibTLS - ";

        /// <summary>
        /// Calls the Win32 function through P/Invoke. The text goes to an attached debugger or a
        /// debug-output viewer, not to the TraceTLS log.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern void OutputDebugString(string message);


        /*==================================================================================================================================
         * Creer l'entete signee d'identification pour l'ADRi
         */
        public static ADRService.AssertionType CreerAssertionPS(Entite infosAS, System.Security.Cryptography.X509Certificates.X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Assertion PS");

            string idFacturation = infosAS.GetProp<String>("id_facturation");
            // XML ID values may not start with a digit, and the leading underscore keeps the ID
            // valid whatever the UUID begins with. The same string is reused in the signature
            // reference URI.
            string assertionID = "_" + UUID.randomUUID().getValue();
            OutputDebugString(HEADER + "assertionID = " + assertionID);

            NameIDType issuer_type = new NameIDType();
            // With this format the issuer value must be a distinguished name, which is why the
            // certificate subject name is used.
            issuer_type.Format = "urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName"; // format du champ
            issuer_type.Value = signCertif.SubjectName.Name;

            CanonicalizationMethodType canonType = new CanonicalizationMethodType();
            canonType.Algorithm = "http://www.w3.org/2001/10/xml-exc-c14n#";

            SignatureMethodType signatMethodType = new SignatureMethodType();
            signatMethodType.Algorithm = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

            TransformType enveloppedTransType = new TransformType();
            // The enveloped-signature transform leaves the Signature element itself out of the
            // digested content.
            enveloppedTransType.Algorithm = "http://www.w3.org/2000/09/xmldsig#enveloped-signature";
            TransformType canonTransType = new TransformType();
            canonTransType.Algorithm = "http://www.w3.org/2001/10/xml-exc-c14n#";

            DigestMethodType digestMethodType = new DigestMethodType();
            digestMethodType.Algorithm = "http://www.w3.org/2001/04/xmlenc#sha256";

            byte[] digestValueType = new byte[1];

            ReferenceType referenceType = new ReferenceType();
            // The reference points at this assertion's own ID, so the signature covers the
            // assertion element it sits in.
            referenceType.URI = "#" + assertionID;
            // The transforms apply in array order: enveloped removal first, then exclusive
            // canonicalization.
            referenceType.Transforms = new TransformType[] { enveloppedTransType, canonTransType };
            referenceType.DigestMethod = digestMethodType;
            referenceType.DigestValue = digestValueType;

            SignedInfoType signInfoType = new SignedInfoType();
            signInfoType.CanonicalizationMethod = canonType;
            signInfoType.SignatureMethod = signatMethodType;
            signInfoType.Reference = new ReferenceType[] { referenceType };

            SignatureValueType signValueType = new SignatureValueType();
            signValueType.Value = new byte[1];

            X509DataType x509DataType = new X509DataType();
            // ItemsElementName and Items are parallel arrays, where the name at each index tells
            // the serializer which element to write for the item at that index. Here the raw DER
            // bytes of the certificate go out as an X509Certificate element.
            x509DataType.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.X509Certificate };
            x509DataType.Items = new object[] { signCertif.GetRawCertData() };

            KeyInfoType keyInfoType = new KeyInfoType();
            keyInfoType.Items = new object[] { x509DataType };
            // This follows the same parallel-array rule, with a single X509Data entry.
            keyInfoType.ItemsElementName = new ItemsChoiceType2[] { ItemsChoiceType2.X509Data };

            SignatureType rootSignature = new SignatureType();
            rootSignature.KeyInfo = keyInfoType;
            rootSignature.SignedInfo = signInfoType;
            rootSignature.SignatureValue = signValueType;

            NameIDType subject_nameIDType = new NameIDType();
            subject_nameIDType.NameQualifier = Certificat.GetTypeCarte(signCertif);  // VITALE-CPS-ACCES-TUD/PP
            subject_nameIDType.Value = Certificat.GetEmetteur(signCertif); // AS-CPx/CPs

            SubjectType subject = new SubjectType();
                subject.Items = new object[] { subject_nameIDType };

            AttributeType attributeRootId = new AttributeType();
            attributeRootId.Name = "identifiantFacturation";
            // The billing id is read from infosAS without a default, so it is required input.
            attributeRootId.AttributeValue = new object[] { idFacturation };

            AttributeType attributeCodeSpecialiteAMO = new AttributeType();
            attributeCodeSpecialiteAMO.Name = "codeSpecialiteAMO";
            attributeCodeSpecialiteAMO.AttributeValue = new object[] { "80" };  // code specialité pour medecin generaliste (attention donnees dans la CPE)

            AttributeStatementType attribStatType = new AttributeStatementType();
                attribStatType.Items = new object[] { attributeRootId, attributeCodeSpecialiteAMO };

            DateTime dateAmo = DateTime.UtcNow;
            // Subtracting the remainder of the ticks modulo one second removes all sub-second
            // ticks, for example 10:15:30.4721234 becomes 10:15:30.0000000.
            DateTime innerDateAmo = dateAmo.AddTicks(-(dateAmo.Ticks % TimeSpan.TicksPerSecond)); // arrondi milisecondes a 0
            
            // Creation Assertion
            ADRService.AssertionType assertion = new ADRService.AssertionType();
                assertion.ID = assertionID;
                assertion.Version = "2.0";
                assertion.IssueInstant = innerDateAmo;
                assertion.Issuer = issuer_type;
                assertion.Signature = rootSignature;
                assertion.Subject = subject;
                // The attribute statement is the only statement in the assertion.
                assertion.Items = new StatementAbstractType[] { attribStatType };

            return assertion;
        }


        
        /*==================================================================================================================================
         * Creer l'entete d'identification d'un pivot vitale pour l'ADRi
         */
        public static ADRService.AssertionType CreerAssertionVitale(Entite infosVitale, System.Security.Cryptography.X509Certificates.X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Assertion Vitale");

            string idSerie = infosVitale.GetProp<String>("carte/num_serie");
            string assertionID = "_" + UUID.randomUUID().getValue();

            NameIDType issuer_type = new NameIDType();
                // Unlike the PS assertion, the issuer carries no Format, and no Signature is set
                // on this assertion.
                issuer_type.Value = Certificat.GetEmetteur(signCertif); // AS-CPx/CPs

            NameIDType b_identifiantType = new NameIDType();
                b_identifiantType.NameQualifier = "VITALE";
                // The serial number is left-padded with zeros to 12 characters, so 12345 becomes
                // 000000012345. A longer value is left unchanged.
                b_identifiantType.Value = idSerie.PadLeft(12, '0');

            SubjectType subject = new SubjectType();
                subject.Items = new object[] { b_identifiantType };

            DateTime dateVit = DateTime.UtcNow;
            DateTime innerDateAmo = dateVit.AddTicks(-(dateVit.Ticks % TimeSpan.TicksPerSecond)); // arrondi milisecondes a 0

            ADRService.AssertionType assertion = new ADRService.AssertionType();
                assertion.ID = assertionID;
                assertion.Version = "2.0";
                assertion.IssueInstant = innerDateAmo;
                assertion.Subject = subject;
                assertion.Issuer = issuer_type;

            return assertion;
        }

        /*==================================================================================================================================
         * Creer le contexte BAM a partir d'une carte
         */
        public static ADRService.ContexteBAM CreerContexteBAM(Entite infosVitale, System.Security.Cryptography.X509Certificates.X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Contexte BAM");

            String nir = infosVitale.GetProp<String>("ass/nir");
            String GD_Regime = infosVitale.GetProp<String>("ass/code_regime");
            // Caisse and centre default to null when absent, while the NIR, regime, birth date and
            // rank are read without a default.
            String orga = infosVitale.GetProp<String>("ass/code_caisse", null);
            String orga_gestion = infosVitale.GetProp<String>("ass/code_centre", null);
            String date_naissance = infosVitale.GetProp<String>("ben/date_naissance");
            String rang = infosVitale.GetProp<String>("ben/rang");
            String nir_ouvrant_droit = infosVitale.GetProp<String>("ben/nir", null);
            String date_qualif_ouvrant_droit = infosVitale.GetProp<String>("ben/nir_date", null);

            // Both NIRs must be exactly 15 characters: 13 for the number and 2 for the key. A
            // missing ben/nir is allowed.
            if (nir == null || nir.Length != 15) throw new ExceptionsTLS(CodeErreurTLS.ERR_NIR);
            if (nir_ouvrant_droit != null && nir_ouvrant_droit.Length != 15)
                throw new ExceptionsTLS(CodeErreurTLS.ERR_NIR);

            NIR ADR_Assure_ID = null;
            if (nir != null)
            {
                ADR_Assure_ID = new NIR();
                // A 15-character NIR is split into its first 13 characters for Num and its last 2
                // characters for Cle.
                ADR_Assure_ID.Num = nir.Substring(0, 13);
                ADR_Assure_ID.Cle = nir.Substring(13);
            }

            Assure assure = new Assure();
            assure.Id = ADR_Assure_ID;

            NIRCertifie certifie = null;
            if (nir_ouvrant_droit != null)
            {
                certifie = new NIRCertifie();
                certifie.Num = nir_ouvrant_droit.Substring(0, 13);
                certifie.Cle = nir_ouvrant_droit.Substring(13);
                // With the XmlSerializer, the Specified flag decides whether the date element is
                // written, so a missing ben/nir_date leaves it out.
                certifie.DateCertificationSpecified = date_qualif_ouvrant_droit != null;
                if (certifie.DateCertificationSpecified)
                    certifie.DateCertification = Outils.StringToDate(date_qualif_ouvrant_droit);
            }

            Beneficiaire beneficiaire = new Beneficiaire();
                // This stays null when the card data has no ben/nir.
                beneficiaire.Nir = certifie;
                beneficiaire.DateNai = Outils.NormaliserDate(date_naissance); // Date format ANSI
                beneficiaire.Rang = rang;

            Couverture couverture = new Couverture();
                couverture.GrandRegime = GD_Regime;
                couverture.Organisme = orga;
                couverture.CodeCentre = orga_gestion;
                couverture.ASSURE = assure;
                couverture.BENEFICIAIRE = beneficiaire;

            DateTime dateVit = DateTime.UtcNow;
            DateTime innerDateAmo = dateVit.AddTicks(-(dateVit.Ticks % TimeSpan.TicksPerSecond)); // arrondi milisecondes a 0

            ContexteBAM BAM = new ContexteBAM();
                BAM.Version = "01_02";
                // This Id is a bare UUID with no leading underscore, unlike the assertion IDs.
                BAM.Id = UUID.randomUUID().getValue();
                BAM.Temps = innerDateAmo;
                BAM.Emetteur = Certificat.GetEmetteur(signCertif);
                BAM.COUVERTURE = couverture;

            return BAM;
        }

        /// <summary>
        /// Describes the calling software from the lps/ keys, all of which are read without
        /// defaults. It uses the same time truncation and certificate-derived emitter as the BAM
        /// context.
        /// </summary>
        public static ADRService.ContexteLPS CreerContexteLPS(Entite infosLPS, System.Security.Cryptography.X509Certificates.X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Contexte LPS");

            // lecture des donnees logiciel
            String idam_type = infosLPS.GetProp<String>("lps/idam_type");
            String idam = infosLPS.GetProp<String>("lps/idam");
            String editeur_name = infosLPS.GetProp<String>("lps/nom");
            String version = infosLPS.GetProp<String>("lps/version");
            String instance_id = infosLPS.GetProp<String>("lps/instance");

            IdentiteStringRef logicIdam = new IdentiteStringRef();
                logicIdam.Value = idam;
                // R holds the IDAM type and Value holds the IDAM itself.
                logicIdam.R = idam_type;

            LOGICIEL logicType = new LOGICIEL();
                logicType.IDAM = logicIdam;
                logicType.Version = version;
                logicType.Nom = editeur_name;
                logicType.Instance = instance_id;

            DateTime dateVit = DateTime.UtcNow;
            DateTime innerDateAmo = dateVit.AddTicks(-(dateVit.Ticks % TimeSpan.TicksPerSecond)); // arrondi milisecondes a 0

            ContexteLPS LPS = new ContexteLPS();
                LPS.Version = "01_00";
                LPS.Id = UUID.randomUUID().getValue();
                LPS.Temps = innerDateAmo;
                LPS.Emetteur = Certificat.GetEmetteur(signCertif);
                LPS.LPS = logicType;

            return LPS;
        }
    }
}
