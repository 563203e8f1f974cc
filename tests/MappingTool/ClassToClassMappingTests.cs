/*
 * Tests how source classes get mapping classes in a mapping library and how those classes gain one
 * mapping object per target class. The first test imports the tool's mapping role and system unit
 * libraries into the model document, creates a mapping class for a source path and assigns one
 * target class twice; the second covers inputs that yield no mapping class.
 */
using CAEX_ClassModel;
using MappingTool.AutomationML.Extensions;
using Xunit;

namespace AutomationML.Tests.MappingTool
{
    public class ClassToClassMappingTests
    {
        /// <summary>
        /// Reads a library from the test assembly's embedded resources by its short name.
        /// </summary>
        private static CAEXDocument LoadMappingLibrary(string name)
        {
            // As TargetSystemViewModel.AddMappingLibraries loads the tool's embedded libraries.
            return CAEXDocument.LoadFromStream(typeof(ClassToClassMappingTests).Assembly
                .GetManifestResourceStream("MappingTool.AutomationML.MappingLibraryResources." + name + ".aml"));
        }

        [Fact]
        public void MappingClassIsCreatedOnceAndMapsToEachTargetClassOnce()
        {
            var document = MappingModel.Load();
            var file = document.CAEXFile;
            var mappingRole = file.Import_RoleClassLibHierarchy(LoadMappingLibrary("MappingRoleClassLib").CAEXFile.RoleClassLib.First).RoleClass.First;
            var mappingObjectClass = file.Import_SystemUnitClassLibHierarchy(LoadMappingLibrary("MappingSystemUnitClassLib").CAEXFile.SystemUnitClassLib.First).SystemUnitClass.First;
            var mappingLibrary = file.New_SystemUnitClassLibHierarchy("SourceMapping");
            // PumpClass, the second target class of MappingModel.
            var target = document.TargetClass(1);

            Assert.Null(ClassToClassMapping.GetMappingClass("Source/Pumps/P", mappingLibrary));
            var mappingClass = ClassToClassMapping.CreateMappingClass("Source/Pumps/P", mappingLibrary);
            // The mapping class is named after the last segment of the source path.
            Assert.Equal("P", mappingClass.Name.Value);
            // Creating again for the same path returns the existing node instead of adding a
            // second class.
            Assert.Same(mappingClass.Node, ClassToClassMapping.CreateMappingClass("Source/Pumps/P", mappingLibrary).Node);
            Assert.Same(mappingClass.Node, ClassToClassMapping.GetMappingClass("Source/Pumps/P", mappingLibrary).Node);
            Assert.Null(ClassToClassMapping.GetClassToTargetMappingObject(mappingClass, target));

            ClassToClassMapping.AssignTargetClassToMappingObject(mappingClass, target, mappingObjectClass, mappingRole);
            // Repeating the assignment for the same target must not add another mapping object.
            ClassToClassMapping.AssignTargetClassToMappingObject(mappingClass, target, mappingObjectClass, mappingRole);

            var mappingObject = ClassToClassMapping.GetClassToTargetMappingObject(mappingClass, target);
            Assert.Equal(1, mappingClass.InternalElement.Count);
            // The mapping object is named after the target class and refers to the imported
            // mapping object class and mapping role by their library paths.
            Assert.Equal("PumpClass", mappingObject.Name.Value);
            Assert.Equal("MappingSystemUnitClassLib/MappingObject", mappingObject.RefBaseSystemUnitPath.Value);
            Assert.Equal("MappingRoleClassLib/ClassToClassMapping", mappingObject.RoleRequirements[0].RefBaseRoleClassPath.Value);
            // DeviceClass was never assigned, so no mapping object exists for it.
            Assert.Null(ClassToClassMapping.GetClassToTargetMappingObject(mappingClass, document.TargetClass(0)));
        }

        [Fact]
        public void NoMappingClassWithoutLibraryOrBasePath()
        {
            // AddMappingLibraries leaves the library null when the first exported element has no base class.
            Assert.Null(ClassToClassMapping.GetMappingClass("Source/Pumps/P", null));
            Assert.Null(ClassToClassMapping.CreateMappingClass("Source/Pumps/P", null));

            var mappingLibrary = MappingModel.Load().CAEXFile.New_SystemUnitClassLibHierarchy("SourceMapping");
            // An empty source path yields no class and leaves the library empty.
            Assert.Null(ClassToClassMapping.CreateMappingClass("", mappingLibrary));
            Assert.Empty(mappingLibrary.SystemUnitClass);
        }
    }
}
