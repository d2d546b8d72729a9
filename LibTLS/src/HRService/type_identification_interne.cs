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
public class type_identification_interne
{
	private string numSerieInterneField;

	private string numFabricantField;

	private string numApplicationField;

	private type_version_masque versionMasqueField;

	private bool versionMasqueFieldSpecified;

	[XmlAttribute]
	public string numSerieInterne
	{
		get
		{
			return numSerieInterneField;
		}
		set
		{
			numSerieInterneField = value;
		}
	}

	[XmlAttribute]
	public string numFabricant
	{
		get
		{
			return numFabricantField;
		}
		set
		{
			numFabricantField = value;
		}
	}

	[XmlAttribute]
	public string numApplication
	{
		get
		{
			return numApplicationField;
		}
		set
		{
			numApplicationField = value;
		}
	}

	[XmlAttribute]
	public type_version_masque versionMasque
	{
		get
		{
			return versionMasqueField;
		}
		set
		{
			versionMasqueField = value;
		}
	}

	[XmlIgnore]
	public bool versionMasqueSpecified
	{
		get
		{
			return versionMasqueFieldSpecified;
		}
		set
		{
			versionMasqueFieldSpecified = value;
		}
	}
}
