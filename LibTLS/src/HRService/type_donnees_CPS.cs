using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace LibTLS.HRService;

[Serializable]
[GeneratedCode("System.Xml", "4.8.3761.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/CPS")]
public class type_donnees_CPS
{
	private type_porteur porteurField;

	private string niveauField;

	public type_porteur porteur
	{
		get
		{
			return porteurField;
		}
		set
		{
			porteurField = value;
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

	public type_donnees_CPS()
	{
		niveauField = "01.00";
	}
}
