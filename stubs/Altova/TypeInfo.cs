// Stands in for the Altova XML data-binding runtime: the type-info holders that the generated
// type tables (CAEX_ClassModel_TypeInfo) are built from. Written from the model's callers on
// System.Xml.

namespace Altova.TypeInfo
{
    /// <summary>
    /// Gives access to the namespace, type and member tables of a generated model.
    /// </summary>
    public interface InfoBinderInterface
    {
        TypeInfo[] Types { get; }
        MemberInfo[] Members { get; }
    }

    [System.Flags]
    public enum MemberFlags
    {
        IsAttribute = 1
    }

    public enum WhitespaceType
    {
        Preserve,
        Replace,
        Collapse
    }

    /// <summary>
    /// Formats the values of one simple type; the tables only pass it along.
    /// </summary>
    public class ValueFormatter
    {
    }

    /// <summary>
    /// Checks one kind of facet; the tables only pass it along.
    /// </summary>
    public interface FacetCheckInterface
    {
    }

    public class NamespaceInfo
    {
        public NamespaceInfo(InfoBinderInterface binder, string namespaceURI, string prefix, int typeBegin, int typeEnd)
        {
        }
    }

    public class TypeInfo
    {
        public TypeInfo(InfoBinderInterface binder, int namespaceIndex, string localName, int baseTypeIndex, int memberBegin, int memberEnd, FacetInfo[] facets, WhitespaceType whitespace)
            : this(binder, namespaceIndex, localName, baseTypeIndex, memberBegin, memberEnd, facets, whitespace, null)
        {
        }

        public TypeInfo(InfoBinderInterface binder, int namespaceIndex, string localName, int baseTypeIndex, int memberBegin, int memberEnd, FacetInfo[] facets, WhitespaceType whitespace, ValueFormatter formatter)
        {
        }
    }

    /// <summary>
    /// Describes one attribute or child element of a type. The runtime finds the matching XML
    /// nodes by LocalName and NamespaceURI; an empty LocalName stands for the element's own text.
    /// </summary>
    public class MemberInfo
    {
        private readonly string namespaceURI;
        private readonly string localName;

        public MemberInfo(InfoBinderInterface binder, string namespaceURI, string localName, int containingTypeIndex, int dataTypeIndex, MemberFlags flags, int minOccurs, int maxOccurs)
        {
            this.namespaceURI = namespaceURI;
            this.localName = localName;
        }

        public string LocalName
        {
            get { return localName; }
        }

        public string NamespaceURI
        {
            get { return namespaceURI; }
        }
    }

    public class FacetInfo
    {
        public FacetInfo(FacetCheckInterface check, string facetName, string stringValue, int intValue)
        {
        }
    }
}

namespace Altova.Xml
{
    /// <summary>
    /// The formatters of the XML Schema built-in types that the type tables refer to.
    /// </summary>
    public static class Xs
    {
        public static readonly Altova.TypeInfo.ValueFormatter AnySimpleTypeFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter IntegerFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter DecimalFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter DoubleFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter DateTimeFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter DateFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter TimeFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter DurationFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter HexBinaryFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter GDayFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter GMonthFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter GMonthDayFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter GYearFormatter = new Altova.TypeInfo.ValueFormatter();
        public static readonly Altova.TypeInfo.ValueFormatter GYearMonthFormatter = new Altova.TypeInfo.ValueFormatter();
    }

    /// <summary>
    /// The facet checks that the type tables refer to.
    /// </summary>
    public static class XsValidation
    {
        public static readonly Altova.TypeInfo.FacetCheckInterface facetCheck_string_enumeration = new StringEnumerationCheck();

        private class StringEnumerationCheck : Altova.TypeInfo.FacetCheckInterface
        {
        }
    }
}
