/*
 * ExceptionsTLS pairs a CodeErreurTLS with a message and writes itself to the TraceTLS log as soon
 * as it is built. The one-argument constructor looks its text up in the s_TabLib table through
 * GetLibelle, and the other takes a text from the caller. The static TracePropIntrouvable flag,
 * which Entite switches off around lookups that may fail, holds back the logging of
 * ERR_PROP_INTROUVABLE.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LibTLS.Trace_Exception {
	public class ExceptionsTLS : ApplicationException {

		#region ATTRIBUTS

		/// <summary>
		/// Code de l'erreur.
		/// </summary>
		private CodeErreurTLS m_CodErr;

		/// <summary>
		/// Dictionaire comportant les messages.
		/// </summary>
		private static SortedDictionary<CodeErreurTLS, string> s_TabLib = new SortedDictionary<CodeErreurTLS, string>() {
			{ CodeErreurTLS.NO_ERROR, "Aucune erreur."},

			{ CodeErreurTLS.ERR_MEM, "Erreur liée à la mémoire." },
			{ CodeErreurTLS.ERR_PTR, "Pointeur invalide." },
			{ CodeErreurTLS.ERR_ARG, "Paramètre invalide." },
			{ CodeErreurTLS.ERR_TAILLE_PTR, "Buffer trop petit." },
			{ CodeErreurTLS.ERR_FORMAT_DATE,"Format de date invalide."},
			{ CodeErreurTLS.ERR_DOSSIER_INTROUVABLE, "Dossier introuvable." },
			{ CodeErreurTLS.ERR_FICHIER_INTROUVABLE, "Fichier introuvable." },

			{ CodeErreurTLS.ERR_DLL, "Cette fonction requiert un chargement de la DLL."},
			{ CodeErreurTLS.ERR_TLS_REPONSE_INVALIDE,"La réponse renvoyée par le téléservice n'est pas celle attendue."},
			{ CodeErreurTLS.ERR_TLS_CONNEXION,"Un problème de connexion est survenu."},

			{ CodeErreurTLS.ERR_NIR, "Le format du NIR est invalide." },
			{ CodeErreurTLS.ERR_SIGN, "La signature de l'assertion a échoué." },
			{ CodeErreurTLS.ERR_FICHIER_ASSERTION,"Le fichier XML de test est invalide."},

			{ CodeErreurTLS.ERR_PROP_INTROUVABLE, "Propriété inexistante."},
			{ CodeErreurTLS.ERR_PROP_INVALIDE, "Propriété invalide." },

			{ CodeErreurTLS.ERR_AS_PAS_OUVERTE, "Il est nécessaire d'ouvrir une session AS." },

			{ CodeErreurTLS.ERR_CONTEXTE_CERT, "Impossible de charger les certificats du magasin." },
			{ CodeErreurTLS.ERR_CERT_INVALIDE, "Le certificat émis par le serveur est invalide." },
			{ CodeErreurTLS.ERR_CERT_REVOQUE, "Le certificat émis par le serveur est révoqué." },
			{ CodeErreurTLS.ERR_CRL_INVALIDE, "La liste de révocation est invalide."},
			{ CodeErreurTLS.ERR_CHAINE_TLS, "La chaîne de certification émise par le serveur est invalide." },

			{ CodeErreurTLS.ERR_REGLE_BENEF_MOINS16, "Le bénéficiaire a moins de 16 ans."},
			{ CodeErreurTLS.ERR_REGLE_OPPOSITION, "La carte Vitale est en opposition."},

			{ CodeErreurTLS.ERR_ID_FACTURATION,"Le format de l'identifiant de facturation du PS est invalide." },
			
			{ CodeErreurTLS.ERR_ARCHIVE_VIDE,"Il est nécessaire de mettre à jour les listes de motifs/durées."},
			{ CodeErreurTLS.ERR_MOTIF_DUREE_INTROUVABLE, "Aucune durée indicative n'est disponible pour ce motif d'arrêt de travail."},
			{ CodeErreurTLS.ERR_MOTIF_INTROUVABLE, "Ce motif d'arrêt de travail est introuvable."},

			{ CodeErreurTLS.ERR_INCONNUE, "Erreur inconnue."}
		};

        /// <summary>
        /// Static, so one value is shared by every caller. Entite sets it to false around lookups
        /// whose failure it expects (GetProp with a default, Contient, SetProp along a path) and
        /// back to true afterwards, so those misses stay out of the trace file.
        /// </summary>
        public static bool TracePropIntrouvable { get; set; } = true;

		#endregion

		/// <summary>
		/// Logging happens here, when the exception is created, so an exception that is later
		/// caught, as in GetProp with a default, is still traced.
		/// </summary>
		public ExceptionsTLS(CodeErreurTLS CodErr) : base(GetLibelle(CodErr)) {
			m_CodErr = CodErr;
            // Every other code is passed to TraceExc, which writes only when the trace
            // configuration loaded at least one entry.
            if (m_CodErr != CodeErreurTLS.ERR_PROP_INTROUVABLE || TracePropIntrouvable)
				TraceTLS.TraceExc(this);
		}

		/// <summary>
		/// The caller's text replaces the table entry; Entite uses it to name the key, for example
		/// "Propriete nir inexistante."
		/// </summary>
		public ExceptionsTLS(CodeErreurTLS CodErr, string Message) : base(Message) {
			m_CodErr = CodErr;
            if (m_CodErr != CodeErreurTLS.ERR_PROP_INTROUVABLE || TracePropIntrouvable)
                TraceTLS.TraceExc(this);
        }

		#region UTILITAIRES

		/// <summary>
		/// Retourner le message d'une erreur
		/// </summary>
		/// <returns>Message d'erreur</returns>
		public static string GetLibelle(CodeErreurTLS CodErr) {
			// A code that has no entry in s_TabLib gets the ERR_INCONNUE text instead of raising
			// KeyNotFoundException.
			if (!s_TabLib.ContainsKey(CodErr))
				return s_TabLib[CodeErreurTLS.ERR_INCONNUE];
			else
				return s_TabLib[CodErr];
		}

		#endregion

		#region GETTERS

		public CodeErreurTLS CodeErreur {
			get {
				return m_CodErr;
			}
		}

		#endregion

		/// <summary>
		/// ToString
		/// </summary>
		/// <returns>L'exception au format d'une chaîne de caractère.</returns>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("[Exception] Code    : " + CodeErreur.ToString());
			// TargetSite is null until the exception has been thrown, so the trace written by the
			// constructor shows an empty Source line.
			sb.AppendLine("            Source  : " + (TargetSite == null ? null : TargetSite.ToString()));
			sb.AppendLine("            Message : " + Message);
			return sb.ToString();
		}
	}
}
