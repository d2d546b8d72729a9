/*
 * Drives the exported entry points of the library the way a native host would. Entities go in as
 * handles, text comes back through unmanaged buffers sized by the caller, and every call returns a
 * CodeErreurTLS. The Hote helpers prepare the library folder, open the practitioner session and
 * read entities from text files. Tests that need a session call Initialiser and then
 * OuvrirSession. The forms tests read generated PDFs back through iTextSharp to check individual
 * field values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;
using LibTLS.DLL;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using Xunit;

namespace LibTLS.Tests
{
    public class FctExporteesTests
    {
        /// <summary>
        /// Opens the PDF whose path the result holds under "chemin" and returns one AcroForm field.
        /// The reader is closed in finally so the generated file is released even when the field
        /// lookup throws.
        /// </summary>
        private static string Champ(Entite resultat, string nom)
        {
            PdfReader reader = new PdfReader(resultat.GetProp<string>("chemin"));
            try { return reader.AcroFields.GetField(nom); }
            finally { reader.Close(); }
        }

        [Fact]
        public void InitEtTermLIB()
        {
            Hote.Initialiser();
            Hote.OuvrirSession();
            // TLS_TermLIB succeeds on an open session and then tears down the library state, which
            // the next two checks confirm.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_TermLIB());

            Entite resultat;
            // After termination no practitioner session remains, so form creation fails with
            // ERR_AS_PAS_OUVERTE.
            Assert.Equal(CodeErreurTLS.ERR_AS_PAS_OUVERTE, FctExportees.DMT_CreerCerfa(Hote.Lire("vitale.txt"), out resultat));
            // Lib.Infos is no longer available and throws ERR_DLL.
            var ex = Assert.Throws<ExceptionsTLS>(() => Lib.Infos);
            Assert.Equal(CodeErreurTLS.ERR_DLL, ex.CodeErreur);
        }

        [Fact]
        public void InitLIBAvecUnDossierInexistant()
        {
            Entite lib = Hote.Lire("lib.txt", "dossier_ressources", "/nulle/part");
            // The resource folder named in the init entity must exist, otherwise initialisation
            // stops with ERR_DOSSIER_INTROUVABLE.
            Assert.Equal(CodeErreurTLS.ERR_DOSSIER_INTROUVABLE, FctExportees.TLS_InitLIB(lib));
        }

        [Fact]
        public void LibelleEtVersion()
        {
            Assert.Equal("Le bénéficiaire a moins de 16 ans.", Hote.Libelle((CodeErreurTLS)(-70)));
            // A CPS error code cast through Int16 into the TLS code space gets the same label the
            // CPS library gives it, so the two code ranges share one lookup.
            Assert.Equal(LibCPS.ExceptionCPS.GetLibelle(LibCPS.CodeErreurCPS.ERR_PS_INCONNU), Hote.Libelle((CodeErreurTLS)(Int16)LibCPS.CodeErreurCPS.ERR_PS_INCONNU));

            IntPtr buf = Marshal.AllocHGlobal(64);
            // The version string is written as ANSI text into the 64-byte buffer and matches the
            // assembly version of Lib.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_GetVersionDLL(buf, 64));
            Assert.Equal(typeof(Lib).Assembly.GetName().Version.ToString(), Marshal.PtrToStringAnsi(buf));
            Marshal.FreeHGlobal(buf);
        }

        [Fact]
        public void HandlesDEntite()
        {
            Entite vitale = Hote.Lire("vitale.txt");
            Entite aat = Hote.Lire("aat.txt");
            // Attaches the vitale entity as the "patient" sub-entity, so paths such as
            // "patient/ben/prenom" reach into it.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_SetPropHandle(aat, "patient", vitale));
            IntPtr buf = Marshal.AllocHGlobal(4096);
            try
            {
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_GetProp(aat, "patient/ben/prenom", buf, 4096));
                Assert.Equal("Jean", Marshal.PtrToStringAnsi(buf));
                // On a missing path the call returns the not-found code and leaves an empty string
                // in the buffer rather than old content.
                Assert.Equal(CodeErreurTLS.ERR_PROP_INTROUVABLE, FctExportees.TLS_GetProp(aat, "patient/ben/tel", buf, 4096));
                Assert.Equal("", Marshal.PtrToStringAnsi(buf));
                // TLS_GetPropDefaut copies the supplied default when the path is missing and still
                // returns SUCCES.
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_GetPropDefaut(aat, "patient/ben/tel", buf, 4096, "aucun"));
                Assert.Equal("aucun", Marshal.PtrToStringAnsi(buf));

                bool estUnHandle;
                // The out flag reports whether the value is an entity handle: true for the
                // attached patient, false for the simple "type" value.
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_GetPropHandle(aat, "patient", buf, 4096, out estUnHandle));
                Assert.True(estUnHandle);
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_GetPropHandle(aat, "type", buf, 4096, out estUnHandle));
                Assert.False(estUnHandle);

                int taille = 4096;
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_LstProp(aat, buf, ref taille));
                // Names come in the order they were added, with the attached "patient" last.
                Assert.Equal("type;date_fin;maladie;employeur;patient", Marshal.PtrToStringAnsi(buf));

                taille = 4096;
                // On input taille is the buffer size; on success it becomes the length written
                // including the terminating NUL, as the next assertions check.
                Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_DumpEntite(aat, buf, ref taille));
                string dump = Marshal.PtrToStringAnsi(buf);
                Assert.Contains("patient =>\n\tass =>\n\t\tnir = 185057512345673\n", dump);
                // The tab-indented dump shows nested entities and the extra byte in taille is the
                // NUL terminator.
                Assert.Equal(dump.Length + 1, taille);

                int petite = 10;
                // With a 10-byte buffer the call returns ERR_TAILLE_PTR, sets petite to the size
                // actually needed, and still writes the first 9 characters plus a NUL.
                Assert.Equal(CodeErreurTLS.ERR_TAILLE_PTR, FctExportees.TLS_DumpEntite(aat, buf, ref petite));
                Assert.Equal(taille, petite);
                Assert.Equal(dump.Substring(0, 9), Marshal.PtrToStringAnsi(buf));
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
            // The buffer has already been freed, and releasing the entity is checked as a separate
            // call after it.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.TLS_LibererEntite(aat, true));
        }

        [Fact]
        public void OuvrirSessionASRefusee()
        {
            Hote.Initialiser();

            // Each of the three variants of as.txt differs in one property, and each is rejected
            // with a different code.
            Entite autre = Hote.Lire("as.txt", "prenom_usuel", "Pierre");
            CodeErreurTLS code = FctExportees.TLS_OuvrirSessionAS(autre);
            // A rejection from the CPS layer is passed through as its own code, cast into
            // CodeErreurTLS, not wrapped in a TLS code.
            Assert.Equal((CodeErreurTLS)(Int16)LibCPS.CodeErreurCPS.ERR_PS_INCONNU, code);
            Assert.Equal(LibCPS.ExceptionCPS.GetLibelle(LibCPS.CodeErreurCPS.ERR_PS_INCONNU), Hote.Libelle(code));

            Entite facturation = Hote.Lire("as.txt", "id_facturation", "12345");
            // A billing identifier the session cannot match gives ERR_ID_FACTURATION.
            Assert.Equal(CodeErreurTLS.ERR_ID_FACTURATION, FctExportees.TLS_OuvrirSessionAS(facturation));

            Entite sansCertificat = Hote.Lire("as.txt", "nir", "99999999999");
            // A NIR for which no certificate context is found gives ERR_CONTEXTE_CERT.
            Assert.Equal(CodeErreurTLS.ERR_CONTEXTE_CERT, FctExportees.TLS_OuvrirSessionAS(sansCertificat));
        }

        [Fact]
        public void FormulairesDMT()
        {
            Hote.Initialiser();
            Hote.OuvrirSession();
            Entite vitale = Hote.Lire("vitale.txt");

            Entite cerfa;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_CreerCerfa(vitale, out cerfa));
            Assert.Equal("Durand", Champ(cerfa, "nom"));
            // Field names may contain accented characters, and the key digit of the NIR goes in
            // its own field.
            Assert.Equal("7", Champ(cerfa, "clé1"));

            // Une carte sans nom ni prénom usuels de l'assuré.
            Entite sansNom = Hote.Lire("vitale.txt");
            ((Entite)sansNom["ass"]).Map.Remove("nom_usuel");
            ((Entite)sansNom["ass"]).Map.Remove("prenom");
            // The form is still produced without the insured person's usual name and first name,
            // and the "nom ben" field is filled from the beneficiary data instead.
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_CreerCerfa(sansNom, out cerfa));
            Assert.Equal("Durand", Champ(cerfa, "nom ben"));

            Entite arl;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.DMT_CreerARL(vitale, Hote.Lire("accuse-dmt.txt"), out arl));
            // The receipt PDF is named after the declaration number taken from the acknowledgement
            // entity.
            Assert.EndsWith("DMT-000123.pdf", arl.GetProp<string>("chemin"));
            // The date field is written as day/month/year followed by "à" and the hour:minute.
            Assert.Equal("14/12/2026 à 10:30", Champ(arl, "date"));
            // The fund code is written with dots between the scheme, the body and the centre.
            Assert.Equal("01.691.0001", Champ(arl, "patient_caisse"));
        }

        [Fact]
        public void FormulairesAAT()
        {
            Hote.Initialiser();
            Hote.OuvrirSession();
            Entite vitale = Hote.Lire("vitale.txt");

            Entite cerfa;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_CreerCerfa(Hote.Lire("aat.txt"), vitale, out cerfa));
            // The employer name comes from the aat entity and the doctor's name from the open
            // session.
            Assert.Equal("Boulangerie Petit", Champ(cerfa, "NOM EMPLOYEUR"));
            Assert.Equal("Martin Paul", Champ(cerfa, "NOM MEDECIN"));

            Entite arl;
            Assert.Equal(CodeErreurTLS.SUCCES, FctExportees.AAT_CreerARL(vitale, Hote.Lire("accuse-aat.txt"), out arl));
            // Dates in the receipt are written as dd/MM/yyyy, and the NIR is written as is.
            Assert.Equal("24/12/2026", Champ(arl, "date_fin"));
            Assert.Equal("185057512345673", Champ(arl, "patient_nir"));
        }

        [Fact]
        public void AnalyserListeLesChampsDuModele()
        {
            string modele = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ressources", "formulaire-arl-dmt.pdf");
            // Analyser returns one "index - field name" line per field, each ending in "\n", so
            // the trailing newline is trimmed before splitting.
            string[] champs = Formulaire.Analyser(modele).TrimEnd('\n').Split('\n');
            Assert.Equal("0 - ps_nom", champs[0]);
            Assert.Equal("1 - ps_id_fac", champs[1]);
            Assert.Equal("15 - centre", champs[15]);
            // The template holds exactly 16 fields, indexed 0 to 15.
            Assert.Equal(16, champs.Length);

            var ex = Assert.Throws<ExceptionsTLS>(() => Formulaire.Analyser(modele + ".absent"));
            // A missing template gives EFichierNExistePas, a different code from the
            // ERR_FICHIER_INTROUVABLE returned by the exported functions.
            Assert.Equal(CodeErreurTLS.EFichierNExistePas, ex.CodeErreur);

            // Sur deux pages, l'ordre de tabulation repart de 0 à chaque page.
            string deuxPages = Path.Combine(Path.GetTempPath(), "deux-pages.pdf");
            // Builds a two-page PDF with iTextSharp holding one text field per page, to show the
            // tab index restarting on each page.
            Document document = new Document();
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(deuxPages, FileMode.Create));
            document.Open();
            foreach (string nom in new[] { "page1", "page2" })
            {
                document.NewPage();
                writer.AddAnnotation(new TextField(writer, new Rectangle(50, 700, 250, 720), nom).GetTextField());
                document.Add(new Paragraph(nom));
            }
            document.Close();
            // Both fields get index 0 because the index is counted per page.
            Assert.Equal("0 - page1\n0 - page2\n", Formulaire.Analyser(deuxPages));

            // Un modèle dont l'extension est en capitales n'est pas écrasé par le formulaire rempli.
            string majuscules = Path.Combine(Path.GetTempPath(), "MODELE.PDF");
            File.Copy(modele, majuscules, true);
            // The filled form is written next to the template, and an upper-case ".PDF" extension
            // must not make the output path equal to the template path.
            string rempli = Formulaire.GenererPDF(new SortedDictionary<string, string> { { "ps_nom", "Martin" } }, majuscules);
            Assert.NotEqual(majuscules, rempli);
            // Comparing bytes with the original template proves the copy was not overwritten.
            Assert.Equal(File.ReadAllBytes(modele), File.ReadAllBytes(majuscules));
        }

        /// <summary>
        /// trace_tls.ini, dans le dossier courant de l'hôte, nomme les fonctions tracées et leur
        /// niveau, sans égard à la casse.
        /// </summary>
        [Fact]
        public void TraceDesFonctionsConfigurees()
        {
            string dossier = Hote.Initialiser();
            // The trace section names the function in mixed case, while the log checked below
            // records it in upper case.
            File.WriteAllText(Path.Combine(dossier, "trace_tls.ini"), "[Trace]\nDMT_CreerCerfa Maximum\n");
            string courant = Directory.GetCurrentDirectory();
            // The ini file is looked up in the current directory, so the test switches to the host
            // folder and restores the previous directory in finally so later tests are not
            // affected.
            Directory.SetCurrentDirectory(dossier);
            try
            {
                Hote.NouvelHote(dossier, () =>
                {
                    Entite r;
                    return FctExportees.DMT_CreerCerfa(Hote.Lire("vitale.txt"), out r).ToString();
                });
            }
            finally
            {
                Directory.SetCurrentDirectory(courant);
            }
            string trace = File.ReadAllText(Path.Combine(dossier, "trace_tls.log"));
            // The function entry marker and a step message both reach trace_tls.log at the Maximum
            // level.
            Assert.Contains("-> DMT_CREERCERFA", trace);
            Assert.Contains("# Generation du PDF", trace);
        }

        [Fact]
        public void FormulaireSansSessionOuSansModele()
        {
            // Terminating first makes sure no session is left over from an earlier test before the
            // no-session case is checked.
            FctExportees.TLS_TermLIB();
            Hote.Initialiser();
            Entite resultat;
            Assert.Equal(CodeErreurTLS.ERR_AS_PAS_OUVERTE, FctExportees.AAT_CreerCerfa(Hote.Lire("aat.txt"), Hote.Lire("vitale.txt"), out resultat));

            string dossier = Hote.Initialiser();
            Hote.OuvrirSession();
            // Deleting the DMT receipt template after a normal session setup isolates the
            // missing-template error.
            File.Delete(Path.Combine(dossier, "formulaire-arl-dmt.pdf"));
            Assert.Equal(CodeErreurTLS.ERR_FICHIER_INTROUVABLE, FctExportees.DMT_CreerARL(Hote.Lire("vitale.txt"), Hote.Lire("accuse-dmt.txt"), out resultat));
        }
    }
}
