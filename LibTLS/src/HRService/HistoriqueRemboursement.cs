using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using LibTLS.Properties;
using Microsoft.Web.Services3;

namespace LibTLS.HRService;

[GeneratedCode("System.Web.Services", "4.8.3761.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "HRServiceBinding", Namespace = "http://www.InterRegimes.fr/HR5")]
[XmlInclude(typeof(type_identifiant))]
public class HistoriqueRemboursement : WebServicesClientProtocol
{
	private type_donneesClient donneesClientField;

	private type_donnees_vitale donneesVitaleField;

	private SendOrPostCallback ConsulterHistoriqueOperationCompleted;

	private bool useDefaultCredentialsSetExplicitly;

	public type_donneesClient donneesClient
	{
		get
		{
			return donneesClientField;
		}
		set
		{
			donneesClientField = value;
		}
	}

	public type_donnees_vitale donneesVitale
	{
		get
		{
			return donneesVitaleField;
		}
		set
		{
			donneesVitaleField = value;
		}
	}

	public new string Url
	{
		get
		{
			return base.Url;
		}
		set
		{
			if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value))
			{
				base.UseDefaultCredentials = false;
			}
			base.Url = value;
		}
	}

	public new bool UseDefaultCredentials
	{
		get
		{
			return base.UseDefaultCredentials;
		}
		set
		{
			base.UseDefaultCredentials = value;
			useDefaultCredentialsSetExplicitly = true;
		}
	}

	public event ConsulterHistoriqueCompletedEventHandler ConsulterHistoriqueCompleted;

	public HistoriqueRemboursement()
	{
		base.SoapVersion = SoapProtocolVersion.Soap12;
		Url = Settings.Default.LibTLS_HRService_HistoriqueRemboursement;
		if (IsLocalFileSystemWebService(Url))
		{
			UseDefaultCredentials = true;
			useDefaultCredentialsSetExplicitly = false;
		}
		else
		{
			useDefaultCredentialsSetExplicitly = true;
		}
	}

	[SoapDocumentMethod("ConsulterHistorique", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
	[SoapHeader("donneesVitale")]
	[SoapHeader("donneesClient")]
	[return: XmlElement("ConsulterHistoriqueResponse", Namespace = "http://www.InterRegimes.fr/HR5")]
	public type_consulterHRResponse ConsulterHistorique([XmlElement("ConsulterHistorique", Namespace = "http://www.InterRegimes.fr/HR5")] type_consulterHR ConsulterHistorique1)
	{
		object[] array = Invoke("ConsulterHistorique", new object[1] { ConsulterHistorique1 });
		return (type_consulterHRResponse)array[0];
	}

	public void ConsulterHistoriqueAsync(type_consulterHR ConsulterHistorique1)
	{
		ConsulterHistoriqueAsync(ConsulterHistorique1, null);
	}

	public void ConsulterHistoriqueAsync(type_consulterHR ConsulterHistorique1, object userState)
	{
		if (ConsulterHistoriqueOperationCompleted == null)
		{
			ConsulterHistoriqueOperationCompleted = OnConsulterHistoriqueOperationCompleted;
		}
		InvokeAsync("ConsulterHistorique", new object[1] { ConsulterHistorique1 }, ConsulterHistoriqueOperationCompleted, userState);
	}

	private void OnConsulterHistoriqueOperationCompleted(object arg)
	{
		if (this.ConsulterHistoriqueCompleted != null)
		{
			InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
			this.ConsulterHistoriqueCompleted(this, new ConsulterHistoriqueCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
		}
	}

	public new void CancelAsync(object userState)
	{
		base.CancelAsync(userState);
	}

	private bool IsLocalFileSystemWebService(string url)
	{
		if (url == null || url == string.Empty)
		{
			return false;
		}
		Uri uri = new Uri(url);
		if (uri.Port >= 1024 && string.Compare(uri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
		{
			return true;
		}
		return false;
	}
}
[Serializable]
[XmlRoot("donneesClient", Namespace = "http://www.sesam-vitale.fr/XMLschemas/Client", IsNullable = false)]
[GeneratedCode("System.Xml", "4.8.3761.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/Client")]
[DebuggerStepThrough]
public class type_donneesClient : SoapHeader
{
	private type_autorisation[] autorisationField;

	private string niveauField;

	[XmlElement("autorisation")]
	public type_autorisation[] autorisation
	{
		get
		{
			return autorisationField;
		}
		set
		{
			autorisationField = value;
		}
	}

	[XmlAttribute]
	public string niveau
	{
		get
		{
			return niveauField;
		}
		set
		{
			niveauField = value;
		}
	}

	public type_donneesClient()
	{
		niveauField = "01.00";
	}
}
