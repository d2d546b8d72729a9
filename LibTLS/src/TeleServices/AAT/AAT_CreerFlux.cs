using System;
using LibTLS.Trace_Exception;
using LibTLS.AATService;    // Nom de la classe C# generee par ServiceReference
using System.Web.Services.Protocols;
using LibTLS.Tools;

namespace LibTLS.TeleServices.AAT
{
    /// <summary>
    /// Sends one sick-leave notice and returns either the acknowledgement fields or the server
    /// error code and message.
    /// </summary>
    public static class AAT_CreerFlux
    {
        public static Entite Lancer(Entite infosAAT, Entite infosVitale)
        {
            TraceTLS.TraceFct("AAT_CreerFlux", true);
            TraceTLS.TraceFctArg(true, infosAAT, infosVitale);
            TraceTLS.TraceCom("Debut de creation d'un flux AAT");

            Entite retour = new Entite();
            WebServicesAAT WS_AAT = WebServicesAAT.GetInstance();

            // Creation du corps de la demande
            TraceTLS.TraceCom("Creation Corps");
            CreerFluxAATRequest aatCorps = new CreerFluxAATRequest();
            aatCorps.AvisArretTravail = CreerAAT(infosAAT, AS.Infos, infosVitale);

            try
            {
                // on envoi la requete au FSui va se charger de bien traiter le header
                CreerFluxAATResponse reponseAAT = WS_AAT.CreerFluxAAT(aatCorps, infosVitale);
                retour = TraiterReponsePositive(reponseAAT);
            }
            catch (SoapException ex) // on trappe l'erreur Serveur
            {
                retour = TraiterReponseNegative(ex);
            }

            TraceTLS.TraceCom("Fin de creation d'un flux AAT");
            TraceTLS.TraceFctArg(false, retour);
            TraceTLS.TraceFct("AAT_CreerFlux", false);

            return retour;
        }

        /*
         * Traite la reponse positive d'une demande d'arret AT avec tous les infos
         * retournees par la CNAMTS
         */
        private static Entite TraiterReponsePositive(CreerFluxAATResponse repAAT)
        {
            TraceTLS.TraceCom("Traitement de la reponse positive");

            Entite infos = new Entite();
            AccuseDepotAAT accuse = repAAT.CreerFluxAATReturn;

            // Remplissage des infos a retourner sur l'accuse
            infos["identification"] = accuse.Identification;
            infos["categorie"] = accuse.Categorie;
            infos["type"] = accuse.Type;
            // Dates are converted to local time before formatting, so the day written can differ
            // from the UTC day near midnight.
            infos["date_depot"] = Outils.DateToString(accuse.DateDepot.ToLocalTime(), DateTimeFormat.yyyyMMddHHmmss);
            infos["date_debut"] = Outils.DateToString(accuse.DateDebut.ToLocalTime(), DateTimeFormat.yyyyMMdd);
            infos["date_fin"] = Outils.DateToString(accuse.DateFin.ToLocalTime(), DateTimeFormat.yyyyMMdd);
            // Rebuilds the 15-character NIR by appending the key to the 13-digit number.
            infos["ass/nir"] = String.Format("{0}{1}", accuse.NIR, accuse.CleNir);
            infos["ben/nom_famille"] = accuse.NomFamille;
            infos["ben/prenom"] = accuse.Prenom;

            return infos;
        }

        /*
         * Traite la reponse negative d'une demande d'arret AT avec l'erreur
         * retournee par la CNAMTS
         * (on sauvegarde son code et on donne en info son libelle)
         */
        private static Entite TraiterReponseNegative(SoapException ex)
        {
            TraceTLS.TraceCom("Traitement de la reponse negative");

            if (ex.Detail != null)
                TraceTLS.TraceCom("Info developpement : " + ex.Detail.OuterXml);

            Entite infos = new Entite();
            // Remplissage des infos a retourner sur l'accuse
            infos["code"] = (ex.SubCode != null ? ex.SubCode.Code : ex.Code).Name; // recuperation du code retours CNAMTS stocke ds le subCode
            infos["message"] = ex.Message;        // Libelle associe au code retours CNAMTS -> sert d'info

            return infos;
        }

