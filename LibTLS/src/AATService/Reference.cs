namespace LibTLS.AATService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TypeDureeIndicative {
        
        private string uniteField;
        
        private string operateurField;
        
        private string dureeField;

        public override string ToString()
        {
            string op;
            switch (this.Operateur)
            {
                case "inf": op = "<"; break;
                case "sup": op = ">"; break;
                default : op = "";break;
            }
            return string.Format(
                "{0}{1}{2}",
                op,
                this.Duree,
                this.Unite);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Unite {
            get {
                return this.uniteField;
            }
            set {
                this.uniteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Operateur {
            get {
                return this.operateurField;
            }
            set {
                this.operateurField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Duree {
            get {
                return this.dureeField;
            }
            set {
                this.dureeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AATServiceBinding", Namespace="http://www.cnamts.fr/CertificatMedical")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncryptedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgreementMethodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SignaturePropertiesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManifestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProblemActionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EndpointReferenceType))]
    public partial class AAT : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private type_Security securityField;
        
        private ContexteLPS contexteLPSValueField;
        
        private AttributedURIType messageIDField;
        
        private ContexteBAM contexteBAMValueField;
        
        private System.Threading.SendOrPostCallback CreerFluxAATOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeMotifsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDureesIndicativesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionsReferentielOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public AAT() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::LibTLS.Properties.Settings.Default.LibTLS_AATService_AAT;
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
        
        public ContexteLPS ContexteLPSValue {
            get {
                return this.contexteLPSValueField;
            }
            set {
                this.contexteLPSValueField = value;
            }
        }
        
        public AttributedURIType MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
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
        public event CreerFluxAATCompletedEventHandler CreerFluxAATCompleted;
        
        /// <remarks/>
        public event GetListeMotifsCompletedEventHandler GetListeMotifsCompleted;
        
        /// <remarks/>
        public event GetDureesIndicativesCompletedEventHandler GetDureesIndicativesCompleted;
        
        /// <remarks/>
        public event GetVersionsReferentielCompletedEventHandler GetVersionsReferentielCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteBAMValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteLPSValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:aat:4.1.0:CreerFluxAAT", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreerFluxAATResponse", Namespace="http://www.cnamts.fr/CertificatMedical")]
        public CreerFluxAATResponse CreerFluxAAT([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")] CreerFluxAATRequest CreerFluxAATRequest) {
            object[] results = this.Invoke("CreerFluxAAT", new object[] {
                        CreerFluxAATRequest});
            return ((CreerFluxAATResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CreerFluxAATAsync(CreerFluxAATRequest CreerFluxAATRequest) {
            this.CreerFluxAATAsync(CreerFluxAATRequest, null);
        }
        
        /// <remarks/>
        public void CreerFluxAATAsync(CreerFluxAATRequest CreerFluxAATRequest, object userState) {
            if ((this.CreerFluxAATOperationCompleted == null)) {
                this.CreerFluxAATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreerFluxAATOperationCompleted);
            }
            this.InvokeAsync("CreerFluxAAT", new object[] {
                        CreerFluxAATRequest}, this.CreerFluxAATOperationCompleted, userState);
        }
        
        private void OnCreerFluxAATOperationCompleted(object arg) {
            if ((this.CreerFluxAATCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreerFluxAATCompleted(this, new CreerFluxAATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteLPSValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:aat:4.1.0:GetListeMotifs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetListeMotifsResponse", Namespace="http://www.cnamts.fr/CertificatMedical")]
        public GetListeMotifsResponse GetListeMotifs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")] GetListeMotifsRequest GetListeMotifsRequest) {
            object[] results = this.Invoke("GetListeMotifs", new object[] {
                        GetListeMotifsRequest});
            return ((GetListeMotifsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeMotifsAsync(GetListeMotifsRequest GetListeMotifsRequest) {
            this.GetListeMotifsAsync(GetListeMotifsRequest, null);
        }
        
        /// <remarks/>
        public void GetListeMotifsAsync(GetListeMotifsRequest GetListeMotifsRequest, object userState) {
            if ((this.GetListeMotifsOperationCompleted == null)) {
                this.GetListeMotifsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeMotifsOperationCompleted);
            }
            this.InvokeAsync("GetListeMotifs", new object[] {
                        GetListeMotifsRequest}, this.GetListeMotifsOperationCompleted, userState);
        }
        
        private void OnGetListeMotifsOperationCompleted(object arg) {
            if ((this.GetListeMotifsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeMotifsCompleted(this, new GetListeMotifsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteLPSValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:aat:4.1.0:GetDureesIndicatives", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDureesIndicativesResponse", Namespace="http://www.cnamts.fr/CertificatMedical")]
        public GetDureesIndicativesResponse GetDureesIndicatives([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")] GetDureesIndicativesRequest GetDureesIndicativesRequest) {
            object[] results = this.Invoke("GetDureesIndicatives", new object[] {
                        GetDureesIndicativesRequest});
            return ((GetDureesIndicativesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetDureesIndicativesAsync(GetDureesIndicativesRequest GetDureesIndicativesRequest) {
            this.GetDureesIndicativesAsync(GetDureesIndicativesRequest, null);
        }
        
        /// <remarks/>
        public void GetDureesIndicativesAsync(GetDureesIndicativesRequest GetDureesIndicativesRequest, object userState) {
            if ((this.GetDureesIndicativesOperationCompleted == null)) {
                this.GetDureesIndicativesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDureesIndicativesOperationCompleted);
            }
            this.InvokeAsync("GetDureesIndicatives", new object[] {
                        GetDureesIndicativesRequest}, this.GetDureesIndicativesOperationCompleted, userState);
        }
        
        private void OnGetDureesIndicativesOperationCompleted(object arg) {
            if ((this.GetDureesIndicativesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDureesIndicativesCompleted(this, new GetDureesIndicativesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteLPSValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MessageID")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:aat:4.1.0:GetVersionsReferentiel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersionsReferentielResponse", Namespace="http://www.cnamts.fr/CertificatMedical")]
        public GetVersionsReferentielResponse GetVersionsReferentiel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")] GetVersionsReferentielRequest GetVersionsReferentielRequest) {
            object[] results = this.Invoke("GetVersionsReferentiel", new object[] {
                        GetVersionsReferentielRequest});
            return ((GetVersionsReferentielResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionsReferentielAsync(GetVersionsReferentielRequest GetVersionsReferentielRequest) {
            this.GetVersionsReferentielAsync(GetVersionsReferentielRequest, null);
        }
        
        /// <remarks/>
        public void GetVersionsReferentielAsync(GetVersionsReferentielRequest GetVersionsReferentielRequest, object userState) {
            if ((this.GetVersionsReferentielOperationCompleted == null)) {
                this.GetVersionsReferentielOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionsReferentielOperationCompleted);
            }
            this.InvokeAsync("GetVersionsReferentiel", new object[] {
                        GetVersionsReferentielRequest}, this.GetVersionsReferentielOperationCompleted, userState);
        }
        
        private void OnGetVersionsReferentielOperationCompleted(object arg) {
            if ((this.GetVersionsReferentielCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionsReferentielCompleted(this, new GetVersionsReferentielCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:lps:ctxlps")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:siram:lps:ctxlps", IsNullable=false)]
    public partial class ContexteLPS : System.Web.Services.Protocols.SoapHeader {
        
        private string idField;
        
        private System.DateTime tempsField;
        
        private string emetteurField;
        
        private LOGICIEL lPSField;
        
        private string natureField;
        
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
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2005/08/addressing")]
    [System.Xml.Serialization.XmlRootAttribute("MessageID", Namespace="http://www.w3.org/2005/08/addressing", IsNullable=false)]
    public partial class AttributedURIType : System.Web.Services.Protocols.SoapHeader {
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:bam:ctxbam")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:siram:bam:ctxbam", IsNullable=false)]
    public partial class ContexteBAM : System.Web.Services.Protocols.SoapHeader {
        
        private string idField;
        
        private System.DateTime tempsField;
        
        private string emetteurField;
        
        private System.DateTime dateRefField;
        
        private bool dateRefFieldSpecified;
        
        private Couverture cOUVERTUREField;
        
        private string natureField;
        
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
        public System.DateTime DateRef {
            get {
                return this.dateRefField;
            }
            set {
                this.dateRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateRefSpecified {
            get {
                return this.dateRefFieldSpecified;
            }
            set {
                this.dateRefFieldSpecified = value;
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
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class CreerFluxAATResponse {
        
        private AccuseDepotAAT creerFluxAATReturnField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccuseDepotAAT CreerFluxAATReturn {
            get {
                return this.creerFluxAATReturnField;
            }
            set {
                this.creerFluxAATReturnField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class CreerFluxAATRequest {
        
        private AvisArretTravail avisArretTravailField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:siram:avisarrettravail")]
        public AvisArretTravail AvisArretTravail {
            get {
                return this.avisArretTravailField;
            }
            set {
                this.avisArretTravailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreerFluxAATCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CreerFluxAATCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CreerFluxAATResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CreerFluxAATResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class GetListeMotifsResponse {
        
        private MotifUnique[] getListeMotifsReturnField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Motifs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MotifUnique[] GetListeMotifsReturn {
            get {
                return this.getListeMotifsReturnField;
            }
            set {
                this.getListeMotifsReturnField = value;
            }
        }
    }
}
