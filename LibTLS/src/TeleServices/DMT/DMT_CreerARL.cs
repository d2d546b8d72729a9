/*
 * Builds the acknowledgement PDF for a treating-doctor declaration. Card-holder data comes from
 * infosVitale, practitioner data from AS.Infos and acknowledgement data from infosAccuse. All of
 * it goes into a sorted field map, which then fills the formulaire-arl-dmt.pdf template. The
 * output file is named after the acknowledgement number, and whatever Formulaire.GenererPDF
 * returns is passed back.
 */
using System;
using System.Collections.Generic;
using LibTLS.DLL;
using LibTLS.Trace_Exception;
using LibTLS.Tools;

namespace LibTLS.TeleServices.DMT
{
    public static class DMT_CreerARL
    {
        private static string TEMPLATE_ARL = "formulaire-arl-dmt.pdf";

        public static string Generer(Entite infosVitale, Entite infosAccuse)
        {
            TraceTLS.TraceFct("DMT_CreerARL", true);
            TraceTLS.TraceFctArg(true, infosVitale, infosAccuse);

            TraceTLS.TraceCom("Debut de creation de l'ARL DMT");

            SortedDictionary<string,string> valeursChamps = new SortedDictionary<string,string>();
            
            
            // --- Infos Vitale
            string codeRegime = infosVitale.GetProp<string>("ass/code_regime");
            string codeCaisse = infosVitale.GetProp<string>("ass/code_caisse");
            string codeCentre = infosVitale.GetProp<string>("ass/code_centre");
            string prenomBeneficiaire = infosVitale.GetProp<string>("ben/prenom");
            string nomBeneficiaire = infosVitale.GetProp<string>("ben/nom_usuel");
            string dateNaissance = infosVitale.GetProp<string>("ben/date_naissance");

            // --- Infos AS
            string nomMedecin = AS.Infos.GetProp<string>("nom_patronymique");
            string idFacturation = AS.Infos.GetProp<string>("id_facturation");
            // The address lines, the timestamp, the centre name and the centre code are read with
            // a null default; the other values use the single-argument GetProp.
            string adresseLigne1 = AS.Infos.GetProp<string>("adr/ligne1", null);
            string adresseLigne2 = AS.Infos.GetProp<string>("adr/ligne2", null);
            string adresseVille = AS.Infos.GetProp<string>("adr/ville", null);
            string adresseCP = AS.Infos.GetProp<string>("adr/cp", null);

            // --- Accuse
            string temps = infosAccuse.GetProp<string>("temps", null);
            string identifiant = infosAccuse.GetProp<string>("numero");
            string regime = infosAccuse.GetProp<string>("grand_regime");
            string organisme = infosAccuse.GetProp<string>("organisme");
            string centreNom = infosAccuse.GetProp<string>("nom", null);
            string centre = infosAccuse.GetProp<string>("code_centre", null);

            

            valeursChamps["ps_nom"] = nomMedecin;
            valeursChamps["ps_id_fac"] = idFacturation;
            valeursChamps["ps_adr1"] = adresseLigne1;
            valeursChamps["ps_adr2"] = adresseLigne2;
            valeursChamps["ps_ville"] = adresseVille;
            valeursChamps["ps_cp"] = adresseCP;
            valeursChamps["patient_nom"] = nomBeneficiaire;
            valeursChamps["patient_prenom"] = prenomBeneficiaire;

            // The normalised birth date is split on "/" and its three parts are written in reverse
            // order, so parts a/b/c become c/b/a; the value must hold at least three parts or
            // reading tmp[2] throws.
            string dateNaissanceNormalise = Outils.NormaliserDate(dateNaissance, "/");
            string[] tmp = dateNaissanceNormalise.Split('/');
            valeursChamps["patient_date_naissance"] = string.Format("{0}/{1}/{2}", tmp[2], tmp[1], tmp[0]);

            // The caisse field joins the regime, caisse and centre codes with dots, e.g. 01, 123
            // and 4567 give 01.123.4567.
            valeursChamps["patient_caisse"] = string.Format("{0}.{1}.{2}", codeRegime, codeCaisse, codeCentre);

            // The 14-digit timestamp is rearranged into day/month/year, followed by "à" and
            // hours:minutes; when it is missing, the date field is left out of the map entirely.
            if(temps != null) valeursChamps["date"] = Outils.ChangerFormatDate(temps, "yyyyMMddHHmmss", "dd/MM/yyyy à HH:mm");
            valeursChamps["identifiant"] = identifiant;
            valeursChamps["regime"] = regime;
            valeursChamps["organisme_id"] = organisme;
            valeursChamps["organisme_nom"] = centreNom;
            valeursChamps["centre"] = centre;
            
            TraceTLS.TraceCom("Generation du PDF");

            // The acknowledgement number becomes the PDF file name in the resource folder, so two
            // generations with the same number target the same path.
            string retour = Formulaire.GenererPDF(valeursChamps, Lib.CreerCheminRessource(TEMPLATE_ARL), Lib.CreerCheminRessource(identifiant + ".pdf"));

            TraceTLS.TraceCom("Fin de creation de l'ARL DMT");

            TraceTLS.TraceFctArg(false, retour);
            TraceTLS.TraceFct("DMT_CreerARL", false);

            return retour;
        }
    }
}
