/*
 * Queries a SOAP reimbursement-history service for one person and turns the answer into nested
 * Entite key/value maps. Lancer builds the request body from three sources: the caller's query
 * entity (filters and date window), the card entity (insured and beneficiary identity), and the
 * shared practitioner entity. It sends the body through the WebServicesHR singleton. A normal
 * response goes to TraiterReponsePositive, which sends each context to the CreerInfosContexte
 * builder matching its nature code, and a SoapException becomes a small error entity. Lists in the
 * output use 1-based numbered keys such as "execution1", "execution2" next to a matching "nb_..."
 * count.
 */
namespace LibTLS.TeleServices.HR
{
    using LibTLS.HRService;
    using LibTLS.Tools;
    using LibTLS.Trace_Exception;
    using System;
    using System.Web.Services.Protocols;

    public static class HR_Consulter
    {
        /// <summary>
        /// The caller gets either the success layout (counts, "categories", per-nature entries) or
        /// the error layout with only "code" and "message", so it must check which keys are
        /// present. All three request parts are built before the try block, so an ExceptionsTLS
        /// from card validation leaves this method before any call is sent. Then the closing trace
        /// lines are skipped, as they are for any non-SOAP exception.
        /// </summary>
        public static Entite Lancer(Entite infosRequete, Entite infosVitale)
        {
            TraceTLS.TraceFct("HR_Consulter", true);
            TraceTLS.TraceFctArg(true, infosRequete, infosVitale);
            TraceTLS.TraceCom("Debut de consultation de l'historique de remboursement");

            Entite retour = new Entite();

            WebServicesHR ws = WebServicesHR.GetInstance();

            // creation du corps
            TraceTLS.TraceCom("Creation Corps");
            // The request, practitioner and card parts are built in this order, so a failure in an
            // earlier builder stops the later ones from running.
            type_consulterHR corpsMT = new type_consulterHR();
            corpsMT.RequetePersonne = CreerDonneesRequete(infosRequete, infosVitale);
            // The practitioner data comes from the shared AS.Infos entity, not from the
            // arguments, so each request carries whatever card is loaded there at the time.
            corpsMT.donneesCPS = CreerDonneesCPS(LibTLS.AS.Infos);
            corpsMT.donneesVitale = CreerDonneesVitale(infosVitale);

            // appel du service
            try
            {
                // Only SoapException is caught here. Transport errors, and any exception thrown
                // while flattening the response in TraiterReponsePositive, pass through to the
                // caller of Lancer.
                type_consulterHRResponse repMT = ws.ConsulterHistorique(corpsMT, infosVitale);
                retour = TraiterReponsePositive(repMT);
            }
            catch (SoapException ex)
            {
                retour = TraiterReponseNegative(ex);
            }

            TraceTLS.TraceCom("Fin de consultation de l'historique de remboursement");

            TraceTLS.TraceFctArg(false, retour);
            TraceTLS.TraceFct("HR_Consulter", false);

            return retour;
        }


        // =============================================
        // TRAITEMENT DE LA REPONSE
        // =============================================

