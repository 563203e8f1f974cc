// Stands in for the Altova XML data-binding runtime: the meta wrappers that the generated
// StaticInfo and Info members return. Written from the model's callers on System.Xml.

namespace Altova.Xml.Meta
{
    public class ComplexType
    {
        private readonly Altova.TypeInfo.TypeInfo typeInfo;

        public ComplexType(Altova.TypeInfo.TypeInfo typeInfo)
        {
            this.typeInfo = typeInfo;
        }
    }

    public class SimpleType
    {
        private readonly Altova.TypeInfo.TypeInfo typeInfo;

        public SimpleType(Altova.TypeInfo.TypeInfo typeInfo)
        {
            this.typeInfo = typeInfo;
        }
    }

    public class Attribute
    {
        private readonly Altova.TypeInfo.MemberInfo memberInfo;

        public Attribute(Altova.TypeInfo.MemberInfo memberInfo)
        {
            this.memberInfo = memberInfo;
        }
    }

    public class Element
    {
        private readonly Altova.TypeInfo.MemberInfo memberInfo;

        public Element(Altova.TypeInfo.MemberInfo memberInfo)
        {
            this.memberInfo = memberInfo;
        }
    }
}
