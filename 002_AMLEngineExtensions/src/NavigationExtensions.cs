using System;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;
using Altova.Xml;

using CAEX_ClassModel;

namespace AMLEngineExtensions
{

    /// <summary>
    /// Navigation extensions for AMLEngine objects
    /// </summary>
    public static class NavigationExtensions
    {
        /// <summary>
        /// The setter stores the key as given, but ContainsKey and the getter append "Type" to the
        /// key. Entries are therefore added under full class names such as "InternalElementType"
        /// and looked up by XML element names such as "InternalElement".
        /// </summary>
        private class CAEXTypeDict : Dictionary<string, Type>
        {

            /// <summary>
            /// Checks if a specific key is in the list.
            /// </summary>
            /// <param name="key">Key that will be check if it exists.</param>
            /// <returns>True if the key is in the list; false otherwise.</returns>
            public new bool ContainsKey(string key)
            {
                // A node named "InternalElement" is checked as "InternalElementType".
                return base.ContainsKey(key + "Type");
            }

            /// <summary>
            /// Gets the type that is associated with the provided key.
            /// </summary>
            public new Type this[string key]
            {
                get
                {
                    return base[key + "Type"];
                }
                set
                {
                    // The key is not changed here, so callers must pass the complete class name
                    // ending in "Type".
                    base[key] = value;
                }
            }
        }

        // List of key-value pairs relating every XmlNode name with every CAEXType class name.
        private static CAEXTypeDict caexTypes;

        // Initializes the static class (here so that 'Create' methods do not need to).
        static NavigationExtensions()
        {
            caexTypes = new CAEXTypeDict();

            // This scans every type in the module that defines CAEXObject, so only types from that
            // module can ever be wrapped.
            Type[] moduleTypes = typeof(CAEXObject).Module.GetTypes();

            foreach (var type in moduleTypes)
            {
                // Abstract types and the base type are registered too, but only types with a
                // matching element name are ever looked up.
                if (typeof(CAEXObject).IsAssignableFrom(type))
                    caexTypes[type.Name] = type;
            }

            // This entry lets a "CAEXFile" root element be wrapped, since the lookup appends
            // "Type" to that name.
            caexTypes["CAEXFileType"] = typeof(CAEXFileType);        // Adds the CAEXFileType that has no parent CAEXObject
        }


        /// <summary>
        /// Creates an new <typeparamref name="T"/> sharing XML data from this
        /// </summary>
        /// <typeparam name="T">The type of the CAEXWrapper</typeparam>
        /// <param name="node">The xml node to wrap</param>
        /// <returns>See description</returns>
        public static T CreateCAEXWrapper<T>(this XmlNode node) where T : CAEXBasicObject
        {
            // Node names are matched exactly, including any prefix, so a prefixed element name
            // finds no entry.
            if (!caexTypes.ContainsKey(node.Name))
                throw new ArgumentException("Don't know how to wrap XML node of type " + node.Name, "node");

            // T must be the exact registered type; a base class of it is rejected.
            if (typeof(T) != caexTypes[node.Name])  
                throw new ArgumentException("Argument type, " + typeof(T).FullName +", is not same as type of XML node, " + caexTypes[node.Name] , "node");
            else
            {
                ConstructorInfo ci = typeof(T).GetConstructor(new Type[] { typeof(XmlNode) });
                if (ci == null)
                    throw new ArgumentException(typeof(T).FullName + " doesn't have a constructor with a single argument of type XmlNode");

                if (node == null)
                    throw new ArgumentNullException("node");

                // The new wrapper shares the given XmlNode, so edits made through it change the
                // same document.
                return (T)ci.Invoke(new object[] { node });
            }
            
            
        }

        /// <summary>
        /// This non-generic overload picks the wrapper type from the node name alone, so the caller
        /// does not need to know it.
        /// </summary>
        public static CAEXBasicObject CreateCAEXWrapper(this XmlNode node) 
        {
            if (!caexTypes.ContainsKey(node.Name))
                throw new ArgumentException("Don't know how to wrap XML node of type " + node.Name, "node");

            Type type = caexTypes[node.Name];

            ConstructorInfo ci = type.GetConstructor(new Type[] { typeof(XmlNode) });
            if (ci == null)
                throw new ArgumentException(type.FullName + " doesn't have a constructor with a single argument of type XmlNode");

            if (node == null)
                throw new ArgumentNullException("node");


            return (CAEXBasicObject)ci.Invoke(new object[] { node });
           
        }

