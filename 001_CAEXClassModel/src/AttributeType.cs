/*
 * Wraps a CAEX Attribute element, reading and writing its Unit and AttributeDataType as XML
 * attributes, its DefaultValue and Value as text child elements, and its nested Attribute
 * children. The member wrappers are built once in the constructor and keep only the owner and a
 * binder member info, so every read goes back to the current XML tree. DefaultValue and Value both
 * go through getValueElement and setValueElement. When setValueElement has to create a child, it
 * uses insertChildInOrder, so the new element lands in schema order. New_Attribute and
 * GetAttribute reuse the helpers shared with the other classes that hold attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// A CAEX attribute: a named value with unit and data type, which may hold nested attributes.
    /// </summary>
    public class AttributeType : CAEXObject, IObjectWithAttributes
    {
        /// <summary>
        /// These wrappers store no value of their own. MergeAttributes uses their Exists to tell a
        /// missing Unit or AttributeDataType from one that is present.
        /// </summary>
        public AttributeType.MemberAttribute_Unit Unit;
        public AttributeType.MemberAttribute_AttributeDataType AttributeDataType;
        /// <summary>
        /// The nested Attribute children, enumerated by findAttribute and by MergeAttributes when
        /// nested attributes are matched by Name.
        /// </summary>
        public MemberElement_Attribute Attribute;

        /// <summary>
        /// Text of the DefaultValue child, or null when there is none. Assigning text creates the child
        /// where missing and assigning null removes it, so assigning one attribute's DefaultValue to another
        /// copies it.
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return getValueElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_DefaultValue]);
            }
            set
            {
                setValueElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_DefaultValue], value);
            }
        }

        /// <summary>
        /// Text of the Value child, or null when there is none; assigned like DefaultValue.
        /// </summary>
        public string Value
        {
            get
            {
                return getValueElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_Value2]);
            }
            set
            {
                setValueElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_Value2], value);
            }
        }

        /// <summary>
        /// Only the first matching child is read, so a second Value or DefaultValue child is
        /// ignored.
        /// </summary>
        private string getValueElement(Altova.TypeInfo.MemberInfo info)
        {
            return CountElement(info) > 0 ? new xs.anyType(GetElementFirst(info)).Value : null;
        }

        private void setValueElement(Altova.TypeInfo.MemberInfo info, string value)
        {
            // Null removes the child. Any other text reuses the first existing child or creates
            // one. A created child lands in schema order: a Value (rank 6) goes after a
            // DefaultValue (rank 5) and before nested Attribute children (rank 9).
            if (value == null)
                RemoveElement(info);
            else
                new xs.anyType(CountElement(info) > 0 ? GetElementFirst(info) : insertChildInOrder(info.LocalName)).Value = value;
        }

        /// <summary>
        /// The Attribute children, for IObjectWithAttributes.
        /// </summary>
        public MemberElement_Attribute getAttributeField()
        {
            return Attribute;
        }

        /// <summary>
        /// Adds an Attribute with the given Name after the existing ones.
        /// </summary>
        public AttributeType New_Attribute(string name)
        {
            return newAttribute(name);
        }

        /// <summary>
        /// The first own Attribute with the given Name, or null.
        /// </summary>
        public AttributeType GetAttribute(string name)
        {
            return findAttribute(Attribute, name);
        }

        /// <summary>
        /// The CAEXObject base constructor runs first and sets up ID and Name; this constructor
        /// then adds the members of this level.
        /// </summary>
        public AttributeType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            Unit = new MemberAttribute_Unit(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_Unit]);
            AttributeDataType = new MemberAttribute_AttributeDataType(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_AttributeDataType]);
            Attribute = new MemberElement_Attribute(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeType_altova_Attribute]);
        }

        /// <summary>
        /// Each read of Current wraps the inner XmlNode in a new AttributeType, so two reads give
        /// separate wrappers over the same element.
        /// </summary>
        internal new class Enumerator : EnumeratorBase
        {
            public Enumerator(System.Collections.IEnumerator inner) : base(inner)
            {
            }

            public override object Current
            {
                get
                {
                    return new AttributeType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Value is read from the owner's node on each access and written straight back to it.
        /// Exists is true only when the XML attribute is present.
        /// </summary>
        public class MemberAttribute_Unit
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_Unit(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public string Value
            {
                get
                {
                    return Altova.Xml.XmlTreeOperations.CastToString(Altova.Xml.XmlTreeOperations.FindAttribute(owner.Node, info), info);
                }
                set
                {
                    Altova.Xml.XmlTreeOperations.SetValue(owner.Node, info, value);
                }
            }

            public bool Exists()
            {
                return owner.GetAttribute(info) != null;
            }
        }

        /// <summary>
        /// Built the same way as MemberAttribute_Unit but bound to the AttributeDataType member
        /// info.
        /// </summary>
        public class MemberAttribute_AttributeDataType
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_AttributeDataType(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public string Value
            {
                get
                {
                    return Altova.Xml.XmlTreeOperations.CastToString(Altova.Xml.XmlTreeOperations.FindAttribute(owner.Node, info), info);
                }
                set
                {
                    Altova.Xml.XmlTreeOperations.SetValue(owner.Node, info, value);
                }
            }

            public bool Exists()
            {
                return owner.GetAttribute(info) != null;
            }
        }
    }
}
