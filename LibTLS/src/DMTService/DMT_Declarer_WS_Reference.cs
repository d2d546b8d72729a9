namespace LibTLS.DMTService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void CallTeledeclarerMTCompletedEventHandler(object sender, CallTeledeclarerMTCompletedEventArgs e);
}
