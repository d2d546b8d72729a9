using System;
using System.Reflection;

namespace LibTLS.Tools
{
    public class VersionDLL
    {
        /// <summary>
        /// Fournit la version de la DLL
        /// </summary>
        /// <returns>La version de la DLL au format M.m.b.r sous forme de chaîne de caractères</returns>
        public static string GetVersionDLL()
        {
            // Gives the version of this library's assembly, not the version of the calling
            // application.
            AssemblyName CurrentAssName = Assembly.GetExecutingAssembly().GetName();
            return CurrentAssName.Version.ToString();
        }
    }
}
