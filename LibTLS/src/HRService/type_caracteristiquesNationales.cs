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
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/CPS")]
public class type_caracteristiquesNationales
{
	private type_identifiantNational identifiantNationalField;

	private string nomExerciceField;

	private string codeProfessionField;

	private string codeMetierField;

	private string codeSituationProfessionnelleField;

	private type_carteCPS typeCarteField;

	private bool typeCarteFieldSpecified;

	public type_identifiantNational identifiantNational
	{
		get
		{
			return identifiantNationalField;
		}
		set
		{
			identifiantNationalField = value;
		}
	}

	public string nomExercice
	{
		get
		{
			return nomExerciceField;
		}
		set
		{
			nomExerciceField = value;
		}
	}

	[XmlAttribute]
	public string codeProfession
	{
		get
		{
			return codeProfessionField;
		}
		set
		{
			codeProfessionField = value;
		}
	}

	[XmlAttribute]
	public string codeMetier
	{
		get
		{
			return codeMetierField;
		}
		set
		{
			codeMetierField = value;
		}
	}

	[XmlAttribute]
	public string codeSituationProfessionnelle
	{
		get
		{
			return codeSituationProfessionnelleField;
		}
		set
		{
			codeSituationProfessionnelleField = value;
		}
	}

	[XmlAttribute]
	public type_carteCPS typeCarte
	{
		get
		{
			return typeCarteField;
		}
		set
		{
			typeCarteField = value;
		}
	}

	[XmlIgnore]
	public bool typeCarteSpecified
	{
		get
		{
			return typeCarteFieldSpecified;
		}
		set
		{
			typeCarteFieldSpecified = value;
		}
	}
}