        // creation de lobjet AvisArretTravail
        private static AvisArretTravail CreerAAT(Entite infosAAT, Entite infosAS, Entite infosVitale)
        {
            TraceTLS.TraceCom("Creation Donnees AAT");

            /* Creation des donnees demandees par l'AAT */
            String type = infosAAT.GetProp<String>("type", "I").ToUpper();  // type de prescription : valeur a null pour PSS integre -> on met I par defaut
            bool info = infosAAT.GetProp<Boolean>("accepte_info"); // presence d'information pour l'assure ou non

            AvisArretTravail aat = new AvisArretTravail();
            aat.Identification = CreerIdentification(infosVitale);
            aat.Temps = DateTime.UtcNow;
            aat.Type = type;
            aat.Info = info ? "O" : "N";
            aat.Cadre = CreerCadre(infosAAT);
            aat.Assure = CreerAssure(infosAAT, infosVitale);
            aat.Prescripteur = CreerPrescripteur(infosAAT, infosAS);
            aat.Employeur = CreerEmployeur(infosAAT);

            return aat;
        }




        // Creer l'identifiant dans le format : AAT-AS-<regime>-<horodatage>
        private static string CreerIdentification(Entite infosVitale)
        {
            String GD_Regime = infosVitale.GetProp<String>("ass/code_regime");
            String orga = infosVitale.GetProp<String>("ass/code_caisse");
            String orga_gestion = infosVitale.GetProp<String>("ass/code_centre");

            String identification = String.Format("AAT-AS-{0}{1}{2}-{3}", GD_Regime, orga, orga_gestion,
                                                  DateTime.UtcNow.ToString("yyMMdd-HHmmss-fff"));
            return identification;
        }

