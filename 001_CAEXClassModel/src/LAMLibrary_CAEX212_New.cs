using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using CAEX_ClassModel;

namespace CAEX_ClassModel
{
    /// <summary>
    /// Binding for a SystemUnitClass element. Besides the generated accessors it builds instances:
    /// a class is cloned, its base-class chain is merged in, and the result is returned as an
    /// InternalElement.
    /// </summary>
    public class SystemUnitFamilyType : SystemUnitClassType, IInstantiable, IClassWithBaseClassReference, IObjectWithAttributes
    {
        public MemberAttribute_RefBaseClassPath RefBaseClassPath;
        public SystemUnitFamilyType.MemberElement_SystemUnitClass SystemUnitClass;

        /// <summary>
        /// Create a new SystemUnitClass
        /// </summary>
        /// <param name="name">Name of new SystemUnitClass</param>
        /// <returns> New SystemUnitClass</returns>
        public SystemUnitFamilyType New_SystemUnitClass(string name)
        {
            SystemUnitFamilyType systemUnitClass = this.SystemUnitClass.Append();

            systemUnitClass.Name.Value = name;

            return systemUnitClass;
        }

        /// <summary>
        /// Insert a given SystemUnitClass
        /// </summary>
        public void Insert_SystemUnitFamilyType(SystemUnitFamilyType systemUnitFamilyType)
        {
            // The node is moved, not copied; it must belong to the same XmlDocument, since
            // XmlNode.AppendChild throws for a node from another document.
            Node.AppendChild(systemUnitFamilyType.Node);
        }

        /// <summary>
        /// Replaces the current clonedClass content with the content of the baseClass
        /// </summary>
        /// <param name="clonedClass"></param>
        /// <param name="baseClass"></param>
        private static void MergeClasses(SystemUnitFamilyType clonedClass, SystemUnitFamilyType baseClass)
        {
            // A null base class leaves the cloned class unchanged.
            if (baseClass != null)
            {

                AttributeType clonedAttribute;

                bool clonedAttributeWasNotFound;

                XmlNode childNode;

                // All Attributes from the class gets copied to the cloned class if they don't exist in the cloned class
                // Because the clone class always has a higher importance inside the hieratical structures of the library classes

                foreach (AttributeType attributeChild in baseClass.Attribute)
                {
                    // Attributes are matched by Name only; the derived (cloned) class wins, so a
                    // base attribute is copied only when no attribute of the same name is present
                    // yet.
                    clonedAttributeWasNotFound = CurrentAttributeIsNotDerived(clonedClass, attributeChild, out clonedAttribute);

                    if (clonedAttributeWasNotFound)
                    {
                        // The base node is cloned so the base class keeps its own attribute and
                        // the copy can be edited independently.
                        childNode = attributeChild.Node.Clone();

                        clonedClass.Insert_Attribute(new AttributeType(childNode));
                        continue;
                    }
                    else
                    {
                        /// Current attribute is already contained in the cloned Attribute list
                        /// Merge with the base class data

                        if (clonedAttribute != null)
                        {
                            MergeAttributes(clonedAttribute, attributeChild);
                        }
                    }
                }

                // Interfaces, internal elements, supported role classes and internal links are
                // appended as clones without any name matching, so each merge level adds all of
                // its children of these kinds.
                foreach (InterfaceClassType externalInterface in baseClass.ExternalInterface)
                {
                    childNode = externalInterface.Node.Clone();

                    clonedClass.Insert_ExternalInterface(new ExternalInterfaceType(childNode));
                }

                foreach (InternalElementType internalElement in baseClass.InternalElement)
                {
                    childNode = internalElement.Node.Clone();

                    clonedClass.Insert_InternalElement(new InternalElementType(childNode));
                }

                foreach (SupportedRoleClassType supportedRoleClass in baseClass.SupportedRoleClass)
                {
                    childNode = supportedRoleClass.Node.Clone();

                    clonedClass.Insert_SupportedRoleClass(new SupportedRoleClassType(childNode));
                }

                foreach (InternalLinkType internalLink in baseClass.InternalLink)
                {
                    childNode = internalLink.Node.Clone();

                    clonedClass.Insert_InternalLink(new InternalLinkType(childNode));
                }
            }
        }
        /// <summary>
        /// Determines if the current attribut is already defined in the cloned class
        /// </summary>
        /// <param name="clonedClass"></param>
        /// <param name="attributeChild"></param>
        /// <param name="clonedAttribute"></param>
        /// <returns></returns>
        private static bool CurrentAttributeIsNotDerived(SystemUnitClassType clonedClass, AttributeType attributeChild, out AttributeType clonedAttribute)
        {
            // Set first because an out parameter must be assigned on every path, including an
            // empty attribute list.
            clonedAttribute = null;

            foreach (AttributeType cloneChild in clonedClass.Attribute)
            {
                // An attribute without a Name never matches, so a nameless base attribute is
                // always copied in as new.
                if (cloneChild.Name.Exists() && attributeChild.Name.Exists())
                {
                    if (cloneChild.Name.Value == attributeChild.Name.Value)
                    {
                        clonedAttribute = cloneChild;
                        return false;
                    }
                }
            }

            // True also when the cloned class has no attributes at all.
            return true;
        }

