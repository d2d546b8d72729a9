/*
 * Acquires a beneficiary's insurance rights. Lancer builds an ADR request from the Vitale card
 * entity, made of a reference date and the beneficiary with the insured's NIR, and sends it
 * through the WebServicesADR singleton. It then flattens the reply into a key/value Entite. A SOAP
 * fault is not rethrown: it becomes an Entite holding only "code" and "message". When a "test.xml"
 * resource file exists, the call is skipped and that file is deserialized and flattened by the
 * same positive-response path. Dates come out as yyyyMMdd strings, and repeated elements get keys
 * suffixed with a 1-based index.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

using LibTLS.Filtres;
using LibTLS.Tools;
using LibTLS.ADRService;
using LibTLS.DLL;
using LibTLS.Trace_Exception;
using System.Web.Services.Protocols;

namespace LibTLS.TeleServices.ADR
{
	/// <summary>
	/// Retourner des informations sur l'assuré (situation administrative, situation particulière, période de couverture)
	/// </summary>
	public static class ADR_AcquerirLesDroits
	{
		/********************************/
		/* Méthode principale           */
		/********************************/

		/// <summary>
		/// Lancer le service d'acquisition des droits (ADR)
		/// </summary>
		/// <param name="infosVitale">Les informations sur la carte Vitale</param>
		/// <returns>Les informations nécessaires à la facturation électronique</returns>
		public static Entite Lancer (Entite infosVitale)
		{
			// Les traces
			TraceTLS.TraceFct("ADR_AcquerirLesDroits", true);
			// The entry traces here are matched by the exit traces at the end of the method, which
			// log the returned entity.
			TraceTLS.TraceFctArg(true, infosVitale);

			TraceTLS.TraceCom("Debut de l'acquisition des droits");
			Entite retour = new Entite();

			// When the test.xml resource exists, its content replaces the web service call
			// entirely. infosVitale is then never read, so neither the NIR checks nor the request
			// construction happen.
			if(File.Exists(Lib.CreerCheminRessource("test.xml"))) return TraitementFichierXML(Lib.CreerCheminRessource("test.xml"));

			// Obtenir une instance des WebServices ADR
			//-------------------------------------------
			WebServicesADR webServicesADR = WebServicesADR.GetInstance();
			//-------------------------------------------
			// On met en place la requete ADR
			//--------------------------------
			TraceTLS.TraceCom("Creation Corps");
			// Both parts of the request are built before the try block. An ExceptionsTLS raised
			// for a malformed NIR therefore reaches the caller instead of being turned into a
			// negative response.
			Requete_SE_REQ_ADR infosADR = new Requete_SE_REQ_ADR();
			infosADR.DatedeReference = CreerDonneesDateReference(infosVitale);
			infosADR.BeneficiaireDeSoins = CreerDonneesBeneficiaire (infosVitale);
			//-------------------------------------------

			// On fait la requete ADR
			//------------------------
			try

			{
				// infosVitale is passed along as well as the request because the web service layer
				// builds its SOAP headers from it: the Vitale assertion when a card serial number
				// is present, and the BAM context.
				Reponse_SE_INFO_ADR repADR = webServicesADR.AcquerirLesDroits(infosADR, infosVitale);
				retour = TraiterReponsePositive(repADR);
			}
			// On attrappe les erreurs
			//---------------------------
			catch (SoapException ex)
			{
				// Only SoapException is caught here. Any other exception type propagates to the
				// caller without the closing traces.
				retour = TraiterReponseNegative(ex);
			}
			//---------------------------
			// On retourne les informations obtenues
			TraceTLS.TraceCom("Fin de l'acquisition des droits");
			TraceTLS.TraceFctArg(false, retour);
			TraceTLS.TraceFct("ADR_AcquerirLesDroits", false);
			return retour;
		}

		/// <summary>
		/// Loads a serialized ADR reply from disk and feeds it to the same flattening as a live
		/// reply. It throws ERR_TLS_INCOHERENT when the file cannot be deserialized.
		/// </summary>
		public static Entite TraitementFichierXML(string chemin)
		{
			TraceTLS.TraceCom("Début du traitement du fichier XML");
			
			Entite retour = new Entite();
			//---------------------------------------------------

			TraceTLS.TraceCom("Récupération du fichier XML");
			// On récupère le fichier XML
			string xml = File.ReadAllText(chemin);
			//-------------------------------------------
			// On crée les objets dont on a besoin
			StringReader s = null;
			XmlSerializer x = null;
			XmlTextReader r = null;
			LibTLS.ADRService.Reponse_SE_INFO_ADR rep = null;
			//-------------------------------------------

			TraceTLS.TraceCom("Création de la Réponse");
			// On désérialize le xml (XSD)
			try
			{
				s = new StringReader(xml);
				// The serializer targets the Reponse subclass, not the generated base type. With
				// no root attribute, XmlSerializer expects a root element named after the type,
				// here "Reponse" in the urn:ir:se_info_adr namespace. The result is cast back to
				// Reponse_SE_INFO_ADR, which works because Reponse derives from it.
				x = new XmlSerializer(typeof(LibTLS.TeleServices.ADR.Reponse), "urn:ir:se_info_adr");
				r = new XmlTextReader(s);
				// With no resolver, the reader does not fetch any external resource, such as a
				// DTD, that the file refers to.
				r.XmlResolver = null;
				int cpt = 0;
				// Advances at most 10 nodes until the reader sits on a node whose local name is
				// "Reponse", whatever its prefix. This skips a declaration, whitespace or wrapper
				// elements placed before it. If the element is not reached within 10 reads,
				// Deserialize starts from wherever the reader stopped.
				while (r.LocalName != "Reponse" && cpt < 10)
				{
					r.Read();
					cpt ++;
				}
				// Any exception from reading or deserializing is swallowed by the empty catch
				// below and leaves rep null. That null is then turned into ERR_TLS_INCOHERENT.
				rep =  (LibTLS.ADRService.Reponse_SE_INFO_ADR) x.Deserialize(r);
			}
			catch (Exception) {}
			finally 
			{
				// Both readers are closed whether deserialization succeeded or not. The null
				// checks cover a failure before they were created.
				if (r != null) 
				{
					r.Close();
				}
				if (s != null) 
				{
					s.Close();
				}
			}
			//-------------------------
			if (rep == null) throw new ExceptionsTLS(CodeErreurTLS.ERR_TLS_INCOHERENT);
			// rep is non-null here, since a failed deserialization has already thrown just above.
			retour = TraiterReponsePositive(rep);

			TraceTLS.TraceCom("Fin du traitement du fichier XML");

			return retour;
			}
		/********************************/
		/*  Méthodes du service         */
		/********************************/

		/// <summary>
		/// Traiter la réponse positive de la requete ADR
		/// </summary>
		/// <param name="repADR">La réponse ADR</param>
		/// <returns>Les informations utiles</returns>
		private static Entite TraiterReponsePositive(Reponse_SE_INFO_ADR repADR)
		{
			// Each field of the reply is copied into a flat key, prefixed "ben/" for the
			// beneficiary or "ass/" for the insured. Reference fields are written only when
			// non-null, and DateTime fields only when they differ from DateTime.MinValue, which is
			// treated as absent. Some fields are written without any check.
			TraceTLS.TraceCom("Traitement de la reponse positive");

			Entite retour = new Entite();
			
			// Le contenu générique (comme la date de réponse...)
			//-----------------------------------------------------
			retour["date_reponse"] = Outils.DateToString(repADR.DatedelaReponse, "yyyyMMdd");
			// date_reponse is always written, while date_reference appears only when the reply
			// carries one.
			if (repADR.DatedeReference != DateTime.MinValue) retour["date_reference"] = Outils.DateToString(repADR.DatedeReference, "yyyyMMdd");
			//-----------------------------------------------------
			// Le compte rendu
			//-------------------
			CompteRendu_SE_INFO_ADR compteRendu = repADR.CompteRendu; 
			if (compteRendu != null)
			{
				// The diagnostic code is written without a null check, unlike its label on the
				// next line.
				retour["code_diagnostic"] = compteRendu.CodeduDiagnostic;
				if (compteRendu.LibelleduDiagnostic != null) retour["libelle_diagnostic"] = compteRendu.LibelleduDiagnostic;
			}
			//-------------------
			// Les informations sur le bénéficiaire de soins
			//------------------------------------------------
			BeneficiaireDeSoins_SE_INFO_ADR ben = repADR.BeneficiaireDeSoins;
			if (ben != null)
			{
				if (ben.NomUsuel != null) retour["ben/nom_usuel"] = ben.NomUsuel;
				if (ben.NomdeFamille != null) retour["ben/nom_famille"] = ben.NomdeFamille;
				if (ben.Prenom != null) retour["ben/prenom"] = ben.Prenom;
				//--------------------------------
				Matricule_SE_INFO_ADR nir = ben.NIRcertifie;
				// The NIR comes back split into number and key. It is stored as two keys,
				// mirroring the 13 + 2 character split that CreerDonneesBeneficiaire applies on
				// the way out.
				if (nir != null)
				{
					retour["ben/nir_num"] = nir.Num;
					retour["ben/nir_cle"] = nir.Cle;
				}
				if (ben.DatedeCertificationduNIR != DateTime.MinValue) retour["ben/date_certification_nir"] = Outils.DateToString(ben.DatedeCertificationduNIR, "yyyyMMdd");
				// The birth date arrives as a string rather than a DateTime. It is converted from
				// the yyyy-MM-dd pattern to yyyyMMdd, so 1980-05-17 becomes 19800517.
				retour["ben/date_naissance"] = Outils.ChangerFormatDate(ben.DatedeNaissance, "yyyy-MM-dd", "yyyyMMdd");
				//--------------------------------
				if (ben.Adresseligne2 != null) retour["ben/adresse_2"] = ben.Adresseligne2;
				if (ben.Adresseligne3 != null) retour["ben/adresse_3"] = ben.Adresseligne3;
				if (ben.Adresseligne4 != null) retour["ben/adresse_4"] = ben.Adresseligne4;
				if (ben.Adresseligne5 != null) retour["ben/adresse_5"] = ben.Adresseligne5;
				if (ben.Adresseligne6 != null) retour["ben/adresse_6"] = ben.Adresseligne6;
				//--------------------------------
				SituationAdministrativeAMO_SE_INFO_ADR sit = ben.SituationAdministrativeAMO;
				if (sit != null)
				{
					// The birth rank is copied unconditionally whenever the administrative
					// situation is present.
					retour["ben/rang_naissance"] = sit.RangDeNaissance;
					if (sit.CodeQualite != null) retour["ben/code_qualite"] = sit.CodeQualite;
					if (sit.CodeExistenceDeclarationdeMTt != null) retour["ben/code_existence_declaration_mtt"] = sit.CodeExistenceDeclarationdeMTt;
				}
				//--------------------------------
				Assure_SE_INFO_ADR assure = repADR.BeneficiaireDeSoins.Assure;
				// This reads the same BeneficiaireDeSoins object as ben, so it cannot be null at
				// this point.
				if (assure != null)
				{
					Matricule_SE_INFO_ADR nirAssure = assure.NIRassure;
					if (nirAssure != null)
					{
						retour["ass/nir_num"] = nirAssure.Num;
						retour["ass/nir_cle"] = nirAssure.Cle;
					}
					if (assure.CodeGestionAMassure != null) retour["ass/code_gestion_am_assure"] = assure.CodeGestionAMassure;

					ServiceAMOFamille_SE_INFO_ADR service = assure.ServiceAMOFamille;
					if (service != null)
					{
						if (service.CodeServiceAMOfamille != null) retour["ass/code_service_amo_famille"] = service.CodeServiceAMOfamille;
						if (service.DatedeDebutdeServiceAMOfamille != DateTime.MinValue) retour["ass/date_debut_service_amo_famille"] = Outils.DateToString(service.DatedeDebutdeServiceAMOfamille, "yyyyMMdd");
						if (service.DatedefindeServiceAMOfamille != DateTime.MinValue) retour["ass/date_fin_service_amo_famille"] = Outils.DateToString(service.DatedefindeServiceAMOfamille, "yyyyMMdd");
					}

					OrganismeAMO_SE_INFO_ADR organismeAMOAssure = assure.OrganismeAMO;
					if (organismeAMOAssure != null)
					{
						// Regime code and presentation support are written unconditionally, while
						// caisse and centre codes are written only when non-null. The accident and
						// default accident organisms further down follow the same pattern.
						retour["ass/code_regime"] = organismeAMOAssure.CodeRegime;
						if (organismeAMOAssure.CodeCaisseGestionnaire != null) retour["ass/code_caisse_gestionnaire"] = organismeAMOAssure.CodeCaisseGestionnaire;
						if (organismeAMOAssure.CodeCentreGestionnaire != null) retour["ass/code_centre_gestionnaire"] = organismeAMOAssure.CodeCentreGestionnaire;
						retour["ass/code_presentation_support_amo"] = organismeAMOAssure.CodePresentationSupportAMO;
					}
				}
				//--------------------------------
				SituationParticuliere_SE_INFO_ADR situation = ben.SituationParticuliere;
				if (situation != null)
				{
					retour["ben/code_situation_particuliere"] = situation.CodeSituationParticuliere;
					if (situation.DatedeDebutdelaSituationParticuliere != DateTime.MinValue) retour["ben/date_debut_situation_particuliere"] = Outils.DateToString(situation.DatedeDebutdelaSituationParticuliere, "yyyyMMdd");
					if (situation.DatedeFindelaSituationParticuliere != DateTime.MinValue) retour["ben/date_fin_situation_particuliere"] = Outils.DateToString(situation.DatedeFindelaSituationParticuliere, "yyyyMMdd");
					if (situation.CodeSupportSituationParticuliere != null) retour["ben/code_support_situation_particuliere"] = situation.CodeSupportSituationParticuliere;
				}
				//--------------------------------
				PeriodesDroitsAMO_SE_INFO_ADR[] periodeDroitsAMO = ben.PeriodesDroitsAMO;
				int nbPeriodes = 0;
				if (periodeDroitsAMO != null)
				{
					// The count key is written first, then entries numbered from 1 while reading
					// element i-1. Two periods give nb_periodes_droits_amo = 2, then
					// date_debut_droits_amo_1 from element 0 and date_debut_droits_amo_2 from
					// element 1. A null array writes no count key at all, whereas an empty array
					// writes 0 and no entries.
					nbPeriodes = periodeDroitsAMO.Length;
					retour["ben/nb_periodes_droits_amo"] = nbPeriodes;
					for (int i = 1; i <= nbPeriodes; i ++)
					{
						if (periodeDroitsAMO[i-1].DatedeDebutdeDroitsAMO != DateTime.MinValue) retour["ben/date_debut_droits_amo_" + i] = Outils.DateToString(periodeDroitsAMO[i-1].DatedeDebutdeDroitsAMO, "yyyyMMdd");
						if (periodeDroitsAMO[i-1].DatedeFindeDroitsAMO != DateTime.MinValue) retour["ben/date_fin_droits_amo_" + i] = Outils.DateToString(periodeDroitsAMO[i-1].DatedeFindeDroitsAMO, "yyyyMMdd");
					}
				}
				//--------------------------------
				PeriodesDeDroitsCouverture_SE_INFO_ADR[] couverture = ben.PeriodesDeCodeCouverture;
				int nbCouvertures = 0;
				if (couverture != null)
				{
					nbCouvertures = couverture.Length;
					// Uses the same numbering as the AMO periods. CodeALD and CodeSituation are
					// written for every entry, and the dates only when set.
					retour["ben/nb_periodes_code_couverture"] = nbCouvertures;
					for (int i = 1; i <= nbCouvertures; i ++)
					{
						retour["ben/code_ald_" + i] = couverture[i - 1].CodeALD;
						retour["ben/code_situation_" + i] = couverture[i - 1].CodeSituation;
						if (couverture[i - 1].DatedeDebutdeCouverture != DateTime.MinValue) retour["ben/date_debut_couverture_" + i] = Outils.DateToString(couverture[i - 1].DatedeDebutdeCouverture, "yyyyMMdd");
						if (couverture[i - 1].DatedeFindeCouverture != DateTime.MinValue) retour["ben/date_fin_couverture_" + i] = Outils.DateToString(couverture[i - 1].DatedeFindeCouverture, "yyyyMMdd");
					}
				}
				//--------------------------------
				AccidentDeTravailDeclare_SE_INFO_ADR[] accident = ben.AccidentDeTravailDeclare;
				int nbAccidents = 0;
				if (accident != null)
				{
					nbAccidents = accident.Length;
					// Accident entries use the same 1-based suffix. Each accident's organism goes
					// under at_-prefixed keys carrying the same index, so at_code_regime_2 belongs
					// to identifiant_at_2.
					retour["ben/nb_accident_travail_declare"] = nbAccidents;
					for (int i = 1; i <= nbAccidents; i ++)
					{
						retour["ben/identifiant_at_" + i] = accident[i - 1].IdentifiantAT;
						if (accident[i - 1].CodegestionAssuranceATdeclare != null) retour["ben/code_gestion_assurance_at_declare_" + i] = accident[i - 1].CodegestionAssuranceATdeclare;
						OrganismeAMO_SE_INFO_ADR organismeAMOAT = accident[i - 1].OrganismeAMO;
						if (organismeAMOAT != null)
						{
							retour["ben/at_code_regime_" + i] = organismeAMOAT.CodeRegime;
							if (organismeAMOAT.CodeCaisseGestionnaire != null) retour["ben/at_code_caisse_gestionnaire_" + i] = organismeAMOAT.CodeCaisseGestionnaire;
							if (organismeAMOAT.CodeCentreGestionnaire != null) retour["ben/at_code_centre_gestionnaire_" + i] = organismeAMOAT.CodeCentreGestionnaire;
							retour["ben/at_code_presentation_support_amo_" + i] = organismeAMOAT.CodePresentationSupportAMO;
						}
					}
				}
				//--------------------------------
				OrganismeComplementaire_SE_INFO_ADR organismeComplementaire = ben.OrganismeComplementaire;
				// The supplementary organism may exist without a GU contract. In that case only
				// the management mode and support codes are produced.
				if (organismeComplementaire != null)
				{
					if (organismeComplementaire.CodeModedeGestionComplementaire != null) retour["ben/code_mode_gestion_complementaire"] = organismeComplementaire.CodeModedeGestionComplementaire;
					retour["ben/code_support_complementaire"] = organismeComplementaire.CodeSupportComplementaire;

					ContratComplementaireEnGU_SE_INFO_ADR contratComplementaireGU = organismeComplementaire.ContratComplementaireEnGU;
					if (contratComplementaireGU != null)
					{
						// The GU organism identifier is written unconditionally. The other
						// contract fields below are written only when non-null.
						retour["ben/identifiant_organisme_complementaire_gu"] = contratComplementaireGU.IdentifiantdeOrganismecomplementaireGU;
						if (contratComplementaireGU.CodeGarantiesEffectives != null) retour["ben/code_garanties_effectives"] = contratComplementaireGU.CodeGarantiesEffectives;
						if (contratComplementaireGU.CodeIndicateurdetraitementenGU != null) retour["ben/code_indicateur_traitement_gu"] = contratComplementaireGU.CodeIndicateurdetraitementenGU;
						if (contratComplementaireGU.TypedeServiceAssocieContratenGU != null) retour["ben/type_service_associe_contrat_gu"] = contratComplementaireGU.TypedeServiceAssocieContratenGU;
						if (contratComplementaireGU.IdentifiantdeOrganismeComplementaire != null) retour["ben/identifiant_organisme_complementaire"] = contratComplementaireGU.IdentifiantdeOrganismeComplementaire;
						if (contratComplementaireGU.CodeAiguillageSTSenGU != null) retour["ben/code_aiguillage_sts_gu"] = contratComplementaireGU.CodeAiguillageSTSenGU;

						PeriodesDeDroitsEnGU_SE_INFO_ADR periode = contratComplementaireGU.PeriodesDeDroitsEnGU;
						if (periode != null)
						{
							if (periode.DatedeDebutdesdroitsGU != DateTime.MinValue) retour["ben/date_debut_droits_gu"] = Outils.DateToString(periode.DatedeDebutdesdroitsGU, "yyyyMMdd");
							if (periode.DatedeFindesdroitsGU != DateTime.MinValue) retour["ben/date_fin_droits_gu"] = Outils.DateToString(periode.DatedeFindesdroitsGU, "yyyyMMdd");
						}

						GarantiesComplementairesEnGU_SE_INFO_ADR garanties = contratComplementaireGU.GarantiesComplementairesEnGU;
						if (garanties != null)
						{
							retour["ben/code_garanties_complementaires_gu"] = garanties.CodeGarantiesComplementairesenGU;
						}
					}
				}
				//--------------------------------
				OrganismeAMO_SE_INFO_ADR organismeAMODefaut = ben.AccidentDeTravailParDefaut;
				// The default workplace-accident organism is a single OrganismeAMO, stored under
				// defaut_at_ keys with no index.
				if (organismeAMODefaut != null)
				{
					retour["ben/defaut_at_code_regime"] = organismeAMODefaut.CodeRegime;
					if (organismeAMODefaut.CodeCaisseGestionnaire != null) retour["ben/defaut_at_code_caisse_gestionnaire"] = organismeAMODefaut.CodeCaisseGestionnaire;
					if (organismeAMODefaut.CodeCentreGestionnaire != null) retour["ben/defaut_at_code_centre_gestionnaire"] = organismeAMODefaut.CodeCentreGestionnaire;
					retour["ben/defaut_at_code_presentation_support_amo"] = organismeAMODefaut.CodePresentationSupportAMO;
				}
			}
			//------------------------------------------------

			return retour;
		}

		/// <summary>
		/// Traiter la réponse négative de la requete ADR
		/// </summary>
		/// <param name="ex">l'exception</param>
		//----------------------------------------------------------------
		private static Entite TraiterReponseNegative (SoapException ex)
		{
			// Turns a SOAP fault into an ordinary result, so the caller tells success from failure
			// by the keys present rather than by an exception.
			TraceTLS.TraceCom("Traitement de la reponse negative");

			// The fault detail goes only to the trace; it is not part of the returned entity.
			if (ex.Detail != null) TraceTLS.TraceCom("Info developpement : " + ex.Detail.OuterXml);
			// "code" takes the local name of the first-level fault subcode when there is one, and
			// of the main fault code otherwise. The namespace of that qualified name is dropped.
			Entite retour = new Entite();
			// On récupère l'erreur Web Services et le message d'erreur
			//-----------------------------------------------------------
			retour["code"] = (ex.SubCode != null ? ex.SubCode.Code : ex.Code).Name;
			retour["message"] = ex.Message;
			return retour;
		}

		/// <summary>
		/// Créer la donnée date de référence pour la requête ADR
		/// </summary>
		/// <param name="infosVitale">Les informations sur la carte vitale</param>
		/// <returns>La date de référence</returns>
		private static DateTime CreerDonneesDateReference (Entite infosVitale)
		{
			// date_reference is expected as a string in the card entity and converted by
			// Outils.StringToDate.
			TraceTLS.TraceCom("Creation Donnees Date De Reference");

			// On récupère les valeurs
			//------------------------------
			string dateReference = infosVitale.GetProp<string>("date_reference");
			//------------------------------
			// On transforme en DateTime
			DateTime donRetour = Outils.StringToDate(dateReference);
			return donRetour;
		}

		/// <summary>
		/// Créer la donnée bénéficiaire pour la requête ADR
		/// </summary>
		/// <param name="infosVitale">Les informations sur la cart vitale</param>
		/// <returns>Les informations sur le bénéficiaire</returns>
		private static BeneficiaireDeSoins_SE_REQ_ADR CreerDonneesBeneficiaire (Entite infosVitale)
		{
			TraceTLS.TraceCom("Creation Donnees Beneficiaire De Soins");

			// On récupère les valeurs
			//------------------------------
			string nir = infosVitale.GetProp<string>("ass/nir");
			// Only the beneficiary NIR is read with a null default, which makes it optional. The
			// insured NIR, birth date and rank are read without one.
			string nirBeneficiaire = infosVitale.GetProp<string>("ben/nir", null);
			string dateNaissance = infosVitale.GetProp<string>("ben/date_naissance");
			string rang = infosVitale.GetProp<string>("ben/rang");
			//------------------------------
			// On créer les nir de l'assure et du beneficiaire
			if (nir == null || nir.Length != 15) throw new ExceptionsTLS(CodeErreurTLS.ERR_TLS_NIR);
			// The insured NIR must be present and exactly 15 characters long. A beneficiary NIR is
			// checked only when present and must also be 15 characters long. Either failure throws
			// ERR_TLS_NIR.
			if (nirBeneficiaire != null && nirBeneficiaire.Length != 15) throw new ExceptionsTLS(CodeErreurTLS.ERR_TLS_NIR);
			
			// When no beneficiary NIR is given, nirBen stays null and the request carries no
			// certified NIR.
			Matricule_SE_REQ_ADR nirBen = null;
			if (nirBeneficiaire != null)
			{
				nirBen = new Matricule_SE_REQ_ADR();
				// The length check above guarantees both Substring calls succeed. The first 13
				// characters become the number and the last 2 the key.
				nirBen.Num = nirBeneficiaire.Substring(0,13);
				nirBen.Cle = nirBeneficiaire.Substring(13);
			}

			// The rank is copied as a string with no validation.
			SituationAdministrativeAMO_SE_REQ_ADR sit = new SituationAdministrativeAMO_SE_REQ_ADR();
			sit.RangdeNaissance = rang;

			Matricule_SE_REQ_ADR nirAssure = new Matricule_SE_REQ_ADR();
			nirAssure.Num = nir.Substring(0,13);
			nirAssure.Cle = nir.Substring(13);

			Assure_SE_REQ_ADR assure = new Assure_SE_REQ_ADR();
			assure.NIRassure = nirAssure;

			// On crée le bénéficiaire
			BeneficiaireDeSoins_SE_REQ_ADR ben = new BeneficiaireDeSoins_SE_REQ_ADR();
			ben.NIRcertifie = nirBen;
			// The same Outils.NormaliserDate call is applied to the birth date in the BAM context
			// header, so request body and header carry the same form.
			ben.DatedeNaissance = Outils.NormaliserDate(dateNaissance);
			//----------------------------------
			ben.SituationAdministrativeAMO = sit;
			// The insured element holds only the NIR. Regime, caisse and centre codes travel in
			// the BAM context that WebServicesADR builds from infosVitale.
			ben.Assure = assure;
			return ben;
		}
	}
}
