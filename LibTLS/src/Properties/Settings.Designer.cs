using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Xml.Serialization;
using LibTLS.HRService;

namespace LibTLS.Properties;

[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
internal sealed class Settings : ApplicationSettingsBase
{
	private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

	public static Settings Default => defaultInstance;

	[ApplicationScopedSetting]
	[DebuggerNonUserCode]
	[SpecialSetting(SpecialSetting.WebServiceUrl)]
	[DefaultSettingValue("https://ws-ps.ameli.fr/WebGate/services/W1/0100")]
	public string LibTLS_HRService_HistoriqueRemboursement => (string)this["LibTLS_HRService_HistoriqueRemboursement"];

	[DebuggerNonUserCode]
	[DefaultSettingValue("https://services-ps.ameli.fr/lps")]
	[SpecialSetting(SpecialSetting.WebServiceUrl)]
	[ApplicationScopedSetting]
	public string LibTLS_AATService_AAT => (string)this["LibTLS_AATService_AAT"];

	[ApplicationScopedSetting]
	[DebuggerNonUserCode]
	[SpecialSetting(SpecialSetting.WebServiceUrl)]
	[DefaultSettingValue("https://services-ps.ameli.fr/lps")]
	public string LibTLS_DMTService_TeledeclarerMT => (string)this["LibTLS_DMTService_TeledeclarerMT"];

	[ApplicationScopedSetting]
	[DefaultSettingValue("https://services-ps.ameli.fr/lps")]
	[DebuggerNonUserCode]
	[SpecialSetting(SpecialSetting.WebServiceUrl)]
	public string LibTLS_ADRService_ADR => (string)this["LibTLS_ADRService_ADR"];
}
