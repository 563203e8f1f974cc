using System.Xml;

namespace CAEX_ClassModel.xs
{
    /// <summary>
    /// An element of any content, such as AdditionalInformation.
    /// </summary>
    public class anyType : Altova.Xml.TypeBase
    {
        /// <summary>
        /// Text content of the element.
        /// </summary>
        public string Value
        {
            get
            {
                return Altova.Xml.XmlTreeOperations.CastToString(Node, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_xs_altova_anyType_altova_unnamed]);
            }
            set
            {
                Altova.Xml.XmlTreeOperations.SetValue(Node, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_xs_altova_anyType_altova_unnamed], value);
            }
        }

        /// <summary>
        /// Detaches the element from its parent.
        /// </summary>
        public void Remove()
        {
            Node.ParentNode.RemoveChild(Node);
        }

        public anyType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
        }
    }

    /// <summary>
    /// An element holding an xs:dateTime, such as RevisionDate.
    /// </summary>
    public class dateTimeType : Altova.Xml.TypeBase
    {
        /// <summary>
        /// The element's xs:dateTime text as a date.
        /// </summary>
        public Altova.Types.DateTime Value
        {
            get
            {
                return Altova.Xml.XmlTreeOperations.CastToDateTime(Node, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_xs_altova_dateTimeType_altova_unnamed]);
            }
            set
            {
                Altova.Xml.XmlTreeOperations.SetValue(Node, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_xs_altova_dateTimeType_altova_unnamed], value);
            }
        }

        public dateTimeType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
        }
    }
}
