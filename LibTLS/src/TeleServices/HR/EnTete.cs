using LibTLS.Tools;
using LibTLS.HRService;
using LibTLS.Trace_Exception;

namespace LibTLS.TeleServices.HR
{
	/// <summary>
	///  Créer les entêtes des Web Services HR
	/// </summary>
	internal static class EnTete
	{
		/// <summary>
		/// Créer l'élément donneesClient
		/// </summary>
		/// <param name="infosLPS">Les informations sur le logiciel</param>
		/// <returns>les données client</returns>
		public static type_donneesClient CreerDonneesClient(Entite infosLPS)
		{
			TraceTLS.TraceCom("Creation Donnees Client");

			// On récupère les valeurs
			//----------------------
			string idam = infosLPS.GetProp<string>("lps/idam");
			//----------------------
			// On crée l'autorisation du logiciel
			type_autorisation autorisation = new type_autorisation();
			autorisation.Value = idam;
			//----------------------
			// On crée les données client
			type_donneesClient donneesClient = new type_donneesClient();
			donneesClient.niveau = "01.00";
			donneesClient.autorisation = new type_autorisation[] {autorisation};
			return donneesClient;
		}
	}
}
