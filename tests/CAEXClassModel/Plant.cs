/*
 * Supplies the shared test fixture: a small CAEX 2.15 document, and helpers that parse it, or a
 * bare library of given classes, into a new CAEXDocument on each call.
 */
using CAEX_ClassModel;

namespace AutomationML.Tests.CAEXClassModel
{
    /// <summary>
    /// A small CAEX 2.15 file: an instance hierarchy, one library of each kind, a role class and a
    /// system unit class deriving from a base.
    /// </summary>
    internal static class Plant
    {
        /// <summary>
        /// The instance Tank (ID t1) has Volume 500 with a nested Max, an Out interface, a child
        /// Valve (v1) and a link. The Vessel role derives from Resource. The Tank class derives
        /// from Base, sets its own Volume to 200 and holds Valve (c1) and Sensor (c2) linked
        /// through c1:In and c2:X.
        /// </summary>
        public const string Xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<CAEXFile FileName=""plant.aml"" SchemaVersion=""2.15"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:noNamespaceSchemaLocation=""CAEX_ClassModel_V2.15.xsd"">
  <InstanceHierarchy Name=""Plant"">
    <InternalElement Name=""Tank"" ID=""t1"" RefBaseSystemUnitPath=""Units/Tank"">
      <Attribute Name=""Volume"" Unit=""l""><Value>500</Value><Attribute Name=""Max""/></Attribute>
      <ExternalInterface Name=""Out"" ID=""i1"" RefBaseClassPath=""Interfaces/Port""/>
      <InternalElement Name=""Valve"" ID=""v1""/>
      <InternalLink Name=""L1"" RefPartnerSideA=""t1:Out"" RefPartnerSideB=""v1:In""/>
    </InternalElement>
  </InstanceHierarchy>
  <InterfaceClassLib Name=""Interfaces""><InterfaceClass Name=""Port""/></InterfaceClassLib>
  <RoleClassLib Name=""Roles"">
    <RoleClass Name=""Resource""><Attribute Name=""Owner""/></RoleClass>
    <RoleClass Name=""Vessel"" RefBaseClassPath=""Roles/Resource""><Attribute Name=""Volume""/></RoleClass>
  </RoleClassLib>
  <SystemUnitClassLib Name=""Units"">
    <SystemUnitClass Name=""Base"">
      <Attribute Name=""Volume"" Unit=""l""><DefaultValue>100</DefaultValue></Attribute>
      <Attribute Name=""Material""><Value>steel</Value></Attribute>
    </SystemUnitClass>
    <SystemUnitClass Name=""Tank"" RefBaseClassPath=""Units/Base"">
      <Attribute Name=""Volume""><Value>200</Value></Attribute>
      <ExternalInterface Name=""Out"" ID=""p1""/>
      <InternalElement Name=""Valve"" ID=""c1""><ExternalInterface Name=""In""/></InternalElement>
      <InternalElement Name=""Sensor"" ID=""c2""/>
      <InternalLink Name=""L"" RefPartnerSideA=""c1:In"" RefPartnerSideB=""c2:X""/>
    </SystemUnitClass>
  </SystemUnitClassLib>
</CAEXFile>";

        public static CAEXDocument Load()
        {
            // Each call parses the constant again, so edits made by one test never reach another.
            return new CAEXDocument(CAEX_ClassModel2.LoadFromString(Xml));
        }

        /// <summary>
        /// A document of one SystemUnitClassLib "L" holding the given classes.
        /// </summary>
        public static CAEXFileType Classes(string classes)
        {
            // The classes are wrapped in library L, so they are addressed as L/Name. The root
            // carries no SchemaVersion or schema location attributes.
            return new CAEXDocument(CAEX_ClassModel2.LoadFromString("<CAEXFile><SystemUnitClassLib Name=\"L\">" + classes + "</SystemUnitClassLib></CAEXFile>")).CAEXFile;
        }
    }
}