        private static Entite TraiterReponsePositive(type_consulterHRResponse repMT)
        {
            // Flattens the CURMED payload in four steps: completeness periods, insurer name, one
            // entry per context nature, and a semicolon-joined list of every nature seen.
            TraceTLS.TraceCom("Traitement de la reponse positive");
            Entite retour = new Entite();

            //recuperation des datas majeures
            CURMED rep = repMT.CURMED;
            CURMEDCompletude[] complets = rep.Completude;
            // A null completeness array is counted as 0, so callers can always read
            // "nb_completudes" before looking for numbered entries.
            retour["nb_completudes"] = (complets != null ? complets.Length : 0);

            // s'il existe des historiques dans la reponse on les recupere
            if (complets != null && complets.Length != 0)
            {
                // The key index runs from 1 while the array index is i-1. For example, two periods
                // produce "completude1" and "completude2", with nb_completudes = 2.
                for (Int16 i = 1; i <= complets.Length; i++)
                {
                    CURMEDCompletude complet = complets[i-1];
                    Entite compInfos = new Entite();
                    retour["completude" + i.ToString()] = compInfos;

                    compInfos["statut"] = complet.Q;
                    // For "Absent", each date is copied only when its Specified flag is set. For
                    // "Present", both fields are copied unconditionally. Any other status value
                    // stores only "statut". These dates stay DateTime values, while context dates
                    // below are turned into strings by Outils.DateToString.
                    switch (complet.Q)
                    {
                        case "Absent":
                            if (complet.DebutSpecified) compInfos["date_debut"] = complet.Debut;
                            if (complet.FinSpecified) compInfos["date_fin"] = complet.Fin;
                            break;
                        case "Present":
                            compInfos["date_debut"] = complet.Debut;
                            compInfos["date_fin"] = complet.Fin;
                            break;
                    }
                }
            }

            // Couverture, Assureur and Pmorale are read with no null checks, so the response must
            // contain all three. If one is missing, a NullReferenceException escapes Lancer.
            CURMEDCouverture couverture = rep.Couverture;
            CURMEDCouvertureAssureur assureur = couverture.Assureur;
            CURMEDCouvertureAssureurPmorale pmorale = assureur.Pmorale;
            retour["raison_sociale"] = pmorale.RaisonSociale;

            // Stays empty when the response has no contexts or an empty context array, and is
            // stored empty in that case.
            String categories = "";
            
            // s'il existe des contextes dans la reponse on les recupere en les triant dans l'entite en fonction de leur type
            if (rep.ContexteMA != null)
            {
                if (rep.ContexteMA.Length != 0)
                {
                    // Example: contexts with natures AM then LB build "AM;LB;", and the Remove
                    // below turns it into "AM;LB". Natures with no case in the switch are still
                    // listed here.
                    foreach (CURMEDContexteMA ctx in rep.ContexteMA)
                        categories += String.Format("{0};", ctx.Nature.Value);

                    // Each pass adds at least the separator, so the string is non-empty here and
                    // Remove drops exactly the trailing semicolon.
                    categories = categories.Remove(categories.Length - 1);
                }

                // Each nature has one fixed key. If two contexts share a nature, the later one
                // replaces the earlier entry, while "categories" still lists both. Natures not
                // handled in the switch get no entry.
                foreach (CURMEDContexteMA ctx in rep.ContexteMA)
                {
                    switch (ctx.Nature.Value)
                    {
                        case "AM":
                            retour["AM"] = CreerInfosContexteAM(ctx);
                            break;
                        case "LB":
                            retour["LB"] = CreerInfosContexteLB(ctx);
                            break;
                        case "RD":
                            retour["RD"] = CreerInfosContexteRD(ctx);
                            break;
                        case "IJ":
                            retour["IJ"] = CreerInfosContexteIJ(ctx);
                            break;
                        case "OF":
                            retour["OF"] = CreerInfosContexteOF(ctx);
                            break;
                        case "CP":
                            retour["CP"] = CreerInfosContexteCP(ctx);
                            break;
                        case "TR":
                            retour["TR"] = CreerInfosContexteTR(ctx);
                            break;
                    }
                }

            }

            retour["categories"] = categories;

            return retour;
        }

        private static Entite TraiterReponseNegative(SoapException ex)
        {
            // The SOAP Detail XML is only traced and never put into the result.
            TraceTLS.TraceCom("Traitement de la reponse negative");
            if (ex.Detail != null)
                TraceTLS.TraceCom("Info developpement : " + ex.Detail.OuterXml);

            Entite retour = new Entite();

            // recuperer le code erreur
            retour["code"] = (ex.SubCode != null ? ex.SubCode.Code : ex.Code).Name;
            // recuperer le libelle erreur
            retour["message"] = ex.Message;

            return retour;
        }


        // =============================================
        // CREATION DES DONNEES/INFOS A ENVOYER
        // =============================================

