using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// Base of the CAEX element wrappers: the header elements every CAEX element may carry, and the
    /// paths, parents and class references worked out from the XML tree.
    /// </summary>
    public class CAEXBasicObject : Altova.Xml.TypeBase
    {
        public CAEXBasicObject.MemberElement_AdditionalInformation AdditionalInformation;

        // Child element names in the order the CAEX schema allows them. The children of every CAEX type
        // keep this relative order, so one list places new children of any type.
        private static readonly string[] childOrder = { "Description", "Version", "Revision", "Copyright", "AdditionalInformation",
            "DefaultValue", "Value", "RefSemantic", "Constraint", "Attribute", "ExternalInterface", "InternalElement", "SupportedRoleClass",
            "InternalLink", "RoleRequirements", "MappingObject", "SystemUnitClass", "RoleClass", "InterfaceClass", "RevisionDate", "OldVersion",
            "NewVersion", "AuthorName", "Comment", "AttributeNameMapping", "InterfaceNameMapping", "ExternalReference", "InstanceHierarchy",
            "InterfaceClassLib", "RoleClassLib", "SystemUnitClassLib" };

        // Elements a path can name: its first part names one of the top-level kinds, each further part a
        // child of the nested kinds.
        private static readonly string[] topLevelElements = { "InstanceHierarchy", "InterfaceClassLib", "RoleClassLib", "SystemUnitClassLib" };
        private static readonly string[] nestedElements = { "InternalElement", "InterfaceClass", "RoleClass", "SystemUnitClass" };

        /// <summary>
        /// The Description child, or null when there is none. It is looked up on every read.
        /// </summary>
        public DescriptionType Description
        {
            get
            {
                Altova.TypeInfo.MemberInfo info = CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_Description];
                return CountElement(info) > 0 ? new DescriptionType(GetElementFirst(info)) : null;
            }
        }

        /// <summary>
        /// The Version child, or null when there is none. It is looked up on every read.
        /// </summary>
        public VersionType Version
        {
            get
            {
                Altova.TypeInfo.MemberInfo info = CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_Version];
                return CountElement(info) > 0 ? new VersionType(GetElementFirst(info)) : null;
            }
        }

        /// <summary>
        /// Path of this object as CAEXFileType.CAEXPath gives it within its document.
        /// </summary>
        public string CAEXPath()
        {
            return caexFile().CAEXPath(this);
        }

        /// <summary>
        /// Wrapper of the parent element, typed by the element's name (see CAEXFileType.GetParent).
        /// </summary>
        public CAEXBasicObject GetParent()
        {
            return caexFile().GetParent(this);
        }

        // The CAEXFile that paths and parents are worked out against: this object itself, or the root
        // element of its document.
        private CAEXFileType caexFile()
        {
            return this as CAEXFileType ?? new CAEXFileType(Node.OwnerDocument.DocumentElement);
        }

        /// <summary>
        /// Detaches the element from its parent. The wrapper stays usable and can be inserted again.
        /// </summary>
        public void Remove()
        {
            Node.ParentNode.RemoveChild(Node);
        }

        /// <summary>
        /// A deep copy of the element, IDs included, owned by the same document but not yet attached. It
        /// is wrapped in the same type as this object.
        /// </summary>
        public CAEXBasicObject clone()
        {
            return (CAEXBasicObject)Activator.CreateInstance(GetType(), Node.CloneNode(true));
        }

        /// <summary>
        /// Path of an element as RefBaseClassPath, RefBaseSystemUnitPath and RefRoleClassPath use it: the
        /// Name values from the instance hierarchy or library down to the element, joined by "/", e.g.
        /// "PlantLib/Pump/Motor". An ExternalInterface is joined by ":" instead, e.g. "PlantLib/Pump:Flange".
        /// An element without a Name stands for itself with its element name. The CAEXFile itself gives "".
        /// </summary>
        public string getFullNodePath(XmlNode node)
        {
            string path = "";
            string separator = "";
            for (XmlNode current = node; current is XmlElement && current != current.OwnerDocument.DocumentElement; current = current.ParentNode)
            {
                XmlAttribute name = current.Attributes["Name"];
                path = (name != null ? name.Value : current.Name) + separator + path;
                separator = current.Name == "ExternalInterface" ? ":" : "/";
            }
            return path;
        }

        /// <summary>
        /// Finds the element that a path in the form of getFullNodePath names, searching the CAEXFile of
        /// this document: the first part names an InstanceHierarchy or a class library, each further part an
        /// InternalElement or class inside the one before, e.g. "PlantLib/Pump/Motor". Returns null when
        /// nothing matches. A path with an alias ("Lib@PlantLib/Pump") points into another file and so is
        /// not found here.
        /// </summary>
        public XmlNode getReferencedClass(string path)
        {
            return findPath(Node.OwnerDocument.DocumentElement, path.Split('/'), 0);
        }

        // Depth first, so where several elements on one level share a name each is tried until the whole
        // path matches.
        private static XmlNode findPath(XmlNode parent, string[] names, int index)
        {
            if (index == names.Length)
                return parent;
            string[] kinds = index == 0 ? topLevelElements : nestedElements;
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child is XmlElement && Array.IndexOf(kinds, child.Name) >= 0 && ((XmlElement)child).GetAttribute("Name") == names[index])
                {
                    XmlNode found = findPath(child, names, index + 1);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The SystemUnitClass the path names, or null when it names none.
        /// </summary>
        public SystemUnitFamilyType getReferencedSystemUnitClass(string path)
        {
            XmlNode node = getReferencedClass(path);
            return node != null && node.Name == "SystemUnitClass" ? new SystemUnitFamilyType(node) : null;
        }

        /// <summary>
        /// The RoleClass the path names, or null when it names none.
        /// </summary>
        public RoleFamilyType getReferencedRoleClass(string path)
        {
            XmlNode node = getReferencedClass(path);
            return node != null && node.Name == "RoleClass" ? new RoleFamilyType(node) : null;
        }

        /// <summary>
        /// The class followed by its base classes, nearest first, found by following RefBaseClassPath.
        /// The chain ends at a class without a base, at a path that names no class of the same kind, or
        /// before a class that is already in the queue, so a cycle does not loop.
        /// </summary>
        public Queue<IClassWithBaseClassReference> GetReferenceHierarchy<T>(T start) where T : CAEXBasicObject, IClassWithBaseClassReference
        {
            Queue<IClassWithBaseClassReference> hierarchy = new Queue<IClassWithBaseClassReference>();
            List<XmlNode> visited = new List<XmlNode>();
            T current = start;
            while (current != null && !visited.Contains(current.Node))
            {
                hierarchy.Enqueue(current);
                visited.Add(current.Node);
                XmlNode baseNode = current.GetRefBaseClassPath.Exists() ? getReferencedClass(current.GetRefBaseClassPath.Value) : null;
                current = baseNode != null && baseNode.Name == start.Node.Name ? (T)Activator.CreateInstance(typeof(T), baseNode) : null;
            }
            return hierarchy;
        }

        /// <summary>
        /// The attributes of the classes in the queue, taken in queue order. An attribute whose Name a
        /// class nearer the start already has is left out, so a derived class overrides its bases. The
        /// wrappers point at the classes' own attribute elements.
        /// </summary>
        public static List<AttributeType> ExtractAndCombineAttributesFromClassHierarchy(Queue<IClassWithBaseClassReference> classHierarchy)
        {
            List<AttributeType> attributes = new List<AttributeType>();
            foreach (IObjectWithAttributes hierarchyClass in classHierarchy.OfType<IObjectWithAttributes>())
            {
                foreach (AttributeType attribute in hierarchyClass.getAttributeField())
                {
                    if (!attributes.Any(a => a.Name.Value == attribute.Name.Value))
                        attributes.Add(attribute);
                }
            }
            return attributes;
        }

        /// <summary>
        /// Completes an attribute of a derived class from the same-named attribute of its base class.
        /// Whatever the derived attribute lacks of Unit, AttributeDataType, DefaultValue and Value is taken
        /// from the base; nested attributes are matched by Name and merged the same way, and those missing
        /// are copied in. What the derived attribute has is kept.
        /// </summary>
        protected static void MergeAttributes(AttributeType derivedAttribute, AttributeType baseAttribute)
        {
            if (!derivedAttribute.Unit.Exists() && baseAttribute.Unit.Exists())
                derivedAttribute.Unit.Value = baseAttribute.Unit.Value;
            if (!derivedAttribute.AttributeDataType.Exists() && baseAttribute.AttributeDataType.Exists())
                derivedAttribute.AttributeDataType.Value = baseAttribute.AttributeDataType.Value;
            if (derivedAttribute.DefaultValue == null)
                derivedAttribute.DefaultValue = baseAttribute.DefaultValue;
            if (derivedAttribute.Value == null)
                derivedAttribute.Value = baseAttribute.Value;
            foreach (AttributeType baseChild in baseAttribute.Attribute)
            {
                AttributeType derivedChild = derivedAttribute.GetAttribute(baseChild.Name.Value);
                if (derivedChild == null)
                    derivedAttribute.insertNodeInOrder(baseChild.Node.Clone());
                else
                    MergeAttributes(derivedChild, baseChild);
            }
        }

        /// <summary>
        /// Removes the header elements Description, Version, Revision, Copyright and AdditionalInformation.
        /// </summary>
        public void RemoveHeader()
        {
            RemoveElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_Description]);
            RemoveElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_Version]);
            RemoveElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_Revision]);
            RemoveElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_Copyright]);
            RemoveElement(CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_AdditionalInformation]);
        }

        /// <summary>
        /// Creates the Description child. The schema allows one, so a second call throws.
        /// </summary>
        public DescriptionType New_Description()
        {
            if (Description != null)
                throw new Altova.Xml.SchemaConformanceException("A Description node is already existent. It is not allowed to add more than one Description nodes to current element according to CAEX Schema");
            return new DescriptionType(insertChildInOrder("Description"));
        }

        /// <summary>
        /// Adds a Revision after the existing ones, holding the RevisionDate and the AuthorName.
        /// </summary>
        public RevisionType New_Revision(Altova.Types.DateTime date, string authorName)
        {
            RevisionType revision = new RevisionType(insertChildInOrder("Revision"));
            revision.RevisionDate.Append().Value = date;
            revision.AuthorName.Append().Value = authorName;
            return revision;
        }

        /// <summary>
        /// Adds an empty AdditionalInformation after the existing ones.
        /// </summary>
        public xs.anyType New_AdditionalInformation()
        {
            return new xs.anyType(insertChildInOrder("AdditionalInformation"));
        }

        // Creates a child element and puts it where the schema order wants it (see insertNodeInOrder).
        internal XmlNode insertChildInOrder(string name)
        {
            return insertNodeInOrder(Node.OwnerDocument.CreateElement(name));
        }

        // Puts the node, which must belong to this document, before the first child element that the
        // schema order places after it, so it follows the children of its own kind; otherwise at the end. A
        // node already in the tree is moved.
        internal XmlNode insertNodeInOrder(XmlNode node)
        {
            int rank = orderOf(node.Name);
            foreach (XmlNode child in Node.ChildNodes)
            {
                if (child is XmlElement && orderOf(child.Name) > rank)
                    return Node.InsertBefore(node, child);
            }
            return Node.AppendChild(node);
        }

        // Names missing from childOrder come after all others.
        private static int orderOf(string name)
        {
            int index = Array.IndexOf(childOrder, name);
            return index < 0 ? childOrder.Length : index;
        }

        // Shared by the IObjectWithAttributes implementations.
        internal AttributeType newAttribute(string name)
        {
            AttributeType attribute = new AttributeType(insertChildInOrder("Attribute"));
            attribute.Name.Value = name;
            return attribute;
        }

        // The first attribute of the list with the given Name, or null.
        internal static AttributeType findAttribute(MemberElement_Attribute attributes, string name)
        {
            foreach (AttributeType attribute in attributes)
            {
                if (attribute.Name.Value == name)
                    return attribute;
            }
            return null;
        }

        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_CAEXBasicObject]);
            }
        }

        public CAEXBasicObject(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            AdditionalInformation = new MemberElement_AdditionalInformation(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXBasicObject_altova_AdditionalInformation]);
        }

        internal class Enumerator : EnumeratorBase
        {
            public Enumerator(System.Collections.IEnumerator inner) : base(inner)
            {
            }

            public override object Current
            {
                get
                {
                    return new CAEXBasicObject((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberElement_AdditionalInformation
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_AdditionalInformation(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.anyType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public xs.anyType At(int index)
            {
                return new xs.anyType(owner.GetElementAt(info, index));
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }
        }
    }

    /// <summary>
    /// A CAEX element with a Name and an optional ID.
    /// </summary>
    public class CAEXObject : CAEXBasicObject
    {
        public CAEXObject.MemberAttribute_ID ID;
        public CAEXObject.MemberAttribute_Name Name;

        /// <summary>
        /// The attributes of this object together with those inherited from its base classes, nearest
        /// first. An object of this kind has no base class, so it gives its own attributes (none when it
        /// cannot have any); the classes with a base class override this.
        /// </summary>
        public virtual List<AttributeType> GetDerivedAttributes()
        {
            IObjectWithAttributes withAttributes = this as IObjectWithAttributes;
            return withAttributes != null ? withAttributes.getAttributeField().Cast<AttributeType>().ToList() : new List<AttributeType>();
        }

        public CAEXObject(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            ID = new MemberAttribute_ID(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXObject_altova_ID]);
            Name = new MemberAttribute_Name(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXObject_altova_Name]);
        }

        public class MemberAttribute_ID
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_ID(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

        public class MemberAttribute_Name
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_Name(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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
