using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Xml.Serialization;

#region Résumé
/// <summary>
/// <para>OutilsXml</para>
/// <para>Contient des procédures / fonctions de manipulation d'un document XML, entre autre en utilisant des expressions XPath.</para>
/// </summary>
#endregion
namespace LibTLS.Tools
{
    /// <summary>
    /// XPath, namespace-prefix and serialization helpers over XmlDocument.
    /// </summary>
    public static class OutilsXml
    {
        #region Documentation
        /// <summary>
        /// Récupère les valeurs des noeuds trouvés avec l'expression XPath.
        /// </summary>
        /// <param name="doc">Le document à parser.</param>
        /// <param name="path">L'expression XPath.</param>
        /// <returns>Valeurs des noeuds trouvés.</returns>
        #endregion
        public static List<string> GetValeurs(XmlDocument doc, string path)
        {
            List<string> nodeValues = new List<string>();

            // No namespace manager is given, so the path cannot use prefixes, and an unprefixed
            // name matches only nodes without a namespace.
            XPathNodeIterator xpi = doc.CreateNavigator().Select(path);

            // For an element, Value is the concatenated text of all its descendants.
            foreach (XPathNavigator nav in xpi)
                nodeValues.Add(nav.Value);

            return nodeValues;
        }

        #region Documentation
        /// <summary>
        /// Récupère les noeuds trouvés avec l'expression XPath.
        /// </summary>
        /// <param name="doc">Le document à parser.</param>
        /// <param name="path">L'expression XPath.</param>
        /// <returns>Une liste de noeuds.</returns>
        #endregion
        public static List<XmlNode> GetNoeuds(XmlDocument doc, string path)
        {
            List<XmlNode> myNodes = new List<XmlNode>();

            XPathNodeIterator xpi
                = doc.CreateNavigator().Select(path);

            foreach (XPathNavigator nav in xpi)
                myNodes.Add(((IHasXmlNode)nav).GetNode());

            return myNodes;
        }

        #region Documentation
        /// <summary>
        /// Supprimme les noeuds XML trouvés avec l'expression XPath dans un document.
        /// </summary>
        /// <param name="doc">Le document à parser.</param>
        /// <param name="path">L'expression XPath.</param>
        #endregion
        public static void SupprimerNoeuds(XmlDocument doc, string path)
        {
            // Only the "wsa" and "soap" prefixes can be resolved in the path.
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("wsa", "http://schemas.xmlsoap.org/ws/2004/08/addressing");
            ns.AddNamespace("soap", "http://www.w3.org/2003/05/soap-envelope");

            XPathNodeIterator xpi
                = doc.CreateNavigator().Select(path, ns);

            // Matches are collected first because deleting during iteration would break the
            // iterator.
            List<XPathNavigator> delme = new List<XPathNavigator>();

            foreach (XPathNavigator nav in xpi)
                delme.Add(nav);

            // DeleteSelf also removes the node's whole subtree.
            foreach (XPathNavigator nav in delme)
                nav.DeleteSelf();
        }

        #region Documentation
        /// <summary>
        /// Prefixe les noeuds XML d'un document.
        /// </summary>
        /// <param name="xmlDoc">Le document à parser.</param>
        /// <param name="prefixes">Dictionnaire correspondance espace de nom/prefixe.</param>
        #endregion
        public static void PrefixerNoeuds(
            XmlDocument xmlDoc,
            Dictionary<string, string> prefixes)
        {
            // The walk starts at the root's children, so the root element keeps its own prefix.
            // Every declaration is added to the root.
            PrefixerNoeuds(xmlDoc.DocumentElement, xmlDoc.DocumentElement, prefixes);
        }

