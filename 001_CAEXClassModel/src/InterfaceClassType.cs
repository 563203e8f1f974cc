/*
 * Wraps the interface elements of CAEX. InterfaceClassType holds a RefBaseClassPath and Attribute
 * children. InterfaceFamilyType adds nested InterfaceClass children, and InterfaceClassLibType
 * holds a library's top-level InterfaceClass elements. ExternalInterfaceType adds no members of
 * its own. Each constructor first runs its base constructor and then its own instantiateMembers,
 * so a wrapper has the members of every level it derives from. Both InterfaceClass collections
 * yield InterfaceFamilyType, so classes at the top of a library and classes nested inside one are
 * handled as the same type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// An interface class, or an interface of a class or an InternalElement.
    /// </summary>
    public class InterfaceClassType : CAEXObject, IObjectWithAttributes
    {
        /// <summary>
        /// Holds the base class as a path in the form that getFullNodePath writes and
        /// getReferencedClass resolves.
        /// </summary>
        public MemberAttribute_RefBaseClassPath RefBaseClassPath;
        public MemberElement_Attribute Attribute;

        /// <summary>
        /// The Value of the first own Attribute with the given Name, or "" when there is none or it has
        /// no Value.
        /// </summary>
        public string GetAttributeValue(string attributeName)
        {
            // Only the class's own attributes are searched, not inherited ones. A missing
            // attribute, an attribute without a Value and one whose Value is empty all give "", so
            // callers cannot tell these cases apart.
            AttributeType attribute = GetAttribute(attributeName);
            return attribute != null && attribute.Value != null ? attribute.Value : "";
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
        /// The CAEXObject base constructor sets up ID and Name before this level adds
        /// RefBaseClassPath and Attribute.
        /// </summary>
        public InterfaceClassType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RefBaseClassPath = new MemberAttribute_RefBaseClassPath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InterfaceClassType_altova_RefBaseClassPath]);
            Attribute = new MemberElement_Attribute(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InterfaceClassType_altova_Attribute]);
        }

        /// <summary>
        /// Each read of Current creates a new InterfaceClassType wrapper over the current XmlNode.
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
                    return new InterfaceClassType((XmlNode)InnerCurrent);
                }
            }
        }
    }

    /// <summary>
    /// An interface class in a library, which may hold derived interface classes.
    /// </summary>
    public class InterfaceFamilyType : InterfaceClassType
    {
        /// <summary>
        /// The interface classes nested directly in this one.
        /// </summary>
        public InterfaceFamilyType.MemberElement_InterfaceClass InterfaceClass;

        /// <summary>
        /// InterfaceClassType's members are built first; this level then adds only the
        /// InterfaceClass collection.
        /// </summary>
        public InterfaceFamilyType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            InterfaceClass = new MemberElement_InterfaceClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InterfaceFamilyType_altova_InterfaceClass]);
        }

        internal new class Enumerator : EnumeratorBase
        {
            public Enumerator(System.Collections.IEnumerator inner) : base(inner)
            {
            }

            public override object Current
            {
                get
                {
                    return new InterfaceFamilyType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Holds only the owner and the member info, so enumerating it always reflects the current
        /// children of the owner's node.
        /// </summary>
        public class MemberElement_InterfaceClass : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_InterfaceClass(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            /// <summary>
            /// The new element has no Name yet; the caller has to set Name.Value before it can be
            /// found by name or path.
            /// </summary>
            public InterfaceFamilyType Append()
            {
                return new InterfaceFamilyType(owner.CreateElement(info));
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each child element is wrapped on demand by InterfaceFamilyType.Enumerator as the
                // enumeration moves forward.
                return new InterfaceFamilyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// An interface of a role class.
    /// </summary>
    public class ExternalInterfaceType : InterfaceClassType
    {
        /// <summary>
        /// instantiateMembers is empty, so an ExternalInterfaceType has exactly the members of
        /// InterfaceClassType.
        /// </summary>
        public ExternalInterfaceType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
        }

        internal new class Enumerator : EnumeratorBase
        {
            public Enumerator(System.Collections.IEnumerator inner) : base(inner)
            {
            }

            public override object Current
            {
                get
                {
                    return new ExternalInterfaceType((XmlNode)InnerCurrent);
                }
            }
        }
    }

    /// <summary>
    /// A library of interface classes.
    /// </summary>
    public class InterfaceClassLibType : CAEXObject
    {
        /// <summary>
        /// The top-level interface classes of the library, the first part after the library name in
        /// a path such as "Lib/Class".
        /// </summary>
        public InterfaceClassLibType.MemberElement_InterfaceClass InterfaceClass;

        public InterfaceClassLibType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            InterfaceClass = new MemberElement_InterfaceClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InterfaceClassLibType_altova_InterfaceClass]);
        }

        internal new class Enumerator : EnumeratorBase
        {
            public Enumerator(System.Collections.IEnumerator inner) : base(inner)
            {
            }

            public override object Current
            {
                get
                {
                    return new InterfaceClassLibType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Same shape as InterfaceFamilyType's collection. It also yields InterfaceFamilyType, so a
        /// library's classes can be walked down with the same code at every level.
        /// </summary>
        public class MemberElement_InterfaceClass : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_InterfaceClass(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            /// <summary>
            /// The element is created through owner.CreateElement and not through
            /// insertChildInOrder; its Name is left unset.
            /// </summary>
            public InterfaceFamilyType Append()
            {
                return new InterfaceFamilyType(owner.CreateElement(info));
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Reuses InterfaceFamilyType.Enumerator, which wraps each InterfaceClass child in
                // a new InterfaceFamilyType.
                return new InterfaceFamilyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }
}
