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
public class CURMEDCouverture
{
	private CURMEDCouvertureAssureur assureurField;

	public CURMEDCouvertureAssureur Assureur
	{
		get
		{
			return assureurField;
		}
		set
		{
			assureurField = value;
		}
	}
}