        /// <summary>
        /// Resolve all class references of the given class and merge the class of the reference with the current class 
        /// </summary>
        /// <param name="clonedClass"></param>
        /// <param name="referencedBaseClass"></param>
        /// <param name="referencedClassesList"></param>
        private void ResolveClassReferences(SystemUnitFamilyType clonedClass, SystemUnitFamilyType referencedBaseClass, List<string> referencedClassesList)
        {
            // A null base class ends the chain; this is the normal stop when a path does not
            // resolve.
            if (referencedBaseClass != null)
            {
                // Merge current class with the referenced base class.
                
                SystemUnitFamilyType.MergeClasses(clonedClass, referencedBaseClass);

                // does the referenced base class has a reference ---> merge the next referenced class
                if (referencedBaseClass.RefBaseClassPath.Exists())
                {
                    var classReference = referencedBaseClass.RefBaseClassPath.Value;

                    // The list holds every path already visited on this chain; meeting one again
                    // means the references form a loop, e.g. A→B→A.
                    if (!referencedClassesList.Contains(classReference))
                    {
                        // Next referenced class will be resolved
                        referencedClassesList.Add(classReference);

                        SystemUnitFamilyType nextRefClass = this.getReferencedSystemUnitClass(classReference);

                        // An unresolvable path stops the chain without an error.
                        if (nextRefClass != null)
                        {
                            ResolveClassReferences(clonedClass, nextRefClass, referencedClassesList);
                        }
                    }
                    else
                    {
                        // next referenced class is contained in the list.
                        // That could be happen if the user makes a cross reference or the resolving algorithm generats an exception
                        // The exception aborts instance creation as a whole; no partial instance
                        // is returned.
                        throw new ClassInstantiationException(@"Cannot create an instance of class: " + getFullNodePath(this.Node) + "!\n" + "Class reference: " + classReference + " in class: " + referencedBaseClass + " points back to an already referenced class. This is a cross reference.");
                    }
                }
            }
        }
        /// <summary>
        /// Creates an instance of a SystemUnitClassType with prompting reference resolving
        /// </summary>
        /// <param name="classToInstantiate"></param>
        /// <param name="referencedClassesList"></param>
        /// <returns></returns>
        private static InternalElementType CreateInstance(SystemUnitFamilyType classToInstantiate, List<string> referencedClassesList)
        {
            // The class node is cloned so that removing children, the header and the XML
            // attributes below never alters the library class itself.
            var instanceClass = new SystemUnitFamilyType(classToInstantiate.Node.Clone());

            string classRef, fullClassName;

            if (instanceClass.RefBaseClassPath.Exists())
            {
                classRef = instanceClass.RefBaseClassPath.Value;
                fullClassName = classToInstantiate.getFullNodePath(classToInstantiate.Node);

                // A class whose RefBaseClassPath names its own full path is not resolved;
                // resolving it would merge the class into itself and then meet its own path again.
                if (!fullClassName.Equals(classRef))
                {
                    // For circular reference detection
                    referencedClassesList.Add(fullClassName);

                    // Resolve references of reference targets and merge with the current class
                    classToInstantiate.ResolveClassReferences(instanceClass, classToInstantiate.getReferencedSystemUnitClass(classRef), referencedClassesList);
                } 
            }

            // Nested SystemUnitClass children are class definitions, not parts of an instance, so
            // they are dropped before the children are copied into the InternalElement.
            instanceClass.SystemUnitClass.Remove();
            instanceClass.RemoveHeader();
            // Every XML attribute of the class goes, including Name and RefBaseClassPath; the new
            // element gets its Name and RefBaseSystemUnitPath set explicitly below.
            instanceClass.Node.Attributes.RemoveAll();

            XmlNode systemUnitClass = instanceClass.Node;
            // The element is created in the same owner document so the copied children and the
            // later insertion into that document need no import, but it is not attached to any
            // parent here.
            XmlElement internalElement = systemUnitClass.OwnerDocument.CreateElement("InternalElement");

            foreach (XmlNode childNode in systemUnitClass.ChildNodes)
            {
                // Clones are appended rather than the children themselves, because moving a node
                // out of ChildNodes while enumerating it would change the collection under the
                // loop.
                internalElement.AppendChild(childNode.Clone());
            }

            InternalElementType newInternalElementTypt = new InternalElementType(internalElement);

            // The instance name is the class name prefixed with "new", e.g. a class named "Pump"
            // yields "newPump"; without a Name the XML element name is used, e.g.
            // "newSystemUnitClass".
            if (classToInstantiate.Name.Exists())
            {
                newInternalElementTypt.Name.Value = "new" + classToInstantiate.Name.Value;
            }
            else
            {
                newInternalElementTypt.Name.Value = "new" + classToInstantiate.Node.Name;
            }

            // The instance points back to the class it was built from by its full node path.
            newInternalElementTypt.RefBaseSystemUnitPath.Value = classToInstantiate.getFullNodePath(classToInstantiate.Node);
            // Fresh IDs are given after all merged content is in place, so copies of base-class
            // elements do not share IDs with the classes they came from, and InternalLinks are
            // redirected to the new IDs.
            newInternalElementTypt.AssignNewGUIDsAndRedirectExistingInternalLinks();

            return newInternalElementTypt;
        }
        /// <summary>
        /// Creates and instance of the class.
        /// The instance is an Altova.Xml.TypeBase because we don’t want the user to use
        /// XML technology in public (=user) interfaces offered by this engine. 
        /// Instances are always internal elements.
        /// </summary>
        /// <returns></returns>
        public Altova.Xml.TypeBase CreateClassInstance()
        {
            // The first list serves only the class-reference phase; it is discarded afterwards.
            List<string> instancedClassesList = new List<string>();

            InternalElementType instance = CreateInstance(this, instancedClassesList);

            // A new list is started for the internal-element phase, seeded with this class's path
            // so that an internal element referring back to this class is detected as a cycle.
            instancedClassesList = new List<string>();
            instancedClassesList.Add(getFullNodePath(base.Node));

            instance.ResolveInternalElementReferences(instancedClassesList);
            
            return instance;
        }
        /// <summary>
        /// UserCode for Instantiation
        /// </summary>
        /// <param name="referencedInternalClassesList">List of internal elements we already visited!</param>
        /// <returns></returns>
        public Altova.Xml.TypeBase InternalCreateClassInstance(List<string> referencedInternalClassesList)
        {
            // Class references use a fresh list here too; only the internal-element phase shares
            // the caller's list.
            List<string> instancedClassesList = new List<string>();

            InternalElementType instance = CreateInstance(this, instancedClassesList);

            // Add the current class to the already referenced classes to avoid cyclic references.
            referencedInternalClassesList.Add(getFullNodePath(base.Node));

            instance.ResolveInternalElementReferences(referencedInternalClassesList);

            return instance;
        }

