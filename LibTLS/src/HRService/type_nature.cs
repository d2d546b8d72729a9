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
[XmlType(Namespace = "http://www.sesam-vitale.fr/XMLschemas/Vitale")]
public enum type_nature
{
	D,
	R,
	T
}
