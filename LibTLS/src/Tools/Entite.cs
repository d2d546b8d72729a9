using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

using LibTLS.Trace_Exception;

namespace LibTLS.Tools {

	/// <summary>
	/// Encapsule toutes les informations nécessaires à un traitement dans des _dictionnaires_.
	/// Les _dictionnaires_ peuvent contenir d'autres _dictionnaires_ representant des sous-Entites.
	/// 
	/// Pour accéder à une propriété :
	/// - variable["cle"]
	/// - variable.GetProp(cle)
	/// - variable.GetProp(cle, type)
	/// - variable.GetProp(cle, type, valeur_defaut)
	/// 
	/// Pour changer/ajouter une propriété :
	/// - variable["cle"] = valeur
	/// - variable.SetProp(cle, valeur)
	/// </summary>
	public class Entite {

		/// <summary>
		/// Keys are stored lower-cased by SetProp, so lookups are case-insensitive as long as every
		/// access goes through GetProp, SetProp or Contient.
		/// </summary>
		protected Dictionary<string, object> m_mapProps;
		public Dictionary<string, object> Map { get { return m_mapProps; } }

		#region GETTERS/SETTERS

		/// <summary>
		/// Ecraser ces fonction dans le cas une classe enfant souhaite intercepter la récupération d'une propriété.
		/// </summary>
		/// <param name="cle">Nom de la propriété</param>
		/// <returns>Valeur de la propriété</returns>
		public virtual object GetProp(string cle) {
			// A key containing "/" is treated as a path through sub-Entites; empty segments are
			// dropped, so "adr//cp" and "/adr/cp" both resolve like "adr/cp".
			cle = cle.ToLower();
			if (cle.Contains("/")) {
				string[] tabCles = cle.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
				Queue<string> chemin = new Queue<string>(tabCles);
				return GetProp(chemin);
			} else {
				object val;
				if (m_mapProps.TryGetValue(cle, out val))
					return val;
				else
					throw new ExceptionsTLS(CodeErreurTLS.ERR_PROP_INTROUVABLE, "Propriete " + cle + " inexistante.");
			}
		}

		/// <summary>
		/// Récupère une propriété en parcourant un chemin de clés.
		/// </summary>
		/// <param name="chemin">Queue comportant une liste d'éléments à parcourir</param>
		protected virtual object GetProp(Queue<string> chemin) {
			// on renvoit la première cle du chemin
			string cle = chemin.Dequeue();
			// on verifie que l'élement de la première clé existe
			object val = GetProp(cle);

			// si la Queue est vide ceci est donc la dernière Entite à parcourir && le code suivant est inutile
			if (chemin.Count == 0)
				return val;

			// sinon on verifie que c'est une Entite que l'on veut parcourir (on ne sait pas aller dans une variable primitive)
			if(!(val is Entite))
				throw new ExceptionsTLS(CodeErreurTLS.ERR_PROP_INTROUVABLE, "Sous-entite " + cle + " inexistante.");
			Entite sousEnt = (Entite)val;

			// appel de GetProp dans la sous-Entite
			return sousEnt.GetProp(chemin);
		}

		/// <summary>
		/// Récupère une propriété convertie dans le type attendu.
		/// </summary>
		/// <typeparam name="T">Type attendu pour la propriété</typeparam>
		/// <param name="cle">Nom de la propriété</param>
		/// <returns>Cast de la valeur de la propriété</returns>
		public virtual T GetProp<T>(string cle) {
			T val;
			object valEcrite = GetProp(cle);
			try {

				// An Entite requested as another type is replaced by its IUnknown pointer value as
				// text, not its content.
				if (valEcrite != null && valEcrite is Entite && typeof(T) != typeof(Entite))
					valEcrite = Marshal.GetIUnknownForObject(valEcrite).ToString();

				// Enums are parsed from the text form, so both the name and the numeric value are
				// accepted.
				if (typeof(T).IsEnum)
					val = (T)Enum.Parse(typeof(T), valEcrite.ToString());
				else if (Nullable.GetUnderlyingType(typeof(T)) != null)
					val = valEcrite == null ? default(T) : (T)Convert.ChangeType(valEcrite, Nullable.GetUnderlyingType(typeof(T)));
				else
					val = valEcrite is T ? (T)valEcrite : (T)Convert.ChangeType(valEcrite, typeof(T));
			} catch (Exception ex) {
				// On envoie une nouvelle exception dans le cas où la conversion est échouée.
				throw new ExceptionsTLS(CodeErreurTLS.ERR_PROP_INVALIDE, "Propriete " + cle + " invalide. " + ex);
			}
			return val;
		}

