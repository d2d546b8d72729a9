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
public class type_identite
{
	private type_NIRcertifie nIRcertifieField;

	private type_nomDetaille nomDetailleField;

	private type_naissance dateNaissanceField;

	public type_NIRcertifie NIRcertifie
	{
		get
		{
			return nIRcertifieField;
		}
		set
		{
			nIRcertifieField = value;
		}
	}

	public type_nomDetaille nomDetaille
	{
		get
		{
			return nomDetailleField;
		}
		set
		{
			nomDetailleField = value;
		}
	}

	public type_naissance dateNaissance
	{
		get
		{
			return dateNaissanceField;
		}
		set
		{
			dateNaissanceField = value;
		}
	}
}
