/*
 * Wraps CAEX role classes. RoleClassType gives access to a role class's base-class path, its
 * attributes and its external interfaces. RoleFamilyType adds nested role classes and attribute
 * inheritance along the base-class chain. Each typed field is a thin member object over the owner
 * node, so reads and appends act on the XML directly. Building a RoleFamilyType runs
 * RoleClassType's constructor and member setup first, then its own, and its enumerator wraps every
 * nested RoleClass element as another RoleFamilyType, so the hierarchy can be walked recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// A role class with its attributes and interfaces.
    /// </summary>
    public class RoleClassType : CAEXObject, IObjectWithAttributes
    {
        /// <summary>
        /// RoleClassType carries this path but does not implement IClassWithBaseClassReference.
        /// Only RoleFamilyType exposes it through that interface.
        /// </summary>
        public MemberAttribute_RefBaseClassPath RefBaseClassPath;
        public MemberElement_Attribute Attribute;
        public RoleClassType.MemberElement_ExternalInterface ExternalInterface;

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
            // newAttribute and findAttribute come from a base class. GetDerivedAttributes, the
            // fourth IObjectWithAttributes member, is inherited here as well, and RoleFamilyType
            // overrides it.
            return newAttribute(name);
        }

        /// <summary>
        /// The first own Attribute with the given Name, or null.
        /// </summary>
        public AttributeType GetAttribute(string name)
        {
            return findAttribute(Attribute, name);
        }

        public RoleClassType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RefBaseClassPath = new MemberAttribute_RefBaseClassPath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleClassType_altova_RefBaseClassPath]);
            Attribute = new MemberElement_Attribute(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleClassType_altova_Attribute]);
            ExternalInterface = new MemberElement_ExternalInterface(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleClassType_altova_ExternalInterface]);
        }

        /// <summary>
        /// Enumerates its children as ExternalInterfaceType, whereas SystemUnitClassType's member
        /// of the same name yields InterfaceClassType.
        /// </summary>
        public class MemberElement_ExternalInterface : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_ExternalInterface(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public bool Exists
            {
                get
                {
                    return Count > 0;
                }
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }

            /// <summary>
            /// The enumerator wraps the current XML node in a new object at each step, so two
            /// passes over the same children give different wrapper instances for each element.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new ExternalInterfaceType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// A role class in a library, which may hold derived role classes.
    /// </summary>
    public class RoleFamilyType : RoleClassType, IClassWithBaseClassReference
    {
        public RoleFamilyType.MemberElement_RoleClass RoleClass;

        /// <summary>
        /// The own attributes combined with those of the base classes, as for SystemUnitFamilyType.
        /// </summary>
        public override List<AttributeType> GetDerivedAttributes()
        {
            // Builds the chain of RoleFamilyType classes that starts at this one and hands it to
            // the shared combining routine on CAEXBasicObject.
            return CAEXBasicObject.ExtractAndCombineAttributesFromClassHierarchy(GetReferenceHierarchy<RoleFamilyType>(this));
        }

        public MemberAttribute_RefBaseClassPath GetRefBaseClassPath
        {
            get { return this.RefBaseClassPath; }
        }

        /// <summary>
        /// RoleClassType's constructor fills the inherited fields first. The private
        /// instantiateMembers here then adds only RoleClass. Because each class has its own private
        /// version, neither replaces the other.
        /// </summary>
        public RoleFamilyType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RoleClass = new MemberElement_RoleClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleFamilyType_altova_RoleClass]);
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
                    return new RoleFamilyType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberElement_RoleClass : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_RoleClass(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            /// <summary>
            /// Appends a nested role class element and wraps it as RoleFamilyType, so the result
            /// can itself receive RoleClass children and be enumerated the same way.
            /// </summary>
            public RoleFamilyType Append()
            {
                return new RoleFamilyType(owner.CreateElement(info));
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new RoleFamilyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }
}
