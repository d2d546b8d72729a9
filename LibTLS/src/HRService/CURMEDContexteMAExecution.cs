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
public class CURMEDContexteMAExecution
{
	private CURMEDContexteMAExecutionCadre cadreField;

	private CURMEDContexteMAExecutionActeFacture[] acteFactureField;

	private CURMEDContexteMAExecutionPrestationFacturee[] prestationFactureeField;

	private CURMEDContexteMAExecutionExecutant executantField;

	public CURMEDContexteMAExecutionCadre Cadre
	{
		get
		{
			return cadreField;
		}
		set
		{
			cadreField = value;
		}
	}

	[XmlElement("ActeFacture")]
	public CURMEDContexteMAExecutionActeFacture[] ActeFacture
	{
		get
		{
			return acteFactureField;
		}
		set
		{
			acteFactureField = value;
		}
	}

	[XmlElement("PrestationFacturee")]
	public CURMEDContexteMAExecutionPrestationFacturee[] PrestationFacturee
	{
		get
		{
			return prestationFactureeField;
		}
		set
		{
			prestationFactureeField = value;
		}
	}

	public CURMEDContexteMAExecutionExecutant Executant
	{
		get
		{
			return executantField;
		}
		set
		{
			executantField = value;
		}
	}
}
