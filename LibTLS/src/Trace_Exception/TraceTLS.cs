using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

using LibTLS.Tools;

namespace LibTLS.Trace_Exception {
	public static class TraceTLS {

		#region ATTRIBUTS

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		public static extern void OutputDebugString(string message);

		const string HEADER = "LibTLS - ";

		/* Nom des fichiers */
		public static string FICHIER_CONFIG = "trace_tls.ini";
		public static string FICHIER_SORTIE = "trace_tls.log";

		/// <summary>
		/// Paths are fixed from the current directory when the class is first used; later changes
		/// to FICHIER_CONFIG or the directory have no effect.
		/// </summary>
		private static string s_fichierConfig = Path.Combine(Path.GetFullPath(Directory.GetCurrentDirectory()), FICHIER_CONFIG);
		private static string s_fichierSortie = Path.Combine(Path.GetFullPath(Directory.GetCurrentDirectory()), FICHIER_SORTIE);

		/* Niveaux de trace */
		public enum Niveau : ushort { DESACTIVE, MINIMUM, NORMAL, MAXIMUM };

		/// <summary>
		/// Indique le niveau de trace actif pour les fonctions, à DESACTIVE par défaut.
		/// </summary>
		private static Niveau s_Niveau = Niveau.DESACTIVE;

		/// <summary>
		/// Niveau de trace de chaque fonction déclarée dans le fichier de configuration.
		/// </summary>
		private static SortedDictionary<string, Niveau> s_MTraceLevel = new SortedDictionary<string, Niveau>();

		/// <summary>
		/// True once the "Commentaire:" header has been written, so consecutive TraceCom calls
		/// share one header.
		/// </summary>
		private static bool s_estCommentaire = false;

		private static bool s_estDansFonction = false;


		#endregion


		static TraceTLS() {
			InitTraceTLS();
		}

		/// <summary>
		/// Chargement trace_tls.ini y récupérant les noms des fonctions avec leur niveau de trace.
		/// </summary>
		public static void InitTraceTLS() {
			s_Niveau = Niveau.DESACTIVE;
			s_MTraceLevel.Clear();

			// With no config file tracing stays disabled and the old log is kept.
			if (File.Exists(s_fichierConfig) == false)
				return;

			/* Suppression de l'ancien fichier de trace */
			File.Delete(s_fichierSortie);

			StreamReader SR = null;
			try {
				SR = new StreamReader(new FileStream(s_fichierConfig, FileMode.Open, FileAccess.Read));
				/* Détection de la ligne [trace] */
				while (!SR.EndOfStream) {
					// Lines are lower-cased, so section names, function names and level names are
					// case-insensitive.
					string sLigne = SR.ReadLine().Trim().ToLower();
					if (sLigne.Equals("[trace]") == false)
						continue;

					/* Récupération du nom de chaque fonction et de leur niveau */
					while (!SR.EndOfStream) {
						sLigne = SR.ReadLine().Trim().ToLower();
						// Exactly one space must separate name and level; any other format is
						// skipped. A bad level or duplicate name throws and silently ends loading
						// there.
						string[] tabArgs = sLigne.Split(' ');
						if (tabArgs.Length == 2) {
							Niveau niveau = (Niveau)Enum.Parse(typeof(Niveau), tabArgs[1], true);
							s_MTraceLevel.Add(tabArgs[0], niveau);
						}
					}
				}
			} catch {
			} finally {
				if (SR != null)
					SR.Close();
			}
		}

		/// <summary>
		/// Obtention du niveau de trace d'une fonction.
		/// </summary>
		/// <param name="NomFct">Nom de la fonction.</param>
		/// <returns>Niveau de trace de la fonction, désactivé par défaut.</returns>
		public static Niveau GetTraceLevel(string NomFct) {
			if (s_MTraceLevel.ContainsKey(NomFct.ToLower()))
				return s_MTraceLevel[NomFct.ToLower()];
			else
				return Niveau.DESACTIVE;
		}

