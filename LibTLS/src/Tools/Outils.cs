using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Globalization;


using LibTLS.Trace_Exception;
using LibCPS;

namespace LibTLS.Tools {
	/// <summary>
	/// Outils
	/// </summary>
	public static class Outils {

		/// <summary>
		/// Copier une chaîne de caractères vers un pointeur (Unmanaged) avec un nombre de caractères maximum.
		/// </summary>
		/// <param name="Chaine">Chaine de caractères</param>
		/// <param name="Ptr">Pointeur de destination</param>
		/// <param name="TaillePtr">Taille du pointeur</param>
		public static void CopyStringToPtr(string Chaine, IntPtr Ptr, int TaillePtr) {
			// Text is encoded with the system ANSI code page, not UTF-8.
			byte[] TabChr = Encoding.Default.GetBytes(Chaine);
			int TailleTab = TabChr.Length;
			// Reserves one byte for the terminating zero; e.g. a 10-byte buffer holds 9 characters
			// and a 0.
			if (TailleTab > TaillePtr - 1)
				TailleTab = TaillePtr - 1;
			// With TaillePtr 0 the length becomes -1 and nothing is written.
			if (TailleTab >= 0) {
				Marshal.Copy(TabChr, 0, Ptr, TailleTab);
				Marshal.WriteByte(Ptr, TailleTab, (byte)0);
			}

			// The truncated copy is written before the exception is thrown, so the caller's buffer
			// holds a valid, shortened string.
			if (TabChr.Length > TaillePtr - 1)
				throw new ExceptionsTLS(CodeErreurTLS.ERR_TAILLE_PTR);
		}

		/// <summary>
		/// Génère un décallage de tab suivant une certaine profondeur. (prévu pour le debug)
		/// </summary>
		/// <param name="Niveau">profondeur</param>
		/// <returns></returns>
		public static string Indent(int Niveau) {
			return "".PadLeft(Niveau, '\t');
		}

		/// <summary>
		/// Vérifie qu'une date est bien au format YYYYMMDD
		/// </summary>
		/// <param name="date">Chaîne de caractère</param>
		/// <returns></returns>
		public static bool EstDateValide(string date) {
			// YYYYMMDD
			DateTime ne;
			return (DateTime.TryParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out ne));
		}

		/// <summary>
		/// Convertit une chaînes de caractère correspant à une date à un objet de type DateTime personnalisé.
		/// </summary>
		/// <param name="date">Chaîne de caractère correspondant à la date.</param>
		/// <param name="format">Format de la chaine de caractère.</param>
		/// <returns>Date au format DateTime</returns>
		public static DateTime StringToDate(string date, string format) {
			DateTime dtDate;
			if (!DateTime.TryParseExact(date, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtDate)) {
				throw new ExceptionsTLS(CodeErreurTLS.ERR_FORMAT_DATE);
			}
			return dtDate;
		}

		/// <summary>
		/// Convertit une chaînes de caractère correspant à une date à un objet de type DateTime du format YYYYMMDD.
		/// </summary>
		/// <param name="date">Chaîne de caractère correspondant à la date.</param>
		/// <returns>Date au format DateTime</returns>
		public static DateTime StringToDate(string date) {
			return StringToDate(date, "yyyyMMdd");
		}

		/// <summary>
		/// Convertit une DateTime en chaîne de caractère suivant un format.
		/// </summary>
		/// <param name="date">Date</param>
		/// <param name="format">Format de la chaîne de caractère de sortie.</param>
		/// <returns>Date sous forme d'une chaîne de caractère</returns>
		public static string DateToString(DateTime date, string format) {
			return date.ToString(format);
		}

		/// <summary>
		/// Convertit une DateTime en chaîne de caractère au format YYYY-MM-DD
		/// </summary>
		/// <param name="date">Date</param>
		/// <returns>Date sous forme d'une chaîne de caractère</returns>
		public static string DateToString(DateTime date) {
			return DateToString(date, "yyyy-MM-dd");
		}

		/// <summary>
		/// Remplacer un format de date par un autre (paramètres sous forme de chaînes de caractère)
		/// </summary>
		/// <param name="date">Date sous forme d'une chaîne de caractère</param>
		/// <param name="formatIn">Format d'entrée</param>
		/// <param name="formatOut">Format de sortie</param>
		/// <returns>Date sous forme d'une chaîne de caractère au format de sortie.</returns>
		public static string ChangerFormatDate(string date, string formatIn, string formatOut) {
			DateTime dtDate = StringToDate(date, formatIn);
			return DateToString(dtDate, formatOut);
		}

		/// <summary>
		/// Normaliser une YYYYMMDD par un séparateur donné.
		/// </summary>
		/// <param name="date">Date sous forme d'une chaîne de caractère YYYYMMDD</param>
		/// <param name="separateur">Séparateur</param>
		/// <returns>Date normalisée</returns>
		public static string NormaliserDate(string date, string separateur) {
			if (date == null || date.Length != 8)
				throw new ExceptionsTLS(CodeErreurTLS.ERR_FORMAT_DATE);
			// Inserting at 6 before 4 keeps the earlier index valid, e.g. "20240315" gives
			// "2024-03-15".
			date = date.Insert(6, separateur);
			date = date.Insert(4, separateur);
			return date;
		}

		/// <summary>
		/// Notmaliser une date au format YYYYMMDD par un tiret.
		/// </summary>
		/// <param name="date">Date sous forme d'une chaîne de caractère YYYYMMDD</param>
		/// <returns>Date normalisée</returns>
		public static string NormaliserDate(string date) {
			return NormaliserDate(date, "-");
		}

