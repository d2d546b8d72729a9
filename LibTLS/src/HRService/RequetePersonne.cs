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
public class RequetePersonne
{
	private DateTime dateField;

	private Simple_Code fonctionField;

	private RequetePersonneSujet sujetField;

	private string pGMD_VersionField;

	private string pGMD_ProfilField;

	private string profil_VersionField;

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

	public Simple_Code Fonction
	{
		get
		{
			return fonctionField;
		}
		set
		{
			fonctionField = value;
		}
	}

	public RequetePersonneSujet Sujet
	{
		get
		{
			return sujetField;
		}
		set
		{
			sujetField = value;
		}
	}

	[XmlAttribute]
	public string PGMD_Version
	{
		get
		{
			return pGMD_VersionField;
		}
		set
		{
			pGMD_VersionField = value;
		}
	}

	[XmlAttribute]
	public string PGMD_Profil
	{
		get
		{
			return pGMD_ProfilField;
		}
		set
		{
			pGMD_ProfilField = value;
		}
	}

	[XmlAttribute]
	public string Profil_Version
	{
		get
		{
			return profil_VersionField;
		}
		set
		{
			profil_VersionField = value;
		}
	}
}
