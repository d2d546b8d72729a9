/*
 * Builds the unsigned header objects for a request: two SAML 2.0 assertions, one for the health
 * professional and one for the Vitale card, plus a software (LPS) context and a coverage (BAM)
 * context. Input comes from Entite property bags and the signing certificate. The certificate
 * supplies the issuer name, the card type and the embedded KeyInfo bytes. The four static builders
 * share no state and do not depend on one another, so any call order works. Each call stamps a
 * fresh UUID and the current UTC time with full sub-second precision.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using LibTLS.Trace_Exception;
using LibTLS.Tools;
using LibTLS.AATService;

namespace LibTLS.TeleServices.AAT
{
    /// <summary>
    /// Builds the SAML assertions and context headers of the message; signing is done afterwards by
    /// FiltreSignerAssertion.
    /// </summary>
    internal static class EnTete
    {
        /// <summary>
        /// Returns an assertion whose Signature is only a template: SignedInfo names exclusive
        /// C14N, RSA-SHA1 and SHA-1, with a single Reference to the assertion's own ID, and KeyInfo
        /// carries the certificate. The ID built below must stay the same in reference.URI and in
        /// monAssertionType.ID.
        /// </summary>
        public static AssertionType CreerAssertionPS(X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Assertion PS");
            // The leading "_" keeps the ID a valid XML name, because a UUID may begin with a
            // digit.
            string strID = @"_" + UUID.randomUUID().getValue();

            //Issuer : Emetteur.
            NameIDType idIssuer = new NameIDType();
            // With the X509SubjectName format, the issuer value is the certificate subject
            // distinguished name as SubjectName.Name renders it.
            idIssuer.Format = @"urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName";
            idIssuer.Value = signCertif.SubjectName.Name;

            //SignInfoCanon : Finie SignInfo.
            CanonicalizationMethodType canonicalizationMethod = new CanonicalizationMethodType();
            canonicalizationMethod.Algorithm = @"http://www.w3.org/2001/10/xml-exc-c14n#";
            SignatureMethodType signatureMethod = new SignatureMethodType();
            signatureMethod.Algorithm = @"http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            TransformType transform1 = new TransformType();
            transform1.Algorithm = @"http://www.w3.org/2000/09/xmldsig#enveloped-signature";
            TransformType transform2 = new TransformType();
            transform2.Algorithm = @"http://www.w3.org/2001/10/xml-exc-c14n#";
            DigestMethodType digestMethod = new DigestMethodType();
            digestMethod.Algorithm = @"http://www.w3.org/2000/09/xmldsig#sha1";
            // Placeholder of one zero byte; the filter overwrites DigestValue and SignatureValue
            // with the computed ones.
            byte[] digestValuePublique = new byte[] { 0x0 };
            ReferenceType reference = new ReferenceType();
            // The reference points to the assertion ID, and the enveloped-signature transform
            // excludes the signature from its own digest.
            reference.URI = "#" + strID;
            // The transforms run in array order: the signature element is removed first, then the
            // result is canonicalized before the SHA-1 digest is taken.
            reference.Transforms = new TransformType[] { transform1, transform2 };
            reference.DigestMethod = digestMethod;
            reference.DigestValue = digestValuePublique;

            SignedInfoType signInfoCanon = new SignedInfoType();
            signInfoCanon.CanonicalizationMethod = canonicalizationMethod;
            signInfoCanon.SignatureMethod = signatureMethod;
            signInfoCanon.Reference = new ReferenceType[] { reference };

            //KeyInfo : Cert valeur publique fournie par certificat.
            X509DataType data = new X509DataType();
            // ItemsElementName and Items are parallel arrays: entry 0 of the names tells the
            // serializer to write Items[0], the raw DER bytes, as an X509Certificate element. Both
            // arrays must keep the same length and order.
            data.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.X509Certificate };
            data.Items = new object[] { signCertif.GetRawCertData() };
            KeyInfoType clePublique = new KeyInfoType();
            // The same parallel-array rule applies here: the single X509Data choice matches the
            // single x509 data object.
            clePublique.Items = new object[] { data };
            clePublique.ItemsElementName = new ItemsChoiceType2[] { ItemsChoiceType2.X509Data };

            //Signature : Finie avec empreinte (digestValueCanon).
            SignatureValueType signValueCanon = new SignatureValueType();
            // A one-byte placeholder like DigestValue, so the SignatureValue element is present
            // before signing.
            signValueCanon.Value = new byte[] { 0x0 };
            SignatureType signatureValueCanon = new SignatureType();
            signatureValueCanon.KeyInfo = clePublique;                                                             //Cle publique.
            signatureValueCanon.SignedInfo = signInfoCanon;
            signatureValueCanon.SignatureValue = signValueCanon;    //Digest de la signature.
            
            //Subject : Signature du subject (ID PS).
            NameIDType id2Subject = new NameIDType();
            // The subject holds the card type as NameQualifier and the certificate issuer as
            // Value, while the Issuer above holds the subject DN.
            id2Subject.NameQualifier = Certificat.GetTypeCarte(signCertif);
            id2Subject.Value = Certificat.GetEmetteur(signCertif);
            SubjectType signSubject = new SubjectType();
            signSubject.Items = new object[] { id2Subject };
            
            AssertionType monAssertionType = new AssertionType();
            monAssertionType.ID = strID;
            monAssertionType.Version = "2.0";
            monAssertionType.IssueInstant = DateTime.UtcNow;
            monAssertionType.Issuer = idIssuer;
            monAssertionType.Signature = signatureValueCanon;
            monAssertionType.Subject = signSubject;

            return monAssertionType;
        }

        /// <summary>
        /// Builds an assertion with no Signature element that names the Vitale card by its serial
        /// number. Its fresh ID is unrelated to the PS assertion's ID.
        /// </summary>
        public static AssertionType CreerAssertionVitale(Entite infosVitale, X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Assertion Vitale");
            string strNuSerie = infosVitale.GetProp<string>("carte/num_serie");
            string strID = @"_" + UUID.randomUUID().getValue();

            //Issuer : Emetteur.
            NameIDType monIssuer = new NameIDType();
            // Unlike the PS assertion, this issuer sets no Format and uses the certificate issuer
            // name rather than the subject DN.
            monIssuer.Value = Certificat.GetEmetteur(signCertif);

            NameIDType monSubject = new NameIDType();
            monSubject.NameQualifier = "VITALE";
            // The card serial number is left-padded with zeros to 12 characters, e.g. "12345"
            // gives "000000012345".
            monSubject.Value = strNuSerie.PadLeft(12, '0');
            SubjectType signSubject = new SubjectType();
            signSubject.Items = new object[] { monSubject };
            
            AssertionType monAssertionType = new AssertionType();
            monAssertionType.ID = strID;
            monAssertionType.Version = "2.0";
            monAssertionType.IssueInstant = DateTime.UtcNow;
            monAssertionType.Subject = signSubject;
            monAssertionType.Issuer = monIssuer;

            return monAssertionType;
        }

        public static ContexteLPS CreerContexteLPS(Entite infosLPS, X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Contexte LPS");
            // Every software identity field defaults to null when absent, and null fields are sent
            // as they are.
            string strIdTy = infosLPS.GetProp<string>("lps/idam_type", null);
            string strIdEl = infosLPS.GetProp<string>("lps/idam", null);
            string strNom = infosLPS.GetProp<string>("lps/nom", null);
            string strV = infosLPS.GetProp<string>("lps/version", null);
            string strI = infosLPS.GetProp<string>("lps/instance", null);

            IdentiteStringRef idem = new IdentiteStringRef();
            // Value carries the identifier itself, and R carries its type as read from
            // lps/idam_type.
            idem.Value = strIdEl;
            idem.R = strIdTy;
            LOGICIEL logiciel = new LOGICIEL();
            logiciel.IDAM = idem;
            logiciel.Version = strV;
            logiciel.Nom = strNom;
            logiciel.Instance = strI;
            
            ContexteLPS idSante = new ContexteLPS();
            // Nature and Version are fixed literals and are not read from the input.
            idSante.Nature = "CTXLPS";
            idSante.Version = "1.0";
            idSante.Id = UUID.randomUUID().getValue();
            idSante.Temps = DateTime.UtcNow;
            idSante.Emetteur = Certificat.GetEmetteur(signCertif);
            idSante.LPS = logiciel;

            return idSante;
        }

        /// <summary>
        /// Builds the coverage context from the insured person's NIR and the regime, caisse and
        /// centre codes. It throws before building anything when the NIR is not exactly 15
        /// characters.
        /// </summary>
        public static ContexteBAM CreerContexteBAM(Entite infosVitale, X509Certificate2 signCertif)
        {
            TraceTLS.TraceCom("Creation Contexte BAM");
            // The card type defaults to "R"; i_typeCarte and i_nuSerie are read but not placed in
            // the header.
            string i_typeCarte = infosVitale.GetProp<string>("carte/type", "R");
            string i_nuSerie = infosVitale.GetProp<string>("carte/num_serie");
            string strNiDi = infosVitale.GetProp<string>("ass/nir");
            string strRegime = infosVitale.GetProp<string>("ass/code_regime");
            string strCaisse = infosVitale.GetProp<string>("ass/code_caisse");
            string strCentre = infosVitale.GetProp<string>("ass/code_centre");

            // The NIR must have exactly 15 characters: 13 for the number, then a 2-character key.
            if (strNiDi == null || strNiDi.Length != 15)
            {
                // When it throws here, no partial context is returned to the caller.
                throw new ExceptionsTLS(CodeErreurTLS.NIR_INVALIDE);
            }

            NIR idNir = null;
            // Past the check above, strNiDi is always a 15-character string, so this branch always
            // runs. For example, "185057800608436" gives Num "1850578006084" and Cle "36".
            if (strNiDi != null)
            {
                idNir = new NIR();
                idNir.Num = strNiDi.Substring(0, 13);
                idNir.Cle = strNiDi.Substring(13);
            }

            Assure1 bnfAss = new Assure1();
            bnfAss.Id = idNir;

            Couverture leBAM = new Couverture();
            // The regime, caisse and centre codes are copied as GetProp returns them, with no
            // padding or validation.
            leBAM.GrandRegime = strRegime;
            leBAM.Organisme = strCaisse;
            leBAM.CodeCentre = strCentre;
            leBAM.ASSURE = bnfAss;

            ContexteBAM leCtxBAM = new ContexteBAM();
            leCtxBAM.Nature = "CTXBAM";
            leCtxBAM.Version = "1.0";
            leCtxBAM.Id = UUID.randomUUID().getValue();
            leCtxBAM.Temps = DateTime.UtcNow;
            leCtxBAM.Emetteur = Certificat.GetEmetteur(signCertif);
            // Following the XmlSerializer *Specified pattern, setting this flag is what makes
            // DateRef appear in the output. Without it the element would be omitted.
            leCtxBAM.DateRefSpecified = true;
            leCtxBAM.DateRef = DateTime.UtcNow;
            leCtxBAM.COUVERTURE = leBAM;

            return leCtxBAM;
        }
    }
}
