/*
 * Fills the treating-doctor choice declaration form (formulaire-cerfa-dmt.pdf) from card-holder
 * data in infosVitale, practitioner data in AS.Infos and today's date. Most form fields take a
 * single character, so identifiers and dates are spread over numbered keys such as imm1..imm15,
 * an1..an4 or dat1..dat8. The map is passed to Formulaire.GenererPDF without an output path, and
 * its result is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LibTLS.Trace_Exception;
using LibTLS.Tools;
using LibTLS.DLL;
namespace LibTLS.TeleServices.DMT
{
    public static class DMT_CreerCerfa
    {
        private static string TEMPLATE_DEC_CHOIX_MT = "formulaire-cerfa-dmt.pdf";

        public static string Generer(Entite infosVitale)
        {
            TraceTLS.TraceFct("DMT_CreerCerfa", true);
            TraceTLS.TraceFctArg(true, infosVitale);

            TraceTLS.TraceCom("Debut de creation de la Declaration de choix du MT");

            SortedDictionary<string, string> valeursChamps = new SortedDictionary<string, string>();


            // Infos Vitale
            string nNI = infosVitale.GetProp<string>("ass/nir",null);
            string assurePrenom = infosVitale.GetProp<string>("ass/prenom",null);
            string assureNom = infosVitale.GetProp<string>("ass/nom_usuel", null);

            string assureAdr1 = infosVitale.GetProp<string>("ass/adr/ligne1", null);
            string assureAdr2 = infosVitale.GetProp<string>("ass/adr/ligne2", null);
            string assureAdr3 = infosVitale.GetProp<string>("ass/adr/ligne3", null);

            string benefPrenom = infosVitale.GetProp<string>("ben/prenom", null);
            string benefNom = infosVitale.GetProp<string>("ben/nom_usuel", null);
            string dateNaissance = infosVitale.GetProp<string>("ben/date_naissance", null);

            int nirType = AS.Infos.GetProp<int>("nir_type");
            string asNIR = AS.Infos.GetProp<string>("nir",null);
            string asNom = AS.Infos.GetProp<string>("nom_patronymique",null);
            string asPrenom = AS.Infos.GetProp<string>("prenom_usuel",null);
            string asRaisonSociale = AS.Infos.GetProp<string>("raison_sociale",null);

            string asAdr1 = AS.Infos.GetProp<string>("adr/ligne1",null);
            string asAdr2 = AS.Infos.GetProp<string>("adr/ligne2",null);
            string asVille = AS.Infos.GetProp<string>("adr/ville",null);
            string asCp = AS.Infos.GetProp<string>("adr/cp",null);
            
            string idFacturation = AS.Infos.GetProp<string>("id_facturation");

            // A present NIR must have exactly 15 characters because the loop and the two key
            // fields below index up to position 15; a missing NIR skips both the check and those
            // fields.
            if(nNI != null && nNI.Length != 15)
            {
                throw new LibTLS.Trace_Exception.ExceptionsTLS(CodeErreurTLS.ERREUR_NNI_INVALIDE_15_CHIFFRES);
            }



            valeursChamps["prénom"] = assurePrenom;
            valeursChamps["nom"] = assureNom;

            if(nNI != null)
            {
                for (byte i = 1; i <= nNI.Length; i++)
                {
                    valeursChamps["imm" + (i)] = "" + nNI[i - 1];
                }

                // Characters 14 and 15 go into clé1 and clé2 as well as imm14 and imm15, and the
                // first character is also written under the key "imm 1".
                valeursChamps["clé1"] = "" + nNI[13];
                valeursChamps["clé2"] = "" + nNI[14];

                valeursChamps["imm 1"] = "" + nNI[0];
            }

            valeursChamps["adresse1"] = assureAdr1;
            valeursChamps["adresse2"] = assureAdr2;
            valeursChamps["adresse3"] = assureAdr3;

            valeursChamps["prénom ben"] = benefPrenom;
            valeursChamps["nom ben"] = benefNom;

            // The value is read from its start as four year characters (an1..an4), two month
            // characters (m1..m2) and two day characters (j1..j2), so it needs at least eight
            // characters in that order.
            if(dateNaissance != null)
            {
                byte i = 0;
                for (byte j = 1; j <= 4; j++)
                {
                    valeursChamps["an" + (j)] = "" + dateNaissance[i++];
                }

                for (byte j = 1; j <= 2; j++)
                {
                    valeursChamps["m" + (j)] = "" + dateNaissance[i++];
                }

                for (byte j = 1; j <= 2; j++)
                {
                    valeursChamps["j" + (j)] = "" + dateNaissance[i++];
                }
            }

            valeursChamps["nom medecin"] = asNom;
            valeursChamps["prénom médecin"] = asPrenom;

            // The practitioner NIR is filled only when nir_type is 8; its fifth character is also
            // written under the key "num iden med5", so the value needs at least five characters.
            if(asNIR != null && nirType == 8)
            {
                for(byte i=1;i<=asNIR.Length;i++)
                {
                    valeursChamps["num ident med"+i] = "" + asNIR[i - 1];
                }

                valeursChamps["num iden med5"] = "" + asNIR[4];
            }

            // Pour identifiant du medecin on a besoin de raison sociale, et adresse

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Builds the raison sociale, then the address lines, then the postcode and town, with
            // newlines between them; Trim drops empty edges, e.g. only a raison sociale "X" gives
            // "X\n\n", which is trimmed to "X".
            sb.Append(asRaisonSociale!=null?asRaisonSociale:"");
            sb.Append("\n");
            sb.Append(asAdr1 != null ? asAdr1+" " : "");
            sb.Append(asAdr2 != null ? asAdr2+" " : "");
            sb.Append("\n");
            sb.Append(asCp != null ? asCp+" ":"");
            sb.Append(asVille != null ? asVille+" " : "");

            valeursChamps["identif  medecin"] = sb.ToString().Trim();

            // Each billing-id character fills "num struc N"; the ninth is also written to "num
            // srtuc 9", so a present id needs at least nine characters.
            if(idFacturation != null)
            {
                for (byte i = 1; i <= idFacturation.Length; i++)
                {
                    valeursChamps["num struc " + (i)] = "" + idFacturation[i - 1];
                }

                valeursChamps["num srtuc 9"] = "" + idFacturation[8];
            }



            // en pratique on peut avoir le souci ou loe bénéficiaire est assuré et la ligne ici ne doit pas etre remplie
            if (string.Equals(valeursChamps["nom"], valeursChamps["nom ben"]) && string.Equals(valeursChamps["prénom"], valeursChamps["prénom ben"]))
            {
                // When the beneficiary and the insured share both name and first name, the
                // beneficiary line stays blank. All four keys always exist in the map, and two
                // nulls also compare equal, so names missing on both sides clear the line too.
                valeursChamps.Remove("nom ben");
                valeursChamps.Remove("prénom ben");
            }



            // Today's local date as ddMMyyyy, one character per field, dat1..dat8.
            var currentDate = DateTime.Now.ToString("ddMMyyyy");

            for (byte i = 1; i <= currentDate.Length; i++)
            {
                valeursChamps["dat" + (i)] = "" + currentDate[i - 1];
            }

            TraceTLS.TraceCom("Generation du PDF");

            string retour = Formulaire.GenererPDF(valeursChamps, Lib.CreerCheminRessource(TEMPLATE_DEC_CHOIX_MT));

            TraceTLS.TraceCom("Fin de creation de la Declaration de choix du MT");

            TraceTLS.TraceFctArg(false, retour);
            TraceTLS.TraceFct("DMT_CreerCerfa", false);

            return retour;

        }
    }
}