        #region Documentation
        /// <summary>
        /// Prefixe les noeuds XML d'un document.
        /// </summary>
        /// <param name="noeudRacine">Noeud racine du document.</param>
        /// <param name="noeudCourant">Sous noeud à parser.</param>
        /// <param name="prefixes">Dictionnaire correspondance espace de nom/prefixe.</param>
        #endregion
        private static void PrefixerNoeuds(
            XmlElement noeudRacine,
            XmlNode noeudCourant,
            Dictionary<string, string> prefixes)
        {
            foreach (XmlNode node in noeudCourant.ChildNodes)
            {
                // Nodes whose namespace is not a key keep their form, but their children are still
                // visited.
                if (prefixes.ContainsKey(node.NamespaceURI))
                {
                    string prefixe = prefixes[node.NamespaceURI];
                    // The dictionary value becomes the attribute name, so it must read "xmlns:p"
                    // for the lookup below to find prefix p.
                    noeudRacine.SetAttribute(prefixe, node.NamespaceURI);
                    // The default namespace declaration on the node is no longer needed once it
                    // carries a prefix.
                    node.Attributes.RemoveNamedItem("xmlns");
                    // The prefix is read back from the root so that it matches the declaration
                    // placed there.
                    node.Prefix = noeudRacine.GetPrefixOfNamespace(node.NamespaceURI);
                }
                
                // Parse recursif de tous les sous éléments
                PrefixerNoeuds(noeudRacine, node, prefixes);
            }
        }

        #region Documentation
        /// <summary>
        /// Indique si un élement possède un résultat pour une expression XPath.
        /// </summary>
        /// <param name="elem">Noeud à analyser.</param>
        /// <param name="path">Expression XPath à vérifier.</param>
        #endregion
        public static bool PossedeResultatsXPath(XmlElement elem, string path)
        {
            XPathNodeIterator xpi = elem.CreateNavigator().Select(path);

            // Count evaluates the whole selection just to test whether it is empty.
            return xpi.Count > 0;
        }

        #region Documentation
        /// <summary>
        /// Transforme un objet XmlDocument en chaîne de caractère.
        /// </summary>
        /// <param name="doc">Document à sérialiser.</param>
        /// <returns>XmlDocument sérialisé en chaîne UTF-8.</returns>
        #endregion
        public static string XmlToString(XmlDocument doc)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // No BOM, so the returned string does not start with U+FEFF.
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;

            MemoryStream mem = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(mem, settings);

            doc.WriteTo(writer);
            writer.Flush();
            // ToArray still works on a closed MemoryStream.
            mem.Close();
            
            return UTF8Encoding.UTF8.GetString(mem.ToArray());
        }

        #region Documentation
        /// <summary>
        /// Transpourse un objet XmlDocument dans un fichier.
        /// </summary>
        /// <param name="doc">Document à écrire.</param>
        /// <param name="fichier">Chemin vers le fichier de sortie.</param>
        #endregion
        public static void XmlToFile(XmlDocument doc, string fichier)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // Encoding.UTF8 writes a BOM, so the file starts with one, unlike the output of
            // XmlToString.
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;

            FileStream fs = new FileStream(fichier, FileMode.Create, FileAccess.Write);
            XmlWriter writer = XmlWriter.Create(fs, settings);

            doc.WriteTo(writer);
            // The writer is never closed, so without this Flush its buffered output would be lost.
            writer.Flush();
            fs.Close();
        }

        #region Documentation
        /// <summary>
        /// Serialize un objet C# de type T en XmlDocument.
        /// </summary>
        /// <param name="obj">Objet C# à serializer.</param>
        /// <returns>XmlDocument sérializé.</returns>
        #endregion
        public static XmlDocument Serialise <T> (T obj)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // No BOM, so the string passed to LoadXml has no leading U+FEFF.
            settings.Encoding = new UTF8Encoding(false);

            MemoryStream mem = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(mem, settings);

            XmlSerializer xs = new XmlSerializer(typeof(T));
            xs.Serialize(writer, obj);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(UTF8Encoding.UTF8.GetString(mem.ToArray()));

            return doc;
        }

        #region Documentation
        /// <summary>
        /// Deserialize un XmlDocument en un objet C# de type T.
        /// </summary>
        /// <param name="elem">Document XML à sérialiser en C#.</param>
        /// <returns>Un objet C# de type T.</returns>
        #endregion
        public static T Deserialise<T>(XmlDocument elem)
        {
            // The object is rebuilt from the document's serialized text, OuterXml, and not from
            // its nodes.
            byte[] arr = UTF8Encoding.UTF8.GetBytes(elem.OuterXml);
            MemoryStream mem = new MemoryStream(arr);

            XmlReader reader = XmlReader.Create(mem);
            XmlSerializer xs = new XmlSerializer(typeof(T));
            T result = (T)xs.Deserialize(reader);

            return result;
        }

    }
}
