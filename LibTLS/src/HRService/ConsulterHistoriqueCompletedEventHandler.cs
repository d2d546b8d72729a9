using System.CodeDom.Compiler;

namespace LibTLS.HRService;

[GeneratedCode("System.Web.Services", "4.8.3761.0")]
public delegate void ConsulterHistoriqueCompletedEventHandler(object sender, ConsulterHistoriqueCompletedEventArgs e);
