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
public class type_porteur
{
	private string nomPatronymiqueField;

	private string nomMaritalField;

	private string prenomUsuelField;

	private type_caracteristiquesNationales caracteristiquesNationalesField;

	private type_situationExercice situationExerciceField;

	public string nomPatronymique
	{
		get
		{
			return nomPatronymiqueField;
		}
		set
		{
			nomPatronymiqueField = value;
		}
	}

	public string nomMarital
	{
		get
		{
			return nomMaritalField;
		}
		set
		{
			nomMaritalField = value;
		}
	}

	public string prenomUsuel
	{
		get
		{
			return prenomUsuelField;
		}
		set
		{
			prenomUsuelField = value;
		}
	}

	public type_caracteristiquesNationales caracteristiquesNationales
	{
		get
		{
			return caracteristiquesNationalesField;
		}
		set
		{
			caracteristiquesNationalesField = value;
		}
	}

	public type_situationExercice situationExercice
	{
		get
		{
			return situationExerciceField;
		}
		set
		{
			situationExerciceField = value;
		}
	}
}
