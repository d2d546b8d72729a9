using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace LibTLS.HRService;

[GeneratedCode("System.Web.Services", "4.8.3761.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class ConsulterHistoriqueCompletedEventArgs : AsyncCompletedEventArgs
{
	private object[] results;

	public type_consulterHRResponse Result
	{
		get
		{
			RaiseExceptionIfNecessary();
			return (type_consulterHRResponse)results[0];
		}
	}

	internal ConsulterHistoriqueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState)
	{
		this.results = results;
	}
}
