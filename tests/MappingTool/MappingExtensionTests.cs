/*
 * Tests the mapping extensions on MappingModel's fixed document: whether a target class supports
 * an exported element's role directly or through a base role, whether an element is a property
 * set, and how a property set mapping is found by attribute name.
 */
using CAEX_ClassModel;
using MappingTool.AutomationML.Extensions;
using Xunit;

namespace AutomationML.Tests.MappingTool
{
    public class MappingExtensionTests
    {
        [Fact]
        public void ExportedElementMapsDirectlyToTheClassSupportingItsRole()
        {
            var document = MappingModel.Load();
            var pump = document.Exported(0);

            // P1 requires Roles/Pump, which only PumpClass supports.
            Assert.True(pump.InternalElementDirectlyMappsToSystemUnitClass(document.TargetClass(1)));
            Assert.False(pump.InternalElementDirectlyMappsToSystemUnitClass(document.TargetClass(0)));
        }

        [Fact]
        public void ExportedElementMapsThroughAnAncestorRoleWithItsGeneration()
        {
            var document = MappingModel.Load();
            var pump = document.Exported(0);
            SupportedRoleClassType supportedRole;

            // DeviceClass supports Roles/Device, the base of Pump one generation up, so 1 is
            // returned along with that supported role.
            Assert.Equal(1, pump.InternalElementMappsToSystemUnitClassWithAncestorRole(document.TargetClass(0), out supportedRole));
            Assert.Equal("Roles/Device", supportedRole.RefRoleClassPath.Value);
            // PumpClass supports Pump itself, giving generation 0.
            Assert.Equal(0, pump.InternalElementMappsToSystemUnitClassWithAncestorRole(document.TargetClass(1), out supportedRole));
            // The Settings role of S1 does not derive from Device, so -1 is returned and the out
            // value is null.
            Assert.Equal(-1, document.Exported(1).InternalElementMappsToSystemUnitClassWithAncestorRole(document.TargetClass(0), out supportedRole));
            Assert.Null(supportedRole);
        }

        [Fact]
        public void PropertySetIsDetectedThroughTheRoleHierarchy()
        {
            var document = MappingModel.Load();

            // Settings derives from the AutomationML PropertySet role; Pump does not.
            Assert.True(document.Exported(1).IsPropertySetElement());
            Assert.False(document.Exported(0).IsPropertySetElement());
        }

        [Fact]
        public void PropertySetMappingIsFoundInALaterAttributeNameMapping()
        {
            var target = MappingModel.Load().TargetClass(0);
            var settings = target.New_InternalElement("Settings");
            settings.New_RoleRequirements().RefBaseRoleClassPath.Value = "Roles/Settings";
            var mapping = settings.New_MappingObject();
            mapping.New_AttributeNameMapping("Pressure", "P");
            mapping.New_AttributeNameMapping("Flow", "F");

            // Flow matches only the second attribute name mapping, so the search must look past
            // the first; the result is the Settings element owning that mapping object.
            Assert.Same(settings.Node, target.PropertySetAttributeMapping(target.New_Attribute("Flow"))?.Node);
        }
    }
}