        private static RequetePersonne CreerDonneesRequete(Entite infosRequete, Entite infosVitale)
        {
            // Defaults when keys are missing: card type "R", filter "AM", and no explicit dates.
            TraceTLS.TraceCom("Creation Parametres de recherche");

            string carteType = infosVitale.GetProp("carte/type", "R");
            string filtre = infosRequete.GetProp<string>("filtre", "AM");
            string dateDebut = infosRequete.GetProp<string>("date_debut", null);
            string dateFin = infosRequete.GetProp<string>("date_fin", null);

            // Example: "am; lb;;" splits into "am" and " lb", because empty entries are removed,
            // and these become codes "AM" and "LB". A whitespace-only entry such as " " is not
            // removed and becomes an empty code. One certificate object is sent per filter, all
            // with the same L value.
            string[] filtres = filtre.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            RequetePersonneSujetCertificatObjet[] objets = new RequetePersonneSujetCertificatObjet[filtres.Length];
            for (byte i = 0; i < filtres.Length; i++)
            {
                objets[i] = new RequetePersonneSujetCertificatObjet();
                objets[i].L = "CNAMTS-CPR-000";
                objets[i].Code = filtres[i].Trim().ToUpper();
            }

            // Without dates, the window is the past month up to now, in local time. Each bound is
            // replaced on its own: with only date_fin given, the start stays at now minus one
            // month, not one month before date_fin.
            DateTime debut = DateTime.Now.AddMonths(-1), fin = DateTime.Now;
            if (dateDebut != null) debut = Outils.StringToDate(dateDebut);
            if (dateFin != null) fin = Outils.StringToDate(dateFin);

            RequetePersonneSujetCertificatValidite valiRequete = new RequetePersonneSujetCertificatValidite();
            valiRequete.Debut = debut; // date de recherche des donnees (debut date / fin date)
            valiRequete.Fin = fin;

            RequetePersonneSujetCertificat certRequete = new RequetePersonneSujetCertificat();
            certRequete.Validite = valiRequete;
            certRequete.Objet = objets; // Prise en charge (AM) ou Lieu de reglement (LB) ou Regime de l’Assurance Obligatoire (RD) ou
                                        // Prise en charge Arret de travail Maladie (IJ) ou Prise en charge Pharmacie (OF) ou
                                        // Prise en charge Etablissement (CP) ou Prise en charge Transport (TR)

            RequetePersonneSujet sujetRequete = new RequetePersonneSujet();
            sujetRequete.Certificat = certRequete;

            Simple_Code fonction = new Simple_Code();
            // The comparison is exact and case-sensitive, so any type other than "R", including
            // "r", selects the second code.
            fonction.Value = carteType.Equals("R") ? "9" : "53"; // 9 = CV Hors AMC ; 53 = CV Appel tiers-payant
            
            RequetePersonne retour = new RequetePersonne();
            retour.PGMD_Version = "1.4";
            retour.PGMD_Profil = "WPSREQ";
            retour.Profil_Version = "1.7";
            retour.Fonction = fonction;
            // The request timestamp is in UTC, while the default validity window above is in local
            // time.
            retour.Date = DateTime.UtcNow; // Heure universelle (HH:mm:ss.xxx?UTC)
            retour.Sujet = sujetRequete;

            return retour;
        }

        internal static type_donnees_vitale CreerDonneesVitale(Entite infosVitale)
        {
            // Internal, so other classes in the assembly can reuse it. It reads and validates
            // everything before building any object, so a rejected card throws before anything is
            // assembled.
            TraceTLS.TraceCom("Creation Donnees Vitales");

            string carteType = infosVitale.GetProp("carte/type", "R");

            string nir_ass = infosVitale.GetProp<string>("ass/nir");
            string codeRegime_ass = infosVitale.GetProp<string>("ass/code_regime");
            string codeCaisse_ass = infosVitale.GetProp<string>("ass/code_caisse");
            string codeCentre_ass = infosVitale.GetProp<string>("ass/code_centre");

            string nir_ben = infosVitale.GetProp<string>("ben/nir", null);
            string nirDate_ben = infosVitale.GetProp<string>("ben/nir_date", null);
            string prenom_ben = infosVitale.GetProp<string>("ben/prenom", null);
            string nomUsuel_ben = infosVitale.GetProp<string>("ben/nom_usuel", null);
            string nomFamille_ben = infosVitale.GetProp<string>("ben/nom_famille", null);
            string dateNaissance_ben = infosVitale.GetProp<string>("ben/date_naissance");
            string rang_ben = infosVitale.GetProp<string>("ben/rang");
            string qualite_ben = infosVitale.GetProp<string>("ben/qualite");
            long? civilite_ben = infosVitale.GetProp<long?>("ben/civilite", null);

            // The insured NIR must be exactly 15 characters, because it is cut into a 13-character
            // value and a 2-character key below. The beneficiary NIR is optional, but when present
            // it must also be 15 characters.
            if (nir_ass == null || nir_ass.Length != 15)
                throw new ExceptionsTLS(CodeErreurTLS.ERR_NIR);
            if (nir_ben != null && nir_ben.Length != 15)
                throw new ExceptionsTLS(CodeErreurTLS.ERR_NIR);
            // Rejects an ouvrant-droit holder (qualite "00") younger than 16 when the birth date
            // is valid. Example: a valid birth date giving age 15 with qualite "00" throws
            // ERR_REGLE_BENEF_MOINS16. Because of short-circuiting, qualite_ben is read here only
            // when the date is valid, but it is read without a condition when porteur is set
            // below.
            if (Outils.EstDateValide(dateNaissance_ben) && qualite_ben.Equals("00") && Outils.GetAge(dateNaissance_ben) < 16)
                throw new ExceptionsTLS(CodeErreurTLS.ERR_REGLE_BENEF_MOINS16);

            type_support_carte carte = new type_support_carte();
            // With the default "R", the card type is parsed by enum name in GetTypeCarteVitale.
            carte.nature = GetTypeCarteVitale(carteType);

            type_NIR matricule_ass = new type_NIR();
            // Example split of a 15-character NIR: characters 0–12 go to Value, and characters
            // 13–14 go to cle.
            matricule_ass.Value = nir_ass.Substring(0, 13);
            matricule_ass.cle = nir_ass.Substring(13);

            type_organisme organisme_ass = new type_organisme();
            organisme_ass.codeRegime = codeRegime_ass;
            organisme_ass.codeCaisse = codeCaisse_ass;
            organisme_ass.codeCentre = codeCentre_ass;

            type_contratAMO contrat_ass = new type_contratAMO();
            contrat_ass.matriculeAssure = matricule_ass;
            contrat_ass.organismeAMO = organisme_ass;

            // Stays null when no beneficiary NIR is supplied, so the identity is sent without a
            // certified NIR.
            type_NIRcertifie nir_certifie = null;
            if (nir_ben != null)
            {
                nir_certifie = new type_NIRcertifie();
                nir_certifie.Value = nir_ben.Substring(0, 13);
                nir_certifie.cle = nir_ben.Substring(13);
                // The *Specified flag follows the XmlSerializer convention: when it is false, the
                // dateCertification element is left out of the XML.
                nir_certifie.dateCertificationSpecified = nirDate_ben != null;
                if (nir_certifie.dateCertificationSpecified)
                    nir_certifie.dateCertification = Outils.StringToDate(nirDate_ben); // YYYY-MM-DD
            }

            type_nomDetaille nom = new type_nomDetaille();
            nom.prenom = prenom_ben;
            nom.nomUsuel = nomUsuel_ben;
            nom.nomFamille = nomFamille_ben;

            // As with the certification date, civilite is serialized only when a value was
            // supplied.
            nom.civiliteSpecified = civilite_ben != null;
            if (nom.civiliteSpecified)
                nom.civilite = GetCivilite((long)civilite_ben);

            type_naissance naissance = new type_naissance();
            naissance.rang = rang_ben;
            naissance.Value = Outils.NormaliserDate(dateNaissance_ben); // YYYYMMDD

            type_identite identite = new type_identite();
            identite.NIRcertifie = nir_certifie;
            identite.nomDetaille = nom;
            identite.dateNaissance = naissance;

            type_beneficiaire benef = new type_beneficiaire();
            benef.porteur = qualite_ben.Equals("00") ? "1" : "0"; // 1 = Ouvrant Droit ; 0 = Ayant Droit
            benef.identite = identite;

            type_donnees_vitale vitale = new type_donnees_vitale();
            vitale.niveau = "01.00";
            vitale.carte = carte;
            vitale.beneficiaire = benef;
            vitale.contratAMO = contrat_ass;

            return vitale;
        }

