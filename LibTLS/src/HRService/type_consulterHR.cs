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
public class type_consulterHR
{
	private RequetePersonne requetePersonneField;

	private type_donnees_vitale donneesVitaleField;

	private type_donnees_CPS donneesCPSField;

	[XmlElement(Namespace = "http://www.InterRegimes.fr/namespace/EXP/0/0")]
	public RequetePersonne RequetePersonne
	{
		get
		{
			return requetePersonneField;
		}
		set
		{
			requetePersonneField = value;
		}
	}

	[XmlElement(Namespace = "http://www.sesam-vitale.fr/XMLschemas/Vitale")]
	public type_donnees_vitale donneesVitale
	{
		get
		{
			return donneesVitaleField;
		}
		set
		{
			donneesVitaleField = value;
		}
	}

	[XmlElement(Namespace = "http://www.sesam-vitale.fr/XMLschemas/CPS")]
	public type_donnees_CPS donneesCPS
	{
		get
		{
			return donneesCPSField;
		}
		set
		{
			donneesCPSField = value;
		}
	}
}
