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
public class type_support_carte
{
	private type_identification_interne identificationInterneField;

	private type_identification_externe identificationExterneField;

	private type_nature natureField;

	private type_type_carte typeField;

	private bool typeFieldSpecified;

	private type_modeUseSecure modeUseSecureField;

	private bool modeUseSecureFieldSpecified;

	public type_identification_interne identificationInterne
	{
		get
		{
			return identificationInterneField;
		}
		set
		{
			identificationInterneField = value;
		}
	}

	public type_identification_externe identificationExterne
	{
		get
		{
			return identificationExterneField;
		}
		set
		{
			identificationExterneField = value;
		}
	}

	[XmlAttribute]
	public type_nature nature
	{
		get
		{
			return natureField;
		}
		set
		{
			natureField = value;
		}
	}

	[XmlAttribute]
	public type_type_carte type
	{
		get
		{
			return typeField;
		}
		set
		{
			typeField = value;
		}
	}

	[XmlIgnore]
	public bool typeSpecified
	{
		get
		{
			return typeFieldSpecified;
		}
		set
		{
			typeFieldSpecified = value;
		}
	}

	[XmlAttribute]
	public type_modeUseSecure modeUseSecure
	{
		get
		{
			return modeUseSecureField;
		}
		set
		{
			modeUseSecureField = value;
		}
	}

	[XmlIgnore]
	public bool modeUseSecureSpecified
	{
		get
		{
			return modeUseSecureFieldSpecified;
		}
		set
		{
			modeUseSecureFieldSpecified = value;
		}
	}
}
