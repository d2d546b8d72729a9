using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace LibTLS.HRService;

[XmlInclude(typeof(type_identifiantType))]
[XmlInclude(typeof(type_identifiantNational))]
[Serializable]
[GeneratedCode("System.Xml", "4.8.3761.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/CPS")]
public class type_identifiant
{
	private string cleField;

	private string valueField;

	[XmlAttribute]
	public string cle
	{
		get
		{
			return cleField;
		}
		set
		{
			cleField = value;
		}
	}

	[XmlText]
	public string Value
	{
		get
		{
			return valueField;
		}
		set
		{
			valueField = value;
		}
	}
}
