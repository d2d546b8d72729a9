/*
 * Runs one exported function of the library from the command line and prints what it returns. It
 * first initialises the library from lib.txt, and opens a practitioner session from as.txt for
 * TLS_OuvrirSessionAS and for the DMT_, HR_, AAT_ and ADR_ families. It then dispatches on the
 * first argument and prints the error code with its label. Any result entity is dumped as text and
 * released, and the library is terminated. All calls share the one unmanaged buffer s_buf for text
 * output, and every entity built by Lire is recorded in s_entites so that Main can release it at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using LibTLS.DLL;
using LibTLS.Tools;
using LibTLS.Trace_Exception;

namespace Exemple
{
    /// <summary>
    /// Fait la part de l'application hôte : Exemple.exe FONCTION [fichiers clé=valeur ou arguments].
    /// Les paramètres de la librairie sont lus dans lib.txt, ceux du praticien dans as.txt.
    /// </summary>
    static class Programme
    {
        const int TAILLE = 8192;
        /// <summary>
        /// Each call overwrites this buffer, so its text must be printed before the next call that
        /// writes to it.
        /// </summary>
        static readonly IntPtr s_buf = Marshal.AllocHGlobal(TAILLE);
        static readonly List<Entite> s_entites = new List<Entite>();

        static int Main(string[] args)
        {
            Afficher("TLS_InitLIB", FctExportees.TLS_InitLIB(Lire("lib.txt")));
            string fct = args[0];
            Entite resultat = null;
            CodeErreurTLS code = CodeErreurTLS.SUCCES;

            // Only the session-dependent families open a session; the others run without one.
            if (fct == "TLS_OuvrirSessionAS" || fct.StartsWith("DMT_") || fct.StartsWith("HR_") || fct.StartsWith("AAT_") || fct.StartsWith("ADR_"))
                code = FctExportees.TLS_OuvrirSessionAS(Lire("as.txt"));
            // When the session fails, renaming fct makes the switch do nothing and reports the
            // failure under the session's name: DMT_Declarer with a bad as.txt prints
            // "TLS_OuvrirSessionAS : …" and exits with 1.
            if (code != CodeErreurTLS.SUCCES)
                fct = "TLS_OuvrirSessionAS";

            switch (fct)
            {
                case "TLS_OuvrirSessionAS": break;
                case "TLS_GetVersionDLL": code = FctExportees.TLS_GetVersionDLL(s_buf, TAILLE); Console.WriteLine(Marshal.PtrToStringAnsi(s_buf)); break;
                case "TLS_GetLibelleErreur": code = FctExportees.TLS_GetLibelleErreur(Int16.Parse(args[1]), s_buf, TAILLE); Console.WriteLine(Marshal.PtrToStringAnsi(s_buf)); break;
                case "TLS_LstProp":
                    // A fresh copy of TAILLE is passed by ref for each call; the value the library
                    // leaves in it is not read afterwards.
                    int taille = TAILLE;
                    code = FctExportees.TLS_LstProp(Lire(args[1]), s_buf, ref taille);
                    Console.WriteLine(Marshal.PtrToStringAnsi(s_buf));
                    break;
                case "TLS_GetProp": code = FctExportees.TLS_GetProp(Lire(args[1]), args[2], s_buf, TAILLE); Console.WriteLine(Marshal.PtrToStringAnsi(s_buf)); break;
                case "TLS_GetPropDefaut": code = FctExportees.TLS_GetPropDefaut(Lire(args[1]), args[2], s_buf, TAILLE, args[3]); Console.WriteLine(Marshal.PtrToStringAnsi(s_buf)); break;
                case "TLS_GetPropHandle":
                    bool estUnHandle;
                    code = FctExportees.TLS_GetPropHandle(Lire(args[1]), args[2], s_buf, TAILLE, out estUnHandle);
                    Console.WriteLine(Marshal.PtrToStringAnsi(s_buf) + (estUnHandle ? " (handle)" : ""));
                    break;
                case "TLS_SetPropHandle": resultat = Lire(args[1]); code = FctExportees.TLS_SetPropHandle(resultat, args[2], Lire(args[3])); break;
                case "DMT_Declarer": code = FctExportees.DMT_Declarer(Lire(args[1]), out resultat); break;
                case "DMT_CreerCerfa": code = FctExportees.DMT_CreerCerfa(Lire(args[1]), out resultat); break;
                case "DMT_CreerARL": code = FctExportees.DMT_CreerARL(Lire(args[1]), Lire(args[2]), out resultat); break;
                case "HR_Consulter": code = FctExportees.HR_Consulter(Lire(args[1]), Lire(args[2]), out resultat); break;
                case "AAT_MajTables": code = FctExportees.AAT_MajTables(out resultat); break;
                // The filter argument is optional and is passed as null when absent.
                case "AAT_ListerMotifs": code = FctExportees.AAT_ListerMotifs(args.Length > 1 ? args[1] : null, out resultat); break;
                case "AAT_ListerDurees": code = FctExportees.AAT_ListerDurees(args[1], out resultat); break;
                case "AAT_CreerFlux": code = FctExportees.AAT_CreerFlux(Lire(args[1]), Lire(args[2]), out resultat); break;
                case "AAT_CreerCerfa": code = FctExportees.AAT_CreerCerfa(Lire(args[1]), Lire(args[2]), out resultat); break;
                case "AAT_CreerARL": code = FctExportees.AAT_CreerARL(Lire(args[1]), Lire(args[2]), out resultat); break;
                case "ADR_AcquerirLesDroits": code = FctExportees.ADR_AcquerirLesDroits(Lire(args[1]), out resultat); break;
                // Exit code 2 is kept apart from 1, which Main returns for a library error.
                default: Console.WriteLine("Fonction inconnue : " + fct); return 2;
            }

            Afficher(fct, code);
            // Only the functions that produce an entity set resultat; it is dumped through the
            // shared buffer and then released.
            if (resultat != null)
            {
                int taille = TAILLE;
                FctExportees.TLS_DumpEntite(resultat, s_buf, ref taille);
                Console.Write(Marshal.PtrToStringAnsi(s_buf));
                FctExportees.TLS_LibererEntite(resultat, true);
            }
            // Releases every entity built from a key=value file, including inputs passed to the
            // functions above.
            foreach (Entite e in s_entites)
                FctExportees.TLS_LibererEntite(e, true);
            FctExportees.TLS_TermLIB();
            // Exit code 0 on success, 1 for any error code.
            return code == CodeErreurTLS.SUCCES ? 0 : 1;
        }

        /// <summary>
        /// Construit une entité à partir d'un fichier de lignes clé=valeur.
        /// </summary>
        static Entite Lire(string fichier)
        {
            Entite entite;
            FctExportees.TLS_AllouerEntite(out entite);
            // Only the first '=' splits a line, so "a = b=c" gives the key "a" and the value
            // "b=c". Lines with no '=', with an empty key ('=' at index 0) or starting with '#'
            // are skipped.
            foreach (string ligne in File.ReadAllLines(fichier))
            {
                int i = ligne.IndexOf('=');
                if (i > 0 && !ligne.StartsWith("#"))
                    FctExportees.TLS_SetProp(entite, ligne.Substring(0, i).Trim(), ligne.Substring(i + 1).Trim());
            }
            // Recording the entity here lets Main release it even when the caller keeps no
            // reference to it.
            s_entites.Add(entite);
            return entite;
        }

        static void Afficher(string fct, CodeErreurTLS code)
        {
            // Writes the label into s_buf, so it runs after the switch has already printed that
            // buffer's content.
            FctExportees.TLS_GetLibelleErreur((Int16)code, s_buf, TAILLE);
            Console.WriteLine("{0} : {1} ({2}) {3}", fct, (Int16)code, code, Marshal.PtrToStringAnsi(s_buf));
        }
    }
}
