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
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/Vitale")]
public class type_beneficiaire
{
	private type_identite identiteField;

	private string porteurField;

	public type_identite identite
	{
		get
		{
			return identiteField;
		}
		set
		{
			identiteField = value;
		}
	}

	[XmlAttribute]
	public string porteur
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
}