        private static type_donnees_CPS CreerDonneesCPS(Entite infosAS)
        {
            // Every value comes from the practitioner entity passed by Lancer. The identifier is
            // split differently from the card NIRs: all characters but the last form the value,
            // and the last one is the key.
            TraceTLS.TraceCom("Creation Donnees CPS");

            long? carte_type = infosAS.GetProp<long?>("carte_type", null);
            string nir = infosAS.GetProp<string>("nir");
            string nir_type = infosAS.GetProp<string>("nir_type");
            string prenomUsuel = infosAS.GetProp<string>("prenom_usuel", null);
            string nomPatro = infosAS.GetProp<string>("nom_patronymique", null);
            string nomMarital = infosAS.GetProp<string>("nom_marital", null);
            string code_profession = infosAS.GetProp<string>("code_profession", null);
            string code_metier = infosAS.GetProp<string>("code_metier", null);
            string code_situation = infosAS.GetProp<string>("code_situation", null);

            type_identifiantNational identifiant = new type_identifiantNational();
            // For an identifier of length n, the first n-1 characters go to Value and the final
            // character goes to cle. An empty string throws ArgumentOutOfRangeException here.
            identifiant.Value = nir.Substring(0, nir.Length - 1);
            identifiant.cle = nir.Substring(nir.Length - 1);
            identifiant.type = nir_type;

            type_caracteristiquesNationales carac = new type_caracteristiquesNationales();
            carac.codeProfession = code_profession;
            carac.codeMetier = code_metier;
            carac.codeSituationProfessionnelle = code_situation;
            // The patronymic name fills both nomExercice and the holder's nomPatronymique.
            carac.nomExercice = nomPatro;
            carac.identifiantNational = identifiant;

            // typeCarte is serialized only when a card type was supplied. Values outside 0–4 are
            // mapped by GetTypeCarteCPS.
            carac.typeCarteSpecified = carte_type != null;
            if (carac.typeCarteSpecified)
                carac.typeCarte = GetTypeCarteCPS((long)carte_type);

            type_porteur porteur = new type_porteur();
            porteur.nomMarital = nomMarital;
            porteur.nomPatronymique = nomPatro;
            porteur.prenomUsuel = prenomUsuel;
            porteur.caracteristiquesNationales = carac;

            type_donnees_CPS cps = new type_donnees_CPS();
            cps.niveau = "01.00";
            cps.porteur = porteur;

            return cps;
        }