        /// <summary>
        /// Return the referenced base system unit class for a given internal element.
        /// </summary>
        /// <param name="referencedClassPath"></param>
        /// <returns></returns>
        [Obsolete("Use getReferencedSystemUnitClass of base class CAEXBasicObject instead")]
        public SystemUnitFamilyType getClassForPath(string referencedClassPath)
        {
            XmlNode xmlRefernce = this.getReferencedClass(referencedClassPath);

            if (xmlRefernce != null)
            {
                return new SystemUnitFamilyType(xmlRefernce);
            }

            return null;
        }
        /// <summary>
        /// Special method to insert elements to a SystemUnitClass. 
        /// The Parameter is of type Altova.Xml.TypeBase, 
        /// this parameter is always one of the possible child nodes for SystemUnitClasses.
        /// </summary>
        /// <param name="elementToInsert"></param>
        /// <returns>Returns true if inserting succeeded, otherwise false</returns>
        public Boolean Insert_Element(Altova.Xml.TypeBase elementToInsert)
        {
            Boolean insertingSucceeded = true;

            if (elementToInsert is InternalElementType)
	        {
                Insert_InternalElement((InternalElementType)elementToInsert);
	        }
            else if (elementToInsert is SystemUnitFamilyType)
	        {
                Insert_SystemUnitFamilyType((SystemUnitFamilyType)elementToInsert);
	        }
            else if (elementToInsert is InterfaceFamilyType)
            {
                // Interface classes cannot be children of a SystemUnitClass, so this reports
                // failure and inserts nothing.
                insertingSucceeded = false;
            }
            else if (elementToInsert is InterfaceClassType)
	        {
                Insert_ExternalInterface((InterfaceClassType)elementToInsert);
	        }
            else if (elementToInsert is AttributeType)
	        {
                Insert_Attribute((AttributeType)elementToInsert);
	        }
            else if (elementToInsert is InternalLinkType)
	        {
                Insert_InternalLink((InternalLinkType)elementToInsert);
	        }
            else if (elementToInsert is SupportedRoleClassType)
	        {
                Insert_SupportedRoleClass((SupportedRoleClassType)elementToInsert);
	        }
	        else 
	        { 
                // Any other type, and null, are rejected without an exception.
                insertingSucceeded = false;
	        }   

            return insertingSucceeded;
        }
        /// <summary>
        /// Overrides the method from the CAEXObject.
        /// At this time the attributes in the SystemUnitClasses are not forced to be like 
        /// the attributes defined in the "RoleRequierment"
        /// </summary>
        /// <returns></returns>
        public override List<AttributeType> GetDerivedAttributes()
        {
            Queue<IClassWithBaseClassReference> classHierarchy = this.GetReferenceHierarchy<SystemUnitFamilyType>(this);
            return CAEXBasicObject.ExtractAndCombineAttributesFromClassHierarchy(classHierarchy);
        }