        /// <summary>
        /// Results are produced lazily in document order, with a parent before its descendants.
        /// </summary>
        internal static IEnumerable<CAEXBasicObject> CreateAllCAEXObjectWrapper(this CAEXFileType caex)
        {
            foreach (var item in CreateAllCAEXObjectWrapper(caex.Node))
                yield return item;
        }

        private static IEnumerable<CAEXBasicObject> CreateAllCAEXObjectWrapper(XmlNode node)
        {
            // Recursion continues only below elements whose names map to a type. Text nodes,
            // comments and unmapped elements are skipped together with everything beneath them.
            if (caexTypes.ContainsKey(node.Name))
            {
                CAEXBasicObject item = null;
                // A node whose type cannot be wrapped is left out, but its children are still
                // visited.
                try
                {
                    item = node.CreateCAEXWrapper();
                }
                catch (ArgumentException)
                {
                    item = null;
                }
                if (item != null)
                    yield return item;

                foreach (var childNode in node.ChildNodes)
                {
                    foreach (var childItem in CreateAllCAEXObjectWrapper((XmlNode)childNode))
                        yield return childItem;
                }
            }
        }


        /// <summary>
        /// Returns the <see cref="CAEX_ClassModel.CAEXDocument"/> that this item is part of.
        /// </summary>
        /// <param name="elem"></param>
        /// <returns></returns>
        public static CAEXDocument OwnerDocument(this TypeBase elem)
        {
            // Each call builds new model and document wrappers over the same XmlDocument, so
            // results from separate calls are distinct objects.
            var doc = new CAEX_ClassModel2(elem.Node.OwnerDocument);

            // Only the first CAEXFile element of the document is used.
            return new CAEXDocument(doc) { CAEXFile = doc.CAEXFile.First };
        }

        /// <summary>
        /// Returns the parent node of the give type. Throws XmlExeptions if there is no parent.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T GetParent<T>(this CAEXBasicObject obj) where T : CAEXBasicObject
        {
            if (obj == null)
                throw new ArgumentNullException("node");

            if (obj.Node == null)
                throw new ArgumentException("The object is not attached to an XmlNode");

            if (obj.Node.ParentNode == null)
                throw new XmlException("The object has no parent"); 

            // This throws ArgumentException when the parent element is not exactly of type T.
            return CreateCAEXWrapper<T>(obj.Node.ParentNode);
        }

        /// <summary>
        /// This returns an empty string both when there is no node and when there is no parent, so
        /// the two cases cannot be told apart.
        /// </summary>
        public static string GetParentNodeName(this CAEXBasicObject obj)
        {
            if (obj.Node == null)
                return "";

            if (obj.Node.ParentNode == null)
                return "";

            return obj.Node.ParentNode.Name;
        }

        /// <summary>
        /// Finds an object with the provided ID. The method searches the entire tree, but 
        /// returns the first matching object.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static T FindByID<T>(this CAEXBasicObject obj, string guid) where T : CAEXBasicObject
        {
            // The leading "//" searches the whole owner document rather than only below obj, and
            // the first match in document order wins. When guid is null, an empty ID is searched
            // for.
            var node =  obj.Node.SelectSingleNode($"//*[@ID={XPathLiteral(guid)}]");

            return node != null ? CreateCAEXWrapper<T>(node) : null;
        }

        /// <summary>
        /// Finds an object with the provided ID. The method searches the entire tree, but 
        /// returns the first matching object.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static CAEXBasicObject FindByID(this CAEXBasicObject obj, string guid)
        {
            var node = obj.Node.SelectSingleNode($"//*[@ID={XPathLiteral(guid)}]");

            return node == null ? null : CreateCAEXWrapper(node);
        }

