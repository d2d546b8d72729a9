/*
 * Fills the form fields of a PDF template through iTextSharp and writes the result to a new file,
 * or lists the template's field names so a caller knows which keys to pass. GenererPDF stamps each
 * dictionary entry onto the matching field, and its two-argument overload only builds an output
 * path before calling it. Analyser reads the same template and returns one text line per field,
 * with the appearance state names of checkboxes, sorted by page and tab order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;
using LibTLS.Trace_Exception;

namespace LibTLS.Tools
{
    public static class Formulaire
    {
        /// <summary>
        /// Générer un fichier PDF à partir d'un modèle SERFA 2010. Le nom
        /// des champs est obtenu en appelant la méthode Analyser.
        /// </summary>
        /// <param name="champs">Conteneur dont la clef est le nom du champ et la valeur le contenu.</param>
        /// <param name="nomModele">Chemin vers le fichier PDF SERFA 2010 modèle à imprimer.</param>
        public static string GenererPDF(
            SortedDictionary<string, string> champs,
            string nomModele,
            string nomSortie)
        {
            if (!File.Exists(nomModele))
                throw new ExceptionsTLS(
                    CodeErreurTLS.EFichierNExistePas,
                    "Fichier " + nomModele + " introuvable.");

            PdfReader reader = new PdfReader(nomModele);

            // The output stream is opened before the try block, so the finally block can close it
            // and the reader even if building the stamper or setting a field throws.
            FileStream sortie = new FileStream(nomSortie, FileMode.Create);
            try
            {
                PdfStamper stamper = new PdfStamper(
                    reader,
                    sortie);
                AcroFields fields = stamper.AcroFields;

                foreach (KeyValuePair<string, string> item in champs)
                {
                    // Entries whose value is null are skipped rather than passed to SetField.
                    if (!(item.Key == null || item.Value == null))
                        fields.SetField(item.Key, item.Value);
                }

                // Closing the stamper writes the filled document into the stream, so it has to
                // happen before the stream itself is closed in the finally block.
                stamper.Close();
            }
            finally
            {
                sortie.Close();
                reader.Close();
            }

            return nomSortie;
        }

        public static string GenererPDF(
            SortedDictionary<string, string> champs,
            string nomModele)
        {
            // ChangeExtension with null keeps the directory and strips the extension, so
            // modele.pdf becomes modele_a_imprimer-yyyyMMddHHmmss.pdf next to the template,
            // stamped with the current local time.
            string nomSortie = Path.ChangeExtension(nomModele, null)
                + "_a_imprimer-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";

            return GenererPDF(champs, nomModele, nomSortie);
        }

        /// <summary>
        /// Affiche des informations sur les champs du modèle SERFA 2010 correspondant aux paramètres.
        /// </summary>
        public static string Analyser(string nomModele)
        {
            if (!File.Exists(nomModele))
                throw new ExceptionsTLS(
                    CodeErreurTLS.EFichierNExistePas,
                    "Fichier " + nomModele + " introuvable.");

            PdfReader reader = new PdfReader(nomModele);
            AcroFields fields = reader.AcroFields;
            SortedDictionary<Tuple<int, int>, string> fieldsOrdered = new SortedDictionary<Tuple<int, int>, string>();

            foreach (string f in fields.Fields.Keys)
            {
                StringBuilder infos = new StringBuilder();
                AcroFields.Item fld = fields.GetFieldItem(f);
                infos.Append(f);

                if (fields.GetFieldType(f) == AcroFields.FIELD_TYPE_CHECKBOX)
                {
                    int j = 0;
                    // Only widgets on the same page as the first widget are scanned; the loop
                    // stops at the first widget found on another page.
                    int pg = fld.GetPage(0);
                    while (j < fld.Size && fld.GetPage(j) == pg)
                    {
                        PdfDictionary dic = fld.GetMerged(j);
                        // normal state names
                        PdfDictionary apDic
                            = dic.GetAsDict(PdfName.Ap);
                        PdfDictionary asDic
                            = apDic.GetAsDict(PdfName.N);
                        // Every key of the normal appearance dictionary is listed, so both the on
                        // and off state names appear under the field.
                        ICollection<PdfName> asDicKeys = asDic.Keys;
                        foreach (PdfName asDicKey in asDicKeys)
                        {
                            string onStateName = PdfName.DecodeName(asDicKey.ToString());
                            infos.AppendFormat("\n\t-> {0}", onStateName);
                        }
                        j++;
                    }
                }

                // Keyed by the first widget's page, then its tab order on that page.
                fieldsOrdered.Add(Tuple.Create(fld.GetPage(0), fld.GetTabOrder(0)), infos.ToString());
            }

            StringBuilder sb = new StringBuilder();

            reader.Close();
            // Each line shows the tab order and the field text; the page number only sets the
            // order of the lines.
            foreach (KeyValuePair<Tuple<int, int>, string> pair in fieldsOrdered)
                sb.AppendFormat("{0} - {1}\n", pair.Key.Item2, pair.Value);

            return sb.ToString();
        }
    }
}