        /// <summary>
        /// Exposes the member through IClassWithBaseClassReference.
        /// </summary>
        public MemberAttribute_RefBaseClassPath GetRefBaseClassPath
        {
            get { return this.RefBaseClassPath; }
        }

        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            // A new wrapper is built on every call; compare type info by its content, not by
            // reference.
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_SystemUnitFamilyType]);
            }
        }

        public SystemUnitFamilyType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        /// <summary>
        /// Must run after the base constructor so the members bind to the node passed in.
        /// </summary>
        private void instantiateMembers()
        {
            RefBaseClassPath = new MemberAttribute_RefBaseClassPath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitFamilyType_altova_RefBaseClassPath]);
            SystemUnitClass = new MemberElement_SystemUnitClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitFamilyType_altova_SystemUnitClass]);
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
                    return new SystemUnitFamilyType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Accessor for the nested SystemUnitClass children; all reads and writes go straight to
        /// the owner's XML node.
        /// </summary>
        public class MemberElement_SystemUnitClass : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_SystemUnitClass(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public SystemUnitFamilyType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            /// <summary>
            /// No range check here; what happens for a missing index is decided by GetElementAt.
            /// </summary>
            public SystemUnitFamilyType At(int index)
            {
                return new SystemUnitFamilyType(owner.GetElementAt(info, index));
            }

            public SystemUnitFamilyType First
            {
                get
                {
                    return new SystemUnitFamilyType(owner.GetElementFirst(info));
                }
            }

            public SystemUnitFamilyType Last
            {
                get
                {
                    return new SystemUnitFamilyType(owner.GetElementLast(info));
                }
            }

            /// <summary>
            /// Creates and attaches a new child element each call, so calling twice gives two
            /// children.
            /// </summary>
            public SystemUnitFamilyType Append()
            {
                return new SystemUnitFamilyType(owner.CreateElement(info));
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
            /// Removes through RemoveElement on the owner; which matching child is affected is
            /// decided there.
            /// </summary>
            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerated item is a fresh wrapper over the current node.
                return new SystemUnitFamilyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }
    }
}

namespace CAEX_ClassModel
{
    /// <summary>
    /// Role class library of a CAEX file
    /// </summary>
    public class RoleClassLibType : CAEXObject
    {
        public RoleClassLibType.MemberElement_RoleClass RoleClass;

        public RoleFamilyType New_RoleClass(string name)
        {
            // Appends an empty RoleClass child and sets only its Name.
            RoleFamilyType roleClass = this.RoleClass.Append();

            roleClass.Name.Value = name;

            return roleClass;
        }