		/// <summary>
		/// Récupère une propriété ou une valeur par défaut si elle n'existe pas.
		/// </summary>
		/// <typeparam name="T">Type attendu pour la propriété</typeparam>
		/// <param name="cle">Nom de la propriété</param>
		/// <param name="defVal">Valeur par défaut</param>
		/// <returns>Valeur de la propriété ou valeur par défaut</returns>
		public virtual T GetProp<T>(string cle, T defVal) {
            // Silences the trace of the expected ERR_PROP_INTROUVABLE while probing; any
            // exception, including a failed conversion, yields defVal.
            ExceptionsTLS.TracePropIntrouvable = false;
			T val;
			try {
				val = GetProp<T>(cle);
            } catch (Exception) {
				val = defVal;
			}
            // Reset to true, not to the earlier value, so an outer caller that had turned it off
            // sees it turned back on.
            ExceptionsTLS.TracePropIntrouvable = true;
            return val;
		}

		/// <summary>
		/// Assigne une valeur à une propriété.
		/// </summary>
		/// <param name="cle">Nom de la propriété</param>
		/// <param name="val">Valeur de la propriété</param>
		public virtual void SetProp(string cle, object val) {
			cle = cle.ToLower();
			if (cle.Contains("/")) {
				string[] tabCles = cle.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
				Queue<string> chemin = new Queue<string>(tabCles);
				SetProp(chemin, val);
			} else {
				// Remove then Add gives overwrite semantics; Add alone would throw on a duplicate
				// key.
				if (Contient(cle))
					m_mapProps.Remove(cle);
				m_mapProps.Add(cle, val);
			}
		}

		/// <summary>
		/// Assigne une valeur par la méthode du chemin.
		/// </summary>
		/// <param name="chemin">Chemin de la propriété</param>
		/// <param name="val">Valeur de la propriété</param>
		protected virtual void SetProp(Queue<string> chemin, object val) {
			// on renvoit la première cle du chemin
			string cle = chemin.Dequeue();
			// Si jamais il existe plusieures clés restantes dans le chemin
			if (chemin.Count > 0) {
                ExceptionsTLS.TracePropIntrouvable = false;
                Entite e = GetProp<Entite>(cle, new Entite());
                ExceptionsTLS.TracePropIntrouvable = true;
                // On le crée et y on ajoute les autres clés hierarchiquement
                SetProp(cle, e);
				e.SetProp(chemin, val);
			} else {
				// On ajoute en définitif notre valeur à notre variable
				SetProp(cle, val);
			}
		}

		public string ListeProprietes {
			get {
				StringBuilder listeProps = new StringBuilder();
				if (m_mapProps.Count > 0) {
					foreach (string key in m_mapProps.Keys)
						listeProps.AppendFormat("{0};", key);
					// Drops the trailing separator, e.g. keys a and b give "a;b"; an empty Entite
					// gives "".
					listeProps.Remove(listeProps.Length - 1, 1);
				}
				return listeProps.ToString();
			}
		}

		public virtual object this[string cle] {
			get { return GetProp(cle); }
			set { SetProp(cle, value); }
		}

		/// <summary>
		/// Ajoute toutes les propriétés d'une autre Entite en écrasant les existantes.
		/// </summary>
		/// <param name="ent">Entite à ajouter</param>
		public void AjouterTout(Entite ent) {
			if (ent != null) {
				foreach (var item in ent.m_mapProps) {
					// Keys from ent are copied without lower-casing, but they are already
					// lower-case when ent was filled through SetProp.
					if (Contient(item.Key))
						m_mapProps.Remove(item.Key);
					m_mapProps.Add(item.Key, item.Value);

				}
			}
		}
		#endregion

