using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace LibTLS.HRService;

[Serializable]
[GeneratedCode("System.Xml", "4.8.3761.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/Vitale")]
[XmlRoot("donneesVitale", Namespace = "http://www.sesam-vitale.fr/XMLschemas/Vitale", IsNullable = false)]
[DebuggerStepThrough]
public class type_donnees_vitale : SoapHeader
{
	private type_support_carte carteField;

	private type_contratAMO contratAMOField;

	private type_beneficiaire beneficiaireField;

	private string niveauField;

	public type_support_carte carte
	{
		get
		{
			return carteField;
		}
		set
		{
			carteField = value;
		}
	}

	public type_contratAMO contratAMO
	{
		get
		{
			return contratAMOField;
		}
		set
		{
			contratAMOField = value;
		}
	}

	public type_beneficiaire beneficiaire
	{
		get
		{
			return beneficiaireField;
		}
		set
		{
			beneficiaireField = value;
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

	public type_donnees_vitale()
	{
		niveauField = "01.00";
	}
}