        public void Insert_RoleClass(RoleFamilyType roleClass)
        {
            // Moves the node; it must belong to the same XmlDocument.
            Node.AppendChild(roleClass.Node);
        }
        /// <summary>
        /// Returns false, without inserting, for anything but a role class, including null.
        /// </summary>
        public Boolean Insert_Element(Altova.Xml.TypeBase elementToInsert)
        {
            Boolean insertingSucceeded = true;

            if (elementToInsert is RoleFamilyType)
            {
                Insert_RoleClass((RoleFamilyType)elementToInsert);
            }
            else
            {
                insertingSucceeded = false;
            }

            return insertingSucceeded;
        }

        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_RoleClassLibType]);
            }
        }

        public RoleClassLibType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RoleClass = new MemberElement_RoleClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleClassLibType_altova_RoleClass]);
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
                    return new RoleClassLibType((XmlNode)InnerCurrent);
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

            public RoleFamilyType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public RoleFamilyType At(int index)
            {
                return new RoleFamilyType(owner.GetElementAt(info, index));
            }

            public RoleFamilyType First
            {
                get
                {
                    return new RoleFamilyType(owner.GetElementFirst(info));
                }
            }

            public RoleFamilyType Last
            {
                get
                {
                    return new RoleFamilyType(owner.GetElementLast(info));
                }
            }

            public RoleFamilyType Append()
            {
                return new RoleFamilyType(owner.CreateElement(info));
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

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new RoleFamilyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }
    }
}

namespace CAEX_ClassModel
{
    /// <summary>
    /// Access to the Attribute child elements of a CAEX object.
    /// </summary>
    public class MemberElement_Attribute : System.Collections.IEnumerable
    {
        private Altova.Xml.TypeBase owner;
        private Altova.TypeInfo.MemberInfo info;

        public MemberElement_Attribute(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
        {
            this.owner = owner;
            this.info = info;
        }

        public AttributeType this[int i]
        {
            get
            {
                return At(i);
            }
        }

        public AttributeType At(int index)
        {
            return new AttributeType(owner.GetElementAt(info, index));
        }

        public AttributeType First
        {
            get
            {
                return new AttributeType(owner.GetElementFirst(info));
            }
        }

        public AttributeType Last
        {
            get
            {
                return new AttributeType(owner.GetElementLast(info));
            }
        }

        /// <summary>
        /// Each call creates and attaches a new Attribute element.
        /// </summary>
        public AttributeType Append()
        {
            return new AttributeType(owner.CreateElement(info));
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

        public void Remove()
        {
            owner.RemoveElement(info);
        }

        public void RemoveAt(int index)
        {
            owner.RemoveElementAt(info, index);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new AttributeType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
        }

        public Altova.Xml.Meta.Element Info
        {
            get
            {
                return new Altova.Xml.Meta.Element(info);
            }
        }
    }
    /// <summary>
    /// MemberAttribute that has neither default or fixed values defined.
    /// </summary>
    public class MemberAttribute_RefBaseClassPath
    {
        private Altova.Xml.TypeBase owner;
        private Altova.TypeInfo.MemberInfo info;

        public MemberAttribute_RefBaseClassPath(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
        {
            this.owner = owner;
            this.info = info;
        }

        public string Value
        {
            get
            {
                // Read the attribute only after Exists() is true; the absent case is left to
                // CastToString.
                return Altova.Xml.XmlTreeOperations.CastToString(Altova.Xml.XmlTreeOperations.FindAttribute(owner.Node, info), info);
            }
            set
            {
                Altova.Xml.XmlTreeOperations.SetValue(owner.Node, info, value);
            }
        }
        /// <summary>
        /// True when the attribute is present, even with an empty value.
        /// </summary>
        public bool Exists()
        {
            return owner.GetAttribute(info) != null;
        }

        public void Remove()
        {
            owner.RemoveAttribute(info);
        }

        public Altova.Xml.Meta.Attribute Info
        {
            get
            {
                return new Altova.Xml.Meta.Attribute(info);
            }
        }
    }
    /// <summary>
    /// Document root of a CAEX file.
    /// </summary>
    public class CAEX_ClassModel2 : Altova.Xml.TypeBase
    {
        public CAEX_ClassModel2.MemberElement_CAEXFile CAEXFile;

        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_CAEX_ClassModel2]);
            }
        }

        /// <summary>
        /// Loads an instance document from a given file.
        /// This method corresponds to using the XmlDocument constructor with one
        /// argument which specifies an URI read the document from.
        /// </summary>
        /// <param name="filename">A local filename or URI.</param>
        /// <returns>Returns the root element of the loaded document.</returns>
        public static CAEX_ClassModel2 LoadFromFile(string filename)
        {
            // The returned object wraps the whole document, not its root element.
            return new CAEX_ClassModel2(Altova.Xml.XmlTreeOperations.LoadDocument(filename));
        }

        /// <summary>
        /// Loads an instance document from an XML text.
        /// </summary>
        /// <param name="xmlstring">The XML document to be parsed.</param>
        /// <returns>Returns the root element of the loaded document.</returns>
        public static CAEX_ClassModel2 LoadFromString(string xmlstring)
        {
            return new CAEX_ClassModel2(Altova.Xml.XmlTreeOperations.LoadXml(xmlstring));
        }

