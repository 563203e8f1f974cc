/*
 * Builds the shared test model: parses CAEX text into a CAEXDocument and gives index-based access
 * to its target classes and exported elements. The tests depend on the element order in Xml, so
 * inserting or reordering elements shifts which class or element each index returns.
 */
using System.IO;
using System.Linq;
using System.Text;
using CAEX_ClassModel;

namespace AutomationML.Tests.MappingTool
{
    /// <summary>
    /// A system file as the mapping tool loads it: a role library where Pump derives from Device
    /// and Settings from the AutomationML PropertySet role, target classes supporting those roles,
    /// and exported instances requiring them.
    /// </summary>
    internal static class MappingModel
    {
        /// <summary>
        /// TargetClass(0) is DeviceClass, TargetClass(1) is PumpClass, Exported(0) is P1 and
        /// Exported(1) is S1.
        /// </summary>
        public const string Xml = @"<CAEXFile FileName=""system.aml"" SchemaVersion=""2.15"">
  <InstanceHierarchy Name=""Export"">
    <InternalElement Name=""P1"" ID=""p1""><RoleRequirements RefBaseRoleClassPath=""Roles/Pump""/></InternalElement>
    <InternalElement Name=""S1"" ID=""s1""><RoleRequirements RefBaseRoleClassPath=""Roles/Settings""/></InternalElement>
  </InstanceHierarchy>
  <RoleClassLib Name=""AutomationMLBaseRoleClassLib"">
    <RoleClass Name=""AutomationMLBaseRole""><RoleClass Name=""PropertySet""/></RoleClass>
  </RoleClassLib>
  <RoleClassLib Name=""Roles"">
    <RoleClass Name=""Device""/>
    <RoleClass Name=""Pump"" RefBaseClassPath=""Roles/Device""/>
    <RoleClass Name=""Settings"" RefBaseClassPath=""AutomationMLBaseRoleClassLib/AutomationMLBaseRole/PropertySet""/>
  </RoleClassLib>
  <SystemUnitClassLib Name=""Target"">
    <SystemUnitClass Name=""DeviceClass""><SupportedRoleClass RefRoleClassPath=""Roles/Device""/></SystemUnitClass>
    <SystemUnitClass Name=""PumpClass""><SupportedRoleClass RefRoleClassPath=""Roles/Pump""/></SystemUnitClass>
  </SystemUnitClassLib>
</CAEXFile>";

        /// <summary>
        /// Encodes the text as UTF-8 and loads it from a memory stream; other tests pass their own
        /// CAEX text to build single-purpose documents.
        /// </summary>
        public static CAEXDocument Load(string xml = Xml)
        {
            return CAEXDocument.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        /// <summary>
        /// Reads the first SystemUnitClassLib only; ElementAt throws when the index is past the
        /// last class.
        /// </summary>
        public static SystemUnitFamilyType TargetClass(this CAEXDocument document, int index)
        {
            return document.CAEXFile.SystemUnitClassLib.First.SystemUnitClass.Cast<SystemUnitFamilyType>().ElementAt(index);
        }

        /// <summary>
        /// Reads the first InstanceHierarchy only.
        /// </summary>
        public static InternalElementType Exported(this CAEXDocument document, int index)
        {
            return document.CAEXFile.InstanceHierarchy.First.InternalElement.Cast<InternalElementType>().ElementAt(index);
        }
    }
}
