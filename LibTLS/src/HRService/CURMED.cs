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
public class CURMED
{
	private DateTime dateField;

	private Simple_Code fonctionField;

	private CURMEDCompletude[] completudeField;

	private CURMEDCouverture couvertureField;

	private CURMEDContexteMA[] contexteMAField;

	private string pGMD_VersionField;

	private string pGMD_ProfilField;

	private string profil_VersionField;

	private string contratEchangeField;

	[XmlElement(DataType = "date")]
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

	[XmlElement("Completude")]
	public CURMEDCompletude[] Completude
	{
		get
		{
			return completudeField;
		}
		set
		{
			completudeField = value;
		}
	}

	public CURMEDCouverture Couverture
	{
		get
		{
			return couvertureField;
		}
		set
		{
			couvertureField = value;
		}
	}

	[XmlElement("ContexteMA")]
	public CURMEDContexteMA[] ContexteMA
	{
		get
		{
			return contexteMAField;
		}
		set
		{
			contexteMAField = value;
		}
	}

	[XmlAttribute]
	[DefaultValue("8.3")]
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

	[DefaultValue("WPSRPT")]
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

	[DefaultValue("2.3")]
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

	[XmlAttribute]
	public string ContratEchange
	{
		get
		{
			return contratEchangeField;
		}
		set
		{
			contratEchangeField = value;
		}
	}

	public CURMED()
	{
		pGMD_VersionField = "8.3";
		pGMD_ProfilField = "WPSRPT";
		profil_VersionField = "2.3";
	}
}