        /// <summary>
        /// Loads an instance document from a given array of raw bytes.
        /// The encoding is automatically determined by checking the byte order
        /// mask. If not BOM is present, UTF-8 encoding is assumed.
        /// </summary>
        /// <param name="binary">The XML document to be parsed as a byte array.</param>
        /// <returns>Returns the root element of the loaded document.</returns>
        public static CAEX_ClassModel2 LoadFromBinary(byte[] binary)
        {
            // Without a byte order mark UTF-8 is assumed.
            return new CAEX_ClassModel2(Altova.Xml.XmlTreeOperations.LoadXmlBinary(binary));
        }

        /// <summary>
        /// Saves this instance document to disk. The encoding is determined from the
        /// XML declaration if present. Otherwise it defaults to UTF-8.
        /// </summary>
        /// <param name="filename">The filename or URI to write the document to.</param>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        public void SaveToFile(string filename, bool prettyPrint)
        {
			// The encoding of an existing XML declaration is reused so the saved bytes match what
			// the declaration claims.
			XmlDocument doc = (XmlDocument) Node;
			if (doc.FirstChild is XmlDeclaration)
				Altova.Xml.XmlTreeOperations.SaveDocument(doc, filename, ((XmlDeclaration) doc.FirstChild).Encoding, prettyPrint);
			else
				// Don't set the encoding to default if we insert new FirstChild
				Altova.Xml.XmlTreeOperations.SaveDocument(doc, filename, "UTF-8", false, false, prettyPrint);
        }

        /// <summary>
        /// Saves this instance document to disk in the given encoding using XML declaration and BOM sensible to endinaness encoding name.
        /// </summary>
        /// <param name="filename">The filename or URI to write the document to.</param>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        /// <param name="encoding">The encoding to be used.</param>
        public void SaveToFile(string filename, bool prettyPrint, string encoding)
        {
            // Only "UTF-16BE" selects big-endian and only the exact name "UTF-16" writes a BOM,
            // both case-insensitive. So "utf-16" gives little-endian with a BOM, "UTF-16BE"
            // big-endian with no BOM, and "UTF-8" no BOM.
            SaveToFile(filename, prettyPrint, encoding, String.Compare(encoding, "UTF-16BE", true) == 0, String.Compare(encoding, "UTF-16", true) == 0);
        }

        /// <summary>
        /// Saves this instance document to disk in the given encoding.
        /// </summary>
        /// <param name="filename">The filename or URI to write the document to.</param>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        /// <param name="encoding">The encoding to be used.</param>
        /// <param name="bBigEndian">True for big-endian, false for little-endian byte order. This parameter affects UTF-16 and UCS-4 encodings only.</param>
        /// <param name="bBOM">Determines whether the Byte Order Mask should be written as well.</param>
        public void SaveToFile(string filename, bool prettyPrint, string encoding, bool bBigEndian, bool bBOM)
        {
			XmlDocument doc = (XmlDocument) Node;
            Altova.Xml.XmlTreeOperations.SaveDocument(doc, filename, encoding, bBigEndian, bBOM, prettyPrint);
        }

        /// <summary>
        /// Saves this instance document to a string. The encoding attribute of the
        /// XML declaration will be omitted because strings aren't encoded. BOM or encoding
        /// is also not used in this function.
        /// </summary>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        public string SaveToString(bool prettyPrint)
        {
            XmlDocument doc = (XmlDocument)Node;
            return Altova.Xml.XmlTreeOperations.SaveXml(doc, prettyPrint);
        }

        /// <summary>
        /// Saves this instance document to an array of bytes in the given encoding using XML declaration and BOM from serialized byte array.
        /// </summary>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        public byte[] SaveToBinary(bool prettyPrint)
        {
			XmlDocument doc = (XmlDocument) Node;
			// Same rule as SaveToFile: the declared encoding wins, otherwise UTF-8 without BOM.
			if (doc.FirstChild is XmlDeclaration)
				return Altova.Xml.XmlTreeOperations.SaveXmlBinary(doc, ((XmlDeclaration) doc.FirstChild).Encoding, prettyPrint);
			else
				// Don't set the encoding to default if we insert new FirstChild
                return Altova.Xml.XmlTreeOperations.SaveXmlBinary(doc, "UTF-8", false, false, prettyPrint);
        }

        /// <summary>
        /// Saves this instance document to an array of bytes in the given encoding using XML declaration and BOM from serialized byte array.
        /// </summary>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        /// <param name="encoding">The encoding to be used.</param>
        public byte[] SaveToBinary(bool prettyPrint, string encoding)
        {
            // Same encoding-name rules as the matching SaveToFile overload.
            return SaveToBinary(prettyPrint, encoding, String.Compare(encoding, "UTF-16BE", true) == 0, String.Compare(encoding, "UTF-16", true) == 0);
        }

