/*
 * Wraps the CAEX elements that make up system units and their instances as objects over XML nodes,
 * from internal elements and instance hierarchies to role requirements, links and attribute
 * mappings. Each constructor hands the node to its base and then builds member objects that hold
 * only the owner and a binding entry, so reads, counts and insertions act on the live document.
 * The real logic sits on InternalElementType. It renews GUIDs across a subtree before it rewrites
 * link partners from the collected map. It also instantiates referenced system unit classes
 * recursively, with a list of classes in progress that stops cycles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// Content shared by system unit classes and internal elements.
    /// </summary>
    public class SystemUnitClassType : CAEXObject, IObjectWithAttributes
    {
        /// <summary>
        /// These fields are set in instantiateMembers after the base constructor returns.
        /// InternalElementType adds its own members on top of them.
        /// </summary>
        public MemberElement_Attribute Attribute;
        public SystemUnitClassType.MemberElement_ExternalInterface ExternalInterface;
        public SystemUnitClassType.MemberElement_InternalElement InternalElement;
        public SystemUnitClassType.MemberElement_SupportedRoleClass SupportedRoleClass;
        public SystemUnitClassType.MemberElement_InternalLink InternalLink;

        /// <summary>
        /// Inserts an Attribute after the existing ones. The node must belong to this document; one
        /// already in the tree is moved. The other Insert_ methods follow the same rule, each placing its
        /// kind of child in schema order.
        /// </summary>
        public void Insert_Attribute(AttributeType attribute)
        {
            insertNodeInOrder(attribute.Node);
        }

        /// <summary>
        /// Takes an InterfaceClassType, the same type the ExternalInterface member yields when
        /// enumerated.
        /// </summary>
        public void Insert_ExternalInterface(InterfaceClassType externalInterface)
        {
            insertNodeInOrder(externalInterface.Node);
        }

        public void Insert_InternalElement(InternalElementType internalElement)
        {
            insertNodeInOrder(internalElement.Node);
        }

        public void Insert_SupportedRoleClass(SupportedRoleClassType supportedRoleClass)
        {
            insertNodeInOrder(supportedRoleClass.Node);
        }

        public void Insert_InternalLink(InternalLinkType internalLink)
        {
            insertNodeInOrder(internalLink.Node);
        }

        /// <summary>
        /// Adds an InternalElement with the given Name after the existing ones; it gets no ID.
        /// </summary>
        public InternalElementType New_InternalElement(string name)
        {
            // Only Name is set. A caller that needs an ID must assign one, for example by calling
            // AssignNewGUIDsAndRedirectExistingInternalLinks on the result, which gives every
            // element in it a new GUID.
            InternalElementType internalElement = new InternalElementType(insertChildInOrder("InternalElement"));
            internalElement.Name.Value = name;
            return internalElement;
        }

        /// <summary>
        /// Adds a SupportedRoleClass that refers to the role class path.
        /// </summary>
        public SupportedRoleClassType New_SupportedRoleClass(string refRoleClassPath)
        {
            // The path is stored as given. Nothing here checks that it names an existing role
            // class.
            SupportedRoleClassType supportedRoleClass = new SupportedRoleClassType(insertChildInOrder("SupportedRoleClass"));
            supportedRoleClass.RefRoleClassPath.Value = refRoleClassPath;
            return supportedRoleClass;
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

        public SystemUnitClassType(XmlNode init) : base(init)
        {
            // While this constructor runs for an InternalElementType, that subclass's own members
            // are still null. They are filled in its constructor after this one returns.
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            Attribute = new MemberElement_Attribute(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitClassType_altova_Attribute]);
            ExternalInterface = new MemberElement_ExternalInterface(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitClassType_altova_ExternalInterface]);
            InternalElement = new MemberElement_InternalElement(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitClassType_altova_InternalElement]);
            SupportedRoleClass = new MemberElement_SupportedRoleClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitClassType_altova_SupportedRoleClass]);
            InternalLink = new MemberElement_InternalLink(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitClassType_altova_InternalLink]);
        }

        /// <summary>
        /// Only enumeration is offered. Unlike the other element members in this class, there is no
        /// Count or Exists, so callers must iterate to count.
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Children are wrapped as InterfaceClassType, which is what assignNewGUIDs
                // iterates when it renews interface IDs.
                return new InterfaceClassType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }

        /// <summary>
        /// Exists calls Count, which asks the owner to count the children on each call. Nothing is
        /// cached, so an element inserted through insertNodeInOrder is counted at once.
        /// </summary>
        public class MemberElement_InternalElement : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_InternalElement(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each read of Current builds a new InternalElementType around the child node and
                // runs its full constructor and member setup.
                return new InternalElementType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }

        /// <summary>
        /// Exists and Count let a caller find out whether any role class is supported without
        /// enumerating.
        /// </summary>
        public class MemberElement_SupportedRoleClass : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_SupportedRoleClass(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new SupportedRoleClassType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }

        /// <summary>
        /// Enumerated by redirectInternalLinks, which rewrites both partner sides of each link
        /// found.
        /// </summary>
        public class MemberElement_InternalLink : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_InternalLink(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new InternalLinkType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// An instance in a hierarchy or inside a class, optionally built from a system unit class.
    /// </summary>
    public class InternalElementType : SystemUnitClassType
    {
        /// <summary>
        /// When present, this is what ResolveInternalElementReferences follows to find the class to
        /// instantiate, and what GetRefBaseSystemUnitPath reports.
        /// </summary>
        public InternalElementType.MemberAttribute_RefBaseSystemUnitPath RefBaseSystemUnitPath;
        public InternalElementType.MemberElement_RoleRequirements RoleRequirements;
        public InternalElementType.MemberElement_MappingObject MappingObject;

        /// <summary>
        /// Gives this element and every InternalElement inside it a new GUID, and a new one to each of
        /// their interfaces that has an ID. InternalLinks inside it whose partner ("ID:Interface") named an
        /// old element ID then name the new one, so the links stay within the copy.
        /// </summary>
        public void AssignNewGUIDsAndRedirectExistingInternalLinks()
        {
            // Maps each old element ID to its new GUID across the whole subtree. The map must be
            // complete before any link is rewritten, because a link can name an element that the
            // walk visits later.
            Dictionary<string, string> newIDs = new Dictionary<string, string>();
            // Assigning in one full pass and redirecting in a second means that a link in one
            // branch pointing to an element in another branch is still updated. Interleaving the
            // two steps would miss such links.
            assignNewGUIDs(newIDs);
            redirectInternalLinks(newIDs);
        }

        private void assignNewGUIDs(Dictionary<string, string> newIDs)
        {
            // Every element gets a new GUID, including one that had no ID or an empty one. Only
            // non-empty old IDs are recorded, so a partner with an empty ID part is never
            // rewritten.
            string newID = Guid.NewGuid().ToString();
            // If two elements in the subtree share an old ID, the one visited first keeps the map
            // entry. The walk visits this element before its children and takes children in
            // document order. Links naming that shared ID then point to the first one's new GUID.
            if (ID.Exists() && ID.Value != "" && !newIDs.ContainsKey(ID.Value))
                newIDs.Add(ID.Value, newID);
            ID.Value = newID;
            // An interface without an ID stays without one. Old interface IDs are not put in the
            // map, so partners are matched only on their element ID part.
            foreach (InterfaceClassType externalInterface in ExternalInterface)
            {
                if (externalInterface.ID.Exists())
                    externalInterface.ID.Value = Guid.NewGuid().ToString();
            }
            // Recursion into nested InternalElements is depth first and shares the same map, so
            // IDs from every level are gathered before redirecting starts.
            foreach (InternalElementType internalElement in InternalElement)
                internalElement.assignNewGUIDs(newIDs);
        }

        private void redirectInternalLinks(Dictionary<string, string> newIDs)
        {
            // The two sides are checked separately. A missing side stays missing and is not
            // created.
            foreach (InternalLinkType internalLink in InternalLink)
            {
                if (internalLink.RefPartnerSideA.Exists())
                    internalLink.RefPartnerSideA.Value = redirectPartner(internalLink.RefPartnerSideA.Value, newIDs);
                if (internalLink.RefPartnerSideB.Exists())
                    internalLink.RefPartnerSideB.Value = redirectPartner(internalLink.RefPartnerSideB.Value, newIDs);
            }
            // Recurses with the same finished map, so a nested link also sees IDs renewed
            // elsewhere in the subtree, including those of its ancestors.
            foreach (InternalElementType internalElement in InternalElement)
                internalElement.redirectInternalLinks(newIDs);
        }

        // "oldID:Port" becomes "newID:Port"; a partner naming no renewed ID stays as it is.
        private static string redirectPartner(string partner, Dictionary<string, string> newIDs)
        {
            // Example with the map holding A to N: "A:Port" has its colon at 1, so id is "A" and
            // the result is "N" plus ":Port", giving "N:Port". A plain "A" with no colon becomes
            // "N". "Lib/A:Port" takes id "Lib/A", which is not in the map, so it is returned
            // unchanged.
            int colon = partner.IndexOf(':');
            string id = colon < 0 ? partner : partner.Substring(0, colon);
            string newID;
            return newIDs.TryGetValue(id, out newID) ? newID + partner.Substring(id.Length) : partner;
        }

        /// <summary>
        /// Instantiates the system unit classes that the InternalElements inside this element refer to by
        /// RefBaseSystemUnitPath and merges each instance into its element: the element keeps its own
        /// name, ID and children, same-named attributes are completed from the class (see
        /// MergeAttributes), and children of the class that the element lacks (matched by kind and Name)
        /// are added. The list holds the paths of the classes being instantiated around this element; an
        /// element that refers to one of them would repeat forever and throws ClassInstantiationException.
        /// A path that names no system unit class is left as it is.
        /// </summary>
        public void ResolveInternalElementReferences(List<string> referencedInternalClassesList)
        {
            // The children are copied into a list before the loop, so nodes inserted while it runs
            // do not change which children it visits.
            foreach (InternalElementType internalElement in InternalElement.Cast<InternalElementType>().ToList())
            {
                // Each child gets its own copy, so siblings may refer to the same class.
                List<string> referencedClasses = new List<string>(referencedInternalClassesList);
                // The class is looked up only when the attribute exists. A null result, whether
                // the attribute is missing or names no class, sends the child to the plain
                // recursive branch.
                SystemUnitFamilyType referencedClass = internalElement.RefBaseSystemUnitPath.Exists() ? getReferencedSystemUnitClass(internalElement.RefBaseSystemUnitPath.Value) : null;
                if (referencedClass == null)
                {
                    // Even without a class of its own, the child's InternalElements may refer to
                    // classes, so it is still searched, with the unchanged list.
                    internalElement.ResolveInternalElementReferences(referencedClasses);
                    continue;
                }
                // Compares the found class's full node path, not the reference text.
                // referencedClasses[0] cannot fail here, because Contains has just matched an
                // entry. It names the earliest path in the list. Example: class A holds an element
                // referring to B, and B holds one referring to A. At that inner element the list
                // is [A, B], A is found, and the exception names A.
                if (referencedClasses.Contains(getFullNodePath(referencedClass.Node)))
                    throw new ClassInstantiationException("Cannot create an instance of class: " + referencedClasses[0] + "!\n" + "InternalElement " + internalElement.Name.Value + " refers to " + internalElement.RefBaseSystemUnitPath.Value + ", a class that is already being instantiated. This is a cross reference.");
                // The instance comes back resolved, and the class is now in the list; the element's own
                // children are resolved with that list before the instance's children are merged in.
                XmlNode instance = referencedClass.InternalCreateClassInstance(referencedClasses).Node;
                internalElement.ResolveInternalElementReferences(referencedClasses);
                // The children are listed first because inserting one moves it out of the
                // instance, which would shift the live ChildNodes list and skip nodes. Only
                // XmlElement children are taken, so text and comment nodes of the instance are
                // dropped.
                foreach (XmlElement child in instance.ChildNodes.OfType<XmlElement>().ToList())
                {
                    // Two children match when the element name, Name and RefRoleClassPath all
                    // agree. XmlElement.GetAttribute returns an empty string for a missing
                    // attribute, so kinds that lack these attributes match on element name alone.
                    // Example: a class RoleRequirements is not added when the element already has
                    // one. A class SupportedRoleClass with path R1 is added beside an existing one
                    // with R2.
                    XmlElement existing = internalElement.Node.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.Name == child.Name && e.GetAttribute("Name") == child.GetAttribute("Name") && e.GetAttribute("RefRoleClassPath") == child.GetAttribute("RefRoleClassPath"));
                    // A matched child of any kind other than Attribute, such as an InternalElement
                    // of the same Name, keeps the element's version, and the class's copy is not
                    // inserted.
                    if (existing == null)
                        internalElement.insertNodeInOrder(child);
                    else if (existing.Name == "Attribute")
                        MergeAttributes(new AttributeType(existing), new AttributeType(child));
                }
            }
        }

        /// <summary>
        /// RefBaseSystemUnitPath, or "" when it is missing.
        /// </summary>
        public string GetRefBaseSystemUnitPath()
        {
            // Lets callers use the path as a string without checking Exists first.
            return RefBaseSystemUnitPath.Exists() ? RefBaseSystemUnitPath.Value : "";
        }

        /// <summary>
        /// The role class path the first RoleRequirements refers to, and its last part, the role's name
        /// (e.g. "RoleLib/Pump" gives "Pump"); both "" when there is no role requirement.
        /// </summary>
        public void GetRoleName(out string roleRefPath, out string rolePart)
        {
            // Only the first RoleRequirements is read. A RoleRequirements without
            // RefBaseRoleClassPath also yields an empty path.
            roleRefPath = RoleRequirements.Exists && RoleRequirements.First.RefBaseRoleClassPath.Exists() ? RoleRequirements.First.RefBaseRoleClassPath.Value : "";
            // LastIndexOf returns -1 when there is no '/', so Substring(0) keeps the whole string.
            // For example, "Pump" gives "Pump", and an empty path gives an empty role name.
            rolePart = roleRefPath.Substring(roleRefPath.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// Creates the RoleRequirements child. The schema allows one, so a second call throws.
        /// </summary>
        public RoleRequirementsType New_RoleRequirements()
        {
            // Exists counts the children already in the node, so a RoleRequirements loaded with
            // the document also blocks a new one.
            if (RoleRequirements.Exists)
                throw new Altova.Xml.SchemaConformanceException("A RoleRequirements node is already existent. It is not allowed to add more than one RoleRequirements nodes to current element according to CAEX Schema");
            return new RoleRequirementsType(insertChildInOrder("RoleRequirements"));
        }

        /// <summary>
        /// Creates the MappingObject child. The schema allows one, so a second call throws.
        /// </summary>
        public MappingType New_MappingObject()
        {
            // Same rule as New_RoleRequirements: a MappingObject already in the node makes this
            // call throw before anything is inserted.
            if (MappingObject.Exists)
                throw new Altova.Xml.SchemaConformanceException("A MappingObject node is already existent. It is not allowed to add more than one MappingObject nodes to current element according to CAEX Schema");
            return new MappingType(insertChildInOrder("MappingObject"));
        }

        /// <summary>
        /// SystemUnitClassType's constructor sets the shared members first. This one then adds the
        /// three members that only InternalElementType has.
        /// </summary>
        public InternalElementType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RefBaseSystemUnitPath = new MemberAttribute_RefBaseSystemUnitPath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InternalElementType_altova_RefBaseSystemUnitPath]);
            RoleRequirements = new MemberElement_RoleRequirements(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InternalElementType_altova_RoleRequirements]);
            MappingObject = new MemberElement_MappingObject(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InternalElementType_altova_MappingObject]);
        }

        /// <summary>
        /// Casts the inner enumerator's current item, a node found by GetElements, to XmlNode and
        /// wraps it. Every nested Enumerator class in this file does the same for its own type.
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
                    return new InternalElementType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Unlike the element members, attribute members expose Exists as a method. Value reads and
        /// writes the XML attribute on each access instead of keeping it.
        /// </summary>
        public class MemberAttribute_RefBaseSystemUnitPath
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_RefBaseSystemUnitPath(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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
            /// Callers in this file check Exists before they read Value, as in
            /// GetRefBaseSystemUnitPath and ResolveInternalElementReferences.
            /// </summary>
            public bool Exists()
            {
                return owner.GetAttribute(info) != null;
            }
        }

        public class MemberElement_RoleRequirements : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_RoleRequirements(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            /// <summary>
            /// The indexer only forwards to At, which asks the owner for the child at that
            /// position.
            /// </summary>
            public RoleRequirementsType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public RoleRequirementsType At(int index)
            {
                return new RoleRequirementsType(owner.GetElementAt(info, index));
            }

            /// <summary>
            /// GetRoleName reads only this first child, even when more than one RoleRequirements is
            /// present.
            /// </summary>
            public RoleRequirementsType First
            {
                get
                {
                    return new RoleRequirementsType(owner.GetElementFirst(info));
                }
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new RoleRequirementsType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }

        public class MemberElement_MappingObject : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_MappingObject(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            /// <summary>
            /// Forwards to At, as the RoleRequirements indexer does.
            /// </summary>
            public MappingType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public MappingType At(int index)
            {
                return new MappingType(owner.GetElementAt(info, index));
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// The root of a system model made of InternalElements.
    /// </summary>
    public class InstanceHierarchyType : CAEXObject
    {
        /// <summary>
        /// Only enumeration is offered on this member, so counting the top-level elements means
        /// iterating.
        /// </summary>
        public InstanceHierarchyType.MemberElement_InternalElement InternalElement;

        /// <summary>
        /// Inserts an InternalElement at the end. The node must belong to this document; one already in
        /// the tree is moved.
        /// </summary>
        public void Insert_InternalElement(InternalElementType internalElement)
        {
            insertNodeInOrder(internalElement.Node);
        }

        /// <summary>
        /// Adds an InternalElement with the given Name at the end; it gets no ID.
        /// </summary>
        public InternalElementType New_InternalElement(string name)
        {
            // Works as SystemUnitClassType.New_InternalElement does, but on the hierarchy root:
            // only Name is set.
            InternalElementType internalElement = new InternalElementType(insertChildInOrder("InternalElement"));
            internalElement.Name.Value = name;
            return internalElement;
        }

        public InstanceHierarchyType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            InternalElement = new MemberElement_InternalElement(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InstanceHierarchyType_altova_InternalElement]);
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
                    return new InstanceHierarchyType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberElement_InternalElement : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_InternalElement(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new InternalElementType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// A library of system unit classes.
    /// </summary>
    public class SystemUnitClassLibType : CAEXObject
    {
        /// <summary>
        /// Each SystemUnitClass child is wrapped as SystemUnitFamilyType, the type that
        /// ResolveInternalElementReferences instantiates.
        /// </summary>
        public SystemUnitClassLibType.MemberElement_SystemUnitClass SystemUnitClass;

        public SystemUnitClassLibType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            SystemUnitClass = new MemberElement_SystemUnitClass(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SystemUnitClassLibType_altova_SystemUnitClass]);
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
                    return new SystemUnitClassLibType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberElement_SystemUnitClass : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_SystemUnitClass(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public SystemUnitFamilyType First
            {
                get
                {
                    return new SystemUnitFamilyType(owner.GetElementFirst(info));
                }
            }

            /// <summary>
            /// Creates the element through the owner's CreateElement and returns it wrapped as
            /// SystemUnitFamilyType.
            /// </summary>
            public SystemUnitFamilyType Append()
            {
                return new SystemUnitFamilyType(owner.CreateElement(info));
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new SystemUnitFamilyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// The role an InternalElement requires, with the attributes it asks for.
    /// </summary>
    public class RoleRequirementsType : CAEXBasicObject, IObjectWithAttributes
    {
        /// <summary>
        /// Followed by GetDerivedAttributes here and read by GetRoleName on InternalElementType.
        /// </summary>
        public RoleRequirementsType.MemberAttribute_RefBaseRoleClassPath RefBaseRoleClassPath;
        public MemberElement_Attribute Attribute;

        /// <summary>
        /// Inserts an Attribute after the existing ones; the node must belong to this document.
        /// </summary>
        public void Insert_Attribute(AttributeType attribute)
        {
            insertNodeInOrder(attribute.Node);
        }

        /// <summary>
        /// The own attributes followed by those of the referenced role class and its bases that no own
        /// attribute overrides by Name; only the own ones when the role class is not found.
        /// </summary>
        public List<AttributeType> GetDerivedAttributes()
        {
            // Own attributes come first, as they are, including any duplicates among themselves.
            List<AttributeType> attributes = Attribute.Cast<AttributeType>().ToList();
            // The role class is looked up only when the path attribute exists. A null result
            // leaves just the own attributes.
            RoleFamilyType roleClass = RefBaseRoleClassPath.Exists() ? getReferencedRoleClass(RefBaseRoleClassPath.Value) : null;
            if (roleClass != null)
            {
                // RoleFamilyType.GetDerivedAttributes already walks the role class's base chain,
                // so one call covers every ancestor.
                foreach (AttributeType attribute in roleClass.GetDerivedAttributes())
                {
                    // Each check runs against the growing list, so the first attribute of each
                    // Name wins, whether it is own or inherited. Example: own [A] with role class
                    // [A, B, B] gives [own A, first B]. Every check scans the whole list, so the
                    // cost grows with the square of the count.
                    if (!attributes.Any(a => a.Name.Value == attribute.Name.Value))
                        attributes.Add(attribute);
                }
            }
            return attributes;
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

        public RoleRequirementsType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RefBaseRoleClassPath = new MemberAttribute_RefBaseRoleClassPath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleRequirementsType_altova_RefBaseRoleClassPath]);
            Attribute = new MemberElement_Attribute(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RoleRequirementsType_altova_Attribute]);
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
                    return new RoleRequirementsType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberAttribute_RefBaseRoleClassPath
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_RefBaseRoleClassPath(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

    /// <summary>
    /// A role class that a system unit class or an InternalElement supports.
    /// </summary>
    public class SupportedRoleClassType : CAEXBasicObject
    {
        /// <summary>
        /// Its text is one of the three values that ResolveInternalElementReferences compares when
        /// it matches class children against existing ones.
        /// </summary>
        public SupportedRoleClassType.MemberAttribute_RefRoleClassPath RefRoleClassPath;

        public SupportedRoleClassType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RefRoleClassPath = new MemberAttribute_RefRoleClassPath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_SupportedRoleClassType_altova_RefRoleClassPath]);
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
                    return new SupportedRoleClassType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberAttribute_RefRoleClassPath
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_RefRoleClassPath(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

    /// <summary>
    /// A link between two interfaces, each side given as "ID:Interface" or as an interface path.
    /// </summary>
    public class InternalLinkType : CAEXObject
    {
        /// <summary>
        /// Each side holds either "ID:Interface" or a path. redirectPartner rewrites only the part
        /// before the first colon, and only when that part is a renewed element ID.
        /// </summary>
        public InternalLinkType.MemberAttribute_RefPartnerSideA RefPartnerSideA;
        public InternalLinkType.MemberAttribute_RefPartnerSideB RefPartnerSideB;

        public InternalLinkType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RefPartnerSideA = new MemberAttribute_RefPartnerSideA(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InternalLinkType_altova_RefPartnerSideA]);
            RefPartnerSideB = new MemberAttribute_RefPartnerSideB(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InternalLinkType_altova_RefPartnerSideB]);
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
                    return new InternalLinkType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberAttribute_RefPartnerSideA
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_RefPartnerSideA(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

        public class MemberAttribute_RefPartnerSideB
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_RefPartnerSideB(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

    /// <summary>
    /// Maps attribute and interface names of a class onto those of a role.
    /// </summary>
    public class MappingType : CAEXBasicObject
    {
        public MappingType.MemberElement_AttributeNameMapping AttributeNameMapping;

        /// <summary>
        /// Adds a mapping from a system unit class attribute to a role attribute.
        /// </summary>
        public AttributeNameMappingType New_AttributeNameMapping(string systemUnitAttributeName, string roleAttributeName)
        {
            // Each call adds another AttributeNameMapping. Nothing checks for an existing mapping
            // with the same names.
            AttributeNameMappingType attributeNameMapping = new AttributeNameMappingType(insertChildInOrder("AttributeNameMapping"));
            attributeNameMapping.SystemUnitAttributeName.Value = systemUnitAttributeName;
            attributeNameMapping.RoleAttributeName.Value = roleAttributeName;
            return attributeNameMapping;
        }

        public MappingType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            AttributeNameMapping = new MemberElement_AttributeNameMapping(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_MappingType_altova_AttributeNameMapping]);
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
                    return new MappingType((XmlNode)InnerCurrent);
                }
            }
        }

        /// <summary>
        /// Offers positional access through At and the indexer as well as enumeration, Count and
        /// Exists.
        /// </summary>
        public class MemberElement_AttributeNameMapping : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_AttributeNameMapping(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public AttributeNameMappingType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public AttributeNameMappingType At(int index)
            {
                return new AttributeNameMappingType(owner.GetElementAt(info, index));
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new AttributeNameMappingType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }
        }
    }

    /// <summary>
    /// One attribute name mapping.
    /// </summary>
    public class AttributeNameMappingType : CAEXBasicObject
    {
        public AttributeNameMappingType.MemberAttribute_SystemUnitAttributeName SystemUnitAttributeName;
        public AttributeNameMappingType.MemberAttribute_RoleAttributeName RoleAttributeName;

        public AttributeNameMappingType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            SystemUnitAttributeName = new MemberAttribute_SystemUnitAttributeName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeNameMappingType_altova_SystemUnitAttributeName]);
            RoleAttributeName = new MemberAttribute_RoleAttributeName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_AttributeNameMappingType_altova_RoleAttributeName]);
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
                    return new AttributeNameMappingType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberAttribute_SystemUnitAttributeName
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_SystemUnitAttributeName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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

        public class MemberAttribute_RoleAttributeName
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberAttribute_RoleAttributeName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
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
