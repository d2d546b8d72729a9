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
public class CURMEDContexteMAExecutionActeFacture
{
	private DateTime dateField;

	private Simple_Code risqueField;

	private Simple_Code exonerationField;

	private CURMEDContexteMAExecutionActeFactureActe acteField;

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

	public CURMEDContexteMAExecutionActeFactureActe Acte
	{
		get
		{
			return acteField;
		}
		set
		{
			acteField = value;
		}
	}
}