		/// <summary>
		/// Permet de vérifier si un élement existe au sein de l'Entite.
		/// </summary>
		/// <param name="cle">Nom ou chemin de la propriété.</param>
		/// <returns>True si l'élement existe sinon false</returns>
		public virtual bool Contient(string cle) {
			cle = cle.ToLower();
			if (cle.Contains("/")) {
				string[] tabCles = cle.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
				Queue<string> chemin = new Queue<string>(tabCles);
				return Contient(chemin);
			} else {
				return m_mapProps.ContainsKey(cle);
			}
		}

		/// <summary>
		/// Permet de vérifier si un élement existe au sein de l'Entite en parcourant le chemin.
		/// </summary>
		/// <param name="chemin">Liste observée par l'Entite.</param>
		/// <returns>True si l'élement existe sinon false</returns>
		protected virtual bool Contient(Queue<string> chemin) {
			// Si jamais on a pas d'exceptions, c'est que l'élement est cherché existe donc elle est renvoyé dans la variable e puis renvoit true, sinon false.
			try { 
				string cle = chemin.Dequeue();

                ExceptionsTLS.TracePropIntrouvable = false;
                object e = GetProp(cle);
                ExceptionsTLS.TracePropIntrouvable = true;

                if (chemin.Count==0)
					return true;

				// A path that continues through a non-Entite value falls through to false.
				if (e is Entite) {
					Entite sousEnt = (Entite)e;
					return sousEnt.Contient(chemin);
				}
			} catch (Exception) {
				ExceptionsTLS.TracePropIntrouvable = true;
			}
			return false;
		}

		#region UTILITAIRES

		/// <summary>
		/// Permet de transformer l'Entite en une chaine de caractère.
		/// Cette chaîne de caractère note sous la forme d'un template la hiérarchie des dictionnaires.
		/// </summary>
		/// <returns>Entite d'une chaîne de caractère</returns>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			Ecrire(this, sb, 2, "# ");
			return sb.ToString();
		}

		/// <summary>
		/// Transforme l'Entite en une variante minimale de son toString().
		/// </summary>
		/// <returns>Entite d'une chaîne de caractère très simple.</returns>
		public string ToStringMinimum() {
			StringBuilder sb = new StringBuilder();
			Ecrire(this, sb, 0, "");
			return sb.ToString();
		}

		#endregion

		/// <summary>
		/// Libère l'Entite et toutes les sous-Entites.
		/// </summary>
		/// <param name="recursif">Libérer les sous-Entites</param>
		/// <param name="handle">Elements à supprimer</param>
		public static void LibererEntite(Entite handle, bool recursif = true) {
			if (handle != null) {
				if (recursif) {
					foreach (var item in handle.Map.Values) {
						if (item != null && item is Entite)
							LibererEntite((Entite)item);
					}
				}
				IntPtr pIUnknown = Marshal.GetIUnknownForObject(handle);
				// Releases every COM reference count of the wrapper until zero, including the one
				// GetIUnknownForObject just added.
				while (Marshal.Release(pIUnknown) > 0) { }
			}
		}

		/// <summary>
		/// Constructeur sans paramètres
		/// </summary>
		public Entite() {
			m_mapProps = new Dictionary<string, object>();
		}

		/// <summary>
		/// Ecrit le contenu de l'Entite et de ses sous-Entites.
		/// </summary>
		private void Ecrire(Entite ent, StringBuilder sb, int niveau, string prefixe) {
			foreach (var item in ent.m_mapProps) {
				if (item.Value == null) {
					sb.AppendFormat("{0}{1}{2} => null\n", Outils.Indent(niveau), prefixe, item.Key);
				} else if(item.Value is Entite) {
					sb.AppendFormat("{0}{1}{2} =>\n", Outils.Indent(niveau), prefixe, item.Key);
					Ecrire((Entite)item.Value, sb, niveau + 1, prefixe);
				} else {
					sb.AppendFormat("{0}{1}{2} = {3}\n", Outils.Indent(niveau), prefixe, item.Key, item.Value);
				}	
			}

		}

	}
}
