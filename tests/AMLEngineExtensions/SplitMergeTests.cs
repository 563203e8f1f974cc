/*
 * Splits a CAEX document into part files and merges the parts back, each test working in its own
 * temporary AmlFolder. SplitPlant sets up the shared scenario: it marks split points on two nested
 * elements, a second hierarchy and all three libraries, saves with SaveSplitModelParts, then calls
 * DisposeCutPoints, returning a Snapshot taken before the split. The tests then read the written
 * files as raw XML to check stubs, references and rewritten links, or merge the files with Merge
 * or MergeAll and compare snapshots. Every test that sets split points ends with DisposeCutPoints.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using AMLEngineExtensions;
using CAEX_ClassModel;
using Xunit;

namespace AutomationML.Tests.AMLEngineExtensions
{
    public class SplitMergeTests
    {
        // Pump, Motor nested in it, the hierarchy Spares and all three libraries are split off. Pump
        // has no RefBaseSystemUnitPath; Motor refers to a library file that is not at hand.
        private const string Plant = @"
<ExternalReference Path='std.aml' Alias='Std'/>
<InstanceHierarchy Name='Plant'>
  <InternalElement Name='Line' ID='{l1}'>
    <InternalElement Name='Pump' ID='{p1}'>
      <ExternalInterface Name='Out' RefBaseClassPath='Ifaces/Port'/>
      <InternalElement Name='Motor' ID='{m1}' RefBaseSystemUnitPath='Std@StdLib/Motor'>
        <ExternalInterface Name='Power' RefBaseClassPath='Ifaces/Port'/>
      </InternalElement>
      <InternalElement Name='Housing' ID='{h1}' RefBaseSystemUnitPath='Lib/Housing'/>
      <InternalLink Name='feed' RefPartnerSideA='{m1}:Power' RefPartnerSideB='{t1}:In'/>
      <RoleRequirements RefBaseRoleClassPath='Roles/Pump'/>
    </InternalElement>
    <InternalElement Name='Tank' ID='{t1}' RefBaseSystemUnitPath='Lib/Tank'>
      <ExternalInterface Name='In' RefBaseClassPath='Ifaces/Port'/>
    </InternalElement>
    <InternalLink Name='pipe' RefPartnerSideA='{p1}:Out' RefPartnerSideB='{t1}:In'/>
    <InternalLink Name='power' RefPartnerSideA='{m1}:Power' RefPartnerSideB='{t1}:In'/>
  </InternalElement>
</InstanceHierarchy>
<InstanceHierarchy Name='Spares'><InternalElement Name='Seal' ID='{s1}' RefBaseSystemUnitPath='Lib/Seal'/></InstanceHierarchy>
<InterfaceClassLib Name='Ifaces'><InterfaceClass Name='Port'/></InterfaceClassLib>
<RoleClassLib Name='Roles'><RoleClass Name='Pump'/></RoleClassLib>
<SystemUnitClassLib Name='Lib'><SystemUnitClass Name='Tank'/><SystemUnitClass Name='Housing' RefBaseClassPath='Lib/Tank'/><SystemUnitClass Name='Seal'/></SystemUnitClassLib>";

        /// <summary>
        /// Returns the snapshot of plant.aml as loaded, before any split, so the merge tests can
        /// compare the reassembled model against it.
        /// </summary>
        private static string[] SplitPlant(AmlFolder folder)
        {
            folder.Write("plant.aml", Plant);
            CAEXDocument doc = folder.Load("plant.aml");
            string[] before = AmlFolder.Snapshot(doc);
            CAEXFileType file = doc.CAEXFile;
            // SetSplitPoint returns true when the object, alias and file are all free. Motor
            // accepts its own split point although its ancestor Pump already has one.
            Assert.True(file.FindByXPath<InternalElementType>("Plant/Line/Pump").SetSplitPoint(folder.PathOf("pump.aml"), "PumpPart"));
            Assert.True(file.FindByXPath<InternalElementType>("Plant/Line/Pump/Motor").SetSplitPoint(folder.PathOf("motor.aml"), "MotorPart"));
            Assert.True(file.InstanceHierarchy[1].SetSplitPoint(folder.PathOf("spares.aml"), "Spares"));
            Assert.True(file.SystemUnitClassLib.First.SetSplitPoint(folder.PathOf("lib.aml"), "L"));
            Assert.True(file.RoleClassLib.First.SetSplitPoint(folder.PathOf("roles.aml"), "R"));
            Assert.True(file.InterfaceClassLib.First.SetSplitPoint(folder.PathOf("ifaces.aml"), "I"));

            // The first flag has the split libraries written to their own files; the path given is
            // where the remaining document is saved.
            Assert.True(doc.SaveSplitModelParts(folder.PathOf("plant.aml"), true, true));
            // Once the parts are saved, the split points held for this document are dropped, so a
            // later load starts with none.
            doc.DisposeCutPoints();
            return before;
        }

        [Fact]
        public void SplitWritesEachPartToItsFileAndLeavesStubsAndReferences()
        {
            using (var folder = new AmlFolder())
            {
                SplitPlant(folder);

                var plant = folder.Xml("plant.aml");
                Assert.Empty(plant.SelectNodes("InterfaceClassLib|RoleClassLib|SystemUnitClassLib"));
                var pump = (XmlElement)plant.SelectSingleNode("InstanceHierarchy/InternalElement/InternalElement[@Name='Pump']");
                // A split element stays behind as an empty stub with its ID. Its
                // RefBaseSystemUnitPath becomes the part alias and that ID, e.g. PumpPart@{p1}.
                Assert.Equal("PumpPart@{p1}", pump.GetAttribute("RefBaseSystemUnitPath"));
                Assert.Equal("{p1}", pump.GetAttribute("ID"));
                Assert.False(pump.HasChildNodes);
                // References into split libraries gain the library part's alias, e.g. Lib/Tank
                // becomes L@Lib/Tank and Ifaces/Port becomes I@Ifaces/Port.
                Assert.Equal("L@Lib/Tank", plant.SelectSingleNode("//InternalElement[@Name='Tank']/@RefBaseSystemUnitPath").Value);
                Assert.Equal("I@Ifaces/Port", plant.SelectSingleNode("//ExternalInterface[@Name='In']/@RefBaseClassPath").Value);
                // Motor's stub is in Pump's part, but a link to Motor names Motor's own part.
                Assert.Equal("MotorPart@{m1}:Power", plant.SelectSingleNode("//InternalLink[@Name='power']/@RefPartnerSideA").Value);

                // Pump's part holds a hierarchy named by its alias, with Motor inside it again as
                // a stub. Motor's own file keeps its original reference to Std.
                var part = folder.Xml("pump.aml");
                Assert.Equal("PumpPart", part.SelectSingleNode("InstanceHierarchy/@Name").Value);
                Assert.Equal("MotorPart@{m1}", part.SelectSingleNode("//InternalElement[@Name='Motor']/@RefBaseSystemUnitPath").Value);
                Assert.Equal("Std@StdLib/Motor", folder.Xml("motor.aml").SelectSingleNode("//InternalElement[@Name='Motor']/@RefBaseSystemUnitPath").Value);
                Assert.Equal("Tank", folder.Xml("lib.aml").SelectSingleNode("SystemUnitClassLib/SystemUnitClass/@Name").Value);
                // The remaining file refers to each of the six parts and to nothing else; the Std
                // reference no longer appears here after the only element using it moved out.
                Assert.Equal(new[] { "PumpPart pump.aml", "L lib.aml", "I ifaces.aml", "Spares spares.aml", "R roles.aml", "MotorPart motor.aml" },
                    plant.SelectNodes("ExternalReference").Cast<XmlElement>().Select(e => e.GetAttribute("Alias") + " " + e.GetAttribute("Path")));
                Assert.Equal(new[] { "Plant" }, plant.SelectNodes("InstanceHierarchy/@Name").Cast<XmlNode>().Select(n => n.Value));
                // Links name the file of their partner: Pump's part, or from inside it the remaining file.
                Assert.Equal("PumpPart@{p1}:Out", plant.SelectSingleNode("//InternalLink[@Name='pipe']/@RefPartnerSideA").Value);
                // A link inside the part to an element that stayed names the remaining file under
                // the alias 'original', and the part gains a reference with that alias to
                // plant.aml.
                Assert.Equal("original@{t1}:In", part.SelectSingleNode("//InternalLink[@Name='feed']/@RefPartnerSideB").Value);
                Assert.Equal("plant.aml", part.SelectSingleNode("ExternalReference[@Alias='original']/@Path").Value);
            }
        }

        [Fact]
        public void SplitModelMergedInMemoryHoldsWhatItHeldBefore()
        {
            using (var folder = new AmlFolder())
            {
                string[] before = SplitPlant(folder);
                CAEXDocument doc = folder.Load("plant.aml");
                var comments = new List<string>();

                // Merge pulls the parts back into the loaded document and succeeds even though
                // std.aml was never written; the missing file appears only in comments.
                Assert.True(doc.Merge(ref comments));

                // The snapshot covers IDs, names, base paths, links, references and libraries, so
                // every alias the split added must be undone.
                Assert.Equal(before, AmlFolder.Snapshot(doc));
                Assert.Contains(comments, c => c.Contains("not found") && c.Contains("std.aml"));
            }
        }

        [Fact]
        public void SplitModelMergedOnDiskHoldsWhatItHeldBefore()
        {
            using (var folder = new AmlFolder())
            {
                string[] before = SplitPlant(folder);
                var comments = new List<string>();

                // MergeAll works from the file path and leaves the merged model in plant.aml,
                // which is then loaded again for the comparison.
                Assert.True(ExternalizationExtensions.MergeAll(folder.PathOf("plant.aml"), ref comments));

                Assert.Equal(before, AmlFolder.Snapshot(folder.Load("plant.aml")));
            }
        }

        [Fact]
        public void SplitRedirectsALinkOfAThirdFileToThePartWithItsInterface()
        {
            using (var folder = new AmlFolder())
            {
                // The plant refers to Cables, and Cables links to Motor through alias Plant, so
                // cables.aml is a third file affected by moving Motor.
                folder.Write("plant.aml", @"<ExternalReference Path='cables.aml' Alias='Cables'/>
<InstanceHierarchy Name='Plant'>
  <InternalElement Name='Pump' ID='{p1}'><InternalElement Name='Motor' ID='{m1}'><ExternalInterface Name='Power'/></InternalElement></InternalElement>
  <InternalElement Name='Tank' ID='{t1}' RefBaseSystemUnitPath='Cables@CableLib/Tank'/>
</InstanceHierarchy>");
                folder.Write("cables.aml", @"<ExternalReference Path='plant.aml' Alias='Plant'/>
<InstanceHierarchy Name='Cables'>
  <InternalElement Name='Cable' ID='{c1}'><ExternalInterface Name='End'/><InternalLink Name='cable' RefPartnerSideA='{c1}:End' RefPartnerSideB='Plant@{m1}:Power'/></InternalElement>
</InstanceHierarchy>
<SystemUnitClassLib Name='CableLib'><SystemUnitClass Name='Tank'/></SystemUnitClassLib>");
                // Wires refers to the plant, but the plant does not refer to Wires: it is named to the split.
                folder.Write("wires.aml", @"<ExternalReference Path='plant.aml' Alias='Plant'/>
<InstanceHierarchy Name='Wires'><InternalElement Name='Wire' ID='{w1}'><ExternalInterface Name='End'/><InternalLink Name='wire' RefPartnerSideA='{w1}:End' RefPartnerSideB='Plant@{m1}:Power'/></InternalElement></InstanceHierarchy>");
                CAEXDocument doc = folder.Load("plant.aml");
                doc.CAEXFile.FindByXPath<InternalElementType>("Plant/Pump").SetSplitPoint(folder.PathOf("pump.aml"), "PumpPart");

                // The last argument names more files to update. After saving, each third file
                // links to Motor through the new part alias and gains a reference to pump.aml.
                doc.SaveSplitModelParts(folder.PathOf("plant.aml"), true, false, new List<string> { folder.PathOf("wires.aml") });
                doc.DisposeCutPoints();

                foreach (var third in new[] { folder.Xml("cables.aml"), folder.Xml("wires.aml") })
                {
                    Assert.Equal("PumpPart@{m1}:Power", third.SelectSingleNode("//InternalLink/@RefPartnerSideB").Value);
                    Assert.Equal("pump.aml", third.SelectSingleNode("ExternalReference[@Alias='PumpPart']/@Path").Value);
                }
            }
        }

        [Fact]
        public void SplitKeepsTheExternalReferenceOfAnAliasUsedOutsideRefBaseSystemUnitPathInBothFiles()
        {
            using (var folder = new AmlFolder())
            {
                folder.Write("plant.aml", @"<ExternalReference Path='std.aml' Alias='Std'/>
<InstanceHierarchy Name='Plant'>
  <InternalElement Name='Pump' ID='{p1}'><SupportedRoleClass RefRoleClassPath='Std@Roles/Pump'/></InternalElement>
  <InternalElement Name='Tank' ID='{t1}'><ExternalInterface Name='In' RefBaseClassPath='Std@Ifaces/Port'/></InternalElement>
</InstanceHierarchy>");
                CAEXDocument doc = folder.Load("plant.aml");
                doc.CAEXFile.FindByXPath<InternalElementType>("Plant/Pump").SetSplitPoint(folder.PathOf("pump.aml"), "PumpPart");

                // Std is used by the element that leaves and by one that stays, in role and
                // interface paths, so its reference must be written into both files.
                doc.SaveSplitModelParts(folder.PathOf("plant.aml"), true, false);
                doc.DisposeCutPoints();

                Assert.Equal("std.aml", folder.Xml("plant.aml").SelectSingleNode("ExternalReference[@Alias='Std']/@Path").Value);
                Assert.Equal("std.aml", folder.Xml("pump.aml").SelectSingleNode("ExternalReference[@Alias='Std']/@Path").Value);
            }
        }

        [Fact]
        public void SplitLeavesALinkToAnElementThatStaysEvenIfAPartHoldsTheSameID()
        {
            // TankCopy in the part repeats Tank's ID; the link to Tank still points into this file.
            using (var folder = new AmlFolder())
            {
                folder.Write("plant.aml", @"<InstanceHierarchy Name='Plant'><InternalElement Name='Line' ID='{l1}'>
  <InternalElement Name='Tank' ID='{t1}'><ExternalInterface Name='In'/></InternalElement>
  <InternalElement Name='Valve' ID='{v1}'><ExternalInterface Name='Out'/></InternalElement>
  <InternalElement Name='Pump' ID='{p1}'><InternalElement Name='TankCopy' ID='{t1}'/></InternalElement>
  <InternalLink Name='pipe' RefPartnerSideA='{v1}:Out' RefPartnerSideB='{t1}:In'/>
</InternalElement></InstanceHierarchy>");
                CAEXDocument doc = folder.Load("plant.aml");
                doc.CAEXFile.FindByXPath<InternalElementType>("Plant/Line/Pump").SetSplitPoint(folder.PathOf("pump.aml"), "PumpPart");

                doc.SaveSplitModelParts(folder.PathOf("plant.aml"), true, false);
                doc.DisposeCutPoints();

                // The link is left unchanged because Tank, which has interface In, stays in this
                // file.
                Assert.Equal("{t1}:In", folder.Xml("plant.aml").SelectSingleNode("//InternalLink/@RefPartnerSideB").Value);
            }
        }

        [Fact]
        public void SplitWithoutLibrariesSavesTheFileWithoutThemAndKeepsThemInMemory()
        {
            using (var folder = new AmlFolder())
            {
                folder.Write("plant.aml", @"<InstanceHierarchy Name='Plant'><InternalElement Name='Pump' ID='{p1}' RefBaseSystemUnitPath='Lib/Pump'/></InstanceHierarchy>
<RoleClassLib Name='Roles'/><SystemUnitClassLib Name='Lib'><SystemUnitClass Name='Pump'/></SystemUnitClassLib>");
                // lib.aml already holds the library, as the referring file would expect.
                folder.Write("lib.aml", "<SystemUnitClassLib Name='Lib'><SystemUnitClass Name='Pump'/></SystemUnitClassLib>");
                CAEXDocument doc = folder.Load("plant.aml");
                // Without saveLibraries a library split point refers to the file that keeps the library.
                Assert.True(doc.CAEXFile.SystemUnitClassLib.First.SetSplitPoint(folder.PathOf("lib.aml"), "L"));

                // With saveLibraries false, the saved plant omits both libraries, even Roles
                // without a split point, and refers to lib.aml under L; the document in memory
                // still holds both.
                Assert.True(doc.SaveSplitModelParts(folder.PathOf("plant.aml"), false, false));
                doc.DisposeCutPoints();

                var plant = folder.Xml("plant.aml");
                Assert.Empty(plant.SelectNodes("RoleClassLib|SystemUnitClassLib"));
                Assert.Equal("lib.aml", plant.SelectSingleNode("ExternalReference[@Alias='L']/@Path").Value);
                Assert.Equal(new[] { "Roles" }, doc.CAEXFile.RoleClassLib.All().Select(l => l.Name.Value));
                Assert.Equal(new[] { "Lib" }, doc.CAEXFile.SystemUnitClassLib.All().Select(l => l.Name.Value));
            }
        }

        [Fact]
        public void SplitOfADocumentNeverSavedMakesReferencesRelativeToTheTargetFile()
        {
            using (var folder = new AmlFolder())
            {
                CAEXDocument doc = CAEXDocument.New_CAEXDocument();
                InternalElementType pump = doc.CAEXFile.New_InstanceHierarchy("Plant").New_InternalElement("Pump");
                pump.ID.Value = "{p1}";
                pump.SetSplitPoint(folder.PathOf("pump.aml"), "PumpPart");

                // With no file of its own, the document's references are made relative to the
                // target plant.aml, giving the bare name pump.aml.
                Assert.True(doc.SaveSplitModelParts(folder.PathOf("plant.aml"), true, false));
                doc.DisposeCutPoints();

                Assert.Equal("pump.aml", folder.Xml("plant.aml").SelectSingleNode("ExternalReference[@Alias='PumpPart']/@Path").Value);
                // The part holds a hierarchy named by the alias, containing Pump with its ID.
                Assert.Equal("{p1}", folder.Xml("pump.aml").SelectSingleNode("InstanceHierarchy[@Name='PumpPart']/InternalElement/@ID").Value);
            }
        }

        [Fact]
        public void SplitPointsAreRefusedForOtherObjectsAndForATakenAliasFileOrObject()
        {
            using (var folder = new AmlFolder())
            {
                folder.Write("plant.aml", "<InstanceHierarchy Name='Plant'><InternalElement Name='A' ID='{a}'/><InternalElement Name='B' ID='{b}'><ExternalInterface Name='X'/></InternalElement></InstanceHierarchy>");
                CAEXDocument doc = folder.Load("plant.aml");
                var a = doc.CAEXFile.FindByXPath<InternalElementType>("Plant/A");
                var b = doc.CAEXFile.FindByXPath<InternalElementType>("Plant/B");

                // Alias A is now taken and so is a.aml, and a already has a split point, so each
                // of the next three calls is refused.
                Assert.True(a.SetSplitPoint(folder.PathOf("a.aml"), "A"));
                Assert.False(b.SetSplitPoint(folder.PathOf("b.aml"), "A"));
                Assert.False(b.SetSplitPoint(folder.PathOf("a.aml"), "B"));
                Assert.False(a.SetSplitPoint(folder.PathOf("b.aml"), "B"));
                // An interface cannot be a split point, so SetSplitPointIfPossible returns false.
                Assert.False(b.ExternalInterface.Cast<InterfaceClassType>().First().SetSplitPointIfPossible(folder.PathOf("x.aml"), "X"));
                // A hierarchy can be split even though it contains element a, which already has a
                // split point.
                Assert.True(doc.CAEXFile.InstanceHierarchy.First.SetSplitPoint(folder.PathOf("plant2.aml"), "P"));

                // RemoveSplitPoint returns true only when a split point existed; removing it frees
                // alias A and a.aml for b.
                Assert.True(a.RemoveSplitPoint());
                Assert.False(a.RemoveSplitPoint());
                Assert.True(b.SetSplitPoint(folder.PathOf("a.aml"), "A"));

                doc.DisposeCutPoints();
                // After DisposeCutPoints no split point remains, so nothing can be removed and
                // SaveSplitModelParts returns false.
                Assert.False(b.RemoveSplitPoint());
                Assert.False(doc.SaveSplitModelParts(folder.PathOf("plant.aml"), true, false));
            }
        }

        [Fact]
        public void MergeOfChosenFilesPullsInStubsLeftoversAndLibrariesAndKeepsOtherFilesExternal()
        {
            using (var folder = new AmlFolder())
            {
                folder.Write("root.aml", @"<ExternalReference Path='a.aml' Alias='A'/><ExternalReference Path='b.aml' Alias='B'/>
<InstanceHierarchy Name='Plant'><InternalElement Name='X' ID='{a1}' RefBaseSystemUnitPath='A@{a1}'/><InternalElement Name='Y' ID='{y1}' RefBaseSystemUnitPath='B@Lib/Y'/></InstanceHierarchy>
<SystemUnitClassLib Name='Lib'><SystemUnitClass Name='Base'/></SystemUnitClassLib>");
                // a.aml uses alias B for a different file, c.aml, which does not exist; its X
                // refers to B@Other/Z.
                folder.Write("a.aml", @"<ExternalReference Path='c.aml' Alias='B'/>
<InstanceHierarchy Name='Part'><InternalElement Name='X' ID='{a1}' RefBaseSystemUnitPath='B@Other/Z'/><InternalElement Name='Spare' ID='{a2}'/></InstanceHierarchy>
<SystemUnitClassLib Name='Lib'><SystemUnitClass Name='Extra'/></SystemUnitClassLib><SystemUnitClassLib Name='More'/>");
                var comments = new List<string>();

                // Of the files referenced from root, only a.aml exists and is listed; c.aml,
                // referenced from a.aml, is reported as not found.
                Assert.Equal(new[] { folder.PathOf("a.aml") }, ExternalizationExtensions.AllReferencedPaths(folder.PathOf("root.aml"), ref comments));
                Assert.Contains("Splitter CAEX file not found '" + folder.PathOf("c.aml") + "'", comments);
                // Only the files named are merged; b.aml stays an external reference.
                Assert.True(ExternalizationExtensions.Merge(folder.PathOf("root.aml"), new[] { "a.aml" }, ref comments));

                CAEXDocument root = folder.Load("root.aml");
                // X's stub takes its content from a.aml, and because root already uses B for
                // b.aml, a.aml's B becomes B0 with its reference kept. Spare, which no stub points
                // to, lands in a new hierarchy Merged, Lib gains Extra, and More is added.
                Assert.Equal(new[] {
                    "IE {a1} X B0@Other/Z", "IE {y1} Y B@Lib/Y", "IE {a2} Spare ",
                    "ER B b.aml", "ER B0 c.aml",
                    "<SystemUnitClassLib Name=\"Lib\"><SystemUnitClass Name=\"Base\" /><SystemUnitClass Name=\"Extra\" /></SystemUnitClassLib>",
                    "<SystemUnitClassLib Name=\"More\" />" }, AmlFolder.Snapshot(root));
                Assert.Equal(new[] { "Plant", "Merged" }, root.CAEXFile.InstanceHierarchy.Cast<InstanceHierarchyType>().Select(ih => ih.Name.Value));
                // GetIDFromReference takes the braced ID from a reference carrying an alias and an
                // interface name, and yields an empty string when the reference is a class path.
                Assert.Equal("{a1}", ExternalizationExtensions.GetIDFromReference("A@{a1}:Port"));
                Assert.Equal("", ExternalizationExtensions.GetIDFromReference("B@Lib/Y"));
            }
        }
    }
}