        // Creer le cadre en partant du principe que le code entré soit valide
        private static Cadre CreerCadre(Entite infosAAT)
        {
            /* Donnees Cadre */
            String type = infosAAT.GetProp<String>("type", "I").ToUpper();  // type de prescription : valeur a null pour PSS integre -> on met I par defaut
            // "8" is the default when no cadre code is given.
            String code_cadre = infosAAT.GetProp<String>("cadre/code", "8");  // on met 8 par defaut pour si le PSS est integre (qui doit rentrer null) alors on sait que le code_cadre va etre 8
            String libelle_cadre = infosAAT.GetProp<String>("cadre/libelle", null);

            Cadre cadre = null;
            if (type.Equals("P")) // le cadre d'exercice est obligatoire que si on est en previsionnel (sinon il existe deja dans l'ordonnance NS ou vitale)
            {
                switch (code_cadre)
                {
                    case "5":
                    case "6":
                    case "7":
                        cadre = new Cadre();
                        cadre.Code = code_cadre;
                        cadre.Libelle = GetLibelleTypeMedecin(code_cadre); // on met les libellés en dur comme demandé par la CNAMTS
                        break;
                    case "8":
                        cadre = new Cadre();
                        cadre.Code = code_cadre;
                        cadre.Libelle = libelle_cadre;
                        break;
                }
            }
            return cadre;
        }

        
        private static Assure CreerAssure(Entite infosAAT, Entite infosVitale)
        {
            // infos Assure
            String nir = infosVitale.GetProp<String>("ass/nir");
            String GD_Regime = infosVitale.GetProp<String>("ass/code_regime");
            String orga = infosVitale.GetProp<String>("ass/code_caisse");
            String orga_gestion = infosVitale.GetProp<String>("ass/code_centre");
            String statut = infosVitale.GetProp<String>("ass/activite/statut");
            String fin = infosVitale.GetProp<String>("ass/activite/date_fin", null);
            String info = infosVitale.GetProp<String>("ass/activite/info", null);

            // infos Beneficiaire
            String prenom = infosVitale.GetProp<String>("ben/prenom");
            String nom = infosVitale.GetProp<String>("ben/nom_famille");
            String date_naissance = infosVitale.GetProp<String>("ben/date_naissance");
            String qualite = infosVitale.GetProp<String>("ben/qualite");
            // infos adresse
            String cp = infosVitale.GetProp<String>("ben/adr/cp", null);
            String ville = infosVitale.GetProp<String>("ben/adr/ville", null);
            String adresse = infosVitale.GetProp<String>("ben/adr/ligne1", null);
            String voie = infosVitale.GetProp<String>("ben/adr/voie", null);
            String tel = infosVitale.GetProp<String>("ben/adr/tel", null);
            String escalier = infosVitale.GetProp<String>("ben/adr/escalier", null);
            String etage = infosVitale.GetProp<String>("ben/adr/etage", null);
            String appart = infosVitale.GetProp<String>("ben/adr/appart", null);
            String batiment = infosVitale.GetProp<String>("ben/adr/batiment", null);
            String acces = infosVitale.GetProp<String>("ben/adr/code_acces", null);

            // infos SS
            Boolean sortieOk = infosAAT.GetProp<Boolean>("sorties_standard/est_autorise", false); // soit true soit false
            String dateSortieOk = infosAAT.GetProp<String>("sorties_standard/date", null); // normalement tjs renseigné ou alors soit true soit false
            // infos SE
            Boolean sortieEx = infosAAT.GetProp<Boolean>("sorties_exception/est_autorise", false);
            String dateSortieEx = infosAAT.GetProp<String>("sorties_exception/date", null);
            String infoSortieEx = infosAAT.GetProp<String>("sorties_exception/info", null);


            /* Donnees Assure */
            // verif que le NIR est valide (cad 15 chiffres) sinon on lance une exception -20
            if (nir == null || nir.Length != 15) throw new ExceptionsTLS(CodeErreurTLS.ERR_NIR);

            // A patient under 16 is refused, but only when the birth date parses as valid.
            if (Outils.EstDateValide(date_naissance) && Outils.GetAge(date_naissance) < 16)
                throw new ExceptionsTLS(CodeErreurTLS.codeErreurAATPatientPasBonAge);


            // Creation de l'adresse de l'assure (utilisé pour assuré à l'étranger, on met tout à chaine vide)
            AdresseDetail vitaleAdr = new AdresseDetail();
            vitaleAdr.PointRemise = "";
            vitaleAdr.Complement = "";
            vitaleAdr.NomVoie = "";
            vitaleAdr.CodePostal = "";
            vitaleAdr.Localite = "";

            // creation du numero de telephone
            Telecommunication telephone = new Telecommunication();
            telephone.Numero = tel;


            /* Donnees Assureur */
            Assureur assureur = new Assureur();
            // Regime, caisse and centre are followed by a trailing "0".
            assureur.ORGIR = String.Format("{0}{1}{2}0", GD_Regime, orga, orga_gestion);

            /* Donnees Activite */
            Activite activite = new Activite();
            activite.Statut = statut;
            // on centralise le calcul de FinSpecified ici
            if(GD_Regime.Equals("03"))
                activite.FinSpecified = false; // cas dom tom particulier
            else
                activite.FinSpecified = fin != null;

            if (activite.FinSpecified)
            {
                activite.Fin = Outils.StringToDate(fin);
                activite.Info = info;
            }

            /* Donnees SortieStandard */
            InformationSortie SS = new InformationSortie();
            SS.Autorise = sortieOk ? "O" : "N";
            // The date is serialized only when exit is authorized, and then it must parse.
            SS.DateSpecified = sortieOk;
            if (sortieOk) SS.Date = Outils.StringToDate(dateSortieOk);

            /* Donnees SortieException */

            Argument[] arg = null;
            if (sortieEx) // on rajoute l'argument de sortie exception
            {
                arg = new Argument[1];
                arg[0] = new Argument();
                arg[0].Info = infoSortieEx;
            }

            InformationSortie SE = new InformationSortie();
            SE.Autorise = sortieEx ? "O" : "N";
            SE.DateSpecified = sortieEx;
            if (sortieEx)
            {
                SE.Date = Outils.StringToDate(dateSortieEx);
                SE.Argument = arg;
            }

            // creation de l objet Assure
            Assure assure = new Assure();
            // Only the first 13 characters are sent; the key is dropped.
            assure.NIR = nir.Substring(0, 13); // on ne peut pas envoyer la cle de l'assuré en AAT
            assure.Qualite = qualite;
            assure.NomFamille = nom;
            assure.Prenom = prenom;
            assure.DateNai = Outils.NormaliserDate(date_naissance);
            assure.Assureur = assureur;
            assure.Activite = activite;
            assure.ArretDeTravail = CreerArretDeTravail(infosAAT);
            assure.SortieStandard = SS;
            assure.SortieException = SE;
            return assure;
        }


