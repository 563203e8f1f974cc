/*
 * Exercises the main jobs of the CAEX class model against the shared Plant fixture. It covers
 * loading and saving through files, strings, bytes and streams, building a new document, and typed
 * reads and edits. It also covers the path and ID indexes with their counters, validation with ID
 * repair, paths and parents, attribute inheritance, class instantiation, link collection, and
 * schema and DTD locations. Every test that uses Plant.Load or LoadFromString parses its own copy
 * of the XML, so edits stay inside that test. Round trips are judged by comparing the OuterXml of
 * the CAEXFile element. CAEX_ClassModel2 exposes that element as a collection (First), while
 * CAEXDocument exposes it as a single property.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using CAEX_ClassModel;
using Xunit;

namespace AutomationML.Tests.CAEXClassModel
{
    /// <summary>
    /// One test per job of the CAEX class model, used as 002 and 003 use it.
    /// </summary>
    public class CaexModelJobTests
    {
        /// <summary>
        /// Returns the names of the element children only, in document order, so whitespace and
        /// text nodes do not disturb the order checks below.
        /// </summary>
        private static string[] ChildNames(XmlNode node)
        {
            return node.ChildNodes.OfType<XmlElement>().Select(e => e.Name).ToArray();
        }

        [Fact]
        public void LoadedDocumentsSaveToFileStringAndBytesKeepingTheirContent()
        {
            CAEX_ClassModel2 model = CAEX_ClassModel2.LoadFromString(Plant.Xml);
            string content = model.CAEXFile.First.Node.OuterXml;
            // A GUID name keeps parallel runs from sharing a file, and the finally block removes
            // it even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".aml");
            try
            {
                model.SaveToFile(file, true, "UTF-16");
                byte[] saved = File.ReadAllBytes(file);
                // A UTF-16 save must begin with the little-endian byte order mark FF FE.
                Assert.Equal(new byte[] { 0xFF, 0xFE }, saved.Take(2));
                CAEXDocument fromFile = CAEXDocument.LoadFromFile(file);
                Assert.Equal(content, fromFile.CAEXFile.Node.OuterXml);

                // The second save writes the document loaded from the file back over that same
                // file, and the reload then goes through the binary loader.
                fromFile.SaveToFile(file, false);
                Assert.Equal(content, CAEX_ClassModel2.LoadFromBinary(File.ReadAllBytes(file)).CAEXFile.First.Node.OuterXml);
            }
            finally
            {
                File.Delete(file);
            }
            // With UTF-8 and false, the first byte is already '<', so no byte order mark comes
            // before the markup.
            byte[] bytes = model.SaveToBinary(false, "UTF-8");
            Assert.Equal((byte)'<', bytes[0]);
            Assert.Equal(content, CAEXDocument.LoadFromStream(new MemoryStream(bytes)).CAEXFile.Node.OuterXml);
            string text = model.SaveToString(true);
            // Carriage returns are dropped so the check holds with either newline style; the
            // expected two-space indent shows that true makes SaveToString indent.
            Assert.Contains("\n  <InstanceHierarchy Name=\"Plant\">", text.Replace("\r", ""));
            Assert.Equal(content, CAEX_ClassModel2.LoadFromString(text).CAEXFile.First.Node.OuterXml);
        }

        [Fact]
        public void NewDocumentGetsItsTopLevelPartsInSchemaOrderAndImportsLibraries()
        {
            // Parts are added out of schema order, and one library is copied in from another
            // document.
            CAEXDocument doc = CAEXDocument.New_CAEXDocument();
            CAEXFileType file = doc.CAEXFile;
            file.New_SystemUnitClassLibHierarchy("Units");
            file.New_InstanceHierarchy("Plant");
            file.New_ExternalReferenceHierarchy("other.aml", "Other");
            CAEXFileType source = Plant.Load().CAEXFile;
            RoleClassLibType imported = file.Import_RoleClassLibHierarchy(source.RoleClassLib.First);
            // Only one InterfaceClassLib appears in the child list checked below, so creating the
            // library and then inserting it yields a single child.
            file.Insert_InterfaceClassLibHierarchy(file.New_InterfaceClassLibHierarchy("Interfaces"));

            // New_CAEXDocument is expected to set SchemaVersion to 2.15.
            Assert.Equal("2.15", file.SchemaVersion.Value);
            // Whatever the call order, the children end up in the schema order ExternalReference,
            // InstanceHierarchy, InterfaceClassLib, RoleClassLib, SystemUnitClassLib.
            Assert.Equal(new[] { "ExternalReference", "InstanceHierarchy", "InterfaceClassLib", "RoleClassLib", "SystemUnitClassLib" }, ChildNames(file.Node));
            Assert.Equal("Roles", imported.Name.Value);
            Assert.Equal(2, imported.RoleClass.Count);
            // The imported library belongs to the target document, and the count check on the next
            // line shows the source still holds its one library.
            Assert.Same(doc.CAEXFile.Node.OwnerDocument, imported.Node.OwnerDocument);
            Assert.Equal(1, source.RoleClassLib.Count);
        }

        [Fact]
        public void TypedAccessorsReadAndEditTheTree()
        {
            CAEXFileType file = Plant.Load().CAEXFile;
            InternalElementType tank = file.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();
            Assert.Equal("t1", tank.ID.Value);
            // Writing the typed attribute is seen at once by the getter.
            tank.RefBaseSystemUnitPath.Value = "Units/Base";
            Assert.Equal("Units/Base", tank.GetRefBaseSystemUnitPath());
            // Only the direct InternalElement children of Tank are listed, which is just Valve.
            Assert.Equal(new[] { "Valve" }, tank.InternalElement.Cast<InternalElementType>().Select(ie => ie.Name.Value));
            Assert.Equal("500", tank.Attribute.First.Value);
        }

        [Fact]
        public void IndexesFindObjectsByPathAndIdAndCountThem()
        {
            CAEXFileType file = Plant.Load().CAEXFile;
            // Called before any fast lookup or counter in this test, so that the lookups and
            // counters read the lists it builds.
            file.UpdateCAEXObjectHashListsFastWithoutValidation();

            Assert.IsType<SystemUnitFamilyType>(file.FindFastByPath("Units/Tank"));
            // An interface can be addressed as the ID of its owning element, a colon and the
            // interface name, so t1:Out finds Out under Tank.
            Assert.Equal("Out", file.FindFastByPath("t1:Out").Name.Value);
            // Under a class, the path takes the class path, a colon and the interface name, and
            // CAEXPath gives the same text back.
            Assert.Equal("Units/Tank:Out", file.FindFastByPath("Units/Tank:Out").CAEXPath());
            Assert.Equal("Valve", file.FindFastByID("v1").Name.Value);
            Assert.Null(file.FindFastByID("missing"));
            // Expected counters for the fixture in this order: internal elements, interface
            // instances, role classes, interface classes, system unit classes, links, attributes
            // and all objects.
            Assert.Equal(new[] { 4, 2, 2, 1, 2, 1, 7, 16 }, new[] { file.NumberOfInternalElements, file.NumberOfInterfaceInstances,
                file.NumberOfRoleClasses, file.NumberOfInterfaceClasses, file.NumberOfSystemUnitClasses, file.NumberOfLinks,
                file.NumberOfAttributes, file.NumberOfAllObjects });
        }

        [Fact]
        public void ValidationListsDoubledAndMissingIdsAndDoubledPathsAndRepairsTheIds()
        {
            // Holds two elements sharing ID x, one element without an ID, and two system unit
            // classes with the same path L/S.
            CAEXFileType file = new CAEXDocument(CAEX_ClassModel2.LoadFromString(
                "<CAEXFile><InstanceHierarchy Name=\"P\"><InternalElement Name=\"A\" ID=\"x\"/><InternalElement Name=\"B\" ID=\"x\"/>" +
                "<InternalElement Name=\"C\"/></InstanceHierarchy><SystemUnitClassLib Name=\"L\"><SystemUnitClass Name=\"S\"/>" +
                "<SystemUnitClass Name=\"S\"/></SystemUnitClassLib></CAEXFile>")).CAEXFile;
            var errors = new Dictionary<string, CAEXBasicObject>();

            // With true the IDs are repaired, and the call returns the number of problems, here 3.
            Assert.Equal(3, file.UpdateCAEXObjectHashListsWithValidation(ref errors, true));

            // Each message is a dictionary key numbered in brackets; StartsWith is used where the
            // message may go on past the checked text.
            string[] messages = errors.Keys.ToArray();
            Assert.StartsWith("[1] [CAEX InternalElement has double ID]: P/B ID=x", messages[0]);
            Assert.StartsWith("[2] [CAEX InternalElement has no ID]: P/C", messages[1]);
            // A doubled class path is only reported, since the message states it cannot be
            // repaired.
            Assert.Equal("[3] [CAEX SystemUnitClass path double]: L/S [auto repair not possible]", messages[2]);
            InternalElementType[] elements = file.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().ToArray();
            // The first holder of x keeps it, while the second holder and the element with no ID
            // get new GUIDs.
            Assert.Equal("x", elements[0].ID.Value);
            Assert.True(Guid.TryParse(elements[1].ID.Value, out _));
            Assert.True(Guid.TryParse(elements[2].ID.Value, out _));
        }

        [Fact]
        public void PathsParentsAndWrappersComeFromTheTree()
        {
            CAEXFileType file = Plant.Load().CAEXFile;
            InternalElementType tank = file.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();
            InternalElementType valve = tank.InternalElement.Cast<InternalElementType>().First();
            InterfaceClassType port = tank.ExternalInterface.Cast<InterfaceClassType>().First();

            Assert.Equal("Plant/Tank/Valve", valve.CAEXPath());
            // file.CAEXPath names the interface by its owner's ID, whereas HierarchyPath on the
            // next line uses the names Plant/Tank.
            Assert.Equal("t1:Out", file.CAEXPath(port));
            Assert.Equal("Plant/Tank:Out", file.HierarchyPath(port));
            Assert.Equal("Tank", ((InternalElementType)valve.GetParent()).Name.Value);
            // The parent of a top-level hierarchy is the CAEXFile wrapper itself.
            Assert.IsType<CAEXFileType>(file.GetParent(file.InstanceHierarchy.First));
            // CreateCAEXWrapper picks the typed wrapper from the raw node, here a RoleClass node.
            Assert.IsType<RoleClassType>(file.CreateCAEXWrapper(file.RoleClassLib.First.RoleClass.First.Node));
        }

        [Fact]
        public void AttributesOfAClassIncludeNestedAndInheritedOnes()
        {
            CAEXFileType file = Plant.Load().CAEXFile;
            InternalElementType tank = file.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();
            SystemUnitFamilyType tankClass = file.SystemUnitClassLib.First.SystemUnitClass.Cast<SystemUnitFamilyType>().ElementAt(1);

            // Nested attributes are flattened, parent before child, so Max follows Volume.
            Assert.Equal(new[] { "Volume", "Max" }, file.GetAllAttributes(tank).Select(a => a.Name.Value));
            List<AttributeType> derived = tankClass.GetDerivedAttributes();
            // Tank's own Volume comes first, and Material is added from Base; Volume is listed
            // only once.
            Assert.Equal(new[] { "Volume", "Material" }, derived.Select(a => a.Name.Value));
            // The class's own value 200 wins over the base, which gives only a DefaultValue of
            // 100.
            Assert.Equal("200", derived[0].Value);
            // Vessel's own Volume comes first, then Owner from its base Resource.
            Assert.Equal(new[] { "Volume", "Owner" }, file.RoleClassLib.First.RoleClass[1].GetDerivedAttributes().Select(a => a.Name.Value));
        }

        [Fact]
        public void InstantiatingASystemUnitClassMergesItsBasesAndRenewsIds()
        {
            CAEXFileType file = Plant.Load().CAEXFile;
            SystemUnitFamilyType tankClass = file.SystemUnitClassLib.First.SystemUnitClass.Cast<SystemUnitFamilyType>().ElementAt(1);
            string classXml = tankClass.Node.OuterXml;

            // Builds an InternalElement from the Tank class merged with its base class Base.
            InternalElementType instance = (InternalElementType)tankClass.CreateClassInstance();

            Assert.Equal("newTank", instance.Name.Value);
            Assert.Equal("Units/Tank", instance.RefBaseSystemUnitPath.Value);
            // The instance holds two attributes (merged Volume and inherited Material), the Out
            // interface, Valve, Sensor and the link.
            Assert.Equal(new[] { "Attribute", "Attribute", "ExternalInterface", "InternalElement", "InternalElement", "InternalLink" }, ChildNames(instance.Node));
            AttributeType volume = instance.Attribute.First;
            // The merged Volume takes Value 200 from Tank and DefaultValue 100 and Unit l from
            // Base.
            Assert.Equal(new[] { "200", "100", "l" }, new[] { volume.Value, volume.DefaultValue, volume.Unit.Value });
            Assert.Equal("steel", instance.Attribute.Last.Value);
            // The instance, its interface and both child elements get fresh GUID IDs in place of
            // p1, c1 and c2.
            string[] ids = { instance.ID.Value, instance.ExternalInterface.Cast<InterfaceClassType>().First().ID.Value, instance.InternalElement.Cast<InternalElementType>().ElementAt(0).ID.Value, instance.InternalElement.Cast<InternalElementType>().ElementAt(1).ID.Value };
            Assert.All(ids, id => Assert.True(Guid.TryParse(id, out _)));
            // The link partners c1:In and c2:X are rewritten to the new IDs of Valve and Sensor.
            Assert.Equal(ids[2] + ":In", instance.InternalLink.Cast<InternalLinkType>().First().RefPartnerSideA.Value);
            Assert.Equal(ids[3] + ":X", instance.InternalLink.Cast<InternalLinkType>().First().RefPartnerSideB.Value);
            // The class node itself is left unchanged by instantiation.
            Assert.Equal(classXml, tankClass.Node.OuterXml);
        }

        [Fact]
        public void InternalElementsWithLinksAreCollectedFromHierarchiesAndClasses()
        {
            CAEXFileType file = Plant.Load().CAEXFile;

            // Of the instance elements, only Tank holds an InternalLink; the link inside the Tank
            // class adds no entry.
            Assert.Equal(new[] { "t1" }, file.GetAllInternalElementsWithInternalLinks().Select(ie => ie.ID.Value));
        }

        [Fact]
        public void SchemaAndDtdLocationAreSetOnTheRoot()
        {
            CAEX_ClassModel2 model = CAEX_ClassModel2.LoadFromString(Plant.Xml);
            CAEXFileType file = model.CAEXFile.First;
            // The location is read from xsi:noNamespaceSchemaLocation on the root.
            Assert.Equal("CAEX_ClassModel_V2.15.xsd", file.CaexSchemaLocation);
            file.CaexSchemaLocation = "schema/CAEX.xsd";
            model.SetDTDLocation("caex.dtd");

            // The location and the DTD system ID are checked after a save and reload, not only in
            // memory.
            XmlDocument saved = CAEX_ClassModel2.LoadFromString(model.SaveToString(false)).Node as XmlDocument;
            Assert.Equal("schema/CAEX.xsd", saved.DocumentElement.GetAttribute("noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.Equal("caex.dtd", saved.DocumentType.SystemId);

            CAEX_ClassModel2 created = CAEX_ClassModel2.CreateDocument();
            // The root element is appended first, so SetSchemaLocation has a CAEXFile to write to.
            created.CAEXFile.Append();
            created.SetSchemaLocation("CAEX_ClassModel_V2.15.xsd");
            Assert.Equal("CAEX_ClassModel_V2.15.xsd", created.CAEXFile.First.CaexSchemaLocation);

            CAEX_ClassModel2 fresh = CAEX_ClassModel2.CreateDocument();
            // A location set on a freshly appended root survives saving and loading.
            fresh.CAEXFile.Append().CaexSchemaLocation = "CAEX_ClassModel_V2.15.xsd";
            Assert.Equal("CAEX_ClassModel_V2.15.xsd", CAEX_ClassModel2.LoadFromString(fresh.SaveToString(false)).CAEXFile.First.CaexSchemaLocation);
        }
    }
}
