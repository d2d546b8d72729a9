namespace LibTLS.ADRService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ADRServiceBinding", Namespace="urn:ir:adr")]
    public partial class ADR : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private type_Security securityField;
        
        private ContexteBAM contexteBAMValueField;
        
        private ContexteLPS contexteLPSValueField;
        
        private System.Threading.SendOrPostCallback acquerirLesDroitsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ADR() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::LibTLS.Properties.Settings.Default.LibTLS_ADRService_ADR;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public type_Security Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        public ContexteBAM ContexteBAMValue {
            get {
                return this.contexteBAMValueField;
            }
            set {
                this.contexteBAMValueField = value;
            }
        }
        
        public ContexteLPS ContexteLPSValue {
            get {
                return this.contexteLPSValueField;
            }
            set {
                this.contexteLPSValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event acquerirLesDroitsCompletedEventHandler acquerirLesDroitsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteBAMValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteLPSValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:ir:adr:acquerirLesDroits", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Reponse", Namespace="urn:ir:se_info_adr")]
        public Reponse_SE_INFO_ADR acquerirLesDroits([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ir:se_req_adr")] Requete_SE_REQ_ADR Requete) {
            object[] results = this.Invoke("acquerirLesDroits", new object[] {
                        Requete});
            return ((Reponse_SE_INFO_ADR)(results[0]));
        }
        
        /// <remarks/>
        public void acquerirLesDroitsAsync(Requete_SE_REQ_ADR Requete) {
            this.acquerirLesDroitsAsync(Requete, null);
        }
        
        /// <remarks/>
        public void acquerirLesDroitsAsync(Requete_SE_REQ_ADR Requete, object userState) {
            if ((this.acquerirLesDroitsOperationCompleted == null)) {
                this.acquerirLesDroitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnacquerirLesDroitsOperationCompleted);
            }
            this.InvokeAsync("acquerirLesDroits", new object[] {
                        Requete}, this.acquerirLesDroitsOperationCompleted, userState);
        }
        
        private void OnacquerirLesDroitsOperationCompleted(object arg) {
            if ((this.acquerirLesDroitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.acquerirLesDroitsCompleted(this, new acquerirLesDroitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.x" +
        "sd", IsNullable=false)]
    public partial class type_Security : System.Web.Services.Protocols.SoapHeader {
        
        private AssertionType[] assertionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Assertion", Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
        public AssertionType[] Assertion {
            get {
                return this.assertionField;
            }
            set {
                this.assertionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    public partial class AssertionType {
        
        private NameIDType issuerField;
        
        private SignatureType signatureField;
        
        private SubjectType subjectField;
        
        private StatementAbstractType[] itemsField;
        
        private string versionField;
        
        private string iDField;
        
        private System.DateTime issueInstantField;
        
        /// <remarks/>
        public NameIDType Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        public SubjectType Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttributeStatement", typeof(AttributeStatementType))]
        public StatementAbstractType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime IssueInstant {
            get {
                return this.issueInstantField;
            }
            set {
                this.issueInstantField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    public partial class NameIDType {
        
        private string nameQualifierField;
        
        private string formatField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameQualifier {
            get {
                return this.nameQualifierField;
            }
            set {
                this.nameQualifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    public partial class SubjectType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NameID", typeof(NameIDType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeStatementType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    public abstract partial class StatementAbstractType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    public partial class AttributeStatementType : StatementAbstractType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attribute", typeof(AttributeType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SAML:2.0:assertion")]
    public partial class AttributeType {
        
        private object[] attributeValueField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttributeValue", IsNullable=true)]
        public object[] AttributeValue {
            get {
                return this.attributeValueField;
            }
            set {
                this.attributeValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureType {
        
        private SignedInfoType signedInfoField;
        
        private SignatureValueType signatureValueField;
        
        private KeyInfoType keyInfoField;
        
        /// <remarks/>
        public SignedInfoType SignedInfo {
            get {
                return this.signedInfoField;
            }
            set {
                this.signedInfoField = value;
            }
        }
        
        /// <remarks/>
        public SignatureValueType SignatureValue {
            get {
                return this.signatureValueField;
            }
            set {
                this.signatureValueField = value;
            }
        }
        
        /// <remarks/>
        public KeyInfoType KeyInfo {
            get {
                return this.keyInfoField;
            }
            set {
                this.keyInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignedInfoType {
        
        private CanonicalizationMethodType canonicalizationMethodField;
        
        private SignatureMethodType signatureMethodField;
        
        private ReferenceType[] referenceField;
        
        /// <remarks/>
        public CanonicalizationMethodType CanonicalizationMethod {
            get {
                return this.canonicalizationMethodField;
            }
            set {
                this.canonicalizationMethodField = value;
            }
        }
        
        /// <remarks/>
        public SignatureMethodType SignatureMethod {
            get {
                return this.signatureMethodField;
            }
            set {
                this.signatureMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Reference")]
        public ReferenceType[] Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class CanonicalizationMethodType {
        
        private string algorithmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureMethodType {
        
        private string algorithmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class ReferenceType {
        
        private TransformType[] transformsField;
        
        private DigestMethodType digestMethodField;
        
        private byte[] digestValueField;
        
        private string uRIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Transform", IsNullable=false)]
        public TransformType[] Transforms {
            get {
                return this.transformsField;
            }
            set {
                this.transformsField = value;
            }
        }
        
        /// <remarks/>
        public DigestMethodType DigestMethod {
            get {
                return this.digestMethodField;
            }
            set {
                this.digestMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DigestValue {
            get {
                return this.digestValueField;
            }
            set {
                this.digestValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class TransformType {
        
        private string algorithmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class DigestMethodType {
        
        private string algorithmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureValueType {
        
        private byte[] valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class KeyInfoType {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("X509Data", typeof(X509DataType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class X509DataType {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("X509Certificate", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        X509CRL,
        
        /// <remarks/>
        X509Certificate,
        
        /// <remarks/>
        X509IssuerSerial,
        
        /// <remarks/>
        X509SKI,
        
        /// <remarks/>
        X509SubjectName,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:siram:bam:ctxbam", IsNullable=false)]
    public partial class ContexteBAM : System.Web.Services.Protocols.SoapHeader {
        
        private string idField;
        
        private System.DateTime tempsField;
        
        private string emetteurField;
        
        private Couverture cOUVERTUREField;
        
        private string versionField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Temps {
            get {
                return this.tempsField;
            }
            set {
                this.tempsField = value;
            }
        }
        
        /// <remarks/>
        public string Emetteur {
            get {
                return this.emetteurField;
            }
            set {
                this.emetteurField = value;
            }
        }
        
        /// <remarks/>
        public Couverture COUVERTURE {
            get {
                return this.cOUVERTUREField;
            }
            set {
                this.cOUVERTUREField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    public partial class Couverture {
        
        private string grandRegimeField;
        
        private string organismeField;
        
        private string codeCentreField;
        
        private Assure aSSUREField;
        
        private Beneficiaire bENEFICIAIREField;
        
        /// <remarks/>
        public string GrandRegime {
            get {
                return this.grandRegimeField;
            }
            set {
                this.grandRegimeField = value;
            }
        }
        
        /// <remarks/>
        public string Organisme {
            get {
                return this.organismeField;
            }
            set {
                this.organismeField = value;
            }
        }
        
        /// <remarks/>
        public string CodeCentre {
            get {
                return this.codeCentreField;
            }
            set {
                this.codeCentreField = value;
            }
        }
        
        /// <remarks/>
        public Assure ASSURE {
            get {
                return this.aSSUREField;
            }
            set {
                this.aSSUREField = value;
            }
        }
        
        /// <remarks/>
        public Beneficiaire BENEFICIAIRE {
            get {
                return this.bENEFICIAIREField;
            }
            set {
                this.bENEFICIAIREField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    public partial class Assure {
        
        private NIR idField;
        
        /// <remarks/>
        public NIR Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIRCertifie))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    public partial class NIR {
        
        private string numField;
        
        private string cleField;
        
        /// <remarks/>
        public string Num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        /// <remarks/>
        public string Cle {
            get {
                return this.cleField;
            }
            set {
                this.cleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    public partial class NIRCertifie : NIR {
        
        private System.DateTime dateCertificationField;
        
        private bool dateCertificationFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateCertification {
            get {
                return this.dateCertificationField;
            }
            set {
                this.dateCertificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateCertificationSpecified {
            get {
                return this.dateCertificationFieldSpecified;
            }
            set {
                this.dateCertificationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    public partial class Beneficiaire {
        
        private NIRCertifie nirField;
        
        private string dateNaiField;
        
        private string rangField;
        
        /// <remarks/>
        public NIRCertifie Nir {
            get {
                return this.nirField;
            }
            set {
                this.nirField = value;
            }
        }
        
        /// <remarks/>
        public string DateNai {
            get {
                return this.dateNaiField;
            }
            set {
                this.dateNaiField = value;
            }
        }
        
        /// <remarks/>
        public string Rang {
            get {
                return this.rangField;
            }
            set {
                this.rangField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:lps:ctxlps")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:siram:lps:ctxlps", IsNullable=false)]
    public partial class ContexteLPS : System.Web.Services.Protocols.SoapHeader {
        
        private string idField;
        
        private System.DateTime tempsField;
        
        private string emetteurField;
        
        private LOGICIEL lPSField;
        
        private string versionField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Temps {
            get {
                return this.tempsField;
            }
            set {
                this.tempsField = value;
            }
        }
        
        /// <remarks/>
        public string Emetteur {
            get {
                return this.emetteurField;
            }
            set {
                this.emetteurField = value;
            }
        }
        
        /// <remarks/>
        public LOGICIEL LPS {
            get {
                return this.lPSField;
            }
            set {
                this.lPSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:lps:ctxlps")]
    public partial class LOGICIEL {
        
        private IdentiteStringRef iDAMField;
        
        private string versionField;
        
        private string nomField;
        
        private string instanceField;
        
        /// <remarks/>
        public IdentiteStringRef IDAM {
            get {
                return this.iDAMField;
            }
            set {
                this.iDAMField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string Nom {
            get {
                return this.nomField;
            }
            set {
                this.nomField = value;
            }
        }
        
        /// <remarks/>
        public string Instance {
            get {
                return this.instanceField;
            }
            set {
                this.instanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:lps:ctxlps")]
    public partial class IdentiteStringRef {
        
        private string rField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string R {
            get {
                return this.rField;
            }
            set {
                this.rField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_req_adr")]
    public partial class Requete_SE_REQ_ADR {
        
        private System.DateTime datedeReferenceField;
        
        private BeneficiaireDeSoins_SE_REQ_ADR beneficiaireDeSoinsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeReference {
            get {
                return this.datedeReferenceField;
            }
            set {
                this.datedeReferenceField = value;
            }
        }
        
        /// <remarks/>
        public BeneficiaireDeSoins_SE_REQ_ADR BeneficiaireDeSoins {
            get {
                return this.beneficiaireDeSoinsField;
            }
            set {
                this.beneficiaireDeSoinsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_req_adr")]
    public partial class BeneficiaireDeSoins_SE_REQ_ADR {
        
        private Matricule_SE_REQ_ADR nIRcertifieField;
        
        private string datedeNaissanceField;
        
        private SituationAdministrativeAMO_SE_REQ_ADR situationAdministrativeAMOField;
        
        private Assure_SE_REQ_ADR assureField;
        
        /// <remarks/>
        public Matricule_SE_REQ_ADR NIRcertifie {
            get {
                return this.nIRcertifieField;
            }
            set {
                this.nIRcertifieField = value;
            }
        }
        
        /// <remarks/>
        public string DatedeNaissance {
            get {
                return this.datedeNaissanceField;
            }
            set {
                this.datedeNaissanceField = value;
            }
        }
        
        /// <remarks/>
        public SituationAdministrativeAMO_SE_REQ_ADR SituationAdministrativeAMO {
            get {
                return this.situationAdministrativeAMOField;
            }
            set {
                this.situationAdministrativeAMOField = value;
            }
        }
        
        /// <remarks/>
        public Assure_SE_REQ_ADR Assure {
            get {
                return this.assureField;
            }
            set {
                this.assureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_req_adr")]
    public partial class Matricule_SE_REQ_ADR {
        
        private string numField;
        
        private string cleField;
        
        /// <remarks/>
        public string Num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        /// <remarks/>
        public string Cle {
            get {
                return this.cleField;
            }
            set {
                this.cleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_req_adr")]
    public partial class SituationAdministrativeAMO_SE_REQ_ADR {
        
        private string rangdeNaissanceField;
        
        /// <remarks/>
        public string RangdeNaissance {
            get {
                return this.rangdeNaissanceField;
            }
            set {
                this.rangdeNaissanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_req_adr")]
    public partial class Assure_SE_REQ_ADR {
        
        private Matricule_SE_REQ_ADR nIRassureField;
        
        /// <remarks/>
        public Matricule_SE_REQ_ADR NIRassure {
            get {
                return this.nIRassureField;
            }
            set {
                this.nIRassureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class Reponse_SE_INFO_ADR {
        
        private System.DateTime datedelaReponseField;
        
        private System.DateTime datedeReferenceField;
        
        private CompteRendu_SE_INFO_ADR compteRenduField;
        
        private BeneficiaireDeSoins_SE_INFO_ADR beneficiaireDeSoinsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedelaReponse {
            get {
                return this.datedelaReponseField;
            }
            set {
                this.datedelaReponseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeReference {
            get {
                return this.datedeReferenceField;
            }
            set {
                this.datedeReferenceField = value;
            }
        }
        
        /// <remarks/>
        public CompteRendu_SE_INFO_ADR CompteRendu {
            get {
                return this.compteRenduField;
            }
            set {
                this.compteRenduField = value;
            }
        }
        
        /// <remarks/>
        public BeneficiaireDeSoins_SE_INFO_ADR BeneficiaireDeSoins {
            get {
                return this.beneficiaireDeSoinsField;
            }
            set {
                this.beneficiaireDeSoinsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class CompteRendu_SE_INFO_ADR {
        
        private string codeduDiagnosticField;
        
        private string libelleduDiagnosticField;
        
        /// <remarks/>
        public string CodeduDiagnostic {
            get {
                return this.codeduDiagnosticField;
            }
            set {
                this.codeduDiagnosticField = value;
            }
        }
        
        /// <remarks/>
        public string LibelleduDiagnostic {
            get {
                return this.libelleduDiagnosticField;
            }
            set {
                this.libelleduDiagnosticField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class BeneficiaireDeSoins_SE_INFO_ADR {
        
        private string nomUsuelField;
        
        private string nomdeFamilleField;
        
        private string prenomField;
        
        private Matricule_SE_INFO_ADR nIRcertifieField;
        
        private System.DateTime datedeCertificationduNIRField;
        
        private string datedeNaissanceField;
        
        private string adresseligne2Field;
        
        private string adresseligne3Field;
        
        private string adresseligne4Field;
        
        private string adresseligne5Field;
        
        private string adresseligne6Field;
        
        private SituationAdministrativeAMO_SE_INFO_ADR situationAdministrativeAMOField;
        
        private Assure_SE_INFO_ADR assureField;
        
        private SituationParticuliere_SE_INFO_ADR situationParticuliereField;
        
        private PeriodesDroitsAMO_SE_INFO_ADR[] periodesDroitsAMOField;
        
        private PeriodesDeDroitsCouverture_SE_INFO_ADR[] periodesDeCodeCouvertureField;
        
        private AccidentDeTravailDeclare_SE_INFO_ADR[] accidentDeTravailDeclareField;
        
        private OrganismeComplementaire_SE_INFO_ADR organismeComplementaireField;
        
        private OrganismeAMO_SE_INFO_ADR accidentDeTravailParDefautField;
        
        /// <remarks/>
        public string NomUsuel {
            get {
                return this.nomUsuelField;
            }
            set {
                this.nomUsuelField = value;
            }
        }
        
        /// <remarks/>
        public string NomdeFamille {
            get {
                return this.nomdeFamilleField;
            }
            set {
                this.nomdeFamilleField = value;
            }
        }
        
        /// <remarks/>
        public string Prenom {
            get {
                return this.prenomField;
            }
            set {
                this.prenomField = value;
            }
        }
        
        /// <remarks/>
        public Matricule_SE_INFO_ADR NIRcertifie {
            get {
                return this.nIRcertifieField;
            }
            set {
                this.nIRcertifieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeCertificationduNIR {
            get {
                return this.datedeCertificationduNIRField;
            }
            set {
                this.datedeCertificationduNIRField = value;
            }
        }
        
        /// <remarks/>
        public string DatedeNaissance {
            get {
                return this.datedeNaissanceField;
            }
            set {
                this.datedeNaissanceField = value;
            }
        }
        
        /// <remarks/>
        public string Adresseligne2 {
            get {
                return this.adresseligne2Field;
            }
            set {
                this.adresseligne2Field = value;
            }
        }
        
        /// <remarks/>
        public string Adresseligne3 {
            get {
                return this.adresseligne3Field;
            }
            set {
                this.adresseligne3Field = value;
            }
        }
        
        /// <remarks/>
        public string Adresseligne4 {
            get {
                return this.adresseligne4Field;
            }
            set {
                this.adresseligne4Field = value;
            }
        }
        
        /// <remarks/>
        public string Adresseligne5 {
            get {
                return this.adresseligne5Field;
            }
            set {
                this.adresseligne5Field = value;
            }
        }
        
        /// <remarks/>
        public string Adresseligne6 {
            get {
                return this.adresseligne6Field;
            }
            set {
                this.adresseligne6Field = value;
            }
        }
        
        /// <remarks/>
        public SituationAdministrativeAMO_SE_INFO_ADR SituationAdministrativeAMO {
            get {
                return this.situationAdministrativeAMOField;
            }
            set {
                this.situationAdministrativeAMOField = value;
            }
        }
        
        /// <remarks/>
        public Assure_SE_INFO_ADR Assure {
            get {
                return this.assureField;
            }
            set {
                this.assureField = value;
            }
        }
        
        /// <remarks/>
        public SituationParticuliere_SE_INFO_ADR SituationParticuliere {
            get {
                return this.situationParticuliereField;
            }
            set {
                this.situationParticuliereField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeriodesDroitsAMO")]
        public PeriodesDroitsAMO_SE_INFO_ADR[] PeriodesDroitsAMO {
            get {
                return this.periodesDroitsAMOField;
            }
            set {
                this.periodesDroitsAMOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeriodesDeCodeCouverture")]
        public PeriodesDeDroitsCouverture_SE_INFO_ADR[] PeriodesDeCodeCouverture {
            get {
                return this.periodesDeCodeCouvertureField;
            }
            set {
                this.periodesDeCodeCouvertureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccidentDeTravailDeclare")]
        public AccidentDeTravailDeclare_SE_INFO_ADR[] AccidentDeTravailDeclare {
            get {
                return this.accidentDeTravailDeclareField;
            }
            set {
                this.accidentDeTravailDeclareField = value;
            }
        }
        
        /// <remarks/>
        public OrganismeComplementaire_SE_INFO_ADR OrganismeComplementaire {
            get {
                return this.organismeComplementaireField;
            }
            set {
                this.organismeComplementaireField = value;
            }
        }
        
        /// <remarks/>
        public OrganismeAMO_SE_INFO_ADR AccidentDeTravailParDefaut {
            get {
                return this.accidentDeTravailParDefautField;
            }
            set {
                this.accidentDeTravailParDefautField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class Matricule_SE_INFO_ADR {
        
        private string numField;
        
        private string cleField;
        
        /// <remarks/>
        public string Num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        /// <remarks/>
        public string Cle {
            get {
                return this.cleField;
            }
            set {
                this.cleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class SituationAdministrativeAMO_SE_INFO_ADR {
        
        private string rangDeNaissanceField;
        
        private string codeQualiteField;
        
        private string codeExistenceDeclarationdeMTtField;
        
        /// <remarks/>
        public string RangDeNaissance {
            get {
                return this.rangDeNaissanceField;
            }
            set {
                this.rangDeNaissanceField = value;
            }
        }
        
        /// <remarks/>
        public string CodeQualite {
            get {
                return this.codeQualiteField;
            }
            set {
                this.codeQualiteField = value;
            }
        }
        
        /// <remarks/>
        public string CodeExistenceDeclarationdeMTt {
            get {
                return this.codeExistenceDeclarationdeMTtField;
            }
            set {
                this.codeExistenceDeclarationdeMTtField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class Assure_SE_INFO_ADR {
        
        private Matricule_SE_INFO_ADR nIRassureField;
        
        private string codeGestionAMassureField;
        
        private ServiceAMOFamille_SE_INFO_ADR serviceAMOFamilleField;
        
        private OrganismeAMO_SE_INFO_ADR organismeAMOField;
        
        /// <remarks/>
        public Matricule_SE_INFO_ADR NIRassure {
            get {
                return this.nIRassureField;
            }
            set {
                this.nIRassureField = value;
            }
        }
        
        /// <remarks/>
        public string CodeGestionAMassure {
            get {
                return this.codeGestionAMassureField;
            }
            set {
                this.codeGestionAMassureField = value;
            }
        }
        
        /// <remarks/>
        public ServiceAMOFamille_SE_INFO_ADR ServiceAMOFamille {
            get {
                return this.serviceAMOFamilleField;
            }
            set {
                this.serviceAMOFamilleField = value;
            }
        }
        
        /// <remarks/>
        public OrganismeAMO_SE_INFO_ADR OrganismeAMO {
            get {
                return this.organismeAMOField;
            }
            set {
                this.organismeAMOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class ServiceAMOFamille_SE_INFO_ADR {
        
        private string codeServiceAMOfamilleField;
        
        private System.DateTime datedeDebutdeServiceAMOfamilleField;
        
        private System.DateTime datedefindeServiceAMOfamilleField;
        
        /// <remarks/>
        public string CodeServiceAMOfamille {
            get {
                return this.codeServiceAMOfamilleField;
            }
            set {
                this.codeServiceAMOfamilleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeDebutdeServiceAMOfamille {
            get {
                return this.datedeDebutdeServiceAMOfamilleField;
            }
            set {
                this.datedeDebutdeServiceAMOfamilleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedefindeServiceAMOfamille {
            get {
                return this.datedefindeServiceAMOfamilleField;
            }
            set {
                this.datedefindeServiceAMOfamilleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class OrganismeAMO_SE_INFO_ADR {
        
        private string codeRegimeField;
        
        private string codeCaisseGestionnaireField;
        
        private string codeCentreGestionnaireField;
        
        private string codePresentationSupportAMOField;
        
        /// <remarks/>
        public string CodeRegime {
            get {
                return this.codeRegimeField;
            }
            set {
                this.codeRegimeField = value;
            }
        }
        
        /// <remarks/>
        public string CodeCaisseGestionnaire {
            get {
                return this.codeCaisseGestionnaireField;
            }
            set {
                this.codeCaisseGestionnaireField = value;
            }
        }
        
        /// <remarks/>
        public string CodeCentreGestionnaire {
            get {
                return this.codeCentreGestionnaireField;
            }
            set {
                this.codeCentreGestionnaireField = value;
            }
        }
        
        /// <remarks/>
        public string CodePresentationSupportAMO {
            get {
                return this.codePresentationSupportAMOField;
            }
            set {
                this.codePresentationSupportAMOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class SituationParticuliere_SE_INFO_ADR {
        
        private string codeSituationParticuliereField;
        
        private System.DateTime datedeDebutdelaSituationParticuliereField;
        
        private System.DateTime datedeFindelaSituationParticuliereField;
        
        private string codeSupportSituationParticuliereField;
        
        /// <remarks/>
        public string CodeSituationParticuliere {
            get {
                return this.codeSituationParticuliereField;
            }
            set {
                this.codeSituationParticuliereField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeDebutdelaSituationParticuliere {
            get {
                return this.datedeDebutdelaSituationParticuliereField;
            }
            set {
                this.datedeDebutdelaSituationParticuliereField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeFindelaSituationParticuliere {
            get {
                return this.datedeFindelaSituationParticuliereField;
            }
            set {
                this.datedeFindelaSituationParticuliereField = value;
            }
        }
        
        /// <remarks/>
        public string CodeSupportSituationParticuliere {
            get {
                return this.codeSupportSituationParticuliereField;
            }
            set {
                this.codeSupportSituationParticuliereField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class PeriodesDroitsAMO_SE_INFO_ADR {
        
        private System.DateTime datedeDebutdeDroitsAMOField;
        
        private System.DateTime datedeFindeDroitsAMOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeDebutdeDroitsAMO {
            get {
                return this.datedeDebutdeDroitsAMOField;
            }
            set {
                this.datedeDebutdeDroitsAMOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeFindeDroitsAMO {
            get {
                return this.datedeFindeDroitsAMOField;
            }
            set {
                this.datedeFindeDroitsAMOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class PeriodesDeDroitsCouverture_SE_INFO_ADR {
        
        private string codeALDField;
        
        private string codeSituationField;
        
        private System.DateTime datedeDebutdeCouvertureField;
        
        private System.DateTime datedeFindeCouvertureField;
        
        /// <remarks/>
        public string CodeALD {
            get {
                return this.codeALDField;
            }
            set {
                this.codeALDField = value;
            }
        }
        
        /// <remarks/>
        public string CodeSituation {
            get {
                return this.codeSituationField;
            }
            set {
                this.codeSituationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeDebutdeCouverture {
            get {
                return this.datedeDebutdeCouvertureField;
            }
            set {
                this.datedeDebutdeCouvertureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeFindeCouverture {
            get {
                return this.datedeFindeCouvertureField;
            }
            set {
                this.datedeFindeCouvertureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class AccidentDeTravailDeclare_SE_INFO_ADR {
        
        private string identifiantATField;
        
        private string codegestionAssuranceATdeclareField;
        
        private OrganismeAMO_SE_INFO_ADR organismeAMOField;
        
        /// <remarks/>
        public string IdentifiantAT {
            get {
                return this.identifiantATField;
            }
            set {
                this.identifiantATField = value;
            }
        }
        
        /// <remarks/>
        public string CodegestionAssuranceATdeclare {
            get {
                return this.codegestionAssuranceATdeclareField;
            }
            set {
                this.codegestionAssuranceATdeclareField = value;
            }
        }
        
        /// <remarks/>
        public OrganismeAMO_SE_INFO_ADR OrganismeAMO {
            get {
                return this.organismeAMOField;
            }
            set {
                this.organismeAMOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class OrganismeComplementaire_SE_INFO_ADR {
        
        private string codeModedeGestionComplementaireField;
        
        private string codeSupportComplementaireField;
        
        private ContratComplementaireEnGU_SE_INFO_ADR contratComplementaireEnGUField;
        
        /// <remarks/>
        public string CodeModedeGestionComplementaire {
            get {
                return this.codeModedeGestionComplementaireField;
            }
            set {
                this.codeModedeGestionComplementaireField = value;
            }
        }
        
        /// <remarks/>
        public string CodeSupportComplementaire {
            get {
                return this.codeSupportComplementaireField;
            }
            set {
                this.codeSupportComplementaireField = value;
            }
        }
        
        /// <remarks/>
        public ContratComplementaireEnGU_SE_INFO_ADR ContratComplementaireEnGU {
            get {
                return this.contratComplementaireEnGUField;
            }
            set {
                this.contratComplementaireEnGUField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class ContratComplementaireEnGU_SE_INFO_ADR {
        
        private string identifiantdeOrganismecomplementaireGUField;
        
        private string codeGarantiesEffectivesField;
        
        private string codeIndicateurdetraitementenGUField;
        
        private string typedeServiceAssocieContratenGUField;
        
        private string identifiantdeOrganismeComplementaireField;
        
        private string codeAiguillageSTSenGUField;
        
        private PeriodesDeDroitsEnGU_SE_INFO_ADR periodesDeDroitsEnGUField;
        
        private GarantiesComplementairesEnGU_SE_INFO_ADR garantiesComplementairesEnGUField;
        
        /// <remarks/>
        public string IdentifiantdeOrganismecomplementaireGU {
            get {
                return this.identifiantdeOrganismecomplementaireGUField;
            }
            set {
                this.identifiantdeOrganismecomplementaireGUField = value;
            }
        }
        
        /// <remarks/>
        public string CodeGarantiesEffectives {
            get {
                return this.codeGarantiesEffectivesField;
            }
            set {
                this.codeGarantiesEffectivesField = value;
            }
        }
        
        /// <remarks/>
        public string CodeIndicateurdetraitementenGU {
            get {
                return this.codeIndicateurdetraitementenGUField;
            }
            set {
                this.codeIndicateurdetraitementenGUField = value;
            }
        }
        
        /// <remarks/>
        public string TypedeServiceAssocieContratenGU {
            get {
                return this.typedeServiceAssocieContratenGUField;
            }
            set {
                this.typedeServiceAssocieContratenGUField = value;
            }
        }
        
        /// <remarks/>
        public string IdentifiantdeOrganismeComplementaire {
            get {
                return this.identifiantdeOrganismeComplementaireField;
            }
            set {
                this.identifiantdeOrganismeComplementaireField = value;
            }
        }
        
        /// <remarks/>
        public string CodeAiguillageSTSenGU {
            get {
                return this.codeAiguillageSTSenGUField;
            }
            set {
                this.codeAiguillageSTSenGUField = value;
            }
        }
        
        /// <remarks/>
        public PeriodesDeDroitsEnGU_SE_INFO_ADR PeriodesDeDroitsEnGU {
            get {
                return this.periodesDeDroitsEnGUField;
            }
            set {
                this.periodesDeDroitsEnGUField = value;
            }
        }
        
        /// <remarks/>
        public GarantiesComplementairesEnGU_SE_INFO_ADR GarantiesComplementairesEnGU {
            get {
                return this.garantiesComplementairesEnGUField;
            }
            set {
                this.garantiesComplementairesEnGUField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class PeriodesDeDroitsEnGU_SE_INFO_ADR {
        
        private System.DateTime datedeDebutdesdroitsGUField;
        
        private System.DateTime datedeFindesdroitsGUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeDebutdesdroitsGU {
            get {
                return this.datedeDebutdesdroitsGUField;
            }
            set {
                this.datedeDebutdesdroitsGUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatedeFindesdroitsGU {
            get {
                return this.datedeFindesdroitsGUField;
            }
            set {
                this.datedeFindesdroitsGUField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ir:se_info_adr")]
    public partial class GarantiesComplementairesEnGU_SE_INFO_ADR {
        
        private string codeGarantiesComplementairesenGUField;
        
        /// <remarks/>
        public string CodeGarantiesComplementairesenGU {
            get {
                return this.codeGarantiesComplementairesenGUField;
            }
            set {
                this.codeGarantiesComplementairesenGUField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class acquerirLesDroitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal acquerirLesDroitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Reponse_SE_INFO_ADR Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reponse_SE_INFO_ADR)(this.results[0]));
            }
        }
    }
}
