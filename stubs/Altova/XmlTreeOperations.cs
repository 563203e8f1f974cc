// Stands in for the Altova XML data-binding runtime: reading and writing values in the XML tree,
// and loading and saving documents. Written from the model's callers on System.Xml.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Altova.TypeInfo;

namespace Altova.Xml
{
    public static class XmlTreeOperations
    {
        /// <summary>
        /// The attribute of the node that matches the member, or null. For the unnamed member
        /// (the element's own text) it is the node itself.
        /// </summary>
        public static XmlNode FindAttribute(XmlNode node, MemberInfo member)
        {
            if (member.LocalName == "")
                return node;
            return node.Attributes[member.LocalName, member.NamespaceURI];
        }

        /// <summary>
        /// The value of an attribute or the text of an element; null when the node is null.
        /// </summary>
        public static string CastToString(XmlNode node, MemberInfo member)
        {
            if (node == null)
                return null;
            return node.InnerText;
        }

        /// <summary>
        /// Sets (or adds) the attribute of the node that matches the member, or, for the unnamed
        /// member, replaces the element's content with the text.
        /// </summary>
        public static void SetValue(XmlNode node, MemberInfo member, string value)
        {
            if (member.LocalName == "")
                node.InnerText = value;
            else
                ((XmlElement)node).SetAttribute(member.LocalName, member.NamespaceURI, value);
        }

        public static Altova.Types.DateTime CastToDateTime(XmlNode node, MemberInfo member)
        {
            return Altova.Types.DateTime.Parse(CastToString(node, member));
        }

        public static void SetValue(XmlNode node, MemberInfo member, Altova.Types.DateTime value)
        {
            SetValue(node, member, value.ToString());
        }

        /// <summary>
        /// The matching child elements in document order. The list is taken before it is
        /// returned, so the elements may be removed while it is enumerated.
        /// </summary>
        public static IEnumerable GetElements(XmlNode node, MemberInfo member)
        {
            return FindElements(node, member);
        }

        internal static List<XmlNode> FindElements(XmlNode node, MemberInfo member)
        {
            List<XmlNode> elements = new List<XmlNode>();
            foreach (XmlNode child in node.ChildNodes)
                if (child.NodeType == XmlNodeType.Element && child.LocalName == member.LocalName && child.NamespaceURI == member.NamespaceURI)
                    elements.Add(child);
            return elements;
        }

        public static XmlDocument LoadDocument(string filename)
        {
            XmlDocument document = new XmlDocument();
            document.Load(filename);
            return document;
        }

        public static XmlDocument LoadXml(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        /// <summary>
        /// The reader takes the encoding from the byte order mark; without one, from the byte
        /// pattern and the XML declaration, with UTF-8 as the default.
        /// </summary>
        public static XmlDocument LoadXmlBinary(byte[] bytes)
        {
            XmlDocument document = new XmlDocument();
            document.Load(new MemoryStream(bytes));
            return document;
        }

        /// <summary>
        /// Saves with the byte order given by the encoding name: "UTF-16BE" is big-endian, and
        /// "UTF-16" gets a byte order mark.
        /// </summary>
        public static void SaveDocument(XmlDocument document, string filename, string encoding, bool prettyPrint)
        {
            SaveDocument(document, filename, encoding, String.Compare(encoding, "UTF-16BE", true) == 0, String.Compare(encoding, "UTF-16", true) == 0, prettyPrint);
        }

        public static void SaveDocument(XmlDocument document, string filename, string encoding, bool bigEndian, bool writeBOM, bool prettyPrint)
        {
            using (StreamWriter writer = new StreamWriter(filename, false, GetEncoding(encoding, bigEndian, writeBOM)))
                Save(document, writer, encoding, prettyPrint);
        }

        /// <summary>
        /// A string is not encoded, so its XML declaration has no encoding.
        /// </summary>
        public static string SaveXml(XmlDocument document, bool prettyPrint)
        {
            StringWriter writer = new StringWriter();
            Save(document, writer, "", prettyPrint);
            return writer.ToString();
        }

        /// <summary>
        /// Same byte order rules as SaveDocument.
        /// </summary>
        public static byte[] SaveXmlBinary(XmlDocument document, string encoding, bool prettyPrint)
        {
            return SaveXmlBinary(document, encoding, String.Compare(encoding, "UTF-16BE", true) == 0, String.Compare(encoding, "UTF-16", true) == 0, prettyPrint);
        }

        public static byte[] SaveXmlBinary(XmlDocument document, string encoding, bool bigEndian, bool writeBOM, bool prettyPrint)
        {
            MemoryStream stream = new MemoryStream();
            using (StreamWriter writer = new StreamWriter(stream, GetEncoding(encoding, bigEndian, writeBOM)))
                Save(document, writer, encoding, prettyPrint);
            return stream.ToArray();
        }

        /// <summary>
        /// The byte order and the byte order mark apply to UTF-16 and UTF-32 (UCS-4); the mark
        /// also to UTF-8. An empty name means UTF-8, as in an XML declaration without encoding.
        /// </summary>
        private static Encoding GetEncoding(string name, bool bigEndian, bool writeBOM)
        {
            Encoding encoding = name == "" ? Encoding.UTF8 : Encoding.GetEncoding(name);
            switch (encoding.CodePage)
            {
                case 65001:
                    return new UTF8Encoding(writeBOM);
                case 1200:
                case 1201:
                    return new UnicodeEncoding(bigEndian, writeBOM);
                case 12000:
                case 12001:
                    return new UTF32Encoding(bigEndian, writeBOM);
                default:
                    return encoding;
            }
        }

        /// <summary>
        /// Writes the document. Its XML declaration, if it has one, is written with the given
        /// encoding name (none when it is empty), so that it tells the encoding actually used;
        /// a document without a declaration is written without one.
        /// </summary>
        private static void Save(XmlDocument document, TextWriter writer, string encoding, bool prettyPrint)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = prettyPrint;
            settings.OmitXmlDeclaration = true;
            XmlDeclaration declaration = document.FirstChild as XmlDeclaration;
            if (declaration != null)
            {
                writer.Write(document.CreateXmlDeclaration(declaration.Version, encoding, declaration.Standalone).OuterXml);
                if (prettyPrint)
                    writer.Write(settings.NewLineChars);
            }
            using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                document.WriteContentTo(xmlWriter);
        }
    }
}
