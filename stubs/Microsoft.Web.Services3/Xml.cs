// Replacement for WSE 3.0 (Microsoft.Web.Services3), written for this project because the real library can't be had here: addressing value types.
using System;

namespace Microsoft.Web.Services3.Xml
{
    public class OpenAttributeUriString { public string Value { get; set; } }

    public class OpenAttributeUriElement { public Uri Value { get; set; } }
}