        /// <summary>
        /// Saves this instance document to an array of bytes in the given encoding.
        /// </summary>
        /// <param name="prettyPrint"> whether XML output should be pretty-printed or not</param>
        /// <param name="encoding">The encoding to be used.</param>
        /// <param name="bBigEndian">True for big-endian, false for little-endian byte order. This parameter affects UTF-16 and UCS-4 encodings only.</param>
        /// <param name="bBOM">Determines whether the Byte Order Mask should be written as well.</param>
        public byte[] SaveToBinary(bool prettyPrint, string encoding, bool bBigEndian, bool bBOM)
        {
			XmlDocument doc = (XmlDocument) Node;
			return Altova.Xml.XmlTreeOperations.SaveXmlBinary(doc, encoding, bBigEndian, bBOM, prettyPrint);
        }

        /// <summary>
        /// Create a new XML document containing only the XML declaration.
        /// </summary>
        /// <returns>Returns the document.</returns>
        public static CAEX_ClassModel2 CreateDocument()
        {
            // The document has a declaration but no root element until one is added.
            return CreateDocument("UTF-8");
        }

        /// <summary>
        /// Create a new XML document containing only the XML declaration
        /// with document encoding set to given encoding.
        /// </summary>
        /// <returns>Returns the document.</returns>
        public static CAEX_ClassModel2 CreateDocument(string encoding)
        {
			XmlDocument doc = new XmlDocument();
			// The declaration is the first child, which is what the save methods check for.
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", encoding, null));
            return new CAEX_ClassModel2(doc);
        }

        /// <summary>
        /// Set the location of the DTD.
        /// </summary>
        /// <param name="dtdLocation">Relative or absolute URI of the DTD.</param>
        public void SetDTDLocation(string dtdLocation)
        {
			XmlDocument doc = (XmlDocument) Node;

            string publicId = null;
            string internalSubset = null;
            // A DOCTYPE must name the root element, so there must already be one.
            if (doc.DocumentElement == null)
				throw new System.InvalidOperationException("SetDTDLocation requires a root element.");
			// An existing DOCTYPE is replaced, keeping its public ID and internal subset and
			// changing only the system ID.
			if (doc.DocumentType != null)
			{
				publicId = doc.DocumentType.PublicId;
				internalSubset = doc.DocumentType.InternalSubset;
				doc.RemoveChild(doc.DocumentType);
			}
			// The DOCTYPE must come before the root element to be valid XML.
			doc.InsertBefore(doc.CreateDocumentType(doc.DocumentElement.Name, publicId, dtdLocation, internalSubset), doc.DocumentElement);
        }

        /// <summary>
        /// Set the location of the schema.
        /// </summary>
        /// <param name="schemaLocation">Relative or absolute URI.</param>
        public void SetSchemaLocation(string schemaLocation)
        {
			XmlDocument doc = (XmlDocument) Node;

            // The xsi attribute goes on the root, so there must already be one.
            if (doc.DocumentElement == null)
				throw new System.InvalidOperationException("SetSchemaLocation requires a root element.");
            XmlAttribute xsiSchemaLocationNode;
            // A root with no namespace takes a plain location; otherwise schemaLocation holds a
            // namespace and location pair, e.g. "urn:x plant.xsd".
            if (doc.DocumentElement.NamespaceURI == "")
            {
				xsiSchemaLocationNode = doc.CreateAttribute("xsi", "noNamespaceSchemaLocation", @"http://www.w3.org/2001/XMLSchema-instance");
				xsiSchemaLocationNode.Value = schemaLocation;
            }
            else
            {
				xsiSchemaLocationNode = doc.CreateAttribute("xsi", "schemaLocation", @"http://www.w3.org/2001/XMLSchema-instance");
				xsiSchemaLocationNode.Value = doc.DocumentElement.NamespaceURI + " " + schemaLocation;
            }
            // Appending to XmlAttributeCollection replaces an existing attribute of the same name
            // rather than adding a second one.
            doc.DocumentElement.Attributes.Append(xsiSchemaLocationNode);
        }

