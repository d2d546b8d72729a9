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
public class type_nomDetaille
{
	private string nomFamilleField;

	private string nomUsuelField;

	private string prenomField;

	private long_civilite civiliteField;

	private bool civiliteFieldSpecified;

	public string nomFamille
	{
		get
		{
			return nomFamilleField;
		}
		set
		{
			nomFamilleField = value;
		}
	}

	public string nomUsuel
	{
		get
		{
			return nomUsuelField;
		}
		set
		{
			nomUsuelField = value;
		}
	}

	public string prenom
	{
		get
		{
			return prenomField;
		}
		set
		{
			prenomField = value;
		}
	}

	[XmlAttribute]
	public long_civilite civilite
	{
		get
		{
			return civiliteField;
		}
		set
		{
			civiliteField = value;
		}
	}

	[XmlIgnore]
	public bool civiliteSpecified
	{
		get
		{
			return civiliteFieldSpecified;
		}
		set
		{
			civiliteFieldSpecified = value;
		}
	}
}
