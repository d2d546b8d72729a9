/*
 * Turns a filing receipt and the card data into a filled PDF form, and returns the path of the
 * generated file. Generer reads the patient and insurer fields from infosVitale and infosAccuse,
 * and it reads the professional's name, billing id and address from AS.Infos. The receipt keys it
 * reads (identification, categorie, type, the three dates, ass/nir and the ben names) match the
 * ones written by AAT_CreerFlux.TraiterReponsePositive. Every value goes into a map keyed by form
 * field name, and dates are rewritten for display. The map and the template path are then handed
 * to Formulaire.GenererPDF.
 */
using System;
using System.Collections.Generic;
using LibTLS.Trace_Exception;
using LibTLS.AATService;    // Nom de la classe C# generee par ServiceReference
using System.Web.Services.Protocols;
using LibTLS.Tools;
using System.Security.Cryptography.X509Certificates;
using DLL = LibTLS.DLL; // Pour eviter les conflits avec la classe AAT

namespace LibTLS.TeleServices.AAT
{
    public static class AAT_CreerARL
    {
        // Vars
            static string TEMPLATE_ARL = "formulaire-arl-aat.pdf";

        public static string Generer(Entite infosVitale, Entite infosAccuse)
        {
            TraceTLS.TraceFct("AAT_CreerARL", true);
            TraceTLS.TraceFctArg(true, infosVitale, infosAccuse);
            TraceTLS.TraceCom("Debut de creation de l'ARL AAT");

            // The keys are the field names passed to Formulaire.GenererPDF. The four address
            // entries are null when AS.Infos has no address, because those reads default to null.
            SortedDictionary<string, string> donneesArl = new SortedDictionary<string, string>();

            /* Infos Accuse Depot */
            String nir = infosAccuse.GetProp<String>("ass/nir");
            // Regime, caisse and centre come from the card data, not from the receipt. They are
            // used only to build the patient_caisse field.
            String GD_Regime = infosVitale.GetProp<String>("ass/code_regime");
            String orga = infosVitale.GetProp<String>("ass/code_caisse");
            String orga_gestion = infosVitale.GetProp<String>("ass/code_centre");
            String prenom = infosAccuse.GetProp<String>("ben/prenom");
            String nom = infosAccuse.GetProp<String>("ben/nom_famille");
            String date_naissance = infosVitale.GetProp<String>("ben/date_naissance");
            
            /* Infos PS */
            String nom_patro = AS.Infos.GetProp<String>("nom_patronymique");
            String id_facturation = AS.Infos.GetProp<String>("id_facturation");
            String adresse1 = AS.Infos.GetProp<String>("adr/ligne1", null);
            String adresse2 = AS.Infos.GetProp<String>("adr/ligne2", null);
            String ville = AS.Infos.GetProp<String>("adr/ville", null);
            String cp = AS.Infos.GetProp<String>("adr/cp", null);

            /* Infos AccuseDepot */
            String identification = infosAccuse.GetProp<String>("identification");
            String categorie = infosAccuse.GetProp<String>("categorie");
            String type = infosAccuse.GetProp<String>("type");
            String depot = infosAccuse.GetProp<String>("date_depot"); // yyyyMMddHHmmss
            String debut = infosAccuse.GetProp<String>("date_debut"); // yyyyMMdd
            String fin = infosAccuse.GetProp<String>("date_fin");     // yyyyMMdd

            donneesArl["ps_nom"] = nom_patro;
            donneesArl["ps_id_fac"] = id_facturation;
            donneesArl["ps_adr1"] = adresse1;
            donneesArl["ps_adr2"] = adresse2;
            donneesArl["ps_ville"] = ville;
            donneesArl["ps_cp"] = cp;
            donneesArl["patient_nir"] = nir;
            donneesArl["patient_nom"] = nom;
            donneesArl["patient_prenom"] = prenom;
            // On convertit la date au format dd/MM/aaaa pour le PDF
            String normalDate = Outils.NormaliserDate(date_naissance, "/");
            // The three parts are written back in reverse order, so a year/month/day value becomes
            // day/month/year. A normalized result with fewer than three parts makes the indexing
            // below throw.
            String[] dateN = normalDate.Split('/');
            donneesArl["patient_date_naissance"] = String.Format("{0}/{1}/{2}", dateN[2], dateN[1], dateN[0]);
            // The three codes are joined with dots, for example regime 01, caisse 751 and centre
            // 0000 give 01.751.0000.
            donneesArl["patient_caisse"] = String.Format("{0}.{1}.{2}", GD_Regime, orga, orga_gestion);
            donneesArl["identification"] = identification;
            donneesArl["categorie"] = categorie;
            donneesArl["type"] = type;
            // The receipt stores the filing time with seconds, and the form shows it as a date
            // followed by hours and minutes only.
            donneesArl["date_depot"] = Outils.ChangerFormatDate(depot, DateTimeFormat.yyyyMMddHHmmss, "dd/MM/yyyy à HH:mm");
            donneesArl["date_debut"] = Outils.ChangerFormatDate(debut, DateTimeFormat.yyyyMMdd, "dd/MM/yyyy");
            donneesArl["date_fin"] = Outils.ChangerFormatDate(fin, DateTimeFormat.yyyyMMdd, "dd/MM/yyyy");

            TraceTLS.TraceCom("Generation du PDF");
            // The output file is named after the receipt identification, so each filing gets its
            // own PDF path. The string returned is whatever GenererPDF gives back.
            string cheminArlFinal = Formulaire.GenererPDF(donneesArl, DLL.Lib.CreerCheminRessource(TEMPLATE_ARL), 
                                                          DLL.Lib.CreerCheminRessource(identification + ".pdf"));

            TraceTLS.TraceCom("Fin de creation de l'ARL AAT");
            TraceTLS.TraceFctArg(false, cheminArlFinal);
            TraceTLS.TraceFct("AAT_CreerARL", false);

            return cheminArlFinal;
        }
    }
}
