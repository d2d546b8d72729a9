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
public class type_organisme
{
	private string codeRegimeField;

	private string codeCaisseField;

	private string codeCentreField;

	[XmlAttribute]
	public string codeRegime
	{
		get
		{
			return codeRegimeField;
		}
		set
		{
			codeRegimeField = value;
		}
	}

	[XmlAttribute]
	public string codeCaisse
	{
		get
		{
			return codeCaisseField;
		}
		set
		{
			codeCaisseField = value;
		}
	}

	[XmlAttribute]
	public string codeCentre
	{
		get
		{
			return codeCentreField;
		}
		set
		{
			codeCentreField = value;
		}
	}
}
