/*
 * Drives the AMLEngineExtensions helpers other than split and merge through the CAEX class model.
 * Each test builds a small CAEX fragment, either in memory with AmlFolder.Parse or as files in a
 * temporary AmlFolder that is deleted on dispose. It then calls one group of extension methods on
 * the typed wrappers and compares the outcome as element names, attribute values or report keys.
 * The check and repair methods fill a dictionary whose keys are numbered messages, so those tests
 * fix both the wording of each finding and the order in which findings are made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using AMLEngineExtensions;
using CAEX_ClassModel;
using Xunit;

namespace AutomationML.Tests.AMLEngineExtensions
{
    /// <summary>
    /// One test per job of the extension methods besides split and merge, used as a caller uses them.
    /// </summary>
    public class DocumentExtensionTests
    {
        /// <summary>
        /// All() turns a CAEX sequence into an enumerable of its typed wrappers in document order.
        /// Two external references and two role libraries show that every element is yielded, and
        /// one interface library shows that a single-element sequence works too.
        /// </summary>
        [Fact]
        public void AllYieldsTheTypedLibrariesAndReferences()
        {
            CAEXFileType file = AmlFolder.Parse(@"<ExternalReference Path='a.aml' Alias='A'/><ExternalReference Path='b.aml' Alias='B'/>
<InterfaceClassLib Name='I'/><RoleClassLib Name='R1'/><RoleClassLib Name='R2'/><SystemUnitClassLib Name='S'/>").CAEXFile;

            Assert.Equal(new[] { "A", "B" }, file.ExternalReference.All().Select(e => e.Alias.Value));
            Assert.Equal(new[] { "I" }, file.InterfaceClassLib.All().Select(l => l.Name.Value));
            Assert.Equal(new[] { "R1", "R2" }, file.RoleClassLib.All().Select(l => l.Name.Value));
            Assert.Equal(new[] { "S" }, file.SystemUnitClassLib.All().Select(l => l.Name.Value));
        }

        [Fact]
        public void RevisionHelpersWriteAndReadTheRevisionData()
        {
            // Tank already carries a Revision holding only an AuthorName; the end of the test
            // reads it back as a second, incomplete case.
            CAEXDocument doc = AmlFolder.Parse("<InstanceHierarchy Name='P'><InternalElement Name='Tank'><Revision><AuthorName>Old</AuthorName></Revision></InternalElement></InstanceHierarchy>");
            InternalElementType tank = doc.CAEXFile.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();
            var date = new DateTime(2020, 5, 17, 8, 30, 0);

            // New_Revision adds a new revision from a date and an author; its OldVersion starts
            // absent, which GetOldVersion reports as an empty string rather than null.
            RevisionType revision = tank.New_Revision(date, "Ann");
            Assert.Equal("", revision.GetOldVersion());
            // OldVersion is set twice so the later value, 1.1, must be the one read back below.
            revision.SetOldVersion("1.0");
            revision.SetOldVersion("1.1");
            revision.SetNewVersion("2.0");
            revision.SetComment("checked");
            revision.SetAuthorName("Bob");
            revision.SetRevisionDate(date.AddDays(1));

            Assert.Equal("1.1", revision.GetOldVersion());
            Assert.Equal("2.0", revision.NewVersion.GetValue());
            Assert.Equal("checked", revision.GetComment());
            Assert.Equal("Bob", revision.GetAuthorName());
            Assert.Equal(date.AddDays(1), revision.GetRevisionDate());
            // The typed children Comment and OldVersion write the same data the Get and Set
            // helpers read, so a value set by either route is seen by the other.
            revision.Comment.SetValue("done");
            revision.OldVersion.SetValue("1.2");
            Assert.Equal(new[] { "done", "1.2" }, new[] { revision.GetComment(), revision.OldVersion.GetValue() });

            // The revision read from the file has no RevisionDate, which is mandatory.
            var old = new RevisionType(tank.Node.SelectSingleNode("Revision"));
            // Children that are absent read as empty strings, while GetRevisionDate throws
            // ArgumentException instead of returning a default date.
            Assert.Equal("Old", old.GetAuthorName());
            Assert.Equal("", old.Comment.GetValue());
            Assert.Throws<ArgumentException>(() => old.GetRevisionDate());
        }

        [Fact]
        public void SetDescriptionAndAppendCorrectKeepOneDescriptionAndTheSchemaOrder()
        {
            // AppendCorrect must put the new InstanceHierarchy after the last existing hierarchy
            // and before the class libraries, following the schema order of CAEXFile children
            // rather than appending at the end.
            CAEXDocument doc = AmlFolder.Parse("<ExternalReference Path='x.aml' Alias='X'/><InstanceHierarchy Name='A'/><InterfaceClassLib Name='I'/><RoleClassLib Name='R'/>");
            doc.CAEXFile.InstanceHierarchy.AppendCorrect().Name.Value = "B";
            Assert.Equal(new[] { "ExternalReference X", "InstanceHierarchy A", "InstanceHierarchy B", "InterfaceClassLib I", "RoleClassLib R" }, AmlFolder.ChildNames(doc.CAEXFile.Node));

            // With no hierarchy present, the new one is placed in front of the first library,
            // still after any external references.
            CAEXDocument libsOnly = AmlFolder.Parse("<RoleClassLib Name='R'/><SystemUnitClassLib Name='S'/>");
            libsOnly.CAEXFile.InstanceHierarchy.AppendCorrect().Name.Value = "A";
            Assert.Equal(new[] { "InstanceHierarchy A", "RoleClassLib R", "SystemUnitClassLib S" }, AmlFolder.ChildNames(libsOnly.CAEXFile.Node));

            InstanceHierarchyType a = doc.CAEXFile.InstanceHierarchy.First;
            // SetDescription replaces an existing Description: after two calls exactly one
            // Description element remains, holding the later text.
            a.SetDescription("first");
            a.SetDescription("second");
            Assert.Equal("second", Assert.Single(a.Node.SelectNodes("Description").Cast<XmlNode>()).InnerText);
        }

        [Fact]
        public void ReferenceConsistencyCheckListsEveryBrokenReference()
        {
            using (var folder = new AmlFolder())
            {
                // lib.aml exists, though empty, while gone.aml is never written, so only the
                // second path is invalid; both references share alias L, which gives the
                // uniqueness finding.
                folder.Write("lib.aml", "");
                folder.Write("plant.aml", @"<ExternalReference Path='lib.aml' Alias='L'/><ExternalReference Path='gone.aml' Alias='L'/>
<InstanceHierarchy Name='Plant'>
  <InternalElement Name='Tank' ID='{t1}' RefBaseSystemUnitPath='Units/Tank'>
    <ExternalInterface Name='In' RefBaseClassPath='Ifaces/Port'/>
    <ExternalInterface Name='Manual' RefBaseClassPath='Ifaces/DocumentInterface'><Attribute Name='refURI'><Value>manual.pdf</Value></Attribute></ExternalInterface>
    <SupportedRoleClass RefRoleClassPath='Roles/Nope'/>
    <RoleRequirements RefBaseRoleClassPath='Roles/Vessel'/>
  </InternalElement>
  <InternalElement Name='Copy' ID='{c1}' RefBaseSystemUnitPath='{t1}'>
    <ExternalInterface Name='Out' RefBaseClassPath='Ifaces/Nope'/>
    <InternalLink Name='ok' RefPartnerSideA='{c1}:Out' RefPartnerSideB='{t1}:In'/>
    <InternalLink Name='bad' RefPartnerSideA='{c1}:Out' RefPartnerSideB='{t1}:Nope'/>
    <RoleRequirements RefBaseRoleClassPath='Roles/Nope'/>
  </InternalElement>
  <InternalElement Name='Odd' ID='{o1}' RefBaseSystemUnitPath='Units/Nope'><ExternalInterface Name='Role' RefBaseClassPath='Roles/Vessel'/></InternalElement>
</InstanceHierarchy>
<InterfaceClassLib Name='Ifaces'><InterfaceClass Name='Port'/><InterfaceClass Name='DocumentInterface'/><InterfaceClass Name='Plug' RefBaseClassPath='Ifaces/Nope'/></InterfaceClassLib>
<RoleClassLib Name='Roles'><RoleClass Name='Vessel'/><RoleClass Name='Tank' RefBaseClassPath='Roles/Nope'/></RoleClassLib>
<SystemUnitClassLib Name='Units'><SystemUnitClass Name='Tank' RefBaseClassPath='Units/Nope'><InternalElement Name='Part' ID='{x1}' RefBaseSystemUnitPath='Units/Gone'/></SystemUnitClass></SystemUnitClassLib>");
                // Filled by reference: each key is a message with its running number in brackets,
                // and each value is a CAEXBasicObject.
                var errors = new Dictionary<string, CAEXBasicObject>();

                // The count returned equals the number of entries added, 13 here.
                int count = folder.Load("plant.aml").CheckFastReferenceConsistency(ref errors);

                // The order shows external references checked first, then the hierarchy's elements
                // in document order, then the role, interface and system unit libraries. Nothing
                // is reported for Tank's In, the link 'ok', Roles/Vessel as a role requirement, or
                // Copy's base path '{t1}', which names an existing element by ID. Odd's interface
                // is reported because Roles/Vessel is a role class, not an interface class.
                Assert.Equal(new[] {
                    "[1] ExternalReference Alias not unique (merging will crash): L",
                    "[2] ExternalReference Path invalid: gone.aml",
                    "[3] IE: ' Plant/Tank' provides invalid SupportedRoleClass <Roles/Nope>.",
                    "[4] IF: '{t1}:Manual' refURI = manual.pdf is wrong",
                    "[5] IE: 'Plant/Copy' (RoleRequirement.RefRoleClassPath Roles/Nope) invalid.",
                    "[6] Link: 'Plant/Copy/bad' provides invalid RefPartnerSideB: {t1}:Nope",
                    "[7] IF: '{c1}:Out' (RefBaseClassPath=Ifaces/Nope) invalid.",
                    "[8] IE: 'Plant/Odd' (RefBaseSystemUnitPath=Units/Nope) invalid.",
                    "[9] IF: '{o1}:Role' (RefBaseClassPath=Roles/Vessel) invalid.",
                    "[10] Role: 'Roles/Tank' RefBaseClassPath Roles/Nope invalid.",
                    "[11] IFC: 'Ifaces/Plug' has invalid reference (RefBaseClassPath=Ifaces/Nope",
                    "[12] SUC: 'Units/Tank' (RefBaseClassPath=Units/Nope' invalid.",
                    "[13] IE: 'Units/Tank/Part' (RefBaseSystemUnitPath=Units/Gone) invalid." }, errors.Keys);
                Assert.Equal(13, count);
            }
        }

        [Fact]
        public void IDCheckReportsAndRepairFixesVersionSchemaWriterAndIDs()
        {
            using (var folder = new AmlFolder())
            {
                // A and B share ID {a} and C has none. The file also lacks an AutomationML
                // version, a schema location and writer meta information, which account for the
                // first four findings.
                folder.Write("plant.aml", "<InstanceHierarchy Name='Plant'><InternalElement Name='A' ID='{a}'/><InternalElement Name='B' ID='{a}'/><InternalElement Name='C'/></InstanceHierarchy>");
                CAEXDocument doc = folder.Load("plant.aml");
                var report = new Dictionary<string, CAEXBasicObject>();

                // Header findings come before ID findings. Of the two elements with {a}, only the
                // later one, B, is reported as a double, so six issues are counted.
                Assert.Equal(6, doc.CheckFastMultipleIDs(ref report));
                Assert.Equal(new[] {
                    "[1] This file is not AutomationML version 2.0. [auto repair disabled]",
                    "[2] CAEX Schema Location is missing in this document. [auto repair disabled]",
                    "[3] CAEX Schema '' not found at ''. [auto repair not possible].",
                    "[4] This file does not contain required vendor specific meta information [auto repair disabled]",
                    "[5] [CAEX InternalElement has double ID]: Plant/B ID={a} [auto repair disabled]",
                    "[6] [CAEX InternalElement has no ID]: Plant/C ID= [auto repair disabled]" }, report.Keys);
                // Before repair the AutomationML version is absent and is returned as null.
                Assert.Null(doc.CAEXFile.GetAutomationMLVersion());

                var repairs = new Dictionary<string, CAEXBasicObject>();
                // RepairCAEXDoc writes its own report, whose last key is a summary starting with
                // the number of issues handled.
                doc.RepairCAEXDoc(ref repairs);

                Assert.StartsWith("Result: 6 issues", repairs.Keys.Last());
                // After repair the version is 2.0, the schema location is the standard file name,
                // and a single meta information entry carries a placeholder WriterID.
                Assert.Equal("2.0", doc.CAEXFile.GetAutomationMLVersion());
                Assert.Equal("CAEX_ClassModel_V2.15.xsd", doc.CAEXFile.CaexSchemaLocation);
                Assert.Equal("please provide WriterID", Assert.Single(doc.CAEXFile.GetMetaInformation()).WriterID);
                // A keeps {a}, and three distinct non-empty IDs mean B and C each received a new
                // one.
                var ids = doc.CAEXFile.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().Select(ie => ie.ID.Value).ToList();
                Assert.Equal("{a}", ids[0]);
                Assert.Equal(3, ids.Distinct().Count(id => id != ""));
            }
        }

        [Fact]
        public void RepairCopiesASchemaFoundAtItsOwnLocationNextToTheDocument()
        {
            // The subfolder makes Dir differ from Root, so the schema written in Root lies outside
            // the document's folder.
            using (var folder = new AmlFolder("model"))
            {
                string schema = Path.Combine(folder.Root, "caex.xsd");
                File.WriteAllText(schema, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'/>");
                // The schema location is the absolute path of an existing schema with a
                // nonstandard name. Repair copies it next to the document under the standard name
                // and sets the location to that bare name.
                folder.Write("plant.aml", "", "xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='" + schema + "'");
                CAEXDocument doc = folder.Load("plant.aml");
                var repairs = new Dictionary<string, CAEXBasicObject>();

                doc.RepairCAEXDoc(ref repairs);

                Assert.Contains(repairs.Keys, k => k.Contains("'caex.xsd' should be named CAEX_ClassModel_V2.15.xsd. [auto repaired]"));
                // The copy is named as the code builds it, with a Windows separator after the folder.
                Assert.True(File.Exists(folder.Dir + "\\CAEX_ClassModel_V2.15.xsd"));
                Assert.Equal("CAEX_ClassModel_V2.15.xsd", doc.CAEXFile.CaexSchemaLocation);
            }
        }

        [Fact]
        public void ImportedNodesAreCopiedAndPlacedInSchemaOrder()
        {
            // Source and target are separate in-memory documents, so each import must copy the
            // node from one XmlDocument into the other.
            CAEXFileType source = AmlFolder.Parse(@"<ExternalReference Path='s.aml' Alias='S'/>
<InstanceHierarchy Name='Src'><InternalElement Name='Motor' ID='{m1}'><ExternalInterface Name='Power'/></InternalElement></InstanceHierarchy>").CAEXFile;
            CAEXFileType target = AmlFolder.Parse("<InstanceHierarchy Name='Plant'><InternalElement Name='Tank'><InternalElement Name='Valve'/></InternalElement></InstanceHierarchy><RoleClassLib Name='R'/>").CAEXFile;
            InstanceHierarchyType plant = target.InstanceHierarchy.First;
            InternalElementType tank = plant.InternalElement.Cast<InternalElementType>().First();
            InternalElementType motor = source.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();

            // Each Import_ call places the copy where the schema requires for its kind: the
            // external reference before the hierarchies, and the hierarchy after Plant but before
            // RoleClassLib.
            target.Import_ExternalReference(source.ExternalReference.First);
            target.Import_InstanceHierarchy(source.InstanceHierarchy.First);
            // Inside Tank the imported interface goes ahead of the existing element Valve, while
            // imported elements go after it.
            InternalElementType copy = tank.Import_InternalElement(motor);
            plant.Import_InternalElement(motor);
            tank.Import_ExternalInterface(motor.ExternalInterface.Cast<InterfaceClassType>().First());

            Assert.Equal(new[] { "ExternalReference S", "InstanceHierarchy Plant", "InstanceHierarchy Src", "RoleClassLib R" }, AmlFolder.ChildNames(target.Node));
            Assert.Equal(new[] { "ExternalInterface Power", "InternalElement Valve", "InternalElement Motor" }, AmlFolder.ChildNames(tank.Node));
            Assert.Equal(new[] { "InternalElement Tank", "InternalElement Motor" }, AmlFolder.ChildNames(plant.Node));
            // The copy belongs to the target's XmlDocument and keeps its ID; the source motor
            // still has exactly one interface, so its nodes were copied, not moved.
            Assert.Same(target.Node.OwnerDocument, copy.Node.OwnerDocument);
            Assert.Equal("{m1}", copy.ID.Value);
            Assert.Single(motor.ExternalInterface.Cast<object>());
        }

        [Fact]
        public void CopyTakesAttributeTreesAndTheDataOfAnInternalElement()
        {
            InstanceHierarchyType plant = AmlFolder.Parse(@"<InstanceHierarchy Name='P'>
<InternalElement Name='Old' ID='{o}' RefBaseSystemUnitPath='L/Pump'><Description>pump</Description>
  <Attribute Name='Flow' Unit='l/s' AttributeDataType='xs:double'><Description>flow</Description><DefaultValue>1</DefaultValue><Value>2</Value>
    <Attribute Name='Max'><Value>5</Value></Attribute></Attribute>
  <RoleRequirements RefBaseRoleClassPath='Roles/Pump'/></InternalElement>
<InternalElement Name='New'/><InternalElement Name='Bare'/></InstanceHierarchy>").CAEXFile.InstanceHierarchy.First;
            var ies = plant.InternalElement.Cast<InternalElementType>().ToArray();

            // With both flags set, New receives Old's ID, Description, RefBaseSystemUnitPath, role
            // requirement and an identical attribute tree.
            ies[1].CopyDataFromInternalElement(ies[0], true, true);
            // With false, the attribute tree keeps names, default values and data types, nested
            // attributes included, but drops Value, Unit and Description.
            ies[2].CopyAttributesFrom(ies[0], false);

            Assert.Equal(new[] { "{o}", "pump", "L/Pump", "Roles/Pump" },
                new[] { ies[1].ID.Value, ies[1].Description.Value, ies[1].RefBaseSystemUnitPath.Value, ies[1].RoleRequirements.First.RefBaseRoleClassPath.Value });
            Assert.Equal(ies[0].Attribute.First.Node.OuterXml, ies[1].Attribute.First.Node.OuterXml);
            AttributeType bare = ies[2].Attribute.First;
            // The nested Max attribute arrives as well, but without its value 5.
            Assert.Equal(new[] { "Flow", null, "1", "xs:double", null }, new[] { bare.Name.Value, bare.Value, bare.DefaultValue, bare.AttributeDataType.Value, bare.Attribute.First.Value });
            Assert.False(bare.Unit.Exists());
            Assert.Null(bare.Description);
        }

        [Fact]
        public void ReferencesToExistingFilesBecomeRelativeToTheDocument()
        {
            using (var folder = new AmlFolder())
            {
                folder.Write("lib.aml", "");
                // Three references: an absolute path to an existing file, an absolute path to a
                // missing file, and a path that is already relative.
                folder.Write("plant.aml", "<ExternalReference Path='" + folder.PathOf("lib.aml") + "' Alias='A'/><ExternalReference Path='" + folder.PathOf("gone.aml") + "' Alias='B'/><ExternalReference Path='other.aml' Alias='C'/>");
                CAEXDocument doc = folder.Load("plant.aml");

                // Only the path to the existing file is rewritten, to a bare name because both
                // files share the folder. The missing target keeps its absolute path, and the
                // relative path stays as it was.
                doc.MakeExternalReferencesRelative();

                Assert.Equal(new[] { "lib.aml", folder.PathOf("gone.aml"), "other.aml" }, doc.CAEXFile.ExternalReference.All().Select(e => e.Path.Value));
                // A new document has no file location to relate paths to, so the call throws
                // ArgumentException.
                Assert.Throws<ArgumentException>(() => CAEXDocument.New_CAEXDocument().MakeExternalReferencesRelative());
            }
        }

        [Fact]
        public void FileNamePathAndOwnerDocumentLocateTheDocument()
        {
            using (var folder = new AmlFolder())
            {
                folder.Write("plant.aml", "<InstanceHierarchy Name='Plant'/>");
                CAEXDocument doc = folder.Load("plant.aml");

                Assert.Equal(folder.PathOf("plant.aml"), doc.GetFileNamePath());
                // OwnerDocument leads from any object back to a CAEXDocument over the same XML
                // node, which reports the same file path.
                CAEXDocument owner = doc.CAEXFile.InstanceHierarchy.First.OwnerDocument();
                Assert.Same(doc.CAEXFile.Node, owner.CAEXFile.Node);
                Assert.Equal(folder.PathOf("plant.aml"), owner.GetFileNamePath());
                // A new document that has no file name yields an empty path.
                Assert.Equal("", CAEXDocument.New_CAEXDocument().GetFileNamePath());
                // A document never saved falls back to its FileName, taken from the working directory.
                Assert.Equal(Path.GetFullPath("named.aml"), new CAEXDocument(CAEX_ClassModel2.LoadFromString("<CAEXFile FileName='named.aml'/>")).GetFileNamePath());
            }
        }

        [Fact]
        public void NavigationWrapsFindsAndWalksTheTree()
        {
            CAEXFileType file = AmlFolder.Parse(@"<InstanceHierarchy Name='Plant'>
  <InternalElement Name='Line' ID='{l1}'><ExternalInterface Name='Bus'/>
    <InternalElement Name='Tank' ID='{t1}'><InternalElement Name='Valve' ID='{v1}'><ExternalInterface Name='In'/></InternalElement></InternalElement>
  </InternalElement>
</InstanceHierarchy>
<RoleClassLib Name='Roles'><RoleClass Name='Resource'><RoleClass Name='Vessel'/></RoleClass><RoleClass Name='Pump'/></RoleClassLib>").CAEXFile;
            XmlNode valveNode = file.Node.SelectSingleNode("//InternalElement[@Name='Valve']");

            // CreateCAEXWrapper picks the wrapper type from the element name; the generic form
            // throws ArgumentException when the requested type does not fit the node.
            InternalElementType valve = valveNode.CreateCAEXWrapper<InternalElementType>();
            Assert.Equal("Valve", valve.Name.Value);
            Assert.IsType<InternalElementType>(valveNode.CreateCAEXWrapper());
            Assert.IsType<CAEXFileType>(file.Node.CreateCAEXWrapper());
            Assert.Throws<ArgumentException>(() => valveNode.CreateCAEXWrapper<InstanceHierarchyType>());
            // GetParent returns the nearest enclosing wrapper of the given type, and
            // GetParentNodeName returns the element name of the parent node.
            Assert.Equal("Tank", valve.GetParent<InternalElementType>().Name.Value);
            Assert.Equal("InternalElement", valve.GetParentNodeName());
            // FindByID searches the whole file and returns null for an unknown ID.
            Assert.Equal("Tank", file.FindByID<InternalElementType>("{t1}").Name.Value);
            Assert.IsType<InternalElementType>(file.FindByID("{v1}"));
            Assert.Null(file.FindByID("{none}"));
            // On the file, FindByXPath takes Name values starting at the hierarchy. On a hierarchy
            // it takes element-name steps relative to that node, so
            // InternalElement/InternalElement reaches Tank under Line.
            Assert.Equal("{v1}", file.FindByXPath<InternalElementType>("Plant/Line/Tank/Valve").ID.Value);
            Assert.Equal("Valve", ((CAEXObject)file.FindByXPath("Plant/Line/Tank/Valve")).Name.Value);
            Assert.Equal("{t1}", file.InstanceHierarchy.First.FindByXPath<InternalElementType>("InternalElement/InternalElement").ID.Value);
            Assert.Equal("Line", ((CAEXObject)file.FindByXPath<InstanceHierarchyType>("Plant").FindByXPath("InternalElement")).Name.Value);

            // Ancestor elements are listed from the outermost down, and the hierarchy itself is
            // not included.
            Assert.Equal(new[] { "Line", "Tank" }, valve.GetAllParentInternalElements().Select(ie => ie.Name.Value));
            var iesAndIfs = new List<CAEXObject>();
            // Each element is added before its sub-elements and its interfaces after them, so
            // Valve's In comes before Line's Bus.
            file.InstanceHierarchy.First.GetInternalElementsAndExternalInterfaces(iesAndIfs);
            Assert.Equal(new[] { "Line", "Tank", "Valve", "In", "Bus" }, iesAndIfs.Select(o => o.Name.Value));
            var classes = new List<CAEXObject>();
            // Library classes are gathered depth-first: Resource, its child Vessel, then Pump.
            file.RoleClassLib.First.GetAllLibraryClasses(classes);
            Assert.Equal(new[] { "Resource", "Vessel", "Pump" }, classes.Select(o => o.Name.Value));

            // A class path is looked up in the file; a bare name is matched against the parent class.
            RoleFamilyType vessel = file.RoleClassLib.First.RoleClass.First.RoleClass.Cast<RoleFamilyType>().First();
            Assert.Equal("Roles/Pump", file.FindFastByPath(vessel, "Roles/Pump").CAEXPath());
            Assert.Equal("Resource", vessel.FindFastByPath(file, "Resource").Name.Value);
            // Pump is a sibling of Vessel's parent, not the parent itself, so the bare name finds
            // nothing and null is returned.
            Assert.Null(vessel.FindFastByPath(file, "Pump"));
        }
    }
}
