namespace LibTLS.DMTService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using LibTLS.AATService;
    using LibTLS.HRService;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DMTServiceBinding", Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(type_identifiant))]
    public partial class TeledeclarerMT : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private type_Security securityField;
        
        private ContexteBAM contexteBAMValueField;
        
        private ContexteLPS contexteLPSValueField;
        
        private System.Threading.SendOrPostCallback CallTeledeclarerMTOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TeledeclarerMT() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::LibTLS.Properties.Settings.Default.LibTLS_DMTService_TeledeclarerMT;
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
        public event CallTeledeclarerMTCompletedEventHandler CallTeledeclarerMTCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteLPSValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ContexteBAMValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TeledeclarerMT", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TeledeclarerMTResponse", Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
        public type_teledeclarerMTResponse CallTeledeclarerMT([System.Xml.Serialization.XmlElementAttribute("TeledeclarerMT", Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")] type_teledeclarerMT TeledeclarerMT1) {
            object[] results = this.Invoke("CallTeledeclarerMT", new object[] {
                        TeledeclarerMT1});
            return ((type_teledeclarerMTResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CallTeledeclarerMTAsync(type_teledeclarerMT TeledeclarerMT1) {
            this.CallTeledeclarerMTAsync(TeledeclarerMT1, null);
        }
        
        /// <remarks/>
        public void CallTeledeclarerMTAsync(type_teledeclarerMT TeledeclarerMT1, object userState) {
            if ((this.CallTeledeclarerMTOperationCompleted == null)) {
                this.CallTeledeclarerMTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallTeledeclarerMTOperationCompleted);
            }
            this.InvokeAsync("CallTeledeclarerMT", new object[] {
                        TeledeclarerMT1}, this.CallTeledeclarerMTOperationCompleted, userState);
        }
        
        private void OnCallTeledeclarerMTOperationCompleted(object arg) {
            if ((this.CallTeledeclarerMTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CallTeledeclarerMTCompleted(this, new CallTeledeclarerMTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
    public partial class type_teledeclarerMT {
        
        private type_donnees_vitale donneesVitaleField;
        
        private type_donnees_CPS donneesCPSField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sesam-vitale.fr/XMLschemas/Vitale")]
        public type_donnees_vitale donneesVitale {
            get {
                return this.donneesVitaleField;
            }
            set {
                this.donneesVitaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sesam-vitale.fr/XMLschemas/CPS")]
        public type_donnees_CPS donneesCPS {
            get {
                return this.donneesCPSField;
            }
            set {
                this.donneesCPSField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
    public partial class type_teledeclarerMTResponse {
        
        private REPMTRAIT rEPMTRAITField;
        
        /// <remarks/>
        public REPMTRAIT REPMTRAIT {
            get {
                return this.rEPMTRAITField;
            }
            set {
                this.rEPMTRAITField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
    public partial class REPMTRAIT {
        
        private System.DateTime tempsField;
        
        private Declaration dECLARATIONField;
        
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
        public Declaration DECLARATION {
            get {
                return this.dECLARATIONField;
            }
            set {
                this.dECLARATIONField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
    public partial class Declaration {
        
        private string numeroField;
        
        private Organisme oRGANISMEField;
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public Organisme ORGANISME {
            get {
                return this.oRGANISMEField;
            }
            set {
                this.oRGANISMEField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.InterRegimes.fr/DeclarationMedecinTraitant")]
    public partial class Organisme {
        
        private string grandRegimeField;
        
        private string organisme1Field;
        
        private string codeCentreField;
        
        private string nomField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Organisme")]
        public string Organisme1 {
            get {
                return this.organisme1Field;
            }
            set {
                this.organisme1Field = value;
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
        public string Nom {
            get {
                return this.nomField;
            }
            set {
                this.nomField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CallTeledeclarerMTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CallTeledeclarerMTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public type_teledeclarerMTResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((type_teledeclarerMTResponse)(this.results[0]));
            }
        }
    }
}
