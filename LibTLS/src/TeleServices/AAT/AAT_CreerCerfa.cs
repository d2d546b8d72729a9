/*
 * Generer builds the paper sick-leave form as a PDF from three sources: the Vitale card entity
 * (insured and beneficiary), the practitioner data held in AS.Infos, and the notice entity. It
 * checks the NIR length and the beneficiary's age, then fills a sorted dictionary whose keys are
 * the template's field names. Coded inputs are turned into form wording, and dates are reformatted
 * on the way. The reason code is looked up through AAT_ListerMotifs, so that list must be loaded
 * before a notice with a reason is passed in. The dictionary and the template path then go to
 * Formulaire.GenererPDF, whose string result is returned as is.
 */
using System;
using System.Collections.Generic;
using System.Text;

using LibTLS.AATService;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using LibTLS.DLL;

namespace LibTLS.TeleServices.AAT
{
    /// <summary>
    /// Builds the paper form as a PDF by mapping Vitale, practitioner and notice data to the
    /// template's field names.
    /// </summary>
    public static class AAT_CreerCerfa
    {
        /// <summary>
        /// Bare file name; Lib.CreerCheminRessource turns it into a full path just before
        /// generation.
        /// </summary>
        private static string TEMPLATE_CERFA_AAT = "formulaire-cerfa-aat.pdf";


