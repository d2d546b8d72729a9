using System;
using System.IO;
using System.Xml;
using LibTLS.DLL;
using LibTLS.TeleServices.AAT;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using Xunit;

namespace LibTLS.Tests
{
    /// <summary>
    /// Le téléservice AAT contre le serveur de remplacement (stubs/Serveur, /aat).
    /// </summary>
    public class AATTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one, including
        /// after a test that stopped the server.
        /// </summary>
        public AATTests()
        {
            Hote.DemarrerServeur();
        }

        /// <summary>
        /// Reads the version attribute on the root of one of the server's data files, so the
        /// asserts follow whatever version those files carry instead of a fixed string.
        /// </summary>
        private static string VersionServeur(string fichier)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Hote.Racine, "stubs", "Serveur", "donnees", fichier));
            return doc.DocumentElement.GetAttribute("version");
        }

        /// <summary>
        /// Common setup for tests that list tables: a fresh folder and an open session, then
        /// AAT_MajTables, which must succeed. The versions entity it fills is returned for
        /// MajTables to check.
        /// </summary>
        private static Entite Tables()
        {
            Hote.Initialiser();
            Hote.OuvrirSession();
            Entite versions;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_MajTables(out versions));
            return versions;
        }

        /// <summary>
        /// Asserts the exact return code of AAT_CreerFlux and hands back its output entity: the
        /// receipt on success, or the refusal carrying code and message when the server refuses.
        /// </summary>
        private static Entite Envoyer(CodeErreurTLS attendu, Entite aat, Entite vitale)
        {
            Entite resultat;
            Assert.Equal(attendu, FctExportees.AAT_CreerFlux(aat, vitale, out resultat));
            return resultat;
        }

        [Fact]
        public void MajTables()
        {
            // Each version reported after the download must equal the version in the server file
            // it came from.
            Entite versions = Tables();
            Assert.Equal(VersionServeur("aat_motifs.xml"), versions.GetProp<string>("version_motifs"));
            Assert.Equal(VersionServeur("aat_durees.xml"), versions.GetProp<string>("version_durees"));
        }

        [Fact]
        public void ListerMotifs()
        {
            Tables();
            Entite motifs;
            // A null parent lists the top level: four reasons, numbered from motif1. A01 has
            // children and the fourth needs a precision.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_ListerMotifs(null, out motifs));
            Assert.Equal(4, motifs.GetProp<int>("nb_motifs"));
            Assert.Equal("A01", motifs.GetProp<string>("motif1/code"));
            Assert.True(motifs.GetProp<bool>("motif1/possede_motifs"));
            Assert.True(motifs.GetProp<bool>("motif4/necessite_precision"));

            // Passing a code lists its direct children instead. A01 has three, and the second is a
            // leaf carrying a correspondence code.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_ListerMotifs("A01", out motifs));
            Assert.Equal(3, motifs.GetProp<int>("nb_motifs"));
            Assert.Equal("Entorse de la cheville", motifs.GetProp<string>("motif2/libelle"));
            Assert.Equal("S93.4", motifs.GetProp<string>("motif2/correspondance"));
            Assert.False(motifs.GetProp<bool>("motif2/possede_motifs"));
        }

        [Fact]
        public void ListerDurees()
        {
            Tables();
            Entite durees;
            // A0102 is a leaf under A01. Its reference durations and employment types are numbered
            // from 1, and each type's duree comes back as one semicolon-separated string.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_ListerDurees("A0102", out durees));
            Assert.Equal(3, durees.GetProp<int>("nb_durees_ref"));
            Assert.Equal("Entorse moyenne", durees.GetProp<string>("duree_ref2"));
            Assert.Equal(2, durees.GetProp<int>("nb_types_emploi"));
            Assert.Equal("Travail sédentaire", durees.GetProp<string>("type_emploi1/libelle"));
            Assert.Equal("<1j;7j;21j", durees.GetProp<string>("type_emploi1/duree"));

            // Une ligne qui prolonge le chemin d'une autre : la colonne s'arrête avant la ligne.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_ListerDurees("B0102", out durees));
            Assert.Equal("Bronchite aiguë;avec surinfection", durees.GetProp<string>("duree_ref2"));
            Assert.Equal("Tout type d'emploi", durees.GetProp<string>("type_emploi1/libelle"));
            Assert.Equal("3j;7j", durees.GetProp<string>("type_emploi1/duree"));
        }

        [Fact]
        public void CreerFluxPuisAccuse()
        {
            string dossier = Hote.Initialiser();
            Hote.OuvrirSession();
            // An empty trace_tls_flux.ini is written before any send, ahead of the later read of
            // flux/AAT_CreerFlux_IN.xml from this folder.
            File.WriteAllText(Path.Combine(dossier, "trace_tls_flux.ini"), "");
            Entite vitale = Hote.Lire("vitale.txt");
            // The notice in aat-flux.txt is valid, so the receipt comes back with an AAT-
            // identification and echoes the dates, the insured NIR and the beneficiary's name.
            Entite accuse = Envoyer(CodeErreurTLS.SUCCES, Hote.Lire("aat-flux.txt"), vitale);
            Assert.StartsWith("AAT-", accuse.GetProp<string>("identification"));
            Assert.Equal("20261214", accuse.GetProp<string>("date_debut"));
            Assert.Equal("20261224", accuse.GetProp<string>("date_fin"));
            Assert.Equal("185057512345673", accuse.GetProp<string>("ass/nir"));
            Assert.Equal("Durand", accuse.GetProp<string>("ben/nom_famille"));

            Entite arl;
            // The ARL is built from the same card data and the receipt, and its file is named
            // after the receipt's identification.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_CreerARL(vitale, accuse, out arl));
            Assert.EndsWith(accuse.GetProp<string>("identification") + ".pdf", arl.GetProp<string>("chemin"));

            // Accident de trajet : la date commune aux circonstances part avec lui. Un médecin
            // (nir_type 0) est envoyé sous son numéro ADELI seul.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_OuvrirSessionAS(Hote.Lire("as.txt", "nir_type", "0")));
            Envoyer(CodeErreurTLS.SUCCES, Hote.Lire("aat-flux.txt", "circonstance/est_cu", "true", "circonstance/at_date", "20261210"), vitale);
            // The request file is read after the second send, so it holds that send. The XPath
            // picks the Circonstance whose Nature has Q='CU' and expects 20261210 as 2026-12-10;
            // the ?. makes a missing node fail the assert instead of throwing.
            XmlDocument requete = new XmlDocument();
            requete.Load(Path.Combine(dossier, "flux", "AAT_CreerFlux_IN.xml"));
            var ns = new XmlNamespaceManager(requete.NameTable);
            ns.AddNamespace("aat", "urn:siram:avisarrettravail");
            Assert.Equal("2026-12-10", requete.SelectSingleNode("//aat:Circonstance[aat:Nature/@Q='CU']/aat:Date", ns)?.InnerText);
            Assert.Equal("81000123456", requete.SelectSingleNode("//aat:Prescripteur/aat:ADELI", ns).InnerText);
            Assert.Null(requete.SelectSingleNode("//aat:Prescripteur/aat:PSAM", ns));
        }

        /// <summary>
        /// Les tables sont relues du cache sans téléchargement tant que leurs versions sont celles
        /// du serveur (un libellé changé dans le cache le montre), et téléchargées de nouveau quand
        /// la version du cache n'est plus celle du serveur.
        /// </summary>
        [Fact]
        public void TablesEnCacheSelonLesVersions()
        {
            string dossier = Hote.Initialiser();
            string motifs = Path.Combine(dossier, "aat_liste_motifs.xml");
            string durees = Path.Combine(dossier, "aat_liste_durees.xml");
            // One round: download or reuse the tables, then join the first top-level reason's
            // label and A0102's first reference duration with '|', so one string shows where both
            // tables came from.
            Func<string> lancer = () =>
            {
                Entite r;
                FctExportees.AAT_MajTables(out r);
                FctExportees.AAT_ListerMotifs(null, out r);
                string libelle = r.GetProp<string>("motif1/libelle");
                FctExportees.AAT_ListerDurees("A0102", out r);
                return libelle + "|" + r.GetProp<string>("duree_ref1");
            };

            // After the first round, both cache files hold the server's versions, as checked just
            // below.
            Assert.Equal("Affections ostéo-articulaires|Entorse bénigne", Hote.NouvelHote(dossier, lancer));
            Assert.Contains("<Version>" + VersionServeur("aat_motifs.xml") + "</Version>", File.ReadAllText(motifs));
            Assert.Contains("<Version>" + VersionServeur("aat_durees.xml") + "</Version>", File.ReadAllText(durees));

            // Labels edited in the cache while the versions still match show up in the result.
            // This proves the files were read rather than downloaded again.
            File.WriteAllText(motifs, File.ReadAllText(motifs).Replace("Affections ostéo-articulaires", "Libellé du cache"));
            File.WriteAllText(durees, File.ReadAllText(durees).Replace("Entorse bénigne", "Durée du cache"));
            Assert.Equal("Libellé du cache|Durée du cache", Hote.NouvelHote(dossier, lancer));

            // Once the stored versions differ from the server's, the server labels are back and no
            // file still holds the old version string, so both tables were downloaded and
            // rewritten.
            File.WriteAllText(motifs, File.ReadAllText(motifs).Replace(VersionServeur("aat_motifs.xml"), "ancienne"));
            File.WriteAllText(durees, File.ReadAllText(durees).Replace(VersionServeur("aat_durees.xml"), "ancienne"));
            Assert.Equal("Affections ostéo-articulaires|Entorse bénigne", Hote.NouvelHote(dossier, lancer));
            Assert.DoesNotContain("ancienne", File.ReadAllText(motifs) + File.ReadAllText(durees));

            // Un cache abîmé (écriture interrompue) est téléchargé de nouveau.
            File.WriteAllText(motifs, File.ReadAllText(motifs).Substring(0, 100));
            File.WriteAllText(durees, File.ReadAllText(durees).Substring(0, 100));
            Assert.Equal("Affections ostéo-articulaires|Entorse bénigne", Hote.NouvelHote(dossier, lancer));
        }

        [Fact]
        public void TablesPasEncoreTelechargees()
        {
            string dossier = Hote.Initialiser();
            // Without AAT_MajTables, durations and reasons answer with different codes. Casting to
            // Int16 compares their numeric values in one string.
            string codes = Hote.NouvelHote(dossier, () =>
            {
                Entite r;
                return (Int16)FctExportees.AAT_ListerDurees("A0102", out r) + " " + (Int16)FctExportees.AAT_ListerMotifs("A01", out r);
            });
            Assert.Equal((Int16)CodeErreurTLS.DUREES_INDIC_NON_CHARGEES + " " + (Int16)CodeErreurTLS.INTERNE_AAT_MOTIF, codes);

            // Une version dont le téléchargement a échoué n'est pas comptée comme chargée.
            Hote.ArreterServeur();
            try
            {
                // With the server stopped, Charger fails with a connection error. The server is
                // started inside the round, the same version is loaded again, and listing then
                // succeeds.
                codes = Hote.NouvelHote(dossier, () =>
                {
                    Entite r;
                    var echec = Assert.Throws<ExceptionsTLS>(() => AAT_ListerMotifs.Charger("2026.11.02"));
                    Hote.DemarrerServeur();
                    AAT_ListerMotifs.Charger("2026.11.02");
                    return echec.CodeErreur + " " + FctExportees.AAT_ListerMotifs(null, out r);
                });
            }
            finally
            {
                // Restarts the server however the round ends. On success this is the second start
                // in a row.
                Hote.DemarrerServeur();
            }
            // Both codes appear by name once joined into the string.
            Assert.Equal("ERR_TLS_CONNEXION SUCCES", codes);
        }

        [Fact]
        public void MotifInexistant()
        {
            Tables();
            Entite resultat;
            // A01 exists but has sub-reasons, and ListerDurees gives it the same MOTIF_INCONNU as
            // the unknown X99.
            Assert.Equal(CodeErreurTLS.INTERNE_AAT_MOTIF_NON_TROUVE, FctExportees.AAT_ListerMotifs("X99", out resultat));
            Assert.Equal(CodeErreurTLS.MOTIF_INCONNU, FctExportees.AAT_ListerDurees("X99", out resultat));
            Assert.Equal(CodeErreurTLS.MOTIF_INCONNU, FctExportees.AAT_ListerDurees("A01", out resultat));

            // A notice naming the unknown reason is refused with the listing's not-found code, not
            // with a server code.
            Entite aat = Hote.Lire("aat-flux.txt");
            FctExportees.TLS_SetProp(aat, "argument/code", "X99");
            Envoyer(CodeErreurTLS.INTERNE_AAT_MOTIF_NON_TROUVE, aat, Hote.Lire("vitale.txt"));
        }

        [Fact]
        public void PatientDeMoinsDe16Ans()
        {
            Hote.Initialiser();
            Hote.OuvrirSession();
            Entite vitale = Hote.Lire("vitale.txt");
            // Born exactly 15 years ago, the beneficiary is refused by the library itself with
            // ERR_REGLE_BENEF_MOINS16.
            FctExportees.TLS_SetProp(vitale, "ben/date_naissance", DateTime.Today.AddYears(-15).ToString("yyyyMMdd"));
            Envoyer(CodeErreurTLS.ERR_REGLE_BENEF_MOINS16, Hote.Lire("aat-flux.txt"), vitale);

            // 16 ans aujourd'hui, mais pas encore au début de l'arrêt : c'est le serveur qui refuse.
            FctExportees.TLS_SetProp(vitale, "ben/date_naissance", DateTime.Today.AddYears(-16).ToString("yyyyMMdd"));
            Entite aat = Hote.Lire("aat-flux.txt");
            // Worked case: the arrest runs from yesterday to nine days ahead. The beneficiary is
            // 16 today, so the local check passes, but was 15 on the start day. The server's code
            // comes back in code under ERR_CPX_TLS_INCONNUE.
            FctExportees.TLS_SetProp(aat, "date_deb", DateTime.Today.AddDays(-1).ToString("yyyyMMdd"));
            FctExportees.TLS_SetProp(aat, "date_fin", DateTime.Today.AddDays(9).ToString("yyyyMMdd"));
            Assert.Equal("BENEFICIAIRE_MOINS16", Envoyer(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, aat, vitale).GetProp<string>("code"));
        }

        [Fact]
        public void AvisRefuseParLeServeur()
        {
            Tables();
            Entite aat = Hote.Lire("aat-flux.txt");
            // 20261213 is the day before the notice's start (20261214, as the receipt in
            // CreerFluxPuisAccuse shows), so the server refuses with its own code and message.
            FctExportees.TLS_SetProp(aat, "date_fin", "20261213");
            Entite refus = Envoyer(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, aat, Hote.Lire("vitale.txt"));
            Assert.Equal("DATES_INCOHERENTES", refus.GetProp<string>("code"));
            Assert.Equal("La date de fin de l'arrêt précède sa date de début.", refus.GetProp<string>("message"));

            Entite vitale = Hote.Lire("vitale.txt");
            // Only the key's last digit changes from the valid 185057512345673, and the server
            // rejects it.
            FctExportees.TLS_SetProp(vitale, "ass/nir", "185057512345674");
            Assert.Equal("NIR_CLE_INVALIDE", Envoyer(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, Hote.Lire("aat-flux.txt"), vitale).GetProp<string>("code"));
            // Corse : 2A compte pour 19 dans le calcul de la clé (97 - 1850519123456 mod 97 = 33).
            FctExportees.TLS_SetProp(vitale, "ass/nir", "185052A12345633");
            // The Corsican NIR with its recomputed key is accepted.
            Envoyer(CodeErreurTLS.SUCCES, Hote.Lire("aat-flux.txt"), vitale);

            // C0101 needs a precision, so the notice is refused until argument/info is set on the
            // same entity and it is sent again. A fresh vitale.txt is read each time, so the NIR
            // changes above don't carry over.
            aat = Hote.Lire("aat-flux.txt");
            FctExportees.TLS_SetProp(aat, "argument/code", "C0101");
            Assert.Equal("PRECISION_MANQUANTE", Envoyer(CodeErreurTLS.ERR_CPX_TLS_INCONNUE, aat, Hote.Lire("vitale.txt")).GetProp<string>("code"));
            FctExportees.TLS_SetProp(aat, "argument/info", "Suivi en cours");
            Envoyer(CodeErreurTLS.SUCCES, aat, Hote.Lire("vitale.txt"));
        }
    }
}
