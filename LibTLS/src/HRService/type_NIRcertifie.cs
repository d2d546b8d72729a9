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
public class type_NIRcertifie
{
	private string cleField;

	private DateTime dateCertificationField;

	private bool dateCertificationFieldSpecified;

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

	[XmlAttribute(DataType = "date")]
	public DateTime dateCertification
	{
		get
		{
			return dateCertificationField;
		}
		set
		{
			dateCertificationField = value;
		}
	}

	[XmlIgnore]
	public bool dateCertificationSpecified
	{
		get
		{
			return dateCertificationFieldSpecified;
		}
		set
		{
			dateCertificationFieldSpecified = value;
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
