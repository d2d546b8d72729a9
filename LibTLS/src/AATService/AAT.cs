using System.Security.Cryptography.X509Certificates;
using LibCPS;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using System.Security.Cryptography.Xml;

namespace LibTLS.AATService
{
    partial class AAT
    {
    }
}
