/*
 * Checks the rules and error paths of the CAEX class model. These cover index upkeep after ID
 * repair, detection of cyclic class references, merging of referenced classes on instantiation,
 * and resolution of paths back to their nodes. They also cover base chains that loop, attribute
 * value copying and removal, how AdditionalInformation is kept, and schema order with single-use
 * children. Documents are either built inline or taken from the Plant helpers, so each test works
 * on its own parse.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CAEX_ClassModel;
using Xunit;

namespace AutomationML.Tests.CAEXClassModel
{
    /// <summary>
    /// Rules and error paths of the CAEX class model.
    /// </summary>
    public class CaexModelRuleTests
    {
        [Fact]
        public void IdsRepairedByValidationAreFoundById()
        {
            CAEXFileType file = new CAEXDocument(CAEX_ClassModel2.LoadFromString(
                "<CAEXFile><InstanceHierarchy Name=\"P\"><InternalElement Name=\"A\" ID=\"x\"/><InternalElement Name=\"B\" ID=\"x\"/>" +
                "<InternalElement Name=\"C\"/></InstanceHierarchy></CAEXFile>")).CAEXFile;
            var errors = new Dictionary<string, CAEXBasicObject>();
            // Repairs the doubled and missing IDs in the same run that fills the ID index.
            file.UpdateCAEXObjectHashListsWithValidation(ref errors, true);

            // Every element, including B and C with their new GUIDs, must be found by its current
            // ID, so the index holds the repaired values.
            foreach (InternalElementType element in file.InstanceHierarchy.First.InternalElement)
                Assert.Equal(element.Name.Value, file.FindFastByID(element.ID.Value).Name.Value);
        }

        [Theory]
        [InlineData("A")] // A derives from B, which derives from A
        [InlineData("C")] // C holds an element built from C
        public void CyclicClassReferencesCannotBeInstantiated(string className)
        {
            // A and B name each other as base classes, and C holds an element whose
            // RefBaseSystemUnitPath points back to C.
            CAEXFileType file = Plant.Classes("<SystemUnitClass Name=\"A\" RefBaseClassPath=\"L/B\"/><SystemUnitClass Name=\"B\" RefBaseClassPath=\"L/A\"/>" +
                "<SystemUnitClass Name=\"C\"><InternalElement Name=\"x\" RefBaseSystemUnitPath=\"L/C\"/></SystemUnitClass>");

            // Both cycles end in ClassInstantiationException when an instance is created.
            Assert.Throws<ClassInstantiationException>(() => file.getReferencedSystemUnitClass("L/" + className).CreateClassInstance());
        }

        [Fact]
        public void ElementsBuiltFromAClassGetItsContentWhenInstantiated()
        {
            // The drive element inside Pump refers to Motor and already declares its own Shaft
            // interface.
            CAEXFileType file = Plant.Classes("<SystemUnitClass Name=\"Pump\"><InternalElement Name=\"drive\" RefBaseSystemUnitPath=\"L/Motor\">" +
                "<ExternalInterface Name=\"Shaft\"/></InternalElement></SystemUnitClass><SystemUnitClass Name=\"Motor\">" +
                "<Attribute Name=\"Power\"/><ExternalInterface Name=\"Shaft\"/><ExternalInterface Name=\"Power\"/></SystemUnitClass>");

            InternalElementType drive = ((InternalElementType)file.getReferencedSystemUnitClass("L/Pump").CreateClassInstance()).InternalElement.Cast<InternalElementType>().First();

            Assert.Equal("drive", drive.Name.Value);
            // The drive element takes Motor's Power attribute on instantiation.
            Assert.Equal("Power", drive.Attribute.First.Name.Value);
            // Its own Shaft stays first and is not doubled, and Motor's Power interface is added
            // after it.
            Assert.Equal(new[] { "Shaft", "Power" }, drive.ExternalInterface.Cast<InterfaceClassType>().Select(i => i.Name.Value));
        }

        [Fact]
        public void PathsOfHierarchiesElementsLibrariesAndClassesLeadBackToThem()
        {
            CAEXFileType file = Plant.Load().CAEXFile;
            InstanceHierarchyType plant = file.InstanceHierarchy.First;
            SystemUnitFamilyType tankClass = file.SystemUnitClassLib.First.SystemUnitClass.Cast<SystemUnitFamilyType>().ElementAt(1);
            // Covers a hierarchy, an element nested in an instance, a library, an interface class,
            // a system unit class and an element inside that class.
            CAEXBasicObject[] objects = { plant, plant.InternalElement.Cast<InternalElementType>().First().InternalElement.Cast<InternalElementType>().First(), file.RoleClassLib.First,
                file.InterfaceClassLib.First.InterfaceClass.Cast<InterfaceFamilyType>().First(), tankClass, tankClass.InternalElement.Cast<InternalElementType>().First() };

            foreach (CAEXBasicObject obj in objects)
                Assert.Same(obj.Node, file.getReferencedClass(obj.CAEXPath()));
            Assert.Equal("Units/Tank/Valve", objects[5].CAEXPath());
            // A path with an alias prefix before @ yields null, since the file holds no external
            // reference named Other.
            Assert.Null(file.getReferencedClass("Other@Units/Tank"));
            // An instance hierarchy path is not accepted as a system unit class.
            Assert.Null(file.getReferencedSystemUnitClass("Plant/Tank"));
            Assert.Equal("Vessel", plant.InternalElement.Cast<InternalElementType>().First().getReferencedRoleClass("Roles/Vessel").Name.Value);
        }

        [Fact]
        public void BaseClassChainsEndWhereTheyComeBackOnThemselves()
        {
            // Role classes A and B name each other as bases, which forms a loop of two.
            CAEXFileType file = new CAEXDocument(CAEX_ClassModel2.LoadFromString("<CAEXFile><RoleClassLib Name=\"R\">" +
                "<RoleClass Name=\"A\" RefBaseClassPath=\"R/B\"><Attribute Name=\"a\"/></RoleClass>" +
                "<RoleClass Name=\"B\" RefBaseClassPath=\"R/A\"><Attribute Name=\"b\"/></RoleClass></RoleClassLib></CAEXFile>")).CAEXFile;
            RoleFamilyType a = file.RoleClassLib.First.RoleClass.First;

            // The chain stops when it comes back to A, so it holds just A and B.
            Assert.Equal(2, a.GetReferenceHierarchy(a).Count);
            // Each attribute along the loop appears once, own attributes first.
            Assert.Equal(new[] { "a", "b" }, a.GetDerivedAttributes().Select(attribute => attribute.Name.Value));
        }

        [Fact]
        public void AssigningAttributeValuesCopiesThemAndNullRemovesThem()
        {
            InternalElementType tank = Plant.Load().CAEXFile.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();
            AttributeType volume = tank.Attribute.First;
            AttributeType copy = tank.New_Attribute("Copy");
            AttributeType empty = tank.New_Attribute("Empty");

            // Both assignments copy the current text, so the later change to 600 reaches neither
            // copy.
            volume.DefaultValue = volume.Value;
            copy.Value = volume.Value;
            volume.Value = "600";

            // DefaultValue is placed before Value, and both come before the nested Attribute Max.
            Assert.Equal(new[] { "DefaultValue", "Value", "Attribute" }, volume.Node.ChildNodes.OfType<XmlElement>().Select(e => e.Name));
            Assert.Equal(new[] { "500", "600", "500" }, new[] { volume.DefaultValue, volume.Value, copy.Value });
            // The empty attribute has a null Value, and assigning null removes the Value element.
            copy.Value = empty.Value;
            Assert.Null(copy.Value);
            Assert.False(copy.Node.HasChildNodes);
        }

        [Fact]
        public void AutomationMLVersionAndWriterDataAreKeptInAdditionalInformation()
        {
            CAEXFileType file = CAEXDocument.New_CAEXDocument().CAEXFile;
            file.New_InstanceHierarchy("Plant");
            // A new document has no AutomationML version until one is set.
            Assert.Null(file.GetAutomationMLVersion());
            file.SetAutomationMLVersion("2.0");
            file.SetMetaInformation(new MetaInformation { WriterID = "w1", WriterName = "Tool" });
            file.SetMetaInformation(new MetaInformation { WriterID = "w2", WriterName = "Other" });
            // A second entry for WriterID w1 replaces the first one.
            file.SetMetaInformation(new MetaInformation { WriterID = "w1", WriterName = "Tool", WriterVersion = "2" });

            Assert.Equal("2.0", file.GetAutomationMLVersion());
            // One entry holds the version and two hold writers, and all three come before
            // InstanceHierarchy.
            Assert.Equal(new[] { "AdditionalInformation", "AdditionalInformation", "AdditionalInformation", "InstanceHierarchy" },
                file.Node.ChildNodes.OfType<XmlElement>().Select(e => e.Name));
            MetaInformation[] meta = file.GetMetaInformation().ToArray();
            // The replaced w1 entry now comes after w2.
            Assert.Equal(new[] { "w2", "w1" }, meta.Select(m => m.WriterID));
            Assert.Equal("2", meta[1].WriterVersion);
            // The replacement keeps only the new values, so WriterVendor is null.
            Assert.Null(meta[1].WriterVendor);
        }

        [Fact]
        public void NewChildrenAreInsertedInSchemaOrderAndSingleOnesOnlyOnce()
        {
            InternalElementType tank = Plant.Load().CAEXFile.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().First();

            // Children are created in an order that differs from the schema's.
            tank.New_RoleRequirements().RefBaseRoleClassPath.Value = "Roles/Vessel";
            tank.New_SupportedRoleClass("Roles/Vessel");
            tank.New_Description().Value = "tank";
            tank.New_Revision(new Altova.Types.DateTime(new System.DateTime(2020, 1, 2)), "me").New_OldVersion().Value = "1";

            // Each new child lands at its schema place among the existing Attribute,
            // ExternalInterface, InternalElement and InternalLink.
            Assert.Equal(new[] { "Description", "Revision", "Attribute", "ExternalInterface", "InternalElement", "SupportedRoleClass", "InternalLink", "RoleRequirements" },
                tank.Node.ChildNodes.OfType<XmlElement>().Select(e => e.Name));
            // OldVersion, although added last, goes between RevisionDate and AuthorName.
            Assert.Equal(new[] { "RevisionDate", "OldVersion", "AuthorName" }, tank.Node.SelectSingleNode("Revision").ChildNodes.OfType<XmlElement>().Select(e => e.Name));
            // Returns the full role class path and its last part.
            tank.GetRoleName(out string rolePath, out string role);
            Assert.Equal(new[] { "Roles/Vessel", "Vessel" }, new[] { rolePath, role });
            // Description and RoleRequirements may appear only once, so a second one throws
            // SchemaConformanceException.
            Assert.Throws<Altova.Xml.SchemaConformanceException>(() => tank.New_Description());
            Assert.Throws<Altova.Xml.SchemaConformanceException>(() => tank.New_RoleRequirements());
        }
    }
}