        public CAEX_ClassModel2(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            CAEXFile = new MemberElement_CAEXFile(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEX_ClassModel2_altova_CAEXFile]);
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
                    return new CAEX_ClassModel2((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Accessor for the CAEXFile root element(s) of the document.
        /// </summary>
        public class MemberElement_CAEXFile : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_CAEXFile(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public CAEXFileType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public CAEXFileType At(int index)
            {
                return new CAEXFileType(owner.GetElementAt(info, index));
            }

            public CAEXFileType First
            {
                get
                {
                    return new CAEXFileType(owner.GetElementFirst(info));
                }
            }

            public CAEXFileType Last
            {
                get
                {
                    return new CAEXFileType(owner.GetElementLast(info));
                }
            }

            public CAEXFileType Append()
            {
                return new CAEXFileType(owner.CreateElement(info));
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

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new CAEXFileType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }
    }
}

namespace CAEX_ClassModel.xs
{
    /// <summary>
    /// Bazova trieda pre vsetkych melnov, ktore obsahuju String.
    /// </summary>
    public class stringType : Altova.Xml.TypeBase
    {
        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_xs_altova_stringType]);
            }
        }

        public stringType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
        }

        /// <summary>
        /// Hodnota prvku obsahujuceho len retazec.
        /// </summary>
        public string Value
        {
            get
            {
                // The unnamed member stands for the element's own text content, not an attribute
                // or child.
                Altova.TypeInfo.MemberInfo memberInfo_unnamed = CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_xs_altova_stringType_altova_unnamed];
                return Altova.Xml.XmlTreeOperations.CastToString(Node, memberInfo_unnamed);
            }
            set 
            {
                Altova.TypeInfo.MemberInfo memberInfo_unnamed = CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_xs_altova_stringType_altova_unnamed];
                Altova.Xml.XmlTreeOperations.SetValue(Node, memberInfo_unnamed, value);
            }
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
                    return new stringType((XmlNode)InnerCurrent);
                }
            }
        }
    }
}

namespace CAEX_ClassModel
{
    /// <summary>
    /// Element typu DescriptionType.
    /// </summary>
    public class DescriptionType : xs.stringType
    {
        public DescriptionType.MemberAttribute_ChangeMode ChangeMode;

        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_DescriptionType]);
            }
        }

        public DescriptionType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            ChangeMode = new MemberAttribute_ChangeMode(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_DescriptionType_altova_ChangeMode]);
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
                    return new DescriptionType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// MemberAttribute that has neither default or fixed values defined.
        /// </summary>
        public class MemberAttribute_ChangeMode
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_ChangeMode(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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
            /// <summary>
            /// True when the attribute is present, even if empty.
            /// </summary>
            public bool Exists()
            {
                return owner.GetAttribute(info) != null;
            }

            public void Remove()
            {
                owner.RemoveAttribute(info);
            }

            public Altova.Xml.Meta.Attribute Info
            {
                get
                {
                    return new Altova.Xml.Meta.Attribute(info);
                }
            }
        }
    }
}

namespace CAEX_ClassModel
{
    /// <summary>
    /// Element typu VersionType.
    /// </summary>
    public class VersionType : xs.stringType
    {
        public VersionType.MemberAttribute_ChangeMode ChangeMode;

        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_VersionType]);
            }
        }

        public VersionType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            ChangeMode = new MemberAttribute_ChangeMode(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_VersionType_altova_ChangeMode]);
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
                    return new VersionType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// MemberAttribute that has neither default or fixed values defined.
        /// </summary>
        public class MemberAttribute_ChangeMode
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_ChangeMode(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

            public void Remove()
            {
                owner.RemoveAttribute(info);
            }

            public Altova.Xml.Meta.Attribute Info
            {
                get
                {
                    return new Altova.Xml.Meta.Attribute(info);
                }
            }
        }
    }
}

namespace CAEX_ClassModel
{
    /// <summary>
    /// Element typu CopyrightType.
    /// </summary>
    public class CopyrightType : xs.stringType
    {
        public CopyrightType.MemberAttribute_ChangeMode ChangeMode;

        /// <summary>
        /// Returns you the type information for this type. This method
        /// is intended for technical purposes (like XML frameworks that know the ISO dialect).
        /// </summary>
        public static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_CopyrightType]);
            }
        }

        public CopyrightType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            ChangeMode = new MemberAttribute_ChangeMode(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CopyrightType_altova_ChangeMode]);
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
                    return new CopyrightType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// MemberAttribute that has neither default or fixed values defined.
        /// </summary>
        public class MemberAttribute_ChangeMode
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_ChangeMode(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

            public void Remove()
            {
                owner.RemoveAttribute(info);
            }

            public Altova.Xml.Meta.Attribute Info
            {
                get
                {
                    return new Altova.Xml.Meta.Attribute(info);
                }
            }
        }
    }
}
