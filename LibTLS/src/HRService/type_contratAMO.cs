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
public class type_contratAMO
{
	private type_NIR matriculeAssureField;

	private type_organisme organismeAMOField;

	public type_NIR matriculeAssure
	{
		get
		{
			return matriculeAssureField;
		}
		set
		{
			matriculeAssureField = value;
		}
	}

	public type_organisme organismeAMO
	{
		get
		{
			return organismeAMOField;
		}
		set
		{
			organismeAMOField = value;
		}
	}
}
