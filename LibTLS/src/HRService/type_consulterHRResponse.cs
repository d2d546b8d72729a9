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
[XmlType(Namespace = "http://www.InterRegimes.fr/HR5")]
public class type_consulterHRResponse
{
	private CURMED cURMEDField;

	[XmlElement(Namespace = "http://www.InterRegimes.fr/namespace/EXP/0/0")]
	public CURMED CURMED
	{
		get
		{
			return cURMEDField;
		}
		set
		{
			cURMEDField = value;
		}
	}
}
