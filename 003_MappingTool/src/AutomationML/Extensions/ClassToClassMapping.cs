using System.Linq;
using CAEX_ClassModel;

namespace MappingTool.AutomationML.Extensions
{
    /// <summary>
    /// Writes class-to-class mappings into a mapping library: one mapping class per source class
    /// path, which refers to the source class by its RefBaseClassPath and holds one mapping object
    /// per target class. A mapping object is an instance of the mapping object class; its
    /// TargetClassPath attribute names the target class and its role requirement is the mapping
    /// role.
    /// </summary>
    public static class ClassToClassMapping
    {
        public static string TargetClassPathAttributeName = "TargetClassPath";

        /// <summary>
        /// Returns the mapping class of the source class path, creating it when the library has
        /// none. A path "PlantLib/Pumps/Pump" gives a class named "Pump". Without a library or a
        /// path, null is returned.
        /// </summary>
        public static SystemUnitFamilyType CreateMappingClass(string refBaseSystemUnitPath, SystemUnitClassLibType mappingClassLibrary)
        {
            if (mappingClassLibrary == null || string.IsNullOrEmpty(refBaseSystemUnitPath))
            {
                return null;
            }

            SystemUnitFamilyType mappingClass = GetMappingClass(refBaseSystemUnitPath, mappingClassLibrary);

            if (mappingClass == null)
            {
                mappingClass = mappingClassLibrary.SystemUnitClass.Append();
                mappingClass.Name.Value = refBaseSystemUnitPath.Split('/').Last();
                mappingClass.RefBaseClassPath.Value = refBaseSystemUnitPath;
            }

            return mappingClass;
        }

        /// <summary>
        /// Returns null when the library holds no mapping class for the source class path, and
        /// without a library or a path.
        /// </summary>
        public static SystemUnitFamilyType GetMappingClass(string refBaseSystemUnitPath, SystemUnitClassLibType mappingClassLibrary)
        {
            if (mappingClassLibrary == null || string.IsNullOrEmpty(refBaseSystemUnitPath))
            {
                return null;
            }

            return mappingClassLibrary.SystemUnitClass.Cast<SystemUnitFamilyType>()
                .FirstOrDefault(mappingClass => mappingClass.RefBaseClassPath.Exists() && mappingClass.RefBaseClassPath.Value == refBaseSystemUnitPath);
        }

        /// <summary>
        /// Adds a mapping object for the target class to the mapping class, unless it has one
        /// already.
        /// </summary>
        public static void AssignTargetClassToMappingObject(SystemUnitFamilyType mappingClass, SystemUnitClassType targetClass, SystemUnitFamilyType mappingObjectClass, RoleFamilyType mappingRole)
        {
            if (GetClassToTargetMappingObject(mappingClass, targetClass) == null)
            {
                var mappingObject = (InternalElementType)mappingObjectClass.CreateClassInstance();
                mappingObject.Name.Value = targetClass.Name.Value;
                mappingObject.GetAttribute(TargetClassPathAttributeName).Value = targetClass.CAEXPath();
                mappingObject.New_RoleRequirements().RefBaseRoleClassPath.Value = mappingRole.CAEXPath();
                mappingClass.Insert_InternalElement(mappingObject);
            }
        }

        /// <summary>
        /// Returns null when the mapping class does not map to the target class.
        /// </summary>
        public static InternalElementType GetClassToTargetMappingObject(SystemUnitFamilyType mappingClass, SystemUnitClassType targetClass)
        {
            string targetClassPath = targetClass.CAEXPath();

            return mappingClass.InternalElement.Cast<InternalElementType>().FirstOrDefault(mappingObject =>
            {
                AttributeType targetClassAttribute = mappingObject.GetAttribute(TargetClassPathAttributeName);
                return targetClassAttribute != null && targetClassAttribute.Value == targetClassPath;
            });
        }
    }
}
