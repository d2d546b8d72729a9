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
public class CURMEDContexteMAExecutionPrestationFacturee
{
	private DateTime dateField;

	private Simple_Code risqueField;

	private Simple_Code exonerationField;

	private decimal coefficientField;

	private bool coefficientFieldSpecified;

	private decimal quantiteField;

	private bool quantiteFieldSpecified;

	private CURMEDContexteMAExecutionPrestationFactureeNature natureField;

	private CURMEDContexteMAExecutionPrestationFactureeDetailDePrestation[] detailDePrestationField;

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

	public Simple_Code Risque
	{
		get
		{
			return risqueField;
		}
		set
		{
			risqueField = value;
		}
	}

	public Simple_Code Exoneration
	{
		get
		{
			return exonerationField;
		}
		set
		{
			exonerationField = value;
		}
	}

	public decimal Coefficient
	{
		get
		{
			return coefficientField;
		}
		set
		{
			coefficientField = value;
		}
	}

	[XmlIgnore]
	public bool CoefficientSpecified
	{
		get
		{
			return coefficientFieldSpecified;
		}
		set
		{
			coefficientFieldSpecified = value;
		}
	}

	public decimal Quantite
	{
		get
		{
			return quantiteField;
		}
		set
		{
			quantiteField = value;
		}
	}

	[XmlIgnore]
	public bool QuantiteSpecified
	{
		get
		{
			return quantiteFieldSpecified;
		}
		set
		{
			quantiteFieldSpecified = value;
		}
	}

	public CURMEDContexteMAExecutionPrestationFactureeNature Nature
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

	[XmlElement("DetailDePrestation")]
	public CURMEDContexteMAExecutionPrestationFactureeDetailDePrestation[] DetailDePrestation
	{
		get
		{
			return detailDePrestationField;
		}
		set
		{
			detailDePrestationField = value;
		}
	}
}
