using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace LibTLS.HRService;

[Serializable]
[DebuggerStepThrough]
[GeneratedCode("System.Xml", "4.8.3761.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.InterRegimes.fr/namespace/EXP/0/0")]
public class Simple_Code
{
	private string aField;

	private string lField;

	private string vField;

	private string qField;

	private string valueField;

	[XmlAttribute]
	public string A
	{
		get
		{
			return aField;
		}
		set
		{
			aField = value;
		}
	}

	[XmlAttribute]
	public string L
	{
		get
		{
			return lField;
		}
		set
		{
			lField = value;
		}
	}

	[XmlAttribute]
	public string V
	{
		get
		{
			return vField;
		}
		set
		{
			vField = value;
		}
	}

	[XmlAttribute]
	public string Q
	{
		get
		{
			return qField;
		}
		set
		{
			qField = value;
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
