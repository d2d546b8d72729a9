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
public class CURMEDContexteMAServiceFacture
{
	private DateTime dateField;

	private bool dateFieldSpecified;

	private Simple_Code risqueField;

	private Simple_Code exonerationField;

	[XmlElement(DataType = "date")]
	public DateTime Date
	{
		get
		{
			return dateField;
		}
		set
		{
			dateField = value;
		}
	}

	[XmlIgnore]
	public bool DateSpecified
	{
		get
		{
			return dateFieldSpecified;
		}
		set
		{
			dateFieldSpecified = value;
		}
	}

	public Simple_Code Risque
	{
		get
		{
			return risqueField;
		}
		set
		{
			risqueField = value;
		}
	}

	public Simple_Code Exoneration
	{
		get
		{
			return exonerationField;
		}
		set
		{
			exonerationField = value;
		}
	}
}
