using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using CAEX_ClassModel;

namespace AutomationML.Tests.AMLEngineExtensions
{
    /// <summary>
    /// A temporary folder holding the AML files of one test. All files stay in this one folder, so
    /// the relative references the extensions write are bare file names on any platform.
    /// </summary>
    internal sealed class AmlFolder : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "aml-" + Guid.NewGuid().ToString("N"));

        public AmlFolder(string subfolder = null)
        {
            Dir = subfolder == null ? Root : Path.Combine(Root, subfolder);
            Directory.CreateDirectory(Dir);
        }

        public string Dir { get; }

        public string PathOf(string name) => Path.Combine(Dir, name);

        public void Write(string name, string caexContent, string attributes = "")
        {
            File.WriteAllText(PathOf(name), "<CAEXFile FileName='" + name + "' SchemaVersion='2.15' " + attributes + ">" + caexContent + "</CAEXFile>");
        }

        public CAEXDocument Load(string name) => CAEXDocument.LoadFromFile(PathOf(name));

        /// <summary>
        /// A document held only in memory.
        /// </summary>
        public static CAEXDocument Parse(string caexContent) => new CAEXDocument(CAEX_ClassModel2.LoadFromString("<CAEXFile SchemaVersion='2.15'>" + caexContent + "</CAEXFile>"));

        /// <summary>
        /// The child elements as "InstanceHierarchy Plant", "ExternalReference Alias" or "Description".
        /// </summary>
        public static string[] ChildNames(XmlNode node) => node.ChildNodes.OfType<XmlElement>().Select(e => (e.Name + " " + e.GetAttribute("Name") + e.GetAttribute("Alias")).Trim()).ToArray();

        /// <summary>
        /// The CAEXFile element of a file as it was written.
        /// </summary>
        public XmlElement Xml(string name)
        {
            var xml = new XmlDocument();
            xml.Load(PathOf(name));
            return xml.DocumentElement;
        }

        public void Dispose() => Directory.Delete(Root, true);

        /// <summary>
        /// What a split and merge must keep: the internal elements of the hierarchies (ID, Name,
        /// RefBaseSystemUnitPath), the internal links, the external references and the class
        /// libraries, each as text.
        /// </summary>
        public static string[] Snapshot(CAEXDocument doc)
        {
            XmlNode file = doc.CAEXFile.Node;
            IEnumerable<string> Texts(string xPath, Func<XmlElement, string> text) => file.SelectNodes(xPath).Cast<XmlElement>().Select(text);
            return Texts("InstanceHierarchy//InternalElement", e => "IE " + e.GetAttribute("ID") + " " + e.GetAttribute("Name") + " " + e.GetAttribute("RefBaseSystemUnitPath"))
                .Concat(Texts("InstanceHierarchy//InternalLink", e => "IL " + e.GetAttribute("Name") + " " + e.GetAttribute("RefPartnerSideA") + " " + e.GetAttribute("RefPartnerSideB")))
                .Concat(Texts("ExternalReference", e => "ER " + e.GetAttribute("Alias") + " " + e.GetAttribute("Path")))
                .Concat(Texts("InterfaceClassLib|RoleClassLib|SystemUnitClassLib", e => e.OuterXml).OrderBy(x => x))
                .ToArray();
        }
    }
}