        /// <summary>
        /// Output layout: nb_executions, then for each execution an optional frame, numbered acts,
        /// numbered billed services and the performer's profile. The Execution array and each
        /// Executant are read with no null check here, unlike in the RD and LB builders, while
        /// missing act or service arrays are counted as 0.
        /// </summary>
        private static Entite CreerInfosContexteAM(CURMEDContexteMA ctxAM)
        {
            Entite ret = new Entite();
            CURMEDContexteMAExecution[] executions = ctxAM.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;

                if (execution.Cadre != null)
                {
                    CURMEDContexteMAExecutionCadre cadre = execution.Cadre;
                    execInfos["cadre_code"] = cadre.Code;
                    execInfos["cadre_libelle"] = cadre.Libelle;
                    // cadre_code_type is left out, not stored as null, when the frame has no L
                    // value.
                    if (cadre.L != null)
                        execInfos["cadre_code_type"] = cadre.L;
                }
                
                CURMEDContexteMAExecutionActeFacture[] actes = execution.ActeFacture;
                execInfos["nb_actes"] = (actes != null ? actes.Length : 0);
                if (actes != null && actes.Length != 0)
                {
                    for (short j = 1; j <= actes.Length; j++)
                    {
                        CURMEDContexteMAExecutionActeFacture acte = actes[j-1];
                        Entite acteInfos = new Entite();
                        execInfos["acte" + j.ToString()] = acteInfos;

                        // Dates in the context builders go through Outils.DateToString, so they
                        // are stored as strings.
                        acteInfos["date"] = Outils.DateToString(acte.Date);
                        acteInfos["risque"] = acte.Risque.Value;

                        if (acte.Exoneration != null)
                            acteInfos["exoneration"] = acte.Exoneration.Value;
                        
                        CURMEDContexteMAExecutionActeFactureActe acteD = acte.Acte;
                        acteInfos["code_type"] = acteD.L;
                        acteInfos["code"] = acteD.Code;
                        acteInfos["libelle"] = acteD.Libelle;
                    }
                }

                CURMEDContexteMAExecutionPrestationFacturee[] prestas = execution.PrestationFacturee;
                execInfos["nb_prestations"] = (prestas != null ? prestas.Length : 0);
                if (prestas != null && prestas.Length != 0)
                {
                    for (short j = 1; j <= prestas.Length; j++)
                    {
                        CURMEDContexteMAExecutionPrestationFacturee presta = prestas[j-1];
                        Entite prestaInfos = new Entite();
                        execInfos["prestation" + j.ToString()] = prestaInfos;
                        prestaInfos["date"] = Outils.DateToString(presta.Date);
                        prestaInfos["risque"] = presta.Risque.Value;
                        if (presta.Exoneration != null)
                            prestaInfos["exoneration"] = presta.Exoneration.Value;
                        // The coefficient is copied only when the service marks it as specified.
                        // Otherwise the key is absent.
                        if (presta.CoefficientSpecified)
                            prestaInfos["coefficient"] = presta.Coefficient;
                        CURMEDContexteMAExecutionPrestationFactureeNature prestaN = presta.Nature;
                        prestaInfos["code_type"] = prestaN.L;
                        prestaInfos["code"] = prestaN.Code;
                        prestaInfos["libelle"] = prestaN.Libelle;
                    }
                }
                
                // The performer and its AttributProf are required in this builder.
                CURMEDContexteMAExecutionExecutant ex = execution.Executant;
                CURMEDContexteMAExecutionExecutantAttributProf profil = ex.AttributProf;
                execInfos["executant_code_type"] = profil.L;
                execInfos["executant_code"] = profil.Code;
                execInfos["executant_libelle"] = profil.Libelle;
            }

            return ret;
        }
        