        private static Prescripteur CreerPrescripteur(Entite infosAAT, Entite infosAS)
        {
            // donnees PS
            Int32 nir_type = infosAS.GetProp<Int32>("nir_type");
            string nir = infosAS.GetProp<string>("nir", null);
            string nom = infosAS.GetProp<string>("nom_patronymique", null);
            string prenom = infosAS.GetProp<string>("prenom_usuel", null);

            /* Donnees cadre */
            String type = infosAAT.GetProp<String>("type", "I").ToUpper();  // type de prescription : valeur a null pour PSS integre -> on met I par defaut
            String code_cadre = infosAAT.GetProp<String>("cadre/code", "8");  // on met 8 par defaut pour si le PSS est integre

            // creation de l'objet Prescripteur
            Prescripteur prescripteur = new Prescripteur();
            prescripteur.NomFamille = nom;
            prescripteur.Prenom = prenom;
            // selon le type du NIR on remplit le tag correspondant
            switch (nir_type)
            {
                case 0: // Medecin AS
                    prescripteur.ADELI = nir;
                    break;
                case 8: // Pharma AS
                    prescripteur.RPPS = nir;
                    break;
            }

            if (type.Equals("P"))
            {
                // on met la qualite a jour en fonction du code cadre
                switch (code_cadre)
                {
                    case "MT":
                    case "MR":
                    case "MS":
                    case "MH":
                        prescripteur.Qualite = GetLibelleTypeMedecin(code_cadre); // on met les libellés en dur comme demandé par la CNAMTS
                        break;
                }
            }
            return prescripteur;
        }

        // Cree l employeur
        private static Employeur CreerEmployeur(Entite infosAAT)
        {
            String raison = infosAAT.GetProp<String>("employeur/raison_sociale", null);
            String adresse = infosAAT.GetProp<String>("employeur/adr/ligne1", null);
            String telephone = infosAAT.GetProp<String>("employeur/adr/tel", null);
            String email = infosAAT.GetProp<String>("employeur/adr/email", null);

            AdresseLigne ligne = new AdresseLigne();
            ligne.Ligne = adresse;
            Telecommunication tel = new Telecommunication();
            tel.Numero = telephone;
            Telecommunication mail = new Telecommunication();
            mail.Numero = email;

            Employeur employeur = new Employeur();
            employeur.RaisonSociale = raison;
            employeur.Adresse = ligne;
            employeur.Telephone = tel;
            employeur.Email = mail;

            return employeur;
        }

