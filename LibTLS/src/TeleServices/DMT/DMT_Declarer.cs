/*
 * Sends a referring-doctor declaration and returns its result as an Entite. Lancer builds the
 * request body from the card data and from the practitioner data in AS.Infos, sends it through the
 * shared WebServicesDMT instance, and converts the reply. The card block and the practitioner
 * block are each built by a private helper, which splits fixed-length identifiers into a value and
 * a key. A positive reply gives temps, numero, grand_regime and organisme, plus nom and
 * code_centre when present. A SOAP fault gives code and message, so the two kinds of result share
 * no key.
 */
using System;
using LibTLS.Trace_Exception;
using LibTLS.DMTService;
using LibTLS.HRService;
using LibTLS.Tools;

namespace LibTLS.TeleServices.DMT
{
    /// <summary>
    /// Permet de lancer la requete de déclaration de MT.
    /// </summary>
    public static class DMT_Declarer
    {
        /// <summary>
        /// SOAP faults become an Entite holding "code" and "message", while success gives the keys
        /// used by DMT_CreerARL; any other exception reaches the caller.
        /// </summary>
        public static Entite Lancer(Entite infosVitale)
        {
            TraceTLS.TraceFct("DMT_Declarer", true);
            TraceTLS.TraceFctArg(true, infosVitale);

            TraceTLS.TraceCom("Debut de declaration d'un medecin traitant");

            // Every path that reaches the return replaces this empty Entite with the result of one
            // of the two branches.
            Entite retour = new Entite();

            // The first call builds the singleton, which registers the DMT namespace prefixes on
            // the shared filter before any request is sent.
            WebServicesDMT wsDMT = WebServicesDMT.GetInstance();

            // -----------------------------------------------------------------------------
            #region Creation du corps de la requete
            TraceTLS.TraceCom("Creation Corps");

            type_teledeclarerMT req = new type_teledeclarerMT();
            // The request body is built before the try, so a wrong-length NIR or an unknown card
            // type throws to the caller and is not turned into a fault result.
            req.donneesVitale = CreerDonneesVitale(infosVitale);
            // The practitioner block is always built from the shared AS.Infos and not from the
            // argument, so AS.Infos must already be filled.
            req.donneesCPS = CreerDonneesCPS(AS.Infos);
            #endregion
            // -----------------------------------------------------------------------------

            try
            {
                // -----------------------------------------------------------------------------
                #region Appel de la requete

               
                type_teledeclarerMTResponse rep= wsDMT.TeledeclarerMT(req, infosVitale);

                #endregion
                // -----------------------------------------------------------------------------

                // -----------------------------------------------------------------------------
                #region Traiter la Reponse
                retour = TraiterReponsePositive(rep);

                #endregion
                // -----------------------------------------------------------------------------
            }
            catch(System.Web.Services.Protocols.SoapException ex)
            {
                // Traiter l'exception
                retour = TraiterReponseNegative(ex);
            }


            TraceTLS.TraceCom("Fin declaration d'un medecin traitant");

            TraceTLS.TraceFctArg(false, retour);
            TraceTLS.TraceFct("DMT_Declarer", false);

            return retour;

        }

        /// <summary>
        /// Copies the declaration number and organisation codes from the nested DECLARATION and
        /// ORGANISME of the reply into the keys that DMT_CreerARL reads.
        /// </summary>
        private static Entite TraiterReponsePositive(type_teledeclarerMTResponse repMT)
        {
            TraceTLS.TraceCom("Traitement de la reponse positive");

            Entite retour = new Entite();

            REPMTRAIT rep = repMT.REPMTRAIT;
            Declaration decl = rep.DECLARATION;
            Organisme org = decl.ORGANISME;

            // The service time is converted to local time before formatting, so the form shows the
            // workstation's local clock.
            retour["temps"] = Outils.DateToString(rep.Temps.ToLocalTime(), "yyyyMMddHHmmss");
            retour["numero"] = decl.Numero;
            retour["grand_regime"] = org.GrandRegime;
            retour["organisme"] = org.Organisme1;
            // Organisation name and centre code may be absent; the keys are set only when present,
            // and the form reads them with a null default.
            if (org.Nom != null) retour["nom"] = org.Nom;
            if (org.CodeCentre != null) retour["code_centre"] = org.CodeCentre;

            return retour;
        }

        private static Entite TraiterReponseNegative(System.Web.Services.Protocols.SoapException ex)
        {
            TraceTLS.TraceCom("Traitement de la reponse negative");

            // The fault detail is only written to the trace and is not part of the returned
            // Entite.
            if (ex.Detail != null) TraceTLS.TraceCom("Info developpement : "+ex.Detail.OuterXml);

            Entite retour = new Entite();
            // The fault subcode is preferred when one is present, otherwise the top-level fault
            // code is used; only the local Name is kept, without its namespace.
            retour["code"] = (ex.SubCode != null ? ex.SubCode.Code : ex.Code).Name;
            retour["message"] = ex.Message;

            return retour;
        }

