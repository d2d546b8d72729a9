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
[XmlType(AnonymousType = true, Namespace = "http://www.InterRegimes.fr/namespace/EXP/0/0")]
public class CURMEDCompletude
{
	private DateTime debutField;

	private bool debutFieldSpecified;

	private DateTime finField;

	private bool finFieldSpecified;

	private string qField;

	[XmlElement(DataType = "date")]
	public DateTime Debut
	{
		get
		{
			return debutField;
		}
		set
		{
			debutField = value;
		}
	}

	[XmlIgnore]
	public bool DebutSpecified
	{
		get
		{
			return debutFieldSpecified;
		}
		set
		{
			debutFieldSpecified = value;
		}
	}

	[XmlElement(DataType = "date")]
	public DateTime Fin
	{
		get
		{
			return finField;
		}
		set
		{
			finField = value;
		}
	}

	[XmlIgnore]
	public bool FinSpecified
	{
		get
		{
			return finFieldSpecified;
		}
		set
		{
			finFieldSpecified = value;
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
}