		/// <summary>
		/// Retourner un age à partir d'une date
		/// </summary>
		/// <param name="dateNaissance">Date</param>
		/// <returns>Âge</returns>
		public static int GetAge(DateTime dateNaissance) {
			int apresAnnivCeAnnee = dateNaissance.Month * 100 + dateNaissance.Day <= DateTime.Now.Month * 100 + DateTime.Now.Day ? 0 : 1;
			return DateTime.Now.Year - dateNaissance.Year - apresAnnivCeAnnee;
		}

		/// <summary>
		/// Retourner un age à partir d'une date sous forme de chaîne de caractère (YYYYMMDD)
		/// </summary>
		/// <param name="dateNaissance">Date sous forme d'une chaîne de caractère YYYYMMDD</param>
		/// <returns>Âge</returns>
		public static int GetAge(string dateNaissance) {
			return GetAge(StringToDate(dateNaissance));
		}

		/// <summary>
		/// Récupérer l'identifiant unique de la carte
		/// </summary>
		/// <returns>Identifiant unique de la carte CPS</returns>
		public static string RecupererIdCarte() {
			TraceTLS.TraceCom("Recuperation de l'Id de la carte CPS");
			CPS_StatusService stateService = new CPS_StatusService();
			CPS_InfosCarte infosCarte = new CPS_InfosCarte();
			byte addressNum;
			EtatCarte typeCarte;
			byte[] tmp = new byte[50];
			ushort lengthPin = Convert.ToUInt16(tmp.Length);
			ushort session = 0;
			try {
				// The resource name "CPS" is fixed here, unlike RecupererNomPrenomCarte which
				// takes it as a parameter.
				CPS_EX.CPS_OuvertureSession("CPS", "APPLI", ref stateService, out session, out addressNum);
				CPS_EX.CPS_IntroductionCarte(session, 0, ref stateService, out typeCarte, ref lengthPin, tmp);
				CPS_EX.CPS_InformationsCarte(session, ref infosCarte, ref stateService, out typeCarte);

				return new string(infosCarte.IdCarteLog);
			} finally {
				// A session id of 0 means opening never succeeded, so there is nothing to close.
				if (session != 0)
					CPS_EX.CPS_FermetureSession(session, ref stateService);
			}
		}

		/// <summary>
		/// Vérifie que l'identifiant de la carte correspond à celui de la session AS.
		/// </summary>
		/// <exception cref="ExceptionCPS">Une exception utilisant un code erreur et un message.</exception>
		public static void VerifieIdCarte() {
			string idcarte = RecupererIdCarte();

			// Requires "IdCarte" in the session, but OuvrirSession does not copy that key into the
			// reduced data, so this lookup throws ERR_PROP_INTROUVABLE.
			if (idcarte != AS.Infos.GetProp<string>("IdCarte"))
				throw new ExceptionCPS(CodeErreurCPS.ERR_PS_INCONNU);
		}

		/// <summary>
		/// Retourner un tableau de 2 chaînes nom patronymique et prénom du porteur d'une carte.
		/// </summary>
		/// <returns>Un tableau</returns>
		public static string[] RecupererNomPrenomCarte(string ressource_cps) {
			TraceTLS.TraceCom("Recuperation du nom et du prénom de la carte CPS");
			CPS_StatusService stateService = new CPS_StatusService();
			CPS_InfosPorteur infosPorteur = new CPS_InfosPorteur();
			byte addressNum;
			EtatCarte typeCarte;
			byte[] tmp = new byte[50];
			ushort lengthPin = Convert.ToUInt16(tmp.Length);
			ushort session = 0;
			try {
				CPS_EX.CPS_OuvertureSession(ressource_cps, "APPLI", ref stateService, out session, out addressNum);
				CPS_EX.CPS_IntroductionCarte(session, 0, ref stateService, out typeCarte, ref lengthPin, tmp);
				CPS_EX.CPS_InformationsPorteur(session, ref infosPorteur, ref stateService, out typeCarte);

				// The char arrays are converted whole, so any padding they contain stays in the
				// string until the Trim in the caller.
				string nom = new string(infosPorteur.NomPatronym);
				string prenom = new string(infosPorteur.Prenom1);
				return new string[] {nom, prenom};
			} finally {
				if (session != 0)
					CPS_EX.CPS_FermetureSession(session, ref stateService);
			}
		}

		/// <summary>
		/// S'assure que le nom et le prénom de la carte correspondent.
		/// </summary>
		/// <param name="nom_patronymique_AS">Nom patronymique du PS</param>
		/// <param name="prenom_usuel_AS">Prenom usuel du PS</param>
		/// <exception cref="ExceptionCPS">Une exception utilisant un code erreur et un message.</exception>
		public static void VerifieNomPrenomCarte(string ressource_cps, string nom_patronymique_AS, string prenom_usuel_AS) {
			string[] nomPrenom = RecupererNomPrenomCarte(ressource_cps);
			string nomCarte = nomPrenom[0];
			string prenomCarte = nomPrenom[1];

			if (nomCarte.ToUpper().Trim() != nom_patronymique_AS.ToUpper().Trim())
				throw new ExceptionCPS(CodeErreurCPS.ERR_PS_INCONNU);
			if(prenomCarte.ToUpper().Trim() != prenom_usuel_AS.ToUpper().Trim())
				throw new ExceptionCPS(CodeErreurCPS.ERR_PS_INCONNU);

		}
	}
}