        /// <summary>
        /// Same outer layout as AM, but with no acts. Each billed service carries numbered detail
        /// lines instead of a nature. The service and detail arrays are read with no null checks,
        /// while the performer is optional.
        /// </summary>
        private static Entite CreerInfosContexteLB(CURMEDContexteMA ctxLB)
        {
            Entite ret = new Entite();
            CURMEDContexteMAExecution[] executions = ctxLB.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;
                
                if (execution.Cadre != null)
                {
                    CURMEDContexteMAExecutionCadre cadre = execution.Cadre;
                    execInfos["cadre_code"] = cadre.Code;
                    execInfos["cadre_libelle"] = cadre.Libelle;
                    if (cadre.L != null)
                        execInfos["cadre_code_type"] = cadre.L;
                }

                CURMEDContexteMAExecutionPrestationFacturee[] prestas = execution.PrestationFacturee;
                execInfos["nb_prestations"] = prestas.Length;
                for (short j = 1; j <= prestas.Length; j++)
                {
                    CURMEDContexteMAExecutionPrestationFacturee presta = prestas[j-1];
                    Entite prestaInfos = new Entite();
                    execInfos["prestation" + j.ToString()] = prestaInfos;
                    prestaInfos["date"] = Outils.DateToString(presta.Date);
                    prestaInfos["risque"] = presta.Risque.Value;
                    if (presta.Exoneration != null)
                        prestaInfos["exoneration"] = presta.Exoneration.Value;

                    CURMEDContexteMAExecutionPrestationFactureeDetailDePrestation[] details = presta.DetailDePrestation;
                    prestaInfos["nb_details"] = details.Length;
                    for (short k = 1; k <= details.Length; k++)
                    {
                        CURMEDContexteMAExecutionPrestationFactureeDetailDePrestation detail = details[k-1];
                        Entite detailInfos = new Entite();
                        prestaInfos["detail" + k.ToString()] = detailInfos;
                        // Only the first delivered item of each detail line is kept, and the
                        // others are ignored. An empty Delivre array throws
                        // IndexOutOfRangeException. The OF builder keeps every item instead.
                        CURMEDContexteMAExecutionPrestationFactureeDetailDePrestationDelivre delivre = detail.Delivre[0];
                        detailInfos["code_type"] = delivre.L;
                        detailInfos["code"] = delivre.Code;
                        detailInfos["libelle"] = delivre.Libelle;
                        detailInfos["quantite"] = detail.Quantite;
                    }
                }

                if (execution.Executant != null)
                {
                    CURMEDContexteMAExecutionExecutant ex = execution.Executant;
                    CURMEDContexteMAExecutionExecutantAttributProf profil = ex.AttributProf;
                    execInfos["executant_code_type"] = profil.L;
                    execInfos["executant_code"] = profil.Code;
                    execInfos["executant_libelle"] = profil.Libelle;
                }
            }                
            