        // Builds an XPath string literal that holds the value unchanged, whatever quotes it contains.
        private static string XPathLiteral(string value)
        {
            if (value == null)
                return "''";

            // Without a single quote, the value can simply be wrapped in single quotes.
            if (!value.Contains("'"))
                return "'" + value + "'";

            if (!value.Contains("\""))
                return "\"" + value + "\"";

            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Finda an object based on the supplied path.
        /// </summary>
        /// <param name="cObj">Calling object.</param>
        /// <param name="myCAEXFile">CAEX file to search in.</param>
        /// <param name="Path">Path to the object relative to the file or a parent object (see HostDescription docs).</param>
        /// <returns></returns>
        public static CAEXObject FindFastByPath(this CAEXObject cObj, CAEXFileType myCAEXFile, string Path)
        {
            // A match found in the file is always preferred over the parent-name fallback below.
            CAEXObject retVal = myCAEXFile.FindFastByPath(Path);

            if (retVal != null)
                return retVal;

            // The root of a CAEX file cannot have a Path attribute value, but 
            // of a HostDescription it can if it otherwise has the same name as
            // a object in the calling file.
            if (cObj is RoleClassType || cObj is SystemUnitClassType || cObj is InterfaceClassType)
            {
                // This assumes the parent is a CAEXObject; the cast throws for any other parent.
                var parentObj = (CAEXObject)cObj.GetParent();

                if (parentObj is SystemUnitClassType || parentObj is InterfaceClassType || parentObj is RoleClassType)
                    if (parentObj.Name.Value == Path)
                        return parentObj;
            }

            return null;
        }

        /// <summary>
        /// Finda an object based on the supplied path.
        /// </summary>
        /// <param name="myCAEXFile">CAEX file to search in.</param>
        /// <param name="cObj">Calling object.</param>
        /// <param name="Path">Path to the object relative to the file or a parent object (see HostDescription docs).</param>
        /// <returns></returns>
        public static CAEXObject FindFastByPath(this CAEXFileType myCAEXFile, CAEXObject cObj, string Path)
        {
            CAEXObject retVal = myCAEXFile.FindFastByPath(Path);

            if (retVal != null)
                return retVal;

            if (cObj is RoleClassType || cObj is SystemUnitClassType || cObj is InterfaceClassType)
            {
                var parentObj = (CAEXObject)cObj.GetParent();

                if (parentObj is SystemUnitClassType || parentObj is InterfaceClassType || parentObj is RoleClassType)
                    if (parentObj.Name.Value == Path)
                        return parentObj;
            }

            return null;
        }

        /// <summary>
        /// Results are appended to the caller's list in pre-order, so each element comes before its
        /// nested elements and interfaces. Hierarchies and system unit classes are walked but not
        /// added themselves.
        /// </summary>
        public static void GetInternalElementsAndExternalInterfaces(this CAEXObject obj, List<CAEXObject> IesAndIfs)
        {
            if (obj is InstanceHierarchyType)
            {
                foreach (InternalElementType ie in ((InstanceHierarchyType)obj).InternalElement)
                {
                    ie.GetInternalElementsAndExternalInterfaces(IesAndIfs);
                }
            }

            if(obj is SystemUnitFamilyType)
            {
                foreach (InternalElementType ie in ((SystemUnitFamilyType)obj).InternalElement)
                {
                    ie.GetInternalElementsAndExternalInterfaces(IesAndIfs);
                }
                foreach (InterfaceClassType ifc in ((SystemUnitFamilyType)obj).ExternalInterface)
                {
                   ifc.GetInternalElementsAndExternalInterfaces(IesAndIfs);
                }
            }

            
           // Internal elements are handled after the checks above, so an object matching more than
           // one type is processed by each branch that applies.
           if (obj is InternalElementType)
            {
                IesAndIfs.Add(obj);
                foreach (InternalElementType ie in ((InternalElementType)obj).InternalElement)
                {
                    ie.GetInternalElementsAndExternalInterfaces(IesAndIfs);
                }
                foreach (InterfaceClassType ifc in ((InternalElementType)obj).ExternalInterface)
                {
                    ifc.GetInternalElementsAndExternalInterfaces(IesAndIfs);
                }

            }
           else if (obj is InterfaceClassType)
            {
                // Interfaces are leaves here; their nested interfaces are not visited.
                IesAndIfs.Add(obj);
            }
                    
        }

        /// <summary>
        /// Only class types are added. Library containers are walked without being added, and each
        /// class comes before its subclasses.
        /// </summary>
        public static void GetAllLibraryClasses(this CAEXObject obj, List<CAEXObject> ClassesList)
        {
                if (obj is SystemUnitClassLibType)
                {
                    foreach (SystemUnitFamilyType suType in ((SystemUnitClassLibType)obj).SystemUnitClass)
                    {
                        suType.GetAllLibraryClasses(ClassesList);
                    }
                }

                if (obj is SystemUnitFamilyType)
                {
                    ClassesList.Add(obj);
                    foreach (SystemUnitFamilyType suType in ((SystemUnitFamilyType)obj).SystemUnitClass)
                    {
                        suType.GetAllLibraryClasses(ClassesList);
                    }
                }

                if (obj is RoleClassLibType)
                {
                    foreach (RoleFamilyType roleObj in ((RoleClassLibType)obj).RoleClass)
                    {
                        roleObj.GetAllLibraryClasses(ClassesList);
                    }
                }

                if (obj is RoleFamilyType)
                {
                    ClassesList.Add(obj);
                    foreach (RoleFamilyType roleObj in ((RoleFamilyType)obj).RoleClass)
                    {
                        roleObj.GetAllLibraryClasses(ClassesList);
                    }
                }

                if (obj is InterfaceClassLibType)
                {
                    foreach (InterfaceFamilyType ifObj in ((InterfaceClassLibType)obj).InterfaceClass)
                    {
                        ifObj.GetAllLibraryClasses(ClassesList);
                    }
                }

                if (obj is InterfaceFamilyType)
                {
                    ClassesList.Add(obj);
                    foreach (InterfaceFamilyType ifObj in ((InterfaceFamilyType)obj).InterfaceClass)
                    {
                        ifObj.GetAllLibraryClasses(ClassesList);
                    }
                }
        }

        public static List<InternalElementType> GetAllParentInternalElements(this CAEXObject obj)
        {
            List<string> parentIDs = new List<string>();
            List<InternalElementType> parentIEs = new List<InternalElementType>();
            // This starts from the direct parent, so obj itself is never part of the result.
            CAEXBasicObject curObject = obj.GetParent();
            // The walk stops at the first ancestor that is not an InternalElement, such as an
            // InstanceHierarchy. That ancestor is left in curObject.
            while (true)
            {
                if(curObject is InternalElementType)
                {
                    parentIDs.Add(((InternalElementType)curObject).ID.Value);
                }
                else
                {
                    break;
                }
                curObject = curObject.GetParent();
            }
            // The IDs are replayed in reverse, so the result runs from the outermost ancestor to
            // the direct parent.
            for(int i = parentIDs.Count -1; i >= 0; i--)
            {
                // FindByID searches the whole document, so any object in the document can serve as
                // the starting point. It returns the first element with that ID, which may differ
                // from the ancestor if IDs are duplicated.
                parentIEs.Add(curObject.FindByID<InternalElementType>(parentIDs[i]));
            }

            return parentIEs;
        }

        public static T FindByXPath<T>(this CAEXFileType caexFile, string path) where T : CAEXBasicObject
        {
            // The path is resolved by getReferencedClass, not by raw XPath evaluation.
            var node = caexFile.getReferencedClass(path);

            return node != null ? CreateCAEXWrapper<T>(node) : null;
        }

        public static CAEXBasicObject FindByXPath(this CAEXFileType caexFile, string path)
        {
            var node = caexFile.getReferencedClass(path);

            return node == null ? null : CreateCAEXWrapper(node);
        }

        /// <summary>
        /// Finds an object relative to the supplied object. The XPath employed is relative to the 
        /// XmlNode represented by the object instance.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public static T FindByXPath<T>(this CAEXBasicObject obj, string xPath) where T : CAEXBasicObject
        {
            // A relative xPath is evaluated from obj's node, while one starting with "/" still
            // searches from the document root. Only the first match is used.
            var node = obj.Node.SelectSingleNode(xPath);

            return node != null ? CreateCAEXWrapper<T>(node) : null;
        }

        /// <summary>
        /// Finds an object relative to the supplied object. The XPath employed is relative to the 
        /// XmlNode represented by the object instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public static CAEXBasicObject FindByXPath(this CAEXBasicObject obj, string xPath)
        {
            var node = obj.Node.SelectSingleNode(xPath);

            return node == null ? null : CreateCAEXWrapper(node);
        }
    }
}