        ///<summary>
        ///Generation du cerfa AAT
        ///</summary>
        ///<returns>Fichiers pdf</returns>
        ///<exception cref="Trace_Exception.ExceptionsTLS"></exception>
        public static string Generer(Entite infosAAT, Entite infosVitale)
        {
            // Entry traces pair with the exit traces at the end; when a validation exception is
            // thrown, the exit traces are not written.
            TraceTLS.TraceFct("AAT_CreerCerfa", true);
            TraceTLS.TraceFctArg(true, infosAAT, infosVitale);
            TraceTLS.TraceCom("Debut de creation du Cerfa AAT");


            //creation entitees
            SortedDictionary<string, string> entites = new SortedDictionary<string, string>();

            //extraction valeurs
            string nir_ass = infosVitale.GetProp<string>("ass/nir");
            // Regime, fund and centre are read without a default; they are joined into the
            // organisation code, and the regime is also compared with "03".
            string regime_ass = infosVitale.GetProp<string>("ass/code_regime");
            string caisse_ass = infosVitale.GetProp<string>("ass/code_caisse");
            string centre_ass = infosVitale.GetProp<string>("ass/code_centre");
            // The status drives the activity switch below; only SA, PI and SE are mapped, and any
            // other value leaves ACTIVITE unset.
            string profession_ass = infosVitale.GetProp<string>("ass/activite/statut");
            // Cessation date and info are only written to the form for status SE, and regime "03"
            // clears them again.
            string arret_date_fin_ass = infosVitale.GetProp<string>("ass/activite/date_fin", null);
            string arret_info_ass = infosVitale.GetProp<string>("ass/activite/info", null);

            // Beneficiary identity and visit address; the address parts default to null, which
            // clears the matching form fields.
            string prenom_ben = infosVitale.GetProp<string>("ben/prenom");
            string nom_ben = infosVitale.GetProp<string>("ben/nom_famille");
            string date_nai_ben = infosVitale.GetProp<string>("ben/date_naissance");
            string cp_ben = infosVitale.GetProp<string>("ben/adr/cp", null);
            string ville_ben = infosVitale.GetProp<string>("ben/adr/ville", null);
            string adresse_ben = infosVitale.GetProp<string>("ben/adr/ligne1", null);
            string tel_ben = infosVitale.GetProp<string>("ben/adr/tel", null);
            string escalier_ben = infosVitale.GetProp<string>("ben/adr/escalier", null);
            string etage_ben = infosVitale.GetProp<string>("ben/adr/etage", null);
            string appart_ben = infosVitale.GetProp<string>("ben/adr/appart", null);
            string batiment_ben = infosVitale.GetProp<string>("ben/adr/batiment", null);
            string code_acces_ben = infosVitale.GetProp<string>("ben/adr/code_acces", null);

            // Practitioner data comes from the shared AS.Infos holder rather than from either
            // argument, and feeds the doctor's name and the identification block.
            int nir_type_praticien = AS.Infos.GetProp<int>("nir_type");
            string nir_praticien = AS.Infos.GetProp<string>("nir");
            string nom_praticien = AS.Infos.GetProp<string>("nom_patronymique", null);
            string prenom_praticien = AS.Infos.GetProp<string>("prenom_usuel", null);
            string raison_praticien = AS.Infos.GetProp<string>("raison_sociale", null);
            string adresse1_praticien = AS.Infos.GetProp<string>("adr/ligne1", null);
            string adresse2_praticien = AS.Infos.GetProp<string>("adr/ligne2", null);
            string ville_praticien = AS.Infos.GetProp<string>("adr/ville", null);
            string cp_praticien = AS.Infos.GetProp<string>("adr/cp", null);

            // Employer fields are copied to the form unchanged, with null for any part that is
            // missing.
            string raison_empl = infosAAT.GetProp<string>("employeur/raison_sociale", null);
            string adr1_empl = infosAAT.GetProp<string>("employeur/adr/ligne1", null);
            string adr2_empl = infosAAT.GetProp<string>("employeur/adr/ligne2", null);
            string tel_empl = infosAAT.GetProp<string>("employeur/adr/tel", null);
            string email_empl = infosAAT.GetProp<string>("employeur/adr/email", null);

            string arret_type = infosAAT.GetProp<string>("type", "I").ToUpper();
            // No default here; the end date is parsed below with Outils.StringToDate and written
            // in long form.
            string arret_date_fin = infosAAT.GetProp<string>("date_fin");
            // Default "8" is not one of the listed codes, so it falls to the AUTRE branch with the
            // free label.
            string cadre_code = infosAAT.GetProp<string>("cadre/code", "8");
            string cadre_libelle = infosAAT.GetProp<string>("cadre/libelle", null);
            // Flags default to false, so an absent flag gives "NON" on the form and skips its
            // date.
            bool est_at = infosAAT.GetProp<bool>("circonstance/est_at", false);
            bool est_cu = infosAAT.GetProp<bool>("circonstance/est_cu", false);
            bool est_pg = infosAAT.GetProp<bool>("circonstance/est_pg", false);
            string at_date = infosAAT.GetProp<string>("circonstance/at_date", null);
            bool est_ald = infosAAT.GetProp<bool>("maladie/est_ald", false);
            bool est_grossesse = infosAAT.GetProp<bool>("maladie/est_grossesse", false);
            bool repr_autorise = infosAAT.GetProp<bool>("reprise/est_autorise", false);
            string repr_date = infosAAT.GetProp<string>("reprise/date", null);
            // A null reason code skips the lookup entirely, so neither the medical elements nor
            // the complement is written.
            string mot_code = infosAAT.GetProp<string>("argument/code", null);
            string mot_info = infosAAT.GetProp<string>("argument/info", null);
            bool sortie_autorise = infosAAT.GetProp<bool>("sorties_standard/est_autorise", false);
            string sortie_date = infosAAT.GetProp<string>("sorties_standard/date", null);
            bool sortie_ex_autorise = infosAAT.GetProp<bool>("sorties_exception/est_autorise", false);
            string sortie_ex_date = infosAAT.GetProp<string>("sorties_exception/date", null);


            //validation des donnees
            if (nir_ass == null || nir_ass.Length != 15)
                throw new ExceptionsTLS(CodeErreurTLS.INTERNE_AAT_NIR_ASS);

            // An invalid birth date skips the age check rather than failing.
            if(Outils.EstDateValide(date_nai_ben) && Outils.GetAge(date_nai_ben) < 16)
                throw new ExceptionsTLS(CodeErreurTLS.INTERNE_AAT_AGE);


            //creation page de param
            entites["immatriculation"] = nir_ass.Substring(0, 13);
            // A 15-character NIR is split into 13 digits of number and a 2-character key; the
            // length was checked just above.
            entites["clé immat"] = nir_ass.Substring(13);

            // The beneficiary's name, not the insured's, fills the insured-name fields.
            entites["NOM ASSURE"] = nom_ben;
            entites["PRENOM"] = prenom_ben;

            // The organisation code is regime, fund and centre joined with no separator; e.g.
            // "01", "751" and "0000" give "017510000".
            entites["CODE ORGANISME"] = string.Format("{0}{1}{2}", regime_ass, caisse_ass, centre_ass);

            entites["RUE VISITE"] = adresse_ben;
            entites["CODE POSTAL"] = cp_ben;
            entites["VILLE"] = ville_ben;
            entites["TELEPH"] = tel_ben;
            entites["BAT"] = batiment_ben;
            entites["ESCALIER"] = escalier_ben;
            entites["ETAGE"] = etage_ben;
            entites["APPART"] = appart_ben;
            entites["CODE ACCES"] = code_acces_ben;

            // SE also copies the situation text and, when present, turns the cessation date from
            // yyyyMMdd into ddMMyyyy.
            switch (profession_ass) {
                case "SA":
                    entites["ACTIVITE"] = "SALARIEE";
                    break;
                case "PI":
                    entites["ACTIVITE"] = "INDEPENDANTE";
                    break;
                case "SE":
                    entites["ACTIVITE"] = "SANS";
                    entites["SITUATION"] = arret_info_ass;
                    if(arret_date_fin_ass != null)
                        entites["DATE CESS ACTIVITE"] = Outils.ChangerFormatDate(arret_date_fin_ass, "yyyyMMdd", "ddMMyyyy");
                    break;
            }
            // Regime "03" forces independent activity and clears the situation fields, overriding
            // whatever the status switch wrote.
            if(regime_ass.Equals("03")) {
                // Writing null rather than removing the keys makes the form clear these fields,
                // even if SE had filled them.
                entites["ACTIVITE"] = "INDEPENDANTE";
                entites["SITUATION"] = null;
                entites["DATE CESS ACTIVITE"] = null;
            }

            // Employer block, written whatever the activity status.
            entites["NOM EMPLOYEUR"] = raison_empl;
            entites["ADRESSE EMPLOYEUR"] = adr1_empl;
            entites["ADRESSE EMPLOYEUR 2"] = adr2_empl;
            entites["TELEPH EMPLOYEUR"] = tel_empl;
            entites["EMAIL EMPLOYEUR"] = email_empl;

            // Certificate date comes from the local clock at generation time, not from the notice.
            entites["DATE CERTIFICAT"] = DateTime.Now.ToString("ddMMyyyy");
            // A null part formats as empty, so a missing first name leaves the surname followed by
            // a space.
            entites["NOM MEDECIN"] = string.Format("{0} {1}", nom_praticien, prenom_praticien);
            
            // Initial or extension notice, chosen from the upper-cased type.
            switch(arret_type) {
                case "I":
                    entites["arret"] = "initial";
                    break;
                case "P":
                    entites["arret"] = "prolongation";
                    break;
            }

            // Yes/no fields are always written; only the third-party accident date depends on its
            // flag.
            entites["CURE"] = est_cu ? "OUI" : "NON";
            entites["PENS GUERRE"] = est_pg ? "OUI" : "NON";
            entites["ACCIDENT TIERS"] = est_at ? "OUI" : "NON";
            // Dates arrive as yyyyMMdd and are written as ddMMyyyy; each is only converted when
            // its flag is set.
            if(est_at)
                entites["DATE ACC TIERS"] = Outils.ChangerFormatDate(at_date, "yyyyMMdd", "ddMMyyyy");

            // MT writes no MEDECIN key, so that field keeps whatever the template holds; any
            // unlisted code falls to AUTRE with the free label as the reason.
            switch(cadre_code) {
                case "MT": //pratitien traitant
                    break;
                case "MR":  //remplacant
                    entites["MEDECIN"] = "REMPLACANT";
                    break;
                case "MS":  //specialiste
                    entites["MEDECIN"] = "SPECIALISTE";
                    break;
                case "MH":  //hospitalier
                    entites["MEDECIN"] = "HOSPIT";
                    break;
                default:
                    entites["MEDECIN"] = "AUTRE";
                    entites["MOTIF"] = cadre_libelle;
                    break;
            }

            // Parsed here so that the long weekday and month format can be applied below.
            DateTime date = Outils.StringToDate(arret_date_fin);
            // Long date format in the current culture, e.g. a full weekday and month name, unlike
            // the other numeric dates.
            entites["DATE FIN ARRET"] = date.ToString("dddd dd MMMM yyyy");

            // Long-term illness and pregnancy flags become OUI or NON.
            entites["ALD"] = est_ald ? "OUI" : "NON";
            entites["PATHO GROSSESSE"] = est_grossesse ? "OUI" : "NON";

            // The outing date is converted only when outings are allowed; otherwise it is left out
            // of the dictionary.
            entites["SORTIES AUTORISEES"] = sortie_autorise ? "OUI" : "NON";
            if(sortie_autorise)
                entites["DATE SORTIES"] = Outils.ChangerFormatDate(sortie_date, "yyyyMMdd", "ddMMyyyy");

            // The outings-without-restriction date is likewise written only when its flag is set.
            entites["SORTIES SANS RESTR"] = sortie_ex_autorise ? "OUI" : "NON";
            if(sortie_ex_autorise) {
                entites["DATE SORTIE SANS REST"] = Outils.ChangerFormatDate(sortie_ex_date, "yyyyMMdd", "ddMMyyyy");
                // Null values clear fields in the form; a key absent from the dictionary is left
                // untouched.
                entites["MOTIF EXCEPTION DE SORTIE"] = null;
            }

            // Mixed-case "Oui" here, unlike the "OUI" used elsewhere; null clears the box when
            // part-time return is not allowed.
            entites["REPRISE TEMPS PARTIEL MEDIC"] = repr_autorise ? "Oui" : null;
            if(repr_autorise) {
                entites["DATE TEMPS PARTIEL"] = Outils.ChangerFormatDate(repr_date, "yyyyMMdd", "ddMMyyyy");
                entites["MOTIF REPRISE A TEMPS PARTIEL"] = null;
            }


            // Needs the reason list loaded; RechercherMotif throws if no list is held or the code
            // is not found.
            if(mot_code != null) {
                // The lookup searches the whole tree depth-first, so a sub-reason code also
                // resolves; its label fills the medical elements field.
                MotifUnique motif = AAT_ListerMotifs.RechercherMotif(mot_code);
                entites["ELEMENTS D'ORDRE MEDICAL"] = motif.Libelle;
                entites["COMPLEMENT"] = mot_info;
            }

            // Name line, optional company line, address line, then postcode and town; Trim drops
            // the trailing space and newline when parts are missing.
            StringBuilder sb = new StringBuilder();
                // The name line is always added. With only the name, postcode and town set, the
                // result is the name, two newlines, then postcode and town, because the address
                // line's newline is always appended.
                sb.Append(string.Format("{0} {1}", nom_praticien, prenom_praticien) + "\n");
                sb.Append(raison_praticien != null ? raison_praticien + "\n" : "");
                sb.Append(adresse1_praticien != null ? adresse1_praticien + " " : "");
                sb.Append(adresse2_praticien != null ? adresse2_praticien + " " : "");
                sb.Append("\n");
                sb.Append(cp_praticien != null ? cp_praticien + " " : "");
                sb.Append(ville_praticien != null ? ville_praticien + " " : "");
            // Trim removes only outer whitespace, so the space left after the last address part
            // stays before the inner newline.
            entites["IDENTIFICATION PRATICIEN"] = sb.ToString().Trim();

            //sortie des donnees
            TraceTLS.TraceCom("Generation du PDF");
            // The whole dictionary, null entries included, goes to the PDF generator together with
            // the resolved template path.
            string rep = Formulaire.GenererPDF(entites, Lib.CreerCheminRessource(TEMPLATE_CERFA_AAT));

            TraceTLS.TraceCom("Fin de creation du Cerfa AAT");
            // Exit trace logs the returned value before the function-exit trace.
            TraceTLS.TraceFctArg(false, rep);
            TraceTLS.TraceFct("AAT_CreerCerfa", false);
            return rep;
        }
    }
}
