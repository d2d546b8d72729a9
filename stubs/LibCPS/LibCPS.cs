// Stand-in for the CPS card-reader library (a device driver library), written for this project.
// "The card in the reader" is a text file of key=value lines (ressource, id_carte, nom, prenom)
// whose path is $LIBCPS_CARTE, or carte_cps.txt in the current directory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LibCPS
{
	/// <summary>Codes d'erreur du lecteur (tous positifs en Int16).</summary>
	public enum CodeErreurCPS : ushort
	{
		ERR_PS_INCONNU = 0x0001,
		ERR_CARTE_ABSENTE = 0x0002,
		ERR_RESSOURCE_INCONNUE = 0x0003,
		ERR_SESSION_INVALIDE = 0x0004,
	}

	public class ExceptionCPS : Exception
	{
		public CodeErreurCPS CodeErreur { get; private set; }

		public ExceptionCPS(CodeErreurCPS code) : base(GetLibelle(code))
		{
			CodeErreur = code;
		}

		public static string GetLibelle(CodeErreurCPS code)
		{
			switch (code)
			{
				case CodeErreurCPS.ERR_PS_INCONNU: return "Le porteur de la carte CPS ne correspond pas au professionnel de santé.";
				case CodeErreurCPS.ERR_CARTE_ABSENTE: return "Aucune carte CPS n'est présente dans le lecteur.";
				case CodeErreurCPS.ERR_RESSOURCE_INCONNUE: return "La ressource du lecteur de carte CPS est inconnue.";
				case CodeErreurCPS.ERR_SESSION_INVALIDE: return "La session avec le lecteur de carte CPS est invalide ou fermée.";
				default: return "Erreur inconnue du lecteur de carte CPS (code " + (ushort)code + ").";
			}
		}
	}

	public enum EtatCarte
	{
		Absente = 0,
		Presente = 1,
	}

	public struct CPS_StatusService
	{
	}

	public struct CPS_InfosCarte
	{
		public char[] IdCarteLog;
	}

	public struct CPS_InfosPorteur
	{
		public char[] NomPatronym;
		public char[] Prenom1;
	}

	public static class CPS_EX
	{
		private static readonly object verrou = new object();
		private static readonly HashSet<ushort> sessions = new HashSet<ushort>();
		private static ushort derniereSession;

		private static string CheminCarte()
		{
			string chemin = Environment.GetEnvironmentVariable("LIBCPS_CARTE");
			return string.IsNullOrEmpty(chemin) ? Path.Combine(Directory.GetCurrentDirectory(), "carte_cps.txt") : chemin;
		}

		/// <summary>Lit la carte (le fichier) ; ERR_CARTE_ABSENTE s'il n'existe pas.</summary>
		private static Dictionary<string, string> LireCarte()
		{
			string chemin = CheminCarte();
			if (!File.Exists(chemin))
				throw new ExceptionCPS(CodeErreurCPS.ERR_CARTE_ABSENTE);
			var valeurs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string ligne in File.ReadAllLines(chemin, Encoding.UTF8))
			{
				int egal = ligne.IndexOf('=');
				if (egal <= 0 || ligne.TrimStart().StartsWith("#"))
					continue;
				valeurs[ligne.Substring(0, egal).Trim()] = ligne.Substring(egal + 1).Trim();
			}
			return valeurs;
		}

		private static string Valeur(Dictionary<string, string> carte, string cle)
		{
			string v;
			return carte.TryGetValue(cle, out v) ? v : "";
		}

		private static Dictionary<string, string> LireCarteSession(ushort session)
		{
			lock (verrou)
			{
				if (!sessions.Contains(session))
					throw new ExceptionCPS(CodeErreurCPS.ERR_SESSION_INVALIDE);
			}
			return LireCarte();
		}

		public static void CPS_OuvertureSession(string ressource, string application, ref CPS_StatusService status, out ushort session, out byte adresse)
		{
			session = 0;
			adresse = 0;
			var carte = LireCarte();
			if (ressource == null || Valeur(carte, "ressource") != ressource.Trim())
				throw new ExceptionCPS(CodeErreurCPS.ERR_RESSOURCE_INCONNUE);
			lock (verrou)
			{
				do
				{
					derniereSession = (ushort)(derniereSession == ushort.MaxValue ? 1 : derniereSession + 1);
				} while (sessions.Contains(derniereSession));
				sessions.Add(derniereSession);
				session = derniereSession;
			}
			adresse = 1;
		}

		public static void CPS_IntroductionCarte(ushort session, ushort delai, ref CPS_StatusService status, out EtatCarte etat, ref ushort longueur, byte[] donnees)
		{
			etat = EtatCarte.Absente;
			LireCarteSession(session);
			etat = EtatCarte.Presente;
		}

		public static void CPS_InformationsCarte(ushort session, ref CPS_InfosCarte infos, ref CPS_StatusService status, out EtatCarte etat)
		{
			etat = EtatCarte.Absente;
			var carte = LireCarteSession(session);
			infos.IdCarteLog = Valeur(carte, "id_carte").ToCharArray();
			etat = EtatCarte.Presente;
		}

		public static void CPS_InformationsPorteur(ushort session, ref CPS_InfosPorteur infos, ref CPS_StatusService status, out EtatCarte etat)
		{
			etat = EtatCarte.Absente;
			var carte = LireCarteSession(session);
			infos.NomPatronym = Valeur(carte, "nom").ToCharArray();
			infos.Prenom1 = Valeur(carte, "prenom").ToCharArray();
			etat = EtatCarte.Presente;
		}

		public static void CPS_FermetureSession(ushort session, ref CPS_StatusService status)
		{
			lock (verrou)
			{
				if (!sessions.Remove(session))
					throw new ExceptionCPS(CodeErreurCPS.ERR_SESSION_INVALIDE);
			}
		}
	}
}