            return ret;
        }

        /// <summary>
        /// Same layout and null handling as the AM builder, except that the performer block is
        /// optional.
        /// </summary>
        private static Entite CreerInfosContexteRD(CURMEDContexteMA ctxRD)
        {
            Entite ret = new Entite();
            CURMEDContexteMAExecution[] executions = ctxRD.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;

                if (execution.Cadre != null)
                {
                    CURMEDContexteMAExecutionCadre cadre = execution.Cadre;
                    execInfos["cadre_code"] = cadre.Code;
                    execInfos["cadre_libelle"] = cadre.Libelle;
                    if (cadre.L != null)
                        execInfos["cadre_code_type"] = cadre.L;
                }
                
                CURMEDContexteMAExecutionActeFacture[] actes = execution.ActeFacture;
                execInfos["nb_actes"] = (actes != null ? actes.Length : 0);
                if (actes != null && actes.Length != 0)
                {
                    for (short j = 1; j <= actes.Length; j++)
                    {
                        CURMEDContexteMAExecutionActeFacture acte = actes[j-1];
                        Entite acteInfos = new Entite();
                        execInfos["acte" + j.ToString()] = acteInfos;

                        acteInfos["date"] = Outils.DateToString(acte.Date);
                        acteInfos["risque"] = acte.Risque.Value;

                        if (acte.Exoneration != null)
                            acteInfos["exoneration"] = acte.Exoneration.Value;
                        
                        CURMEDContexteMAExecutionActeFactureActe acteD = acte.Acte;
                        acteInfos["code_type"] = acteD.L;
                        acteInfos["code"] = acteD.Code;
                        acteInfos["libelle"] = acteD.Libelle;
                    }
                }

                CURMEDContexteMAExecutionPrestationFacturee[] prestas = execution.PrestationFacturee;
                execInfos["nb_prestations"] = (prestas != null ? prestas.Length : 0);
                if (prestas != null && prestas.Length != 0)
                {
                    for (short j = 1; j <= prestas.Length; j++)
                    {
                        CURMEDContexteMAExecutionPrestationFacturee presta = prestas[j-1];
                        Entite prestaInfos = new Entite();
                        execInfos["prestation" + j.ToString()] = prestaInfos;
                        prestaInfos["date"] = Outils.DateToString(presta.Date);
                        prestaInfos["risque"] = presta.Risque.Value;
                        if (presta.Exoneration != null)
                            prestaInfos["exoneration"] = presta.Exoneration.Value;
                        if (presta.CoefficientSpecified)
                            prestaInfos["coefficient"] = presta.Coefficient;
                        CURMEDContexteMAExecutionPrestationFactureeNature prestaN = presta.Nature;
                        prestaInfos["code_type"] = prestaN.L;
                        prestaInfos["code"] = prestaN.Code;
                        prestaInfos["libelle"] = prestaN.Libelle;
                    }
                }
                
                if (execution.Executant != null)
                {
                    CURMEDContexteMAExecutionExecutant ex = execution.Executant;
                    CURMEDContexteMAExecutionExecutantAttributProf profil = ex.AttributProf;
                    execInfos["executant_code_type"] = profil.L;
                    execInfos["executant_code"] = profil.Code;
                    execInfos["executant_libelle"] = profil.Libelle;
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Puts the work-stoppage period and the billed service's date at the top level. The
        /// executions list only risk, exemption and quantity for each billed service, with no dates
        /// or nature codes.
        /// </summary>
        private static Entite CreerInfosContexteIJ(CURMEDContexteMA ctxIJ)
        {
            Entite ret = new Entite();

            CURMEDContexteMAArretDeTravail arret = ctxIJ.ArretDeTravail;
            ret["arret_date_debut"] = Outils.DateToString(arret.Debut);
            ret["arret_date_fin"] = Outils.DateToString(arret.Fin);

            CURMEDContexteMAServiceFacture service = ctxIJ.ServiceFacture;
            // ServiceFacture itself is required here, and its date is copied only when flagged as
            // specified.
            if (service.DateSpecified)
                ret["paiement_date_debut"] = Outils.DateToString(service.Date);

            CURMEDContexteMAExecution[] executions = ctxIJ.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;

                CURMEDContexteMAExecutionPrestationFacturee[] prestas = execution.PrestationFacturee;
                execInfos["nb_prestations"] = prestas.Length;
                for (short j = 1; j <= prestas.Length; j++)
                {
                    CURMEDContexteMAExecutionPrestationFacturee presta = prestas[j-1];
                    Entite prestaInfos = new Entite();
                    execInfos["prestation" + j.ToString()] = prestaInfos;
                    prestaInfos["risque"] = presta.Risque.Value;
                    if (presta.Exoneration != null)
                        prestaInfos["exoneration"] = presta.Exoneration.Value;
                    // Quantity is copied only when specified, so the key may be missing from some
                    // services.
                    if (presta.QuantiteSpecified)
                        prestaInfos["quantite"] = presta.Quantite;
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Like the LB builder, but each detail line keeps every delivered item as
        /// "delivre1".."delivreN" with its own "nb_delivres". No performer is read.
        /// </summary>
        private static Entite CreerInfosContexteOF(CURMEDContexteMA ctxOF)
        {
            Entite ret = new Entite();
            CURMEDContexteMAExecution[] executions = ctxOF.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;
                
                if (execution.Cadre != null)
                {
                    CURMEDContexteMAExecutionCadre cadre = execution.Cadre;
                    execInfos["cadre_code"] = cadre.Code;
                    execInfos["cadre_libelle"] = cadre.Libelle;
                    if (cadre.L != null)
                        execInfos["cadre_code_type"] = cadre.L;
                }

                CURMEDContexteMAExecutionPrestationFacturee[] prestas = execution.PrestationFacturee;
                execInfos["nb_prestations"] = prestas.Length;
                for (short j = 1; j <= prestas.Length; j++)
                {
                    CURMEDContexteMAExecutionPrestationFacturee presta = prestas[j-1];
                    Entite prestaInfos = new Entite();
                    execInfos["prestation" + j.ToString()] = prestaInfos;
                    prestaInfos["date"] = Outils.DateToString(presta.Date);
                    prestaInfos["risque"] = presta.Risque.Value;
                    if (presta.Exoneration != null)
                        prestaInfos["exoneration"] = presta.Exoneration.Value;

                    CURMEDContexteMAExecutionPrestationFactureeDetailDePrestation[] details = presta.DetailDePrestation;
                    prestaInfos["nb_details"] = details.Length;
                    for (short k = 1; k <= details.Length; k++)
                    {
                        CURMEDContexteMAExecutionPrestationFactureeDetailDePrestation detail = details[k-1];
                        Entite detailInfos = new Entite();
                        prestaInfos["detail" + k.ToString()] = detailInfos;
                        CURMEDContexteMAExecutionPrestationFactureeDetailDePrestationDelivre[] delivres = detail.Delivre;
                        // Delivre is read with no null check, so every detail line must have the
                        // array, even if it is empty.
                        detailInfos["nb_delivres"] = delivres.Length;
                        for (short l = 1; l <= delivres.Length; l++)
                        {
                            CURMEDContexteMAExecutionPrestationFactureeDetailDePrestationDelivre delivre = delivres[l-1];
                            Entite delivreInfos = new Entite();
                            detailInfos["delivre" + l.ToString()] = delivreInfos;
                            delivreInfos["code_type"] = delivre.L;
                            delivreInfos["code"] = delivre.Code;
                            delivreInfos["libelle"] = delivre.Libelle;
                        }
                        detailInfos["quantite"] = detail.Quantite;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Puts the hospital stay dates, and the billed service's risk and exemption when present,
        /// at the top level. The executions only record their frame, and here the frame is
        /// required.
        /// </summary>
        private static Entite CreerInfosContexteCP(CURMEDContexteMA ctxCP)
        {
            Entite ret = new Entite();

            CURMEDContexteMAHospitalisation sejour = ctxCP.Hospitalisation;
            ret["sejour_date_debut"] = Outils.DateToString(sejour.Debut);
            ret["sejour_date_fin"] = Outils.DateToString(sejour.Fin);

            CURMEDContexteMAServiceFacture service = ctxCP.ServiceFacture;
            if (service != null)
            {
                // When ServiceFacture is present, its Risque must also be present, because Value
                // is read directly.
                ret["risque"] = service.Risque.Value;
                if (service.Exoneration != null)
                    ret["exoneration"] = service.Exoneration.Value;
            }

            CURMEDContexteMAExecution[] executions = ctxCP.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;

                CURMEDContexteMAExecutionCadre cadre = execution.Cadre;
                execInfos["cadre_code"] = cadre.Code;
                execInfos["cadre_libelle"] = cadre.Libelle;
                if (cadre.L != null)
                    execInfos["cadre_code_type"] = cadre.L;
            }

            return ret;
        }
        
        /// <summary>
        /// Same layout as the AM services part, with nature codes but no acts, no detail lines and
        /// no performer.
        /// </summary>
        private static Entite CreerInfosContexteTR(CURMEDContexteMA ctxTR)
        {
            Entite ret = new Entite();
            CURMEDContexteMAExecution[] executions = ctxTR.Execution;
            ret["nb_executions"] = executions.Length;
            for (short i = 1; i <= executions.Length; i++)
            {
                CURMEDContexteMAExecution execution = executions[i-1];
                Entite execInfos = new Entite();
                ret["execution" + i.ToString()] = execInfos;

                if (execution.Cadre != null)
                {
                    CURMEDContexteMAExecutionCadre cadre = execution.Cadre;
                    execInfos["cadre_code"] = cadre.Code;
                    execInfos["cadre_libelle"] = cadre.Libelle;
                    if (cadre.L != null)
                        execInfos["cadre_code_type"] = cadre.L;
                }
                
                CURMEDContexteMAExecutionPrestationFacturee[] prestas = execution.PrestationFacturee;
                execInfos["nb_prestations"] = prestas.Length;
                for (short j = 1; j <= prestas.Length; j++)
                {
                    CURMEDContexteMAExecutionPrestationFacturee presta = prestas[j-1];
                    Entite prestaInfos = new Entite();
                    execInfos["prestation" + j.ToString()] = prestaInfos;
                    prestaInfos["date"] = Outils.DateToString(presta.Date);
                    prestaInfos["risque"] = presta.Risque.Value;
                    if (presta.Exoneration != null)
                        prestaInfos["exoneration"] = presta.Exoneration.Value;
                   
                    CURMEDContexteMAExecutionPrestationFactureeNature prestaN = presta.Nature;
                    prestaInfos["code_type"] = prestaN.L;
                    prestaInfos["code"] = prestaN.Code;
                    prestaInfos["libelle"] = prestaN.Libelle;
                }
            }

            return ret;
        }

        private static type_nature GetTypeCarteVitale(string type)
        {
            // Parses by enum name with the case-sensitive overload. An unknown name throws
            // ArgumentException. A numeric string is accepted as an underlying value.
            return (type_nature)Enum.Parse(typeof(type_nature), type);
        }

        private static type_carteCPS GetTypeCarteCPS(long type)
        {
            // Codes 0 to 4 map one to one. Any other value, such as 7 or -1, falls through to
            // Item0.
            switch (type)
            {
                case 0:
                    return type_carteCPS.Item0;
                case 1:
                    return type_carteCPS.Item1;
                case 2:
                    return type_carteCPS.Item2;
                case 3:
                    return type_carteCPS.Item3;
                case 4:
                    return type_carteCPS.Item4;
            }

            return type_carteCPS.Item0;
        }

        private static long_civilite GetCivilite(long type)
        {
            // Codes 1 to 3 map one to one, and anything else falls back. For example, 0 or 4
            // yields Item1, the same as 1.
            switch (type)
            {
                case 1:
                    return long_civilite.Item1; // MME
                case 2:
                    return long_civilite.Item2; // M
                case 3:
                    return long_civilite.Item3; // MLLE
            }

            return long_civilite.Item1; // SINON MME
        }
    }
}