        private static type_donnees_vitale CreerDonneesVitale(Entite infosVitale)
        {
            TraceTLS.TraceCom("Creation Donnees Vitales");

            // With no card type, "R" is used; the value must name a type_nature member exactly, or
            // Enum.Parse throws.
            string type = infosVitale.GetProp<string>("carte/type", "R");

            string nni_maybe_with_key = infosVitale.GetProp<string>("ass/nir");
            string codeRegime = infosVitale.GetProp<string>("ass/code_regime");
            string codeCaisse = infosVitale.GetProp<string>("ass/code_caisse");
            string codeCentre = infosVitale.GetProp<string>("ass/code_centre");
            // The beneficiary NIR and its certification date are optional and default to null,
            // unlike the insured NIR, which must be present.
            string nni_beneficiaire_maybe_with_key = infosVitale.GetProp<string>("ben/nir",null);
            string nni_beneficiaire_dateCertif = infosVitale.GetProp<string>("ben/nir_date", null);
            string benefPrenom = infosVitale.GetProp<string>("ben/prenom", null);
            string benefNom = infosVitale.GetProp<string>("ben/nom_usuel", null);
            string benefNomFamille = infosVitale.GetProp<string>("ben/nom_famille", null);
            string dateNaissance = infosVitale.GetProp<string>("ben/date_naissance");
            string codeRang = infosVitale.GetProp<string>("ben/rang");
            string qualitePorteur = infosVitale.GetProp<string>("ben/qualite");

            // The insured NIR is required and must be 15 characters, 13 digits plus a 2-digit key.
            if (nni_maybe_with_key == null || nni_maybe_with_key.Length != 15)
            {
                throw new LibTLS.Trace_Exception.ExceptionsTLS(CodeErreurTLS.ERREUR_NNI_INVALIDE_15_CHIFFRES);
            }

            // A beneficiary NIR, when given, must also be 15 characters, or the same error is
            // thrown.
            if(nni_beneficiaire_maybe_with_key != null && nni_beneficiaire_maybe_with_key.Length != 15)
            {
                throw new LibTLS.Trace_Exception.ExceptionsTLS(CodeErreurTLS.ERREUR_NNI_INVALIDE_15_CHIFFRES);
            }



            var typeCarte = new type_support_carte
            {
                nature = GetTypeCarteVitale(type)
            };

            // The first 13 characters become the value and the last 2 become the key; for example,
            // 180057512345678 gives 1800575123456 and key 78.
            var nni = new type_NIR_cle_required
            {
                Value = nni_maybe_with_key.Substring(0, 13),
                cle = nni_maybe_with_key.Substring(13)
            };

            var org = new type_organisme
            {
                codeRegime = codeRegime,
                codeCaisse = codeCaisse,
                codeCentre = codeCentre
            };

            var contrat = new type_contratAMO
            {
                matriculeAssure = nni,
                organismeAMO = org
            };

            // Stays null when no beneficiary NIR is given, so the identity is sent without an
            // NIRcertifie element.
            type_NIRcertifie nniBenef = null;
            if(nni_beneficiaire_maybe_with_key !=null)
            {
                nniBenef = new type_NIRcertifie
                {
                    Value = nni_beneficiaire_maybe_with_key.Substring(0, 13),
                    cle = nni_beneficiaire_maybe_with_key.Substring(13),
                    dateCertificationSpecified = nni_beneficiaire_dateCertif!=null
                };

                // The certification date is sent only when known; the Specified flag tells the
                // serializer whether to write the element.
                if (nniBenef.dateCertificationSpecified)
                    nniBenef.dateCertification = Outils.StringToDate(nni_beneficiaire_dateCertif);
            }
            

            var nomDetaille = new type_nomDetaille
            {
                prenom = benefPrenom,
                nomUsuel = benefNom,
                nomFamille = benefNomFamille
            };

            // The birth date is normalised without a separator argument, whereas DMT_CreerARL
            // passes "/" when it normalises the same date for display.
            var nais = new type_naissance
            {
                rang = codeRang,
                Value = Outils.NormaliserDate(dateNaissance)
            };

            var identite = new type_identite
            {
                NIRcertifie = nniBenef,
                nomDetaille = nomDetaille,
                dateNaissance = nais
            };

            // porteur is "1" only when the quality code is exactly "00", and "0" for any other
            // code.
            var beneficiaire = new type_beneficiaire
            {
                porteur = (qualitePorteur.Equals("00")) ? "1" : "0",
                identite = identite
            };

            // The card block declares format level "01.00", the same level the practitioner block
            // uses.
            var donnees = new type_donnees_vitale
            {
                niveau = "01.00",
                carte = typeCarte,
                beneficiaire = beneficiaire,
                contratAMO = contrat
            };

            return donnees;
        }

        private static type_donnees_CPS CreerDonneesCPS(Entite infosAS)
        {
            TraceTLS.TraceCom("Creation Donnees CPS");

            string idfac = infosAS.GetProp<string>("id_facturation");

            string nomPatronymique = infosAS.GetProp<string>("nom_patronymique");

            string prenomUsuel = infosAS.GetProp<string>("prenom_usuel");


            // The billing id is split after 8 characters, so 123456789 gives value 12345678 and
            // key 9; an id shorter than 8 characters makes Substring throw.
            var idFac = new type_identifiantType
            {
                Value = idfac.Substring(0, 8),
                cle = idfac.Substring(8)
            };

            var situationFac = new type_situationFacturation
            {
                identifiantFacturation = idFac
            };

            var exercice = new type_situationExercice
            {
                situationFacturation = situationFac
            };

            // Only the family name, usual first name and billing identifier of the practitioner
            // are sent.
            var porteur = new type_porteur
            {
                nomPatronymique = nomPatronymique,
                prenomUsuel = prenomUsuel,
                situationExercice = exercice
            };

            var donnees = new type_donnees_CPS
            {
                niveau = "01.00",
                porteur = porteur
            };

            return donnees;
        }


        private static type_nature GetTypeCarteVitale(string type)
        {
            // Enum.Parse here is case-sensitive, so the card type text must match the member name
            // exactly, including case.
            return (type_nature)Enum.Parse(typeof(type_nature), type);
        }

    }
}
