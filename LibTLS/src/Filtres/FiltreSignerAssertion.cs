/*
 * Output filter that signs the message's first Signature element with the AS.SignCertificate
 * certificate and saves the signed Assertion in the temp folder. The file is named from the text
 * of the first AttributeStatement's first child. While that file is at most 55 minutes old, a
 * later message with the same value reuses it: the first child of the Security header is replaced
 * by the saved assertion and nothing is signed. An older file is deleted, and a fresh signature is
 * computed and saved. Messages with no Signature element pass through untouched.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Security;
using LibTLS.AATService;
using LibTLS.Tools;
using System.IO;
using LibTLS.Trace_Exception;

namespace LibTLS.Filtres
{
    public class FiltreSignerAssertion : SoapFilter
    {
        private const string HEADER = "LibTLS - ";

        /// <summary>
        /// Assertion last signed by this instance; it is set only in the signing branch and
        /// serialized right after.
        /// </summary>
        private XmlElement xml_assertion;

        /// <summary>
        /// Win32 call that sends a string to an attached debugger or debug-output viewer.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern void OutputDebugString(string message);

        /*========================================================================================================================*/

        private static SignedXml GetDigitalSignature(XmlDocument xmlDoc, XmlElement noeudAssertion, X509Certificate2 certifSign)
        {
            SignedXml xmlSig;
            try
            {
                xmlSig = new SignedXml(xmlDoc);
                // LoadXml reads the existing Signature element, so its SignedInfo, references and
                // transforms decide what gets digested; the referenced nodes must be present in
                // xmlDoc.
                xmlSig.LoadXml(noeudAssertion);
                xmlSig.SigningKey = certifSign.PrivateKey;
                xmlSig.ComputeSignature();
            }
            catch
            {
                // Any failure while loading the signature or signing becomes a SIGNATURE error,
                // and the original exception is not passed on.
                throw new ExceptionsTLS(CodeErreurTLS.SIGNATURE);
            }

            return xmlSig;
        }

        /*========================================================================================================================*/

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            bool utiliserSignatureEnregistree = false;
            SignedXml xmlSig = null;
            string idFacturation = "";
            string signatureEnregistree = "";

            OutputDebugString("LibTLS - Début Appel à ProcessMessage() ");

            // A message without an assertion to sign (HR) is left as it is: the saved assertion
            // would have no Security header to go into.
            if (envelope.GetElementsByTagName("Signature").Count == 0)
                return SoapFilterResult.Continue;

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(XmlElement));

            XmlNodeList nodeAttributeStatement = envelope.GetElementsByTagName("AttributeStatement");
            
            if (nodeAttributeStatement.Count > 0)
            {
                // Without an AttributeStatement the id stays empty and the file name becomes just
                // ".xml" in the temp folder.
                idFacturation = nodeAttributeStatement[0].FirstChild.InnerText;
                OutputDebugString("LibTLS - ID Facturation = " + idFacturation);
            }
            
            string temp_path = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
            string filename = System.IO.Path.GetFullPath(System.IO.Path.Combine(temp_path, idFacturation + ".xml"));
            // Keeps the saved file inside the temp folder. With temp C:\Temp\ and id 123 the file
            // is C:\Temp\123.xml, and its folder C:\Temp matches the trimmed temp path. An id
            // holding a separator or .. resolves elsewhere, so the flag is false and no file is
            // read or written.
            bool cheminDansTemp = string.Equals(System.IO.Path.GetDirectoryName(filename),
                                                temp_path.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar),
                                                StringComparison.OrdinalIgnoreCase);

            if (cheminDansTemp && System.IO.File.Exists(filename))
            {
                OutputDebugString("LibTLS - Une signature existe déjà pour ce praticien");
                DateTime last_access = System.IO.File.GetLastWriteTime(filename);

                OutputDebugString("LibTLS - Signature persistée à l'instant " + last_access.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo.UniversalSortableDateTimePattern));

                // Age is measured from the last write, in local time. A file written at 10:00 and
                // checked at 10:56 is 56 minutes old, so it is deleted and a new signature is made
                // below.
                if (DateTime.Now.Subtract(last_access).TotalMinutes > 55)
                {
                    // survie de la signature dépassée 
                    OutputDebugString("LibTLS - La signature existante est obsolète");
                    System.IO.File.Delete(filename);
                    OutputDebugString("LibTLS - Signature supprimée");
                }
                else
                {
                    utiliserSignatureEnregistree = true;
                }
            }

            if (utiliserSignatureEnregistree)
            {
                OutputDebugString("LibTLS - La signature existante est toujours valide");
                XmlDocument xmlDoc = new XmlDocument();
                // No external entities or DTDs are resolved while loading the saved file.
                xmlDoc.XmlResolver = null;
                using (StreamReader sr = new StreamReader(filename))
                {
                    xmlDoc.Load(sr);
                }
                // The file holds the XML declaration followed by the serialized assertion, so the
                // last child is the assertion element; it must be imported before a node from
                // another document can be inserted.
                XmlNode newNode = envelope.ImportNode(xmlDoc.LastChild, true);

                OutputDebugString("LibTLS - Réutilisation d'une assertion antérieure");
                // Whatever node comes first in the first Security element is replaced, so the
                // assertion must be that first child.
                XmlNode oldChild = envelope.GetElementsByTagName("Security")[0].FirstChild;
                oldChild.ParentNode.ReplaceChild(newNode, oldChild);
            }
            else
            {
                XmlNodeList nodeSignature = envelope.GetElementsByTagName("Signature");

                if (nodeSignature.Count > 0)
                {
                    XmlElement signNode = (XmlElement)nodeSignature[0];

                    TraceTLS.TraceCom("[FILTRE] Signature de l'assertion PS (" + DateTime.Now.ToString() + ")");
                    // Signing happens only here, when no saved assertion young enough was found.
                    xmlSig = GetDigitalSignature(envelope, signNode, AS.SignCertificate);

                    OutputDebugString("LibTLS - Fin calcul de la signature (" + DateTime.Now.ToString() + ")");

                    // ComputeSignature leaves the document unchanged, so the new signature value
                    // and the first reference's digest are copied into the existing SignatureValue
                    // and DigestValue nodes by hand.
                    XmlNode nodeSignElement = signNode.GetElementsByTagName("SignatureValue")[0];
                    nodeSignElement.InnerText = Convert.ToBase64String(xmlSig.SignatureValue);
                    OutputDebugString("LibTLS - Signature : " + nodeSignElement.InnerText);

                    XmlNode nodeDigestElement = signNode.GetElementsByTagName("DigestValue")[0];
                    nodeDigestElement.InnerText = Convert.ToBase64String(((Reference)xmlSig.SignedInfo.References[0]).DigestValue);
                    OutputDebugString("LibTLS - Empreinte Signature : " + nodeDigestElement.InnerText);

                    // The first Assertion in the envelope is taken as the one holding the
                    // signature just filled in.
                    xml_assertion = (XmlElement)envelope.GetElementsByTagName("Assertion")[0];

                    using (StringWriter sw = new StringWriter())
                    {
                        xmlSerializer.Serialize(sw, xml_assertion);
                        signatureEnregistree = sw.ToString();
                    }

                    // Outside the temp folder the message is still signed but nothing is saved, so
                    // the next call signs again; StreamWriter replaces any existing file.
                    if (cheminDansTemp)
                    {
                        using (StreamWriter writer = new StreamWriter(filename))
                        {
                            writer.WriteLine(signatureEnregistree);
                        }
                    }
                }
            }

            return SoapFilterResult.Continue;
        }
    }
}
