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
public class CURMEDContexteMA
{
	private Simple_Code natureField;

	private CURMEDContexteMAHospitalisation hospitalisationField;

	private CURMEDContexteMAArretDeTravail arretDeTravailField;

	private CURMEDContexteMAServiceFacture serviceFactureField;

	private CURMEDContexteMAExecution[] executionField;

	public Simple_Code Nature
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

	public CURMEDContexteMAHospitalisation Hospitalisation
	{
		get
		{
			return hospitalisationField;
		}
		set
		{
			hospitalisationField = value;
		}
	}

	public CURMEDContexteMAArretDeTravail ArretDeTravail
	{
		get
		{
			return arretDeTravailField;
		}
		set
		{
			arretDeTravailField = value;
		}
	}

	public CURMEDContexteMAServiceFacture ServiceFacture
	{
		get
		{
			return serviceFactureField;
		}
		set
		{
			serviceFactureField = value;
		}
	}

	[XmlElement("Execution")]
	public CURMEDContexteMAExecution[] Execution
	{
		get
		{
			return executionField;
		}
		set
		{
			executionField = value;
		}
	}
}