        private static ArretDeTravail CreerArretDeTravail(Entite infosAAT)
        {
            String date_deb = infosAAT.GetProp<String>("date_deb");
            String date_fin = infosAAT.GetProp<String>("date_fin");

            // circonstances
            bool accAT = infosAAT.GetProp<Boolean>("circonstance/est_at", false);
            bool AccCU = infosAAT.GetProp<Boolean>("circonstance/est_cu", false);
            bool AccPG = infosAAT.GetProp<Boolean>("circonstance/est_pg", false);
            String date_ATCUPG = infosAAT.GetProp<String>("circonstance/at_date", null);

            // maladies
            bool ALD = infosAAT.GetProp<Boolean>("maladie/est_ald", false);
            bool GROSSESSE = infosAAT.GetProp<Boolean>("maladie/est_grossesse", false);

            // reprise d'activite
            bool repAct = infosAAT.GetProp<Boolean>("reprise/est_autorise", false);
            String date_repAct = infosAAT.GetProp<String>("reprise/date", null);


            // argument de l'arret de travail
            String code_arg = infosAAT.GetProp<String>("argument/code", null); // si pas saisi on passe null
            String info_arg = infosAAT.GetProp<String>("argument/info", null);

            // creation circonstance
            Circonstance[] tabCirconAT = new Circonstance[3];
            CodeStringQualifie circonATValue = new CodeStringQualifie();
            circonATValue.Q = "AT";
            circonATValue.Value = accAT ? "O" : "N";
            tabCirconAT[0] = new Circonstance();
            tabCirconAT[0].Nature = circonATValue;
            tabCirconAT[0].DateSpecified = accAT;
            if (accAT) tabCirconAT[0].Date = Outils.StringToDate(date_ATCUPG);

            CodeStringQualifie circonCUValue = new CodeStringQualifie();
            circonCUValue.Q = "CU";
            circonCUValue.Value = AccCU ? "O" : "N";
            tabCirconAT[1] = new Circonstance();
            tabCirconAT[1].Nature = circonCUValue;
            tabCirconAT[1].DateSpecified = AccCU;
            if (AccCU) tabCirconAT[1].Date = Outils.StringToDate(date_ATCUPG);

            CodeStringQualifie circonPGValue = new CodeStringQualifie();
            circonPGValue.Q = "PG";
            circonPGValue.Value = AccPG ? "O" : "N";
            tabCirconAT[2] = new Circonstance();
            tabCirconAT[2].Nature = circonPGValue;
            tabCirconAT[2].DateSpecified = AccPG;
            if (AccPG) tabCirconAT[2].Date = Outils.StringToDate(date_ATCUPG);

            // creation des maladies
            Maladie[] tabMaladie = new Maladie[2];
            CodeStringQualifie maladieGValue = new CodeStringQualifie();
            maladieGValue.Q = "G";
            maladieGValue.Value = GROSSESSE ? "O" : "N";
            tabMaladie[1] = new Maladie();
            tabMaladie[1].Classe = maladieGValue;

            CodeStringQualifie maladieAValue = new CodeStringQualifie();
            maladieAValue.Q = "A";
            maladieAValue.Value = ALD ? "O" : "N";
            tabMaladie[0] = new Maladie();
            tabMaladie[0].Classe = maladieAValue;

            // creation de la reprise d'activite
            RepriseActivite repriseAct = null;
            if (repAct)
            {
                repriseAct = new RepriseActivite();
                repriseAct.Date = Outils.StringToDate(date_repAct);
            }

            // creation de l'argument de l'arret de travail
            Argument[] argément = null;
            if (code_arg != null)
            {
                // An unknown motive code aborts the whole request, because this lookup throws.
                MotifUnique unMotif = AAT_ListerMotifs.RechercherMotif(code_arg); // Renvoi une exception si non trouvé
                argément = new Argument[1];
                argément[0] = new Argument();
                argément[0].Code = unMotif.Code;
                argément[0].Libelle = unMotif.Libelle;
                argément[0].Info = info_arg;
            }

            // creation de l'arret de travail
            ArretDeTravail arretTravail = new ArretDeTravail();
            arretTravail.DateDeb = Outils.StringToDate(date_deb);
            arretTravail.DateFin = Outils.StringToDate(date_fin);
            arretTravail.Circonstance = tabCirconAT;
            arretTravail.Maladie = tabMaladie;
            arretTravail.RepriseActivite = repriseAct;
            arretTravail.Argument = argément;

            return arretTravail;
        }

        /* ======================================================================================
         * Retourne le libelle associé au code du type de medecin (cf Cahier des charges CNAMTS)
         */
        private static string GetLibelleTypeMedecin(string code)
        {
            switch (code)
            {
                case "MT": return "Médecin traitant ou médecin qui a prescrit l'arrêt initial";
                case "MR": return "Médecin remplaçant le médecin prescripteur de l'arrêt initial ou médecin remplaçant le médecin traitant";
                case "MS": return "Médecin spécialiste consulté à la demande du médecin traitant";
                case "MH": return "Médecin intervenant au cours d'une hospitalisation";
                case "5": return "Médecin participant au cabinet de groupe";
                case "6": return "Médecin intervenant pour une urgence médicalement justifiée";
                case "7": return "Médecin intervenant dans le lieu d'éloignement de l'assuré hors de sa résidence habituelle";
                // Any unlisted code, including "8", gives "Autre cas".
                default: return "Autre cas";
            }

        }

    }
}
