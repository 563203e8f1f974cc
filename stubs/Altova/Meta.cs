// Stands in for the Altova XML data-binding runtime: the meta wrappers that the generated
// StaticInfo and Info members return. Written from the model's callers on System.Xml.

namespace Altova.Xml.Meta
{
    public class ComplexType
    {
        public ComplexType(Altova.TypeInfo.TypeInfo typeInfo)
        {
        }
    }

    public class SimpleType
    {
        public SimpleType(Altova.TypeInfo.TypeInfo typeInfo)
        {
        }
    }

    public class Attribute
    {
        public Attribute(Altova.TypeInfo.MemberInfo memberInfo)
        {
        }
    }

    public class Element
    {
        public Element(Altova.TypeInfo.MemberInfo memberInfo)
        {
        }
    }
}