		/// <summary>
		/// S'il y a appel de fonction à tracer, ouverture du fichier de trace en écriture et écriture dans le log.
		/// </summary>
		/// <param name="NomFct">Nom de la fonction.</param>
		/// <param name="isAppel">true si appel de fonction, false si sortie de fonction.</param>
		public static void TraceFct(string NomFct, bool isAppel) {
			// The current level is global and replaced on each entry and exit, so a nested traced
			// call changes the level seen by TraceFctArg and TraceCom in the caller.
			s_Niveau = GetTraceLevel(NomFct);

			/* Niveau de trace de la fonction */
			if (s_Niveau == Niveau.DESACTIVE)
				return;

			/* Indique si on est dans une fonction que l'on vient de remplir avec TraceFct */
			s_estDansFonction = isAppel;

			/* Date et heure du log */
			string sDuree = DateTime.Now.ToString("dd/MM/yy HH:mm");
			// " -> " marks entry and " <- " marks exit.
			string sAppelRetour = (isAppel ? " -> " : " <- ");

			/* La ligne de commentaire est considérée fermée */
			s_estCommentaire = false;

			StreamWriter SW = new StreamWriter(s_fichierSortie, true);
			SW.WriteLine(sDuree + sAppelRetour + NomFct.ToUpper());
			SW.Close();
		}

		/// <summary>
		/// S'il y a appel de fonction, ouverture du fichier de trace SortieTrace en écriture
		/// et écriture dans le log des objets passés en argument.
		/// </summary>
		/// <param name="isAppel">true si appel de fonction, false si sortie de fonction.</param>
		/// <param name="tabArgs">Variables passées en paramètres à la fonction appelante.</param>
		public static void TraceFctArg(bool isAppel, params object[] tabArgs) {
			/* Niveau de trace de la fonction */
			if (s_Niveau <= Niveau.MINIMUM)
				return;


			if (tabArgs.Length > 0) {
				/* La ligne de commentaire est considérée fermée */
				s_estCommentaire = false;

				using (StreamWriter SW = new StreamWriter(s_fichierSortie, true)) {
					SW.WriteLine((isAppel) ? "\tEntrée:" : "\tSortie:");

					EcrireArgs(SW, tabArgs);
				}
			}
		}

		/// <summary>
		/// Ajoute un commentaire dans la trace.
		/// </summary>
		/// <param name="TabObj">Liste d'objets à tracer.</param>
		public static void TraceCom(params object[] TabObj) {
			/* Niveau de trace de la fonction */
			if (s_Niveau <= Niveau.NORMAL || !s_estDansFonction)
				return;

			StreamWriter SW = new StreamWriter(s_fichierSortie, true);

			/* S'il n'y a pas déjà de ligne de titre commentaire, on l'ajoute */
			if (!s_estCommentaire) {
				SW.WriteLine("\tCommentaire:");
				s_estCommentaire = true;
			}
			string sCom = "";
			foreach (object oCom in TabObj) {
				sCom = oCom.ToString();
				SW.WriteLine("\t\t# " + sCom);
				OutputDebugString(HEADER + sCom);
			}

			SW.Close();
		}

		/// <summary>
		/// Tracer une exception.
		/// </summary>
		/// <param name="e">exception</param>
		public static void TraceExc(Exception e) {
			// Exceptions are traced whenever any function is configured, regardless of the current
			// level.
			if (s_MTraceLevel.Count == 0)
				return;

			OutputDebugString("LibTLS -  EXCEPTION " + e);

			/* La ligne de commentaire est considérée fermée */
			s_estCommentaire = false;

			StreamWriter SW = new StreamWriter(s_fichierSortie, true);
			SW.WriteLine(e);
			SW.Close();
		}

		#region UTILITAIRES

		/// <summary>
		/// Traitement récursif des arguments.
		/// </summary>
		/// <param name="Sw">Le StreamWriter pour écrire.</param>
		/// <param name="tabArgs">Liste d'arguments à tracer.</param>
		private static void EcrireArgs(StreamWriter Sw, params object[] tabArgs) {
			string s = "";
			foreach (object Obj in tabArgs) {
				if (Obj == null)
					continue;

				if (Obj is Entite) {
					s = Obj.ToString();
					OutputDebugString(HEADER + s);
					Sw.WriteLine(Obj.ToString());
					continue;
				}

				if (Obj.GetType().IsArray) {
					foreach (object Obj1 in ((Array)Obj))
						EcrireArgs(Sw, new object[] { Obj1 });
				} else {
					s = Obj.ToString();
					OutputDebugString(HEADER + s);
					Sw.WriteLine(s);
				}
			}
		}

		#endregion
	}
}
