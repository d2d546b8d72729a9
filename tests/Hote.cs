using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using LibTLS.DLL;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LibTLS.Tests
{
    /// <summary>
    /// Fait la part de l'application hôte comme l'exemple : entités lues dans les fichiers de
    /// exemple/, carte et certificats du praticien installés une fois.
    /// </summary>
    static class Hote
    {
        public static readonly string Racine = TrouverRacine();
        public static readonly string Carte = Path.Combine(Path.GetTempPath(), "carte_cps_tests.txt");

        static Hote()
        {
            Process p = Process.Start(new ProcessStartInfo("bash", Path.Combine(Racine, "stubs", "certificats.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            Environment.SetEnvironmentVariable("LIBCPS_CARTE", Carte);

            // Dans le domaine des tests, Assembly.GetEntryAssembly() est nul : Mono lit alors les
            // réglages de la librairie (adresses des services) dans System.dll.config. On les
            // reprend du .config des tests avant la création des proxies.
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)
                .GetSection("applicationSettings/LibTLS.Properties.Settings");
            ApplicationSettingsBase reglages = (ApplicationSettingsBase)typeof(Lib).Assembly.GetType("LibTLS.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingElement reglage in section.Settings)
                reglages[reglage.Name] = reglage.Value.ValueXml.InnerText;
        }

        static string TrouverRacine()
        {
            string dossier = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dossier, "BackEnd.sln")))
                dossier = Path.GetDirectoryName(dossier);
            return dossier;
        }

        /// <summary>
        /// TLS_InitLIB sur une copie neuve des ressources, puis la carte de l'exemple dans le lecteur.
        /// </summary>
        public static string Initialiser()
        {
            string dossier = Path.Combine(Path.GetTempPath(), "ressources_tests");
            if (Directory.Exists(dossier))
                Directory.Delete(dossier, true);
            Directory.CreateDirectory(dossier);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ressources")))
                File.Copy(f, Path.Combine(dossier, Path.GetFileName(f)));
            File.Copy(Exemple("carte_cps.txt"), Carte, true);
            Charger(dossier);
            return dossier;
        }

        /// <summary>
        /// TLS_InitLIB avec les paramètres de l'exemple sur ce dossier de ressources.
        /// </summary>
        public static void Charger(string dossier)
        {
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_InitLIB(Lire("lib.txt", "dossier_ressources", dossier)));
        }

        public const int Port = 8731;
        private static Process s_serveur;

        /// <summary>
        /// Démarre le serveur de remplacement (stubs/Serveur) sur le port des fichiers .config,
        /// s'il ne tourne pas déjà ; il est arrêté à la fin des tests.
        /// </summary>
        public static void DemarrerServeur()
        {
            if (s_serveur != null && !s_serveur.HasExited)
                return;
            string exe = Path.Combine(Racine, "stubs", "Serveur", "bin", "Debug", "net48", "Serveur.exe");
            s_serveur = Process.Start(new ProcessStartInfo("mono", exe + " " + Port) { UseShellExecute = false });
            AppDomain.CurrentDomain.DomainUnload += (o, e) => ArreterServeur();
            AppDomain.CurrentDomain.ProcessExit += (o, e) => ArreterServeur();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public static void ArreterServeur()
        {
            if (s_serveur != null && !s_serveur.HasExited)
            {
                s_serveur.Kill();
                s_serveur.WaitForExit();
            }
        }

        /// <summary>
        /// Une nouvelle exécution de l'hôte, comme l'exemple en lance une par fonction : un domaine
        /// d'application neuf, où la librairie relit ses tables dans le dossier de ressources.
        /// </summary>
        public static string NouvelHote(string dossier, Func<string> fonction)
        {
            AppDomain domaine = AppDomain.CreateDomain("hote", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domaine.SetData("dossier", dossier);
                domaine.SetData("fonction", fonction);
                domaine.DoCallBack(Executer);
                return (string)domaine.GetData("resultat");
            }
            finally
            {
                AppDomain.Unload(domaine);
            }
        }

        private static void Executer()
        {
            AppDomain domaine = AppDomain.CurrentDomain;
            Charger((string)domaine.GetData("dossier"));
            OuvrirSession();
            domaine.SetData("resultat", ((Func<string>)domaine.GetData("fonction"))());
        }

        public static void OuvrirSession()
        {
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_OuvrirSessionAS(Lire("as.txt")));
        }

        public static string Exemple(string fichier)
        {
            return Path.Combine(Racine, "exemple", fichier);
        }

        /// <summary>
        /// L'entité du fichier de exemple/, puis les paires clé, valeur données en plus.
        /// </summary>
        public static Entite Lire(string fichier, params string[] clesValeurs)
        {
            Entite entite;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_AllouerEntite(out entite));
            foreach (string ligne in File.ReadAllLines(Exemple(fichier)))
            {
                int i = ligne.IndexOf('=');
                if (i > 0 && !ligne.StartsWith("#"))
                    FctExportees.TLS_SetProp(entite, ligne.Substring(0, i).Trim(), ligne.Substring(i + 1).Trim());
            }
            for (int i = 0; i + 1 < clesValeurs.Length; i += 2)
                FctExportees.TLS_SetProp(entite, clesValeurs[i], clesValeurs[i + 1]);
            return entite;
        }

        public static string Libelle(CodeErreurTLS code)
        {
            IntPtr buf = Marshal.AllocHGlobal(512);
            try
            {
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_GetLibelleErreur((Int16)code, buf, 512));
                return Marshal.PtrToStringAnsi(buf);
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
        }
    }
}
