/*
 * Tests how RoleClassEquals reports role class differences as combinable CaexObjectComparerResult
 * flags, comparing variants built from small CAEX snippets against one reference role.
 */
using CAEX_ClassModel;
using MappingTool.AutomationML.Extensions;
using Xunit;

namespace AutomationML.Tests.MappingTool
{
    public class CaexObjectComparerTests
    {
        /// <summary>
        /// Wraps the given markup in a RoleClass named Pump inside a Roles library and returns that
        /// parsed role, so compared roles differ only in content.
        /// </summary>
        private static RoleFamilyType Role(string content)
        {
            return MappingModel.Load(@"<CAEXFile><RoleClassLib Name=""Roles""><RoleClass Name=""Pump"">" + content + "</RoleClass></RoleClassLib></CAEXFile>")
                .CAEXFile.RoleClassLib.First.RoleClass.First;
        }

        [Fact]
        public void RoleClassEqualsFlagsAttributeAndInterfaceDifferences()
        {
            // One test, because the comparer keeps its results in one static dictionary.
            CaexObjectComparer.ResetComparerResult();
            var pump = Role(@"<Attribute Name=""Flow"" Unit=""l/s""/><ExternalInterface Name=""In""/>");

            Assert.Equal(CaexObjectComparerResult.IsEqual, pump.RoleClassEquals(Role(@"<Attribute Name=""Flow"" Unit=""l/s""/><ExternalInterface Name=""In""/>"), true));

            // Only the Unit of Flow changes, so the attribute flag is set alongside the role-level
            // flag.
            var unitChanged = pump.RoleClassEquals(Role(@"<Attribute Name=""Flow"" Unit=""m3/h""/><ExternalInterface Name=""In""/>"), true);
            Assert.True(unitChanged.HasFlag(CaexObjectComparerResult.RoleClassDiff));
            Assert.True(unitChanged.HasFlag(CaexObjectComparerResult.AttributeDiff));

            var interfaceMissing = pump.RoleClassEquals(Role(@"<Attribute Name=""Flow"" Unit=""l/s""/>"), true);
            // Without the interface, exactly these two flags are set and AttributeDiff is not,
            // since the attributes still match.
            Assert.Equal(CaexObjectComparerResult.RoleClassDiff | CaexObjectComparerResult.InterfaceCountDiff, interfaceMissing);
        }
    }
}
