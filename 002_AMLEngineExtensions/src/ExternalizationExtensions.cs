using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

using System.IO;

using CAEX_ClassModel;

namespace AMLEngineExtensions
{
    public static class ExternalizationExtensions
    {

        /// <summary>
        /// Split points registered per XmlDocument instance. SetSplitPointIfPossible adds entries,
        /// RemoveSplitPoint and DisposeCutPoints take them away, and SaveSplitModelParts sorts and
        /// reads the list. Being static, the entries outlive a single save and keep the document
        /// referenced as a key until it is disposed.
        /// </summary>
        static Dictionary<XmlDocument, List<SplitPoint>> cutPoints = new Dictionary<XmlDocument, List<SplitPoint>>();
        /// <summary>
        /// The first group is greedy, so it splits at the last '@': "lib@ICL/IF" gives group 1
        /// "lib" and group 2 "ICL/IF".
        /// </summary>
        static Regex aliasRegex = new Regex(@"^(.*)\@(.*)$");
        /// <summary>
        /// Matches the in-scope form written by ResolveAliases, such as "*C:\p\part.aml*@{A}", with
        /// the absolute file path in group 1 and the reference without alias in group 2.
        /// </summary>
        static Regex absoluteAliasInScopeRegex = new Regex(@"^\*(.*)\*\@(.*)$");
        static Regex absoluteAliasNotInScopeRegex = new Regex(@"^\?(.*)\?(.*)\?\@(.*)$");

        /// <summary>
        /// One registered cut: the object's CAEX path, the file it is written to and the alias
        /// under which the remaining document will refer to that file.
        /// </summary>
        class SplitPoint
        {
            public string alias;
            public string cutObjectPath;
            public string filePath;
        }

        /// <summary>
        /// Two split points count as equal when any one of alias, file path or object path matches,
        /// so SetSplitPointIfPossible refuses a second cut that reuses a file, an alias or an
        /// object already registered for the same document.
        /// </summary>
        class CutPointComparer : IEqualityComparer<SplitPoint>
        {
            public bool Equals(SplitPoint x, SplitPoint y)
            {
                if (x.alias == y.alias || x.filePath == y.filePath || x.cutObjectPath == y.cutObjectPath) return true;
                return false;
            }

            public int GetHashCode(SplitPoint obj)
            {
                return (obj.alias + "/" + obj.filePath + "/" + obj.cutObjectPath).GetHashCode();
            }
        }

        /// <summary>
        /// Split point for a class library. SaveSplitModelParts prefixes its alias onto the
        /// RefBaseSystemUnitPath of each InternalElement listed in refObjectPath and adds an
        /// ExternalReference for its file; when libraries are not saved, SplitModel skips these
        /// points.
        /// </summary>
        class LibRef : SplitPoint
        {
            /// <summary>
            /// XPath expressions of InternalElements whose base path gains this split point's
            /// alias; SetSplitPointIfPossible leaves the list empty.
            /// </summary>
            public List<string> refObjectPath = new List<string>();
        }

        class LibRefComparer : IEqualityComparer<LibRef>
        {

            public bool Equals(LibRef x, LibRef y)
            {
                if (x.alias == y.alias || x.filePath == y.filePath) return true;
                if (x.refObjectPath.Intersect(y.refObjectPath).Count() > 0) return true;
                return false;
            }

            public int GetHashCode(LibRef obj)
            {
                return (obj.alias + "/" + obj.filePath + "/" + obj.refObjectPath.Aggregate("", (x, y) => x + "/" + y)).GetHashCode();
            }
        }

        #region Import extensions

        /// <summary>
        /// ImportNode deep-copies the reference into this file's XmlDocument; the copy belongs to
        /// the target but is detached until Insert_ExternalReference places it, and the source node
        /// stays in its own document.
        /// </summary>
        public static void Import_ExternalReference(this CAEXFileType file, ExternalReferenceType extRef)
        {
            XmlNode importNode = file.Node.OwnerDocument.ImportNode(extRef.Node, true);
            ExternalReferenceType importExtRef = new ExternalReferenceType(importNode);
            Insert_ExternalReference(file, importExtRef);
        }

        /// <summary>
        /// Same import-then-insert pattern for a whole InstanceHierarchy subtree, placed through
        /// Insert_InstanceHierarchy.
        /// </summary>
        public static void Import_InstanceHierarchy(this CAEXFileType file, InstanceHierarchyType instHier)
        {
            XmlNode importNode = file.Node.OwnerDocument.ImportNode(instHier.Node, true);
            InstanceHierarchyType importdinstHier = new InstanceHierarchyType(importNode);
            Insert_InstanceHierarchy(file, importdinstHier);
        }

        /// <summary>
        /// Returns the imported copy, not the argument, so the caller continues with the element
        /// that belongs to this hierarchy's document.
        /// </summary>
        public static InternalElementType Import_InternalElement(this InstanceHierarchyType instHier, InternalElementType intElem)
        {
            XmlNode importNode = instHier.Node.OwnerDocument.ImportNode(intElem.Node, true);
            InternalElementType importdintElem = new InternalElementType(importNode);
            instHier.Insert_InternalElement(importdintElem);
            return importdintElem;
        }

        /// <summary>
        /// Same as the hierarchy overload, with the copy nested under another InternalElement.
        /// </summary>
        public static InternalElementType Import_InternalElement(this InternalElementType ie, InternalElementType intElem)
        {
            XmlNode importNode = ie.Node.OwnerDocument.ImportNode(intElem.Node, true);
            InternalElementType importdintElem = new InternalElementType(importNode);
            ie.Insert_InternalElement(importdintElem);
            return importdintElem;
        }

        /// <summary>
        /// The returned wrapper is the InterfaceClassType view of the imported copy, after it has
        /// been added as an external interface of the element.
        /// </summary>
        public static InterfaceClassType Import_ExternalInterface(this InternalElementType ie, InterfaceClassType interfaceElem)
        {
            XmlNode importNode = ie.Node.OwnerDocument.ImportNode(interfaceElem.Node, true);
            InterfaceClassType importdInterfaceElem = new InterfaceClassType(importNode);
            ie.Insert_ExternalInterface(importdInterfaceElem);
            return importdInterfaceElem;
        }

        #endregion

        #region insert extensions

        /// <summary>
        /// Puts the reference ahead of the first InstanceHierarchy, or failing that ahead of the
        /// first InterfaceClassLib, RoleClassLib or SystemUnitClassLib, so ExternalReferences stay
        /// in front of these children in that order; with none of them present it is appended.
        /// </summary>
        public static void Insert_ExternalReference(this CAEXFileType file, ExternalReferenceType extRef)
        {
            if (file.InstanceHierarchy.Exists)
            {
                file.Node.InsertBefore(extRef.Node, file.InstanceHierarchy.First.Node);
            }
            else if (file.InterfaceClassLib.Exists)
            {
                file.Node.InsertBefore(extRef.Node, file.InterfaceClassLib.First.Node);
            }
            else if (file.RoleClassLib.Exists)
            {
                file.Node.InsertBefore(extRef.Node, file.RoleClassLib.First.Node);
            }
            else if (file.SystemUnitClassLib.Exists)
            {
                file.Node.InsertBefore(extRef.Node, file.SystemUnitClassLib.First.Node);
            }
            else
            {
                file.Node.AppendChild(extRef.Node);
            }
        }

        /// <summary>
        /// Puts the hierarchy ahead of the first library, checked in the order InterfaceClassLib,
        /// RoleClassLib, SystemUnitClassLib; with no library it is appended, which places it after
        /// existing ExternalReferences and hierarchies.
        /// </summary>
        public static void Insert_InstanceHierarchy(this CAEXFileType file, InstanceHierarchyType instHier)
        {
            if (file.InterfaceClassLib.Exists)
            {
                file.Node.InsertBefore(instHier.Node, file.InterfaceClassLib.First.Node);
            }
            else if (file.RoleClassLib.Exists)
            {
                file.Node.InsertBefore(instHier.Node, file.RoleClassLib.First.Node);
            }
            else if (file.SystemUnitClassLib.Exists)
            {
                file.Node.InsertBefore(instHier.Node, file.SystemUnitClassLib.First.Node);
            }
            else
            {
                file.Node.AppendChild(instHier.Node);
            }
        }
        #endregion
        #region Copy extensions

        /// <summary>
        /// Kopiert alle Attribute, inkl. Default-Value, Description, AttrDataType, unter Erhalt der Baumstruktur!, aus oldIE in newIE.
        /// Achtung: DefaultValue hat nur der IE_Typ, nicht die Instanz.
        /// </summary>
        public static void CopyAttributesFrom(this InternalElementType newIE, InternalElementType oldIE, bool includingValues)
        {
            // Only top-level attributes are walked here; DeepCopyAttributes recreates each one's
            // nested attributes under the new attribute.
            foreach (AttributeType attr in oldIE.Attribute)
            {
                DeepCopyAttributes(attr, newIE, includingValues);
            }
        }

        /// <summary>
        /// Same copy for role classes: each top-level attribute of oldRole is recreated on newRole
        /// together with its subtree.
        /// </summary>
        public static void CopyAttributesFrom(this RoleClassType newRole, RoleClassType oldRole, bool includingValues)
        {
            foreach (AttributeType attr in oldRole.Attribute)
            {
                DeepCopyAttributes(attr, newRole, includingValues);
            }
        }

        /// <summary>
        /// Same copy for system unit classes.
        /// </summary>
        public static void CopyAttributesFrom(this SystemUnitClassType newSUC, SystemUnitClassType oldSUC, bool includingValues)
        {
            foreach (AttributeType attr in oldSUC.Attribute)
            {
                DeepCopyAttributes(attr, newSUC, includingValues);
            }
        }

        /// <summary>
        /// Same copy for interface classes.
        /// </summary>
        public static void CopyAttributesFrom(this InterfaceClassType newInterfaceClassType, InterfaceClassType oldInterfaceClassType, bool includingValues)
        {
            foreach (AttributeType attr in oldInterfaceClassType.Attribute)
            {
                DeepCopyAttributes(attr, newInterfaceClassType, includingValues);
            }
        }

        /// <summary>
        /// Creates an attribute of the same name on newAtt and copies value, unit and description
        /// only when includingValues is set. Recursing with newAttr as the parent rebuilds
        /// sub-attributes at the same depth: an attribute Size with children Width and Height
        /// becomes Size with Width and Height again on the target.
        /// </summary>
        private static void DeepCopyAttributes(AttributeType oldAttr, IObjectWithAttributes newAtt, bool includingValues)
        {
            AttributeType newAttr = newAtt.New_Attribute(oldAttr.Name.Value);
            if (includingValues)
            {
                newAttr.Value = oldAttr.Value;
                // Unit is written only when the source has one, so the copy gets no Unit the
                // source lacked.
                if (oldAttr.Unit.Exists()) newAttr.Unit.Value = oldAttr.Unit.Value;
                if (oldAttr.Description != null)
                {
                    newAttr.New_Description();
                    newAttr.Description.Value = oldAttr.Description.Value;
                }
            }
            // Copied regardless of includingValues, so a copy made without values still carries
            // the attribute's default value and data type.
            if (oldAttr.DefaultValue != null) newAttr.DefaultValue = oldAttr.DefaultValue;
            if (oldAttr.AttributeDataType.Exists()) newAttr.AttributeDataType.Value = oldAttr.AttributeDataType.Value;

            foreach (AttributeType sub in oldAttr.Attribute)
            {
                DeepCopyAttributes(sub, newAttr, includingValues);
            }
        }


        /// <summary>
        /// Copies all non-null values of RefBaseSystemUnitPath (for InternalElements), ID (for CAEXObjects) and Description
        /// from oldIE to newIE.
        /// </summary>
        public static void CopyDataFromInternalElement(this InternalElementType newIE, InternalElementType oldIE, bool includingValues, bool includingID)
        {
            // GetRoleName fills roleClass with the old element's role class path, which is later
            // written as RefBaseRoleClassPath; an empty result means no RoleRequirements is added.
            string roleClass = "";
            string whatPartOfRCIsTheRole = "";
            oldIE.GetRoleName(out roleClass, out whatPartOfRCIsTheRole);

            // Without includingID, newIE keeps whatever ID it already has.
            if (includingID) newIE.ID.Value = oldIE.ID.Value;
            newIE.CopyAttributesFrom(oldIE, includingValues);
            // Exceptions while copying the description are swallowed, so a failure there does not
            // stop the base path and role copies below.
            try
            {
                if (oldIE.Description != null)
                {
                    newIE.New_Description();
                    newIE.Description.Value = oldIE.Description.Value;
                }
            }
            catch { }

            // Any exception from reading or writing the base system unit path is ignored, leaving
            // newIE's path as it was.
            try
            {
                newIE.RefBaseSystemUnitPath.Value = oldIE.RefBaseSystemUnitPath.Value;
            }
            catch { }

            if (roleClass != "")
            {
                RoleRequirementsType roleReq = newIE.New_RoleRequirements();
                roleReq.RefBaseRoleClassPath.Value = roleClass;
            }
        }

        #endregion

        #region CutExtension

        /// <summary>
        /// The five SetSplitPoint overloads cover the object kinds that can be cut, and each
        /// delegates to SetSplitPointIfPossible.
        /// </summary>
        public static bool SetSplitPoint(this InternalElementType IE, string filePath, string alias)
        {
            return SetSplitPointIfPossible(IE, filePath, alias);
        }

        public static bool SetSplitPoint(this InstanceHierarchyType IH, string filePath, string alias)
        {
            return SetSplitPointIfPossible(IH, filePath, alias);
        }

        public static bool SetSplitPoint(this SystemUnitClassLibType SUCL, string filePath, string alias)
        {
            return SetSplitPointIfPossible(SUCL, filePath, alias);
        }

        public static bool SetSplitPoint(this InterfaceClassLibType IFCL, string filePath, string alias)
        {
            return SetSplitPointIfPossible(IFCL, filePath, alias);
        }

        public static bool SetSplitPoint(this RoleClassLibType RCLT, string filePath, string alias)
        {
            return SetSplitPointIfPossible(RCLT, filePath, alias);
        }

        /// <summary>
        /// Registers cObj to be written to filePath and referred to under alias. Returns false for
        /// any other runtime type, or when the document already has a split point sharing alias,
        /// file path or object path; otherwise it adds the point and returns true. Nothing is
        /// written to disk until SaveSplitModelParts.
        /// </summary>
        public static bool SetSplitPointIfPossible(this CAEXObject cObj, string filePath, string alias)
        {
            // The check is on the exact runtime type name, so a subclass of these wrapper types is
            // rejected.
            string typeName = cObj.GetType().Name;

            if (typeName != "InstanceHierarchyType" &&
                typeName != "InternalElementType" &&
                typeName != "InterfaceClassLibType" &&
                typeName != "RoleClassLibType" &&
                typeName != "SystemUnitClassLibType") return false;

            XmlDocument doc = cObj.Node.OwnerDocument;
            // A document's list is created on its first registration.
            if (!cutPoints.ContainsKey(doc)) cutPoints.Add(doc, new List<SplitPoint>());

            // Hierarchies and InternalElements become plain split points; the three library kinds
            // become LibRef, so later steps can tell them apart and skip them when libraries are
            // not saved.
            SplitPoint s = cObj is InstanceHierarchyType || cObj is InternalElementType ? new SplitPoint() : new LibRef();
            s.filePath = filePath;
            s.alias = alias;
            // The stored path is later passed to FindByXPath to find the object again, so the
            // object must still be reachable under it when the model is saved.
            s.cutObjectPath = cObj.CAEXPath();
            if (cutPoints[doc].Contains(s, new CutPointComparer())) return false;
            cutPoints[doc].Add(s);
            return true;
        }

        /// <summary>
        /// Removes every split point whose object path equals cObj's current path. Returns false
        /// when the document has no table or no registered point matches a probe that carries only
        /// that path.
        /// </summary>
        public static bool RemoveSplitPoint(this CAEXObject cObj)
        {
            XmlDocument doc = cObj.Node.OwnerDocument;
            if (!cutPoints.ContainsKey(doc)) return false;
            SplitPoint s = new SplitPoint();
            s.cutObjectPath = cObj.CAEXPath();
            if (!cutPoints[doc].Contains(s, new CutPointComparer())) return false;
            cutPoints[doc].RemoveAll(c => c.cutObjectPath == cObj.CAEXPath());
            return true;
        }

        /// <summary>
        /// Saves with no additional AML files checked for consistency.
        /// </summary>
        public static bool SaveSplitModelParts(this CAEXDocument doc, string filePath, bool saveLibraries, bool prettyPrint)
        {
            return doc.SaveSplitModelParts(filePath, saveLibraries, prettyPrint, new List<string>());
        }


        /// <summary>
        /// Returns false when the document has no split-point table; otherwise true after the
        /// parts, the remaining file and the updated referencing files are written. The in-memory
        /// document changes too: cut InternalElements become stubs, cut hierarchies and libraries
        /// are removed, and ExternalReferences are added.
        /// </summary>
        public static bool SaveSplitModelParts(this CAEXDocument doc, string filePath, bool saveLibraries, bool prettyPrint, List<string> otherAMLFilesToCheckForConsistencies)
        {
            XmlDocument xDoc = doc.CAEXFile.Node.OwnerDocument;
            if (!cutPoints.ContainsKey(xDoc) || cutPoints[xDoc] == null) return false;

            List<ExternalReferenceType> extRefs = new List<ExternalReferenceType>();

            // Add ExternalReferences for LibRefs
            IEnumerable<LibRef> libRefs = cutPoints[xDoc].OfType<LibRef>();
            // Library references are redirected first: each listed element's base path becomes
            // "alias@oldpath", for example "lib@SUCL/Pump", and an ExternalReference with that
            // alias is added to the file.
            foreach (LibRef libRef in libRefs)
            {
                foreach (string reference in libRef.refObjectPath)
                {
                    InternalElementType IE = doc.CAEXFile.FindByXPath<InternalElementType>(reference);
                    IE.RefBaseSystemUnitPath.Value = libRef.alias + "@" + IE.RefBaseSystemUnitPath.Value;
                }
                extRefs.Add(doc.CAEXFile.New_ExternalReferenceHierarchy(libRef.filePath, libRef.alias));
            }


            RoleClassLibType[] rcls = null;
            SystemUnitClassLibType[] sucls = null;
            InterfaceClassLibType[] ifcls = null;
            // Without saveLibraries the libraries are detached and kept in arrays; they are
            // reinserted after all files are written, so only the saved remaining file lacks them.
            if (!saveLibraries)
            {
                rcls = doc.CAEXFile.RoleClassLib.All().ToArray();doc.CAEXFile.RoleClassLib.Remove();
                sucls = doc.CAEXFile.SystemUnitClassLib.All().ToArray();doc.CAEXFile.SystemUnitClassLib.Remove();
                ifcls = doc.CAEXFile.InterfaceClassLib.All().ToArray();doc.CAEXFile.InterfaceClassLib.Remove();
            }
            
            // Descending order puts a path before any shorter path it begins with, for example
            // "IH/A/B" before "IH/A". A nested cut object is therefore split out and replaced by
            // its stub before an ancestor is copied into another file.
            cutPoints[xDoc].Sort((x, y)=>-x.cutObjectPath.CompareTo(y.cutObjectPath));
            // createdDocs receives one DocWithPath per written file, in the sorted order, which
            // RepairLinksInFiles uses as its search order.
            doc.SplitModel(cutPoints[xDoc].ToArray(), saveLibraries, prettyPrint, out List<DocWithPath> createdDocs);
            // Absolute ExternalReference paths become relative to the file the document is saved to.
            doc.MakeExternalReferencesRelative(filePath);
            doc.SaveToFile(filePath, prettyPrint);
            

            doc.CAEXFile.UpdateCAEXObjectHashListsFastWithoutValidation();
            // The path the remaining document was saved to is passed so parts can refer back to it
            // by that path.
            RepairLinksInFiles(doc, filePath, createdDocs, prettyPrint, otherAMLFilesToCheckForConsistencies);

            if (!saveLibraries)
            {
                foreach (RoleClassLibType rcl in rcls)
                    doc.CAEXFile.Insert_RoleClassLibHierarchy(rcl);
                foreach (SystemUnitClassLibType sucl in sucls)
                    doc.CAEXFile.Insert_SystemUnitClassLibHierarchy(sucl);
                foreach (InterfaceClassLibType ifcl in ifcls)
                    doc.CAEXFile.Insert_InterfaceClassLibHierarchy(ifcl);
            }
            return true;
        }


        public static void MakeExternalReferencesRelative(this CAEXDocument doc)
        {
            string docPath = doc.GetFileNamePath();
            if (docPath == "") throw new ArgumentException("Unable to get the documents path");
            string docDirectory = Path.GetDirectoryName(docPath);
            
            foreach (ExternalReferenceType er in doc.CAEXFile.ExternalReference)
            {
                string path = er.Path.Value;
                if (Path.IsPathRooted(path))
                {
                    if (File.Exists(path))
                    {
                        string newPath = normalizeFilePath(path);
                        string newRelativePath = makeRelativeFilePath(newPath, docDirectory);
                        er.Path.Value = newRelativePath;
                    }
                }
            }
        }

        public static void MakeExternalReferencesRelative(this CAEXDocument doc, string docPath)
        {
            if (docPath == "") throw new ArgumentException("Unable to get the documents path");
            string docDirectory = Path.GetDirectoryName(docPath);

            foreach (ExternalReferenceType er in doc.CAEXFile.ExternalReference)
            {
                string path = er.Path.Value;
                if (Path.IsPathRooted(path))
                {
                    if (File.Exists(path))
                    {
                        string newPath = normalizeFilePath(path);
                        string newRelativePath = makeRelativeFilePath(newPath, docDirectory);
                        er.Path.Value = newRelativePath;
                    }
                }
            }
        }


        /// <summary>
        /// Forgets all split points of this document; without this call the static table keeps them
        /// and the document as a key.
        /// </summary>
        public static void DisposeCutPoints(this CAEXDocument doc)
        {
            XmlDocument xDoc = doc.CAEXFile.Node.OwnerDocument;
            if (cutPoints.ContainsKey(xDoc)) cutPoints.Remove(xDoc);
        }


        /// <summary>
        /// Cuts the split points in the given order, finding each object by its stored path in the
        /// tree as it stands after the earlier cuts, which is why nested objects must come first.
        /// Returns the new top objects and hands back one DocWithPath per written file.
        /// </summary>
        static CAEXObject[] SplitModel(this CAEXDocument doc, SplitPoint[] cutPoints, bool saveLibraries, bool prettyPrint, out List<DocWithPath> createdDocs)
        {
            List<CAEXObject> objs = new List<CAEXObject>();
            createdDocs = new List<DocWithPath>();

            foreach (SplitPoint cutpoint in cutPoints)
            {
                // Library split points are skipped when libraries are not saved, since
                // SaveSplitModelParts took them out.
                if (!saveLibraries && cutpoint is LibRef) continue;
                CAEXObject obj = (CAEXObject)doc.CAEXFile.FindByXPath(cutpoint.cutObjectPath);
                objs.Add(obj.SplitModel(doc, cutpoint.filePath, prettyPrint, cutpoint.alias, out DocWithPath createdAML));
                createdDocs.Add(createdAML);
            }

            return objs.ToArray();
        }


        #region helper

        /// <summary>
        /// Collects the element's own links first, then depth-first those of each nested element.
        /// </summary>
        private static List<InternalLinkType> GetAllInternalLinks(this InternalElementType internalElement)
        {
            List<InternalLinkType> links = new List<InternalLinkType>();
            foreach (InternalLinkType link in internalElement.InternalLink)
            {
                links.Add(link);
            }

            foreach (InternalElementType IE in internalElement.InternalElement)
            {
                links.AddRange(IE.GetAllInternalLinks());
            }

            return links;
        }

        /// <summary>
        /// Collects the IDs of the element and all its descendants; elements without an ID
        /// attribute are left out.
        /// </summary>
        private static List<string> GetAllInternalElementIDs(this InternalElementType internalElement)
        {
            List<string> ies = new List<string>();
            if(internalElement.ID.Exists()) ies.Add(internalElement.ID.Value);
            foreach (InternalElementType IE in internalElement.InternalElement)
            {
                ies.AddRange(IE.GetAllInternalElementIDs());
            }

            return ies;
        }

        /// <summary>
        /// Returns the element itself first, then all descendants depth-first.
        /// </summary>
        private static List<InternalElementType> GetAllInternalElements(this InternalElementType internalElement)
        {
            List<InternalElementType> ies = new List<InternalElementType>();
            ies.Add(internalElement);

            foreach (InternalElementType IE in internalElement.InternalElement)
            {
                ies.AddRange(IE.GetAllInternalElements());
            }

            return ies;
        }

        /// <summary>
        /// Any '@' marks a reference as aliased, whatever attribute it comes from.
        /// </summary>
        private static bool isReferenceWithAlias(string reference)
        {
            return reference.Contains("@");
        }

        /// <summary>
        /// Takes the text before the first '@': "lib@RCL/Role" gives "lib", and an unaliased
        /// reference gives "". The limit of 3 only bounds the split and does not change the first
        /// part.
        /// </summary>
        private static string getAliasFromReference(string reference)
        {
            if (isReferenceWithAlias(reference))
            {
                string[] split = reference.Split("@".ToCharArray(), 3);
                return split[0];
            }
            else return "";
        }

        /// <summary>
        /// Returns the text after the last '@', since aliasRegex's greedy first group swallows any
        /// earlier ones, or the whole reference when it has no '@'.
        /// </summary>
        private static string getEverythingWithoutAliasFromReference(string reference)
        {
            if (isReferenceWithAlias(reference))
            {
                Match m = aliasRegex.Match(reference);
                return m.Groups[2].Value;
            }
            return reference;
        }

        /// <summary>
        /// Order:
        /// 1. remainingDoc
        /// 2. createdDocs
        /// 3. externalDocsToCheckConsistencies (which includes externalAMLs and other externalAMLs to check consistency, but which are not merged)
        /// 
        /// Ordnet alle Referenzen in remainingDoc so:
        /// - die aufgeteilte Dateien sind an die Reihenfolge in createdDocs sortiert
        /// - danach kommt die remainingDoc
        /// - danach externalRefenrecneDocs
        /// 
        ///
        /// Sortiert alle createdDocs und alle externalDocsToCheckConsistencies in diese Reihenfolge:
        /// - die aufgeteilte Dateien sind an die Reihenfolge in createdDocs sortiert
        /// - danach die remainingDoc
        /// - danach alles andere, was aufgrund von InternalLinks und ExternalReferences direkt oder indirekt angesprochen wird
        /// 
        /// </summary>

        private static void RepairLinksInFiles(CAEXDocument remainingDoc, string remainingDocPath, List<DocWithPath> createdDocs, bool prettyPrint, List<string> externalDocsToCheckConsistencies)
        {
            // The remaining document is wrapped under alias "orig", the alias parts prefer in
            // handleRefInCreated when they point back to it; handleInternalLinkInsideSplit prefers
            // the literal "original" instead.
            DocWithPath orig = new DocWithPath() { Alias = "orig", Path = remainingDocPath, Doc = remainingDoc };

            // First pass over the remaining file: unaliased link sides whose target now sits in a
            // part get that part's alias.
            foreach (InternalLinkType internalLink in orig.InternalLinks)
            {
                handleInternalLinkReferenceInOrig(orig, new OneReferenceSide(internalLink.RefPartnerSideA), createdDocs);
                handleInternalLinkReferenceInOrig(orig, new OneReferenceSide(internalLink.RefPartnerSideB), createdDocs);
            }

            // Then every other reference kind; a target now resolvable only in a part gets an
            // alias obtained through AddReference.
            foreach (RefHolderWrapper r in orig.AllReferences)
            {
                handleRefInOrig(orig, createdDocs, r);
            }

            // sorted holds files the remaining document already refers to; sortedLast holds the
            // consistency files and everything reached from either list. filePathsAlreadyFound
            // keeps later additions from repeating the remaining file, a part or a file already
            // queued.
            List<DocWithPath> sorted = new List<DocWithPath>();
            List<DocWithPath> sortedLast = new List<DocWithPath>();
            HashSet<string> filePathsAlreadyFound = new HashSet<string>();
            filePathsAlreadyFound.Add(orig.Path);

            // this is needed, otherwise two docs could be referenced with the same alias, but different paths
            Dictionary<string, string> neededAliasesForCreatedDocsForOriginalDoc = new Dictionary<string, string>();
            // Part paths are recorded with their aliases so the scans below leave parts out of
            // sorted and sortedLast.
            foreach (DocWithPath doc in createdDocs)
            {
                neededAliasesForCreatedDocsForOriginalDoc.Add(doc.Path, doc.Alias);
                filePathsAlreadyFound.Add(doc.Path);
                // The remaining file refers to every part, also where a later cut pruned the reference.
                orig.AddReference(doc.Alias, doc.Path);
            }


            // If the splitted doc has ExternalReferences to another doc, that was not referenced before -> add this after the externally moved parts
            foreach (var reference in orig.PathToAliasMap)
            {
                // Relative keys are resolved against the remaining document's directory and
                // normalized, so they compare with the normalized part paths.
                string refpath = reference.Key;
                if (!Path.IsPathRooted(refpath))
                {
                    refpath = Path.Combine(Path.GetDirectoryName(orig.Path) + "\\", refpath);
                }
                refpath = Path.GetFullPath(refpath);

                // Reference points to a doc, that was created beforehand                -> move on
                if (neededAliasesForCreatedDocsForOriginalDoc.ContainsKey(refpath))
                {
                    ;
                }
                // Reference points to an existing doc, that wasn't referenced beforehand    -> add this doc at the end
                else if (File.Exists(refpath))
                {
                    sorted.Add(new DocWithPath() { Alias = reference.Value, Path = refpath });
                    filePathsAlreadyFound.Add(refpath);
                }
            }

            // If the modell consistency should be checked, repeat the same search for the other AMLs!
            // Their links and references to split-off parts are redirected and saved like those of the referenced documents.
            if (externalDocsToCheckConsistencies != null)
            {
                // Relative paths given by the caller are read relative to the remaining document's
                // directory, like ExternalReference paths.
                foreach (string reference in externalDocsToCheckConsistencies)
                {
                    string refpath = reference;
                    if (!Path.IsPathRooted(refpath))
                    {
                        refpath = Path.Combine(Path.GetDirectoryName(orig.Path) + "\\", refpath);
                    }
                    refpath = Path.GetFullPath(refpath);

                    // Reference points to a doc, that was created beforehand or the startfile                -> move on
                    if (neededAliasesForCreatedDocsForOriginalDoc.ContainsKey(refpath))
                    {
                        ;
                    }
                    else
                    {
                        if (!filePathsAlreadyFound.Contains(refpath))
                        {
                            sortedLast.Add(new DocWithPath() { Alias = "", Path = refpath });
                            filePathsAlreadyFound.Add(refpath);
                        }
                    }
                }
            }


            // Worklist seeded with both lists. Each file taken from the end is loaded through
            // PathToAliasMap, and every existing file it refers to that has not been seen joins
            // sortedLast and the worklist. Example: if the remaining file refers to A.aml and
            // A.aml refers to B.aml, A lands in sorted and B in sortedLast.
            List<DocWithPath> allNewSortedDocs = new List<DocWithPath>();
            allNewSortedDocs.AddRange(sorted);
            allNewSortedDocs.AddRange(sortedLast);
            while (allNewSortedDocs.Count > 0)//this loop takes InternalLink and ExternalReference to next external docs
            {
                DocWithPath processedDoc = allNewSortedDocs[allNewSortedDocs.Count - 1];
                allNewSortedDocs.RemoveAt(allNewSortedDocs.Count - 1);
                foreach (var reference in processedDoc.PathToAliasMap)
                {
                    string refpath = reference.Key;
                    if (!Path.IsPathRooted(refpath))
                    {
                        refpath = Path.Combine(Path.GetDirectoryName(orig.Path) + "\\", refpath);
                    }
                    refpath = Path.GetFullPath(refpath);

                    // Reference points to a doc, that was created beforehand                -> move on
                    if (neededAliasesForCreatedDocsForOriginalDoc.ContainsKey(refpath))
                    {
                        ;
                    }
                    // Reference points to an existing doc, that wasn't referenced beforehand    -> add this doc at the end
                    else
                    {
                        if (!filePathsAlreadyFound.Contains(refpath) && File.Exists(refpath))
                        {
                            DocWithPath docWithPath = new DocWithPath() { Alias = "", Path = refpath };
                            sortedLast.Add(docWithPath);
                            filePathsAlreadyFound.Add(refpath);
                            allNewSortedDocs.Add(docWithPath);
                        }
                    }
                }
            }

            // for all the createdDocs:
            foreach (DocWithPath splittedModelPart in createdDocs)
            {
                // for all internal links:
                foreach (InternalLinkType internalLink in splittedModelPart.InternalLinks)
                {
                    // Within a part, an unaliased link side is looked up in the part itself, then
                    // in the remaining file, then in the other parts; aliased sides only get a
                    // matching ExternalReference.
                    handleInternalLinkInsideSplit(orig, createdDocs, splittedModelPart, new OneReferenceSide(internalLink.RefPartnerSideA));
                    handleInternalLinkInsideSplit(orig, createdDocs, splittedModelPart, new OneReferenceSide(internalLink.RefPartnerSideB));
                }
                foreach (RefHolderWrapper refHolder in splittedModelPart.AllReferences)
                {
                    // Other reference kinds follow handleRefInCreated's order: this part, the
                    // other parts, then the remaining file.
                    handleRefInCreated(orig, splittedModelPart, createdDocs, refHolder);
                }
            }

            // for all the added split documents:
            foreach (DocWithPath splittedModelPart in sorted)
            {
                // for all internal links:
                foreach (InternalLinkType internalLink in splittedModelPart.InternalLinks)
                {
                    // For files referenced before the split, aliased link sides into the remaining
                    // file are redirected when their target moved into a part; their other
                    // references go through handleRefInCreated.
                    handleInternalLinkFromThirdAML(orig, createdDocs, splittedModelPart, new OneReferenceSide(internalLink.RefPartnerSideA));
                    handleInternalLinkFromThirdAML(orig, createdDocs, splittedModelPart, new OneReferenceSide(internalLink.RefPartnerSideB));
                }
                foreach (RefHolderWrapper refHolder in splittedModelPart.AllReferences)
                {
                    handleRefInCreated(orig, splittedModelPart, createdDocs, refHolder);
                }
            }

            // for all the externals: link internal links and external references that point to a model part in a splitted doc:
            foreach (DocWithPath splittedModelPart in sortedLast)
            {
                // for all internal links:
                foreach (InternalLinkType internalLink in splittedModelPart.InternalLinks)
                {
                    // Files reached only indirectly or through the consistency list get the same
                    // two repairs.
                    handleInternalLinkFromThirdAML(orig, createdDocs, splittedModelPart, new OneReferenceSide(internalLink.RefPartnerSideA));
                    handleInternalLinkFromThirdAML(orig, createdDocs, splittedModelPart, new OneReferenceSide(internalLink.RefPartnerSideB));
                }
                foreach (RefHolderWrapper refHolder in splittedModelPart.AllReferences)
                {
                    handleRefInCreated(orig, splittedModelPart, createdDocs, refHolder);
                }
            }

            // Paths added during the repair are absolute; they become relative to the remaining
            // file before it is written, always pretty printed.
            orig.Doc.MakeExternalReferencesRelative(orig.Path);

            orig.Save(true);
            // Union yields each document once even if it appears in more than one list.
            foreach (DocWithPath createdDoc in createdDocs.Union(sorted).Union(sortedLast))
            {
                // Each document is made relative to its own path, or to the path GetFileNamePath
                // finds when it has none; a document for which no path is found keeps absolute
                // references.
                if (!string.IsNullOrEmpty(createdDoc.Path))
                    createdDoc.Doc.MakeExternalReferencesRelative(createdDoc.Path);
                else
                {
                    try
                    {
                        createdDoc.Doc.MakeExternalReferencesRelative();
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                // Save writes only loaded documents with WasChanged set; WasChanged starts true
                // and the Doc access above loads each document, so every one of them is written
                // here.
                createdDoc.Save(prettyPrint);
            }
        }



        /// <summary>
        /// Empty, aliased and locally resolvable values stay. Otherwise each part whose file
        /// resolves the value gets an ExternalReference in the remaining file, reusing one that
        /// already points at that path, and the value becomes "alias@value".
        /// </summary>
        private static void handleRefInOrig(DocWithPath origDoc, List<DocWithPath> createdDocs, RefHolderWrapper refHolder)
        {
            string reference = refHolder.Value;
            if (reference != "")
            {
                if (isReferenceWithAlias(reference)) return;

                if (refHolder.InDoc(origDoc.Doc.CAEXFile)) return;

                foreach (DocWithPath doc in createdDocs)
                {
                    if (refHolder.InDoc(doc.Doc.CAEXFile))
                    {
                        string myAlias = origDoc.AddReference(doc.Alias, doc.Path);
                        refHolder.Value = myAlias + "@" + reference;
                    }
                }
            }
        }

        /// <summary>
        /// Values that are empty, aliased or resolvable in this file stay. Otherwise the first part
        /// that resolves the value, or failing that the remaining file, supplies an alias through
        /// AddReference, and the file is marked changed. A value found nowhere is left unchanged.
        /// </summary>
        private static void handleRefInCreated(DocWithPath origDoc, DocWithPath thisDoc, List<DocWithPath> createdDocs, RefHolderWrapper refHolder)
        {
            string reference = refHolder.Value;
            if (reference != "")
            {
                if (isReferenceWithAlias(reference)) return;

                if (refHolder.InDoc(thisDoc.Doc.CAEXFile)) return;

                //IE.RefBaseSystemUnitPath.Value is not in this doc. Maybe, it is in another one we split out previously.
                foreach (DocWithPath splittedModelPart in createdDocs)
                {
                    if (refHolder.InDoc(splittedModelPart.Doc.CAEXFile))
                    {
                        string myAlias = thisDoc.AddReference(splittedModelPart.Alias, splittedModelPart.Path);
                        refHolder.Value = myAlias + "@" + reference;
                        thisDoc.WasChanged = true;
                        return;
                    }
                }

                // The remaining file is tried last, so a target resolvable both in a part and in
                // the remaining file is taken from the part.
                if (refHolder.InDoc(origDoc.Doc.CAEXFile))
                {
                    string myAlias = thisDoc.AddReference(origDoc.Alias, origDoc.Path);
                    refHolder.Value = myAlias + "@" + reference;
                    thisDoc.WasChanged = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles Links/IEs in files, that are not the createdDocs/origin. So the externals.
        /// </summary>
        private static void handleInternalLinkFromThirdAML(DocWithPath origDoc, List<DocWithPath> createdDocs, DocWithPath doc, OneReferenceSide linkRef)
        {
            // Only aliased sides are examined; the alias is looked up in this file's own
            // ExternalReferences and resolved against this file's directory.
            string reference = linkRef.Value;
            if (isReferenceWithAlias(reference))
            {
                string alias = getAliasFromReference(reference);
                string absolutePath = doc.AliasToPathMap[alias];
                if (!Path.IsPathRooted(absolutePath))
                {
                    absolutePath = Path.Combine(Path.GetDirectoryName(doc.Path) + "\\", absolutePath);
                }
                absolutePath = Path.GetFullPath(absolutePath);
                // Exact string comparison with the remaining file's absolute path; only links into
                // that file can have lost their target to a split.
                if (origDoc.Path == absolutePath)
                {
                    // The side stays when its ID is still among the remaining file's
                    // InstanceHierarchy elements. Otherwise the first part holding the ID supplies
                    // the alias, and the text after the old alias is kept.
                    string id = GetIDFromReference(reference);
                    if (origDoc.InternalElementIDs.Contains(id))
                    {
                        // Link seems to be fine. Do nothing
                    }
                    else
                    {
                        // For some reason Link didn't work out. Maybe the internalElement is in one of our createdDocs.
                        foreach (DocWithPath splittedModelPart in createdDocs)
                        {
                            if (splittedModelPart.InternalElementIDs.Contains(id))
                            {
                                string myAlias = doc.AddReference(splittedModelPart.Alias, splittedModelPart.Path);
                                linkRef.Value = myAlias + "@" + getEverythingWithoutAliasFromReference(reference);
                                doc.WasChanged = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // This link belongs to another intermediate doc
                }
            }
            else
            {
                // Obviously this refers to another external AML doc
            }
        }

        /// <summary>
        /// Handles Links/IEs inside one of the createdDocs. So files, that are the results of splitting from the origin.
        /// </summary>
        private static void handleInternalLinkInsideSplit(DocWithPath origDoc, List<DocWithPath> createdDocs, DocWithPath doc, OneReferenceSide linkRef)
        {
            // Unaliased side: nothing changes when the ID is in this part; an ID in the remaining
            // file adds a reference preferring alias "original"; otherwise the first other part
            // holding the ID supplies the alias. An aliased side keeps its value, and the part
            // gets an ExternalReference to the path the remaining file maps that alias to, named
            // by that alias unless the path is already referenced or the alias is taken.
            string reference = linkRef.Value;
            string ID = GetIDFromReference(reference);
            if (!isReferenceWithAlias(reference))
            {
                if (doc.InternalElementIDs.Contains(ID)) return;
                if (origDoc.InternalElementIDs.Contains(ID))
                {
                    string myAlias = doc.AddReference("original", origDoc.Path);
                    linkRef.Value = myAlias + "@" + reference;
                    return;
                }
                foreach (DocWithPath splittedModelPart in createdDocs)
                {
                    if (splittedModelPart.InternalElementIDs.Contains(ID))
                    {
                        string myAlias = doc.AddReference(splittedModelPart.Alias, splittedModelPart.Path);
                        linkRef.Value = myAlias + "@" + reference;
                        doc.WasChanged = true;
                        return;
                    }
                }
            }
            else
            {
                string alias = getAliasFromReference(reference);
                string absolutePath = origDoc.AliasToPathMap[alias];
                doc.AddReference(alias, absolutePath);
            }
        }

        /// <summary>
        /// Returns the first brace-enclosed run of word characters and hyphens, braces included:
        /// "part1@{a1-b2}" gives "{a1-b2}", and a value without one gives "". The pattern has no
        /// capture group, so Groups.Count is 1 and Groups[0] is the whole match, which is empty
        /// when nothing matched.
        /// </summary>
        public static string GetIDFromReference(string reference)
        {
            Regex r = new Regex(@"\{[\d\w\-]+\}");
            Match m = r.Match(reference);
            if (m.Groups.Count == 1) return m.Groups[0].Value;
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Handles Links/IEs inside the original doc. This file remains in place, the other files are moved to new files depending on the cutpoints.
        /// </summary>
        private static void handleInternalLinkReferenceInOrig(DocWithPath origDoc, OneReferenceSide linkRef, List<DocWithPath> createdDocs)
        {
            string reference = linkRef.Value;
            // The ID is the braced part of the side's value; a side whose ID is still present
            // among the remaining file's elements needs no change.
            string ID = GetIDFromReference(reference);
            if (isReferenceWithAlias(reference))
            {
                // Nothing to do here, this link points externally

                return;
            }

            if (origDoc.InternalElementIDs.Contains(ID))
            {
                return;
            }

            // Alias is not found. Maybe InternalElement has been moved to another doc.
            foreach (DocWithPath f in createdDocs)
            {
                if (f.InternalElementIDs.Contains(ID))
                {
                    // Uses the part's alias directly without AddReference; RepairLinksInFiles adds
                    // the ExternalReference of every part to this file.
                    linkRef.Value = f.Alias + "@" + reference;
                    origDoc.WasChanged = true;
                    break;
                }
            }
        }
        #endregion

        private static bool IsChildOfXmlNodeName(this CAEXBasicObject obj, string parentNodeNameTest)
        {
            XmlNode current = obj.Node;
            while (current != null)
            {
                current = current.ParentNode;
                if (current != null && current.LocalName == parentNodeNameTest)
                {
                    return true;
                }

            }
            return false;
        }
        #region Split Model

        /// <summary>
        /// Writes cutObject into a new CAEX file at path and reshapes the source document around
        /// the cut. It returns the top object of the new file and describes that file in
        /// createdAML. Hierarchies and libraries are copied whole and removed from the source; an
        /// InternalElement is wrapped in a new hierarchy named by alias and left behind as a stub.
        /// </summary>
        static CAEXObject SplitModel(this CAEXObject cutObject, CAEXDocument doc, string path, bool prettyPrint, string alias, out DocWithPath createdAML)
        {
            // Create a new CAEX Document and import cutObject
            CAEXDocument cutDoc = CAEXDocument.New_CAEXDocument();

            CAEXObject newCutted = null;
            XmlNode newNode;
            if (cutObject is InstanceHierarchyType)
            {
                newNode = cutDoc.CAEXFile.Node.OwnerDocument.ImportNode(cutObject.Node, true);
                InstanceHierarchyType newInstHier = new InstanceHierarchyType(newNode);
                cutDoc.CAEXFile.Insert_InstanceHierarchy(newInstHier);
                newCutted = newInstHier;
            }

            if (cutObject is InternalElementType)
            {
                // When moving InternalElements always save them into a seperate new InstanceHierarchy
                InstanceHierarchyType instHier = cutDoc.CAEXFile.New_InstanceHierarchy(alias);
                // Import_InternalElement copies the element; the original stays in the source
                // until the stub replaces it below.
                instHier.Import_InternalElement((InternalElementType)cutObject);
                newCutted = instHier;
            }
            else if (cutObject is RoleClassLibType)
            {
                newNode = cutDoc.CAEXFile.Node.OwnerDocument.ImportNode(cutObject.Node, true);
                RoleClassLibType newRCL = new RoleClassLibType(newNode);
                cutDoc.CAEXFile.Insert_RoleClassLibHierarchy(newRCL);
                newCutted = newRCL;
            }
            else if (cutObject is SystemUnitClassLibType)
            {
                newNode = cutDoc.CAEXFile.Node.OwnerDocument.ImportNode(cutObject.Node, true);
                SystemUnitClassLibType newSUCL = new SystemUnitClassLibType(newNode);
                cutDoc.CAEXFile.Insert_SystemUnitClassLibHierarchy(newSUCL);
                newCutted = newSUCL;
            }
            else if (cutObject is InterfaceClassLibType)
            {
                newNode = cutDoc.CAEXFile.Node.OwnerDocument.ImportNode(cutObject.Node, true);
                InterfaceClassLibType newIFCL = new InterfaceClassLibType(newNode);
                cutDoc.CAEXFile.Insert_InterfaceClassLibHierarchy(newIFCL);
                newCutted = newIFCL;
            }


            // The new file receives copies of exactly those source ExternalReferences whose
            // aliases its copied references use, before it is saved.
            UpdateExternalReferences(cutDoc.CAEXFile, doc.CAEXFile);
            cutDoc.SaveToFile(path, prettyPrint);

            // A cut InternalElement is replaced by a stub with the same name and ID whose base
            // path is alias plus ID: alias part1 and ID {A} give "part1@{A}". The InDoc checks
            // later treat such a stub as held elsewhere.
            if (cutObject is InternalElementType)
            {
                InternalElementType newIE;
                if (cutObject.GetParent() is InstanceHierarchyType)
                    newIE = cutObject.GetParent<InstanceHierarchyType>().New_InternalElement(cutObject.Name.Value);
                else newIE = cutObject.GetParent<InternalElementType>().New_InternalElement(cutObject.Name.Value);
                newIE.RefBaseSystemUnitPath.Value = alias + "@" + cutObject.ID.Value;
                newIE.ID.Value = cutObject.ID.Value;
                // The stub is detached right after being created under the parent, so it can be
                // put at the cut element's position instead.
                newIE.Remove();

                XmlNode parent = cutObject.Node.ParentNode;
                // With no next sibling the stub goes at the end of the parent. Otherwise the
                // sibling is remembered before the cut element is removed and the stub goes in
                // front of it, so sibling order is kept.
                if (cutObject.Node.NextSibling == null)
                {
                    cutObject.Remove();
                    parent.AppendChild(newIE.Node);
                }
                else
                {
                    XmlNode next = cutObject.Node.NextSibling;
                    cutObject.Remove();
                    parent.InsertBefore(newIE.Node, next);
                }
            }
            else
            {
                cutObject.Remove();
            }

            // The remaining document refers to the new file by normalized absolute path;
            // SaveSplitModelParts makes it relative before saving.
            path = normalizeFilePath(path);
            doc.CAEXFile.New_ExternalReferenceHierarchy(path, alias);
            // With the same file as target and source, only ExternalReferences whose alias is
            // still used survive. A hierarchy or library cut leaves no reference using its alias,
            // so its new ExternalReference can be dropped here, which is why RepairLinksInFiles
            // adds every part's reference again.
            UpdateExternalReferences(doc.CAEXFile, doc.CAEXFile);

            createdAML = new DocWithPath() { Doc = cutDoc, Path = path, Alias = alias };
            return newCutted;
        }

        /// <summary>
        /// Copy all ExternalReferences, that are needed in the new doc.
        /// </summary>
        static void UpdateExternalReferences(CAEXFileType targetDoc, CAEXFileType sourceDoc)
        {
            // Aliases of ExternalReference that are used in the doc
            List<string> refAliases = new List<string>();
            // Every reference attribute whose value contains '@' is scanned, so each alias in use
            // keeps its ExternalReference.
            XmlNodeList refs = targetDoc.Node.SelectNodes(".//@*[(name()='RefBaseSystemUnitPath' or name()='RefBaseClassPath' or name()='RefRoleClassPath' or name()='RefBaseRoleClassPath' or name()='RefPartnerSideA' or name()='RefPartnerSideB') and contains(.,'@')]");
            // A value "lib@RCL/Role" contributes alias "lib"; each alias is listed once, however
            // often it is used.
            foreach (XmlNode r in refs)
            {
                string alias = r.Value;
                // The alias is the text before the first '@' of the reference.
                alias = alias.Substring(0, alias.IndexOf("@"));
                if (!refAliases.Contains(alias)) refAliases.Add(alias);
            }

            // All ExternalReferences found in source
            List<ExternalReferenceType> extRefs = new List<ExternalReferenceType>();
            // The source references are collected before the target's references are removed. This
            // lets the call with the same file as source and target (in SplitModel) import copies
            // of references that were just detached.
            extRefs.AddRange(sourceDoc.ExternalReference.All());

            // Remove all ExternalReferences from target
            while (targetDoc.ExternalReference.Exists) targetDoc.ExternalReference.RemoveAt(0);

            // Insert ExternalReferences
            foreach (string refAlias in refAliases)
            {
                // The first source ExternalReference with the alias is copied; an alias that has
                // none in the source gets no ExternalReference in the target.
                var extRef = extRefs.Find(er => er.Alias.Value == refAlias);
                if (extRef != null) targetDoc.Import_ExternalReference(extRef);
            }
        }

        /// <summary>
        /// GetFullPath resolves a relative argument against the process's current directory, not
        /// against any document.
        /// </summary>
        private static string normalizeFilePath(string absolutePath)
        {
            //Eliminates double backslashes and replaces "." and ".." with absolute path
            return Path.GetFullPath(absolutePath);
        }

        /// <summary>
        /// Combines a base directory with a possibly relative path and normalizes the result; a
        /// rooted relativePath replaces the base in Path.Combine. If either call throws,
        /// relativePath is returned unchanged.
        /// </summary>
        private static string normalizeFilePath(string baseDirectoryPath, string relativePath)
        {
            string path;
            try
            {
                path = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDirectoryPath, relativePath));
            }
            catch
            {
                path = relativePath;
            }

            return path;
        }
        // Gets some nice example comparisons here https://stackoverflow.com/questions/703281/getting-path-relative-to-the-current-working-directory
        private static string makeRelativeFilePath(string filePath, string newBase)
        {
            String[] first;
            String[] second;
            first = Path.GetFullPath(filePath).Split(Path.DirectorySeparatorChar);
            // The trailing separator is trimmed so a base such as C:\p\ yields no empty last
            // segment and no extra "..\".
            second = Path.GetFullPath(newBase).TrimEnd(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);

            // Counts the leading segments shared by file and base. For file C:\p\lib\a.aml and
            // base C:\p\model the segments are [C:, p, lib, a.aml] and [C:, p, model], so e is 2;
            // one "..\" is written for model, then "lib\a.aml", giving "..\lib\a.aml".
            int e = 0;
            while (e < first.Length && e < second.Length && first[e] == second[e])
            {
                e++;
            }

            StringBuilder sb = new StringBuilder();
            for (int ee = e; ee < second.Length; ee++)
            {
                sb.Append("..\\");
            }
            for (int ff = e; ff < first.Length; ff++)
            {
                sb.Append(first[ff]);
                // No separator after the last segment, which is the file name.
                if (ff < first.Length - 1) sb.Append("\\");
            }
            return sb.ToString();
        }

        #endregion

        #region Merge

        /// <summary>
        /// Returns every file reachable from rootPath through ExternalReferences, transitively, as
        /// normalized paths without the root. Cycles end because a path already in the set is not
        /// visited again, and the order is that of a HashSet, not of discovery.
        /// </summary>
        public static IEnumerable<string> AllReferencedPaths(string rootPath, ref List<string> MergeComments)
        {
            HashSet<string> paths = new HashSet<string>();
            string normalizedRootPath = normalizeFilePath(rootPath);
            // The root goes in first so references back to it are skipped, and it is removed
            // before returning.
            paths.Add(normalizedRootPath);
            AllReferencedPaths(normalizedRootPath, paths, ref MergeComments);
            paths.Remove(normalizedRootPath);
            return paths;
        }

        /// <summary>
        /// Loads docPath when it exists and records a comment either way, then follows each
        /// ExternalReference resolved against this file's directory.
        /// </summary>
        private static void AllReferencedPaths(string docPath, HashSet<string> paths, ref List<string> MergeComments)
        {
            string refPath = "";
            if (File.Exists(docPath))
            {
                CAEXDocument doc = CAEXDocument.LoadFromFile(docPath);
                MergeComments.Add("Splitter CAEX file successfully loaded: '" + docPath + "'");
                foreach (ExternalReferenceType er in doc.CAEXFile.ExternalReference)
                {
                    refPath = normalizeFilePath(Path.GetDirectoryName(docPath), er.Path.Value);
                    if (paths.Contains(refPath)) continue;
                    // Only existing files enter the result, but the recursion runs anyway, so a
                    // missing file just adds a "not found" comment.
                    if (File.Exists(refPath)) paths.Add(refPath);
                    AllReferencedPaths(refPath, paths, ref MergeComments);
                }
            }
            else MergeComments.Add("Splitter CAEX file not found '" + docPath + "'");
        }

        /// <summary>
        /// Merges the listed files into the root file loaded from disk and saves the root; returns
        /// false when the list is empty.
        /// </summary>
        public static bool Merge(string rootDocPath, IEnumerable<string> amlFilePathsToMerge, ref List<string> MergeComments)
        {
            return Merge(null, rootDocPath, amlFilePathsToMerge, true, ref MergeComments);
        }

        /// <summary>
        /// Merges every file reachable from the root and saves the root; returns true when at least
        /// one referenced file was found, whatever Merge returns.
        /// </summary>
        public static bool MergeAll(string rootDocPath, ref List<string> MergeComments)
        {
            bool merged = false;
            IEnumerable<string> paths = AllReferencedPaths(rootDocPath, ref MergeComments);
            Merge(rootDocPath, paths, ref MergeComments);
            if (paths.Count() > 0) merged = true;
            return merged;
        }

        /// <summary>
        /// Like the path-only overload, but merges into the given in-memory document and does not
        /// save it.
        /// </summary>
        public static bool MergeAll(CAEXDocument doc, string rootDocPath, ref List<string> MergeComments)
        {
            bool merged = false;
            IEnumerable<string> paths = AllReferencedPaths(rootDocPath, ref MergeComments);
            Merge(doc, rootDocPath, paths, false, ref MergeComments);
            if (paths.Count() > 0) merged = true;
            return merged;
        }

        /// <summary>
        /// Merges into this document in memory. Returns false when it has no ExternalReference,
        /// throws ArgumentException when its file path cannot be determined, and otherwise returns
        /// what MergeAll returns for that path.
        /// </summary>
        public static bool Merge(this CAEXDocument doc, ref List<string> MergeComments)
        {
            if (!doc.CAEXFile.ExternalReference.Exists) return false;
            if (doc.CAEXFile.ExternalReference.Count == 0) return false;

            string docPath = doc.GetFileNamePath();
            if (docPath == "")
            {
                throw new ArgumentException("Can not get absolute file name");
            }
            doc.CAEXFile.UpdateCAEXObjectHashListsFastWithoutValidation();
            return MergeAll(doc, docPath, ref MergeComments);
        }

        /// <summary>
        /// Returns the document's absolute file path, or "" when none is found. The XML base URI is
        /// tried first and used only if that file exists, with any failure ignored. Otherwise the
        /// FileName attribute is used, resolved against the current directory when relative,
        /// without checking that the file exists.
        /// </summary>
        public static string GetFileNamePath(this CAEXDocument doc)
        {
            string fileNamePath = "";
            if (doc == null) return "";

            try
            {
                string baseUri = doc.CAEXFile.Node.OwnerDocument.BaseURI;
                if (baseUri != "")
                {
                    Uri uri = new Uri(baseUri);
                    string fullPath = Path.GetFullPath(uri.LocalPath);
                    fullPath = normalizeFilePath(fullPath);
                    if (File.Exists(fullPath))
                    {
                        fileNamePath = fullPath;
                    }
                }
            }
            catch (Exception)
            {
            }

            if (fileNamePath == "")
            {
                if (doc.CAEXFile.FileName.Exists())
                {
                    string fileName = doc.CAEXFile.FileName.Value;
                    if (fileName != "")
                    {
                        string fullPath = Path.GetFullPath(fileName);
                        fullPath = normalizeFilePath(fullPath);
                        if (Path.IsPathRooted(fullPath))
                        {
                            fileNamePath = fullPath;
                        }
                    }
                }
            }
            return fileNamePath;
        }

        /// <summary>
        /// Returns false for an empty list, otherwise true after these steps: rewrite aliases in
        /// every file to absolute forms, replace stubs in the root by the elements they stand for,
        /// copy leftover elements and libraries, make references into merged files local, and
        /// rebuild ExternalReferences for files that stay outside.
        /// </summary>
        private static bool Merge(CAEXDocument rootCaexDoc, string rootDocPath, IEnumerable<string> amlFilePathsToMerge, bool saveResult, ref List<string> MergeComments)
        {
            if (amlFilePathsToMerge.Count() == 0) return false;

            rootDocPath = normalizeFilePath(rootDocPath);
            string rootDirectory = Path.GetDirectoryName(rootDocPath);

            Dictionary<string, DocWithPath> docs = new Dictionary<string, DocWithPath>();
            // Without an in-memory document, DocWithPath loads the root from rootDocPath on first
            // use.
            DocWithPath root = new DocWithPath() { Path = rootDocPath };
            if (rootCaexDoc != null) root.Doc = rootCaexDoc;
            docs.Add(rootDocPath, root);

            List<string> docPaths = new List<string>();
            docPaths.Add(rootDocPath);
            // Relative entries are resolved against the root's directory; a path already present,
            // the root included, is skipped.
            foreach (string amlFilePath in amlFilePathsToMerge)
            {
                string fullPath = amlFilePath;
                if (!Path.IsPathRooted(fullPath))
                {
                    fullPath = normalizeFilePath(rootDirectory, fullPath);
                }
                else
                {
                    fullPath = normalizeFilePath(amlFilePath);
                }
                if (docs.ContainsKey(fullPath)) continue;

                docs.Add(fullPath, new DocWithPath() { Path = fullPath });
                docPaths.Add(fullPath);
            }
            // The root path is appended again at the end. That way ResolveAliases treats
            // references back to the root as in-scope, so they end up local. The move loop below
            // skips the root.
            docPaths.Add(rootDocPath);

            // Replace all aliases by the absolute path of the referenced doc
            foreach (DocWithPath doc in docs.Values)
            {
                // All files are rewritten before any content moves, so elements later copied into
                // the root already carry the absolute forms the loops below handle.
                ResolveAliases(doc, docPaths);
            }

            // Pull referenced InternalElements of merged docs into the root doc
            HashSet<string> importedIDs = new HashSet<string>();
            bool changed = true;
            // Each pass clears the cache and rescans, because the previous pass replaced an
            // element and the cached wrappers can belong to a node no longer in the tree. The loop
            // ends after a pass that replaces nothing.
            while (changed)
            {
                changed = false;
                root.ClearCache();
                foreach (RefHolderWrapper reference in root.AllReferences)
                {
                    string value = reference.Value;
                    Match match = absoluteAliasInScopeRegex.Match(value);
                    if (!match.Success) continue;

                    string refDocPath = match.Groups[1].Value;
                    string path = match.Groups[2].Value;
                    // Only an InternalElement's base system unit path can stand for a whole
                    // element; other in-scope references just lose their prefix.
                    if (reference is RefBaseSystemUnitPathForIE)
                    {
                        // A base path without a braced ID keeps its absolute form here; the pass
                        // after the move loop strips the prefix.
                        string id = GetIDFromReference(path);
                        if (id == "") continue;

                        // Stubs pointing into the root itself, or at an element already pulled in,
                        // only lose their prefix.
                        if (refDocPath == rootDocPath)
                        {
                            reference.Value = path;
                        }
                        else if (importedIDs.Contains(id))
                        {
                            reference.Value = path;
                        }
                        else
                        {
                            // Example: a stub with base path "*C:\p\part1.aml*@{A}" is replaced by
                            // a deep copy of element {A} from part1.aml. The copy's own references
                            // were already rewritten by ResolveAliases and are handled in the next
                            // pass.
                            RefBaseSystemUnitPathForIE ieReference = reference as RefBaseSystemUnitPathForIE;
                            // docs holds every file whose references can be in-scope, since
                            // ResolveAliases writes that form only for paths in the merge list.
                            // When the ID is not found, the stub stays and its prefix is stripped
                            // later.
                            InternalElementType referencedIE = docs[refDocPath].Doc.CAEXFile.FindFastByID(id) as InternalElementType;
                            if (referencedIE != null)
                            {
                                XmlNode imported = ieReference.Element.Node.OwnerDocument.ImportNode(referencedIE.Node, true);
                                ieReference.Element.Node.ParentNode.ReplaceChild(imported, ieReference.Element.Node);
                                changed = true;
                                // IDs of imported elements whose own RefBaseSystemUnitPath is
                                // missing or holds no ID are recorded. The check above and the
                                // move loop below use them to avoid placing these elements a second time.
                                if (referencedIE.RefBaseSystemUnitPath != null && (!referencedIE.RefBaseSystemUnitPath.Exists() || GetIDFromReference(referencedIE.RefBaseSystemUnitPath.Value) == ""))
                                {
                                    foreach (InternalElementType ie in referencedIE.GetAllInternalElements())
                                    {
                                        if (!ie.RefBaseSystemUnitPath.Exists() || GetIDFromReference(ie.RefBaseSystemUnitPath.Value) == "")
                                        {
                                            string ieID = ie.ID.Value;
                                            if (!importedIDs.Contains(ieID)) importedIDs.Add(ieID);
                                        }
                                    }
                                }
                                // Scanning stops after one replacement because the reference list
                                // no longer matches the tree; the outer loop starts a fresh pass.
                                break;
                            }
                        }
                    }
                    else
                    {
                        reference.Value = path;
                    }
                }
            }

            // Move everything else of the merged docs into the root doc
            InstanceHierarchyType mergedHierarchy = null;
            string mergedHierarchyName = "Merged";
            // Files are visited in list order; the root, listed twice, is skipped both times.
            foreach (string docPath in docPaths)
            {
                if (docPath == rootDocPath) continue;

                DocWithPath doc = docs[docPath];
                foreach (InstanceHierarchyType instHier in doc.Doc.CAEXFile.InstanceHierarchy)
                {
                    // Only top-level elements of each hierarchy are copied, and those whose ID was
                    // recorded as pulled in are left out.
                    foreach (InternalElementType ie in instHier.InternalElement)
                    {
                        string id = ie.ID.Value;
                        if (importedIDs.Contains(id)) continue;

                        // The "Merged" hierarchy is found or created only when the first element
                        // needs it, so a merge with nothing left over adds no hierarchy.
                        if (mergedHierarchy == null)
                        {
                            foreach (InstanceHierarchyType existing in root.Doc.CAEXFile.InstanceHierarchy)
                            {
                                if (existing.Name.Exists() && existing.Name.Value == mergedHierarchyName)
                                {
                                    mergedHierarchy = existing;
                                    break;
                                }
                            }
                            if (mergedHierarchy == null)
                            {
                                mergedHierarchy = root.Doc.CAEXFile.New_InstanceHierarchy(mergedHierarchyName);
                                MergeComments.Add("Lost and found objects are placed in a separate InstanceHierarchy 'Merged'");
                            }
                        }
                        XmlNode imported = root.Doc.CAEXFile.Node.OwnerDocument.ImportNode(ie.Node, true);
                        mergedHierarchy.Node.AppendChild(imported);
                        MergeComments.Add("Lost and found InternalElement: '" + ie.CAEXPath().ToString() + "' is placed in the InstanceHierarchy 'Merged'");
                    }
                }

                // Libraries are merged by name: a library with a new name is copied whole, and one
                // whose name exists has its classes integrated.
                foreach (InterfaceClassLibType ifcl in doc.Doc.CAEXFile.InterfaceClassLib)
                {
                    MergeIFCL(root.Doc, ifcl);
                }
                foreach (RoleClassLibType rcl in doc.Doc.CAEXFile.RoleClassLib)
                {
                    MergeRCL(root.Doc, rcl);
                }
                foreach (SystemUnitClassLibType sucl in doc.Doc.CAEXFile.SystemUnitClassLib)
                {
                    MergeSCL(root.Doc, sucl);
                }
            }

            // References into merged docs are now local
            root.ClearCache();
            // Each remaining in-scope form becomes the plain reference, for example
            // "*C:\p\lib.aml*@ICL/Port" becomes "ICL/Port", because its target now lives in the
            // root.
            foreach (RefHolderWrapper reference in root.AllReferences)
            {
                Match match = absoluteAliasInScopeRegex.Match(reference.Value);
                if (match.Success)
                {
                    reference.Value = match.Groups[2].Value;
                }
            }

            // Key: absolute path, Value: alias of the docs that remain external
            Dictionary<string, string> pathToAlias = new Dictionary<string, string>();
            // The root's existing ExternalReferences to files that were not merged keep their
            // alias, keyed by the absolute path from AliasToPathMap.
            foreach (KeyValuePair<string, string> aliasAndPath in root.AliasToPathMap)
            {
                string fullPath = aliasAndPath.Value;
                if (!Path.IsPathRooted(fullPath))
                {
                    fullPath = normalizeFilePath(rootDirectory, fullPath);
                }
                else
                {
                    fullPath = normalizeFilePath(fullPath);
                }
                if (docPaths.Contains(fullPath)) continue;

                pathToAlias.Add(aliasAndPath.Value, aliasAndPath.Key);
            }

            // Out-of-scope forms get one alias per referenced file: the alias already known for
            // that path, else the original alias, or, when another file took it, the alias with
            // the first free number from 0 appended, so "lib" becomes "lib0".
            foreach (RefHolderWrapper reference in root.AllReferences)
            {
                Match match = absoluteAliasNotInScopeRegex.Match(reference.Value);
                if (!match.Success) continue;

                string refDocPath = match.Groups[1].Value;
                string alias = match.Groups[2].Value;
                string path = match.Groups[3].Value;
                if (!pathToAlias.ContainsKey(refDocPath))
                {
                    if (!pathToAlias.ContainsValue(alias))
                    {
                        pathToAlias.Add(refDocPath, alias);
                    }
                    else
                    {
                        int i = 0;
                        while (pathToAlias.ContainsValue(alias + i))
                        {
                            i++;
                        }
                        pathToAlias.Add(refDocPath, alias + i);
                    }
                }
                reference.Value = pathToAlias[refDocPath] + "@" + path;
            }

            // All ExternalReferences are rebuilt from pathToAlias with paths relative to the
            // root's directory; merged files get none.
            root.RemoveAllExternalReferences();
            foreach (KeyValuePair<string, string> pathAndAlias in pathToAlias)
            {
                string relativePath = makeRelativeFilePath(pathAndAlias.Key, rootDirectory);
                root.AddReference(pathAndAlias.Value, relativePath);
            }

            if (saveResult) root.Doc.SaveToFile(root.Path, true);
            return true;
        }

        /// <summary>
        /// A library of the same name already present gets ifcl's classes integrated one by one.
        /// Otherwise a placeholder library named "temp" is created and replaced by a copy of ifcl,
        /// so the copy takes the placeholder's position.
        /// </summary>
        private static void MergeIFCL(CAEXDocument doc, InterfaceClassLibType ifcl)
        {
            if (doc.CAEXFile.InterfaceClassLib.All().Any(x => x.Name.Value == ifcl.Name.Value))
            {
                InterfaceClassLibType existingLib = doc.CAEXFile.InterfaceClassLib.All().First(x => x.Name.Value == ifcl.Name.Value);
                foreach (InterfaceFamilyType ifc in ifcl.InterfaceClass)
                {
                    IntegrateIFC(ifc, existingLib);
                }
            }
            else
            {
                InterfaceClassLibType placeholder = doc.CAEXFile.New_InterfaceClassLibHierarchy("temp");
                XmlNode imported = placeholder.Node.OwnerDocument.ImportNode(ifcl.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// If the library has a class of the same name, the incoming class's children are
        /// integrated into that class; otherwise the whole incoming class is copied into an
        /// appended placeholder slot. An incoming Port with child Signal, into a library that has
        /// Port, adds Signal under the existing Port; the incoming Port's own attributes are not
        /// copied.
        /// </summary>
        private static void IntegrateIFC(InterfaceFamilyType ifcToIntegrate, InterfaceClassLibType listToIntegrateInto)
        {
            if (listToIntegrateInto.InterfaceClass.Cast<InterfaceFamilyType>().Any(x => x.Name.Value == ifcToIntegrate.Name.Value))
            {
                foreach (InterfaceFamilyType child in ifcToIntegrate.InterfaceClass)
                {
                    IntegrateIFC(child, listToIntegrateInto.InterfaceClass.Cast<InterfaceFamilyType>().First(x => x.Name.Value == ifcToIntegrate.Name.Value));
                }
            }
            else
            {
                InterfaceFamilyType placeholder = listToIntegrateInto.InterfaceClass.Append();
                XmlNode imported = listToIntegrateInto.Node.OwnerDocument.ImportNode(ifcToIntegrate.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// Same rule one level down against an existing class's children; recursion follows
        /// matching names until a class is missing and then copies that subtree.
        /// </summary>
        private static void IntegrateIFC(InterfaceFamilyType ifcToIntegrate, InterfaceFamilyType listToIntegrateInto)
        {
            if (listToIntegrateInto.InterfaceClass.Cast<InterfaceFamilyType>().Any(x => x.Name.Value == ifcToIntegrate.Name.Value))
            {
                foreach (InterfaceFamilyType child in ifcToIntegrate.InterfaceClass)
                {
                    IntegrateIFC(child, listToIntegrateInto.InterfaceClass.Cast<InterfaceFamilyType>().First(x => x.Name.Value == ifcToIntegrate.Name.Value));
                }
            }
            else
            {
                InterfaceFamilyType placeholder = listToIntegrateInto.InterfaceClass.Append();
                XmlNode imported = listToIntegrateInto.Node.OwnerDocument.ImportNode(ifcToIntegrate.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// Role class libraries follow the same name-based merge as interface class libraries.
        /// </summary>
        private static void MergeRCL(CAEXDocument doc, RoleClassLibType rcl)
        {
            if (doc.CAEXFile.RoleClassLib.All().Any(x => x.Name.Value == rcl.Name.Value))
            {
                RoleClassLibType existingLib = doc.CAEXFile.RoleClassLib.All().First(x => x.Name.Value == rcl.Name.Value);
                foreach (RoleFamilyType rc in rcl.RoleClass)
                {
                    IntegrateRC(rc, existingLib);
                }
            }
            else
            {
                RoleClassLibType placeholder = doc.CAEXFile.New_RoleClassLibHierarchy("temp");
                XmlNode imported = placeholder.Node.OwnerDocument.ImportNode(rcl.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// Role classes are matched by name within the library; a match merges only child classes,
        /// and a miss copies the whole subtree.
        /// </summary>
        private static void IntegrateRC(RoleFamilyType rcToIntegrate, RoleClassLibType listToIntegrateInto)
        {
            if (listToIntegrateInto.RoleClass.Cast<RoleFamilyType>().Any(x => x.Name.Value == rcToIntegrate.Name.Value))
            {
                foreach (RoleFamilyType child in rcToIntegrate.RoleClass)
                {
                    IntegrateRC(child, listToIntegrateInto.RoleClass.Cast<RoleFamilyType>().First(x => x.Name.Value == rcToIntegrate.Name.Value));
                }
            }
            else
            {
                RoleFamilyType placeholder = listToIntegrateInto.RoleClass.Append();
                XmlNode imported = listToIntegrateInto.Node.OwnerDocument.ImportNode(rcToIntegrate.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// Nested role classes, matched by name among the existing class's children.
        /// </summary>
        private static void IntegrateRC(RoleFamilyType rcToIntegrate, RoleFamilyType listToIntegrateInto)
        {
            if (listToIntegrateInto.RoleClass.Cast<RoleFamilyType>().Any(x => x.Name.Value == rcToIntegrate.Name.Value))
            {
                foreach (RoleFamilyType child in rcToIntegrate.RoleClass)
                {
                    IntegrateRC(child, listToIntegrateInto.RoleClass.Cast<RoleFamilyType>().First(x => x.Name.Value == rcToIntegrate.Name.Value));
                }
            }
            else
            {
                RoleFamilyType placeholder = listToIntegrateInto.RoleClass.Append();
                XmlNode imported = listToIntegrateInto.Node.OwnerDocument.ImportNode(rcToIntegrate.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// System unit class libraries use the same name-based merge.
        /// </summary>
        private static void MergeSCL(CAEXDocument doc, SystemUnitClassLibType sucl)
        {
            if (doc.CAEXFile.SystemUnitClassLib.All().Any(x => x.Name.Value == sucl.Name.Value))
            {
                SystemUnitClassLibType existingLib = doc.CAEXFile.SystemUnitClassLib.All().First(x => x.Name.Value == sucl.Name.Value);
                foreach (SystemUnitFamilyType suc in sucl.SystemUnitClass)
                {
                    IntegrateSUC(suc, existingLib);
                }
            }
            else
            {
                SystemUnitClassLibType placeholder = doc.CAEXFile.New_SystemUnitClassLibHierarchy("temp");
                XmlNode imported = placeholder.Node.OwnerDocument.ImportNode(sucl.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// System unit classes are matched by name; a match merges only child classes, so elements
        /// and attributes under the incoming class are not carried over.
        /// </summary>
        private static void IntegrateSUC(SystemUnitFamilyType sucToIntegrate, SystemUnitClassLibType listToIntegrateInto)
        {
            if (listToIntegrateInto.SystemUnitClass.Cast<SystemUnitFamilyType>().Any(x => x.Name.Value == sucToIntegrate.Name.Value))
            {
                foreach (SystemUnitFamilyType child in sucToIntegrate.SystemUnitClass)
                {
                    IntegrateSUC(child, listToIntegrateInto.SystemUnitClass.Cast<SystemUnitFamilyType>().First(x => x.Name.Value == sucToIntegrate.Name.Value));
                }
            }
            else
            {
                SystemUnitFamilyType placeholder = listToIntegrateInto.SystemUnitClass.Append();
                XmlNode imported = listToIntegrateInto.Node.OwnerDocument.ImportNode(sucToIntegrate.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// Nested system unit classes, matched by name among the existing class's children.
        /// </summary>
        private static void IntegrateSUC(SystemUnitFamilyType sucToIntegrate, SystemUnitFamilyType listToIntegrateInto)
        {
            if (listToIntegrateInto.SystemUnitClass.Cast<SystemUnitFamilyType>().Any(x => x.Name.Value == sucToIntegrate.Name.Value))
            {
                foreach (SystemUnitFamilyType child in sucToIntegrate.SystemUnitClass)
                {
                    IntegrateSUC(child, listToIntegrateInto.SystemUnitClass.Cast<SystemUnitFamilyType>().First(x => x.Name.Value == sucToIntegrate.Name.Value));
                }
            }
            else
            {
                SystemUnitFamilyType placeholder = listToIntegrateInto.SystemUnitClass.Append();
                XmlNode imported = listToIntegrateInto.Node.OwnerDocument.ImportNode(sucToIntegrate.Node, true);
                placeholder.Node.ParentNode.ReplaceChild(imported, placeholder.Node);
            }
        }

        /// <summary>
        /// References into docs that are merged become "*path*@reference",
        /// references into docs that stay external become "?path?alias?@reference".
        /// </summary>
        private static void ResolveAliases(DocWithPath doc, IEnumerable<string> amlFilePathsToMerge)
        {
            // The list may contain the root path twice; the set keeps one entry.
            HashSet<string> pathsToMerge = new HashSet<string>(amlFilePathsToMerge);
            HashSet<string> aliasesToMerge = new HashSet<string>();
            Dictionary<string, string> aliasToPath = new Dictionary<string, string>();
            string docDirectory = Path.GetDirectoryName(doc.Path);

            // Maps each alias of this file to the absolute path of its file, resolving relative
            // paths against this file's directory, and marks the aliases whose file is being
            // merged.
            foreach (ExternalReferenceType er in doc.Doc.CAEXFile.ExternalReference)
            {
                string alias = er.Alias.Value;
                string refPath = er.Path.Value;
                string fullPath;
                if (!Path.IsPathRooted(refPath)) fullPath = normalizeFilePath(docDirectory, refPath);
                else fullPath = normalizeFilePath(refPath);

                if (pathsToMerge.Contains(fullPath)) aliasesToMerge.Add(alias);
                aliasToPath.Add(alias, fullPath);
            }

            foreach (RefHolderWrapper reference in doc.AllReferences)
            {
                string value = reference.Value;
                string alias = getAliasFromReference(value);
                // References without an alias, or with an alias this file does not declare, are
                // left untouched.
                if (!aliasToPath.ContainsKey(alias)) continue;
                if (alias == "") continue;

                // With alias part1 for a merged C:\p\part1.aml, "part1@{A}" becomes
                // "*C:\p\part1.aml*@{A}"; with alias lib for an external C:\p\lib.aml,
                // "lib@RCL/Role" becomes "?C:\p\lib.aml?lib?@RCL/Role".
                if (aliasesToMerge.Contains(alias))
                {
                    reference.Value = "*" + aliasToPath[alias] + "*@" + getEverythingWithoutAliasFromReference(reference.Value);
                }
                else
                {
                    reference.Value = "?" + aliasToPath[alias] + "?" + alias + "?@" + getEverythingWithoutAliasFromReference(reference.Value);
                }
            }
        }

        #endregion

        #endregion

        #region DocWithPath

        /// <summary>
        /// One AML file addressed by absolute path, with its alias, its lazily loaded document and
        /// caches of IDs, links, elements, references and alias maps. Each cache is built on first
        /// access and reset only by ClearCache, or for the maps also by
        /// RemoveAllExternalReferences, so later edits to the tree are not reflected until then.
        /// </summary>
        class DocWithPath
        {
            public CAEXDocument Doc
            {
                get
                {
                    // The file is read from Path on first access; a document assigned through the
                    // setter is used as it is.
                    if (doc == null) doc = CAEXDocument.LoadFromFile(Path);
                    return doc;
                }
                set
                {
                    doc = value;
                }
            }
            private CAEXDocument doc;
            public string Path;
            public string Alias;

            private HashSet<string> internalElementIDs;
            private List<InternalLinkType> internalLinks;
            private List<InternalElementType> internalElementsInInstanceHierarchies;
            private List<InternalElementType> internalElementsInSystemUnitClassLib;
            private List<RefHolderWrapper> allReferences;

            Dictionary<string, string> pathToAliasMap = null;
            Dictionary<string, string> aliasToPathMap = null;

            /// <summary>
            /// Writes to Path only when WasChanged is set and the document was loaded or assigned,
            /// so an untouched lazy document is never read just to be saved.
            /// </summary>
            public void Save(bool prettyPrint)
            {
                if (WasChanged)
                {
                    if (doc != null)
                    {
                        doc.SaveToFile(Path, prettyPrint);
                    }
                }
            }

            /// <summary>
            /// Starts as true; the code here sets it to true again on changes and never back to
            /// false.
            /// </summary>
            public bool WasChanged = true;

            /// <summary>
            /// Key: Path (absolute)
            /// Value: ExternalReference.Alias 
            /// </summary>
            public Dictionary<string, string> PathToAliasMap
            {
                get
                {
                    if (pathToAliasMap == null)
                    {
                        createReferenceMaps();
                    }
                    return pathToAliasMap;
                }
            }

            /// <summary>
            /// Key: ExternalReference.Alias 
            /// Value: Path (absolute)
            /// </summary>
            public Dictionary<string, string> AliasToPathMap
            {
                get
                {
                    if (aliasToPathMap == null)
                    {
                        createReferenceMaps();
                    }
                    return aliasToPathMap;
                }
            }

            /// <summary>
            /// Fills both maps from the file's ExternalReferences, making each path absolute
            /// against this file's directory: "lib\a.aml" in C:\p\m.aml maps to C:\p\lib\a.aml.
            /// Dictionary.Add throws when two references share a path or an alias.
            /// </summary>
            private void createReferenceMaps()
            {
                pathToAliasMap = new Dictionary<string, string>();
                aliasToPathMap = new Dictionary<string, string>();

                foreach (ExternalReferenceType er in Doc.CAEXFile.ExternalReference)
                {
                    string refPath = er.Path.Value;
                    if (System.IO.Path.IsPathRooted(refPath)) refPath = normalizeFilePath(refPath);
                    else
                    {
                        refPath = normalizeFilePath(System.IO.Path.GetDirectoryName(Path), refPath);
                    }

                    pathToAliasMap.Add(refPath, er.Alias.Value);
                    aliasToPathMap.Add(er.Alias.Value, refPath);
                }
            }

            /// <summary>
            /// Returns the alias under which this file refers to path, creating an
            /// ExternalReference when there is none. The preferred alias gets 1, 2 and so on
            /// appended until unused, so "part" already taken gives "part1". A path matches an
            /// existing entry only in the same form as the map keys, which are absolute and
            /// normalized.
            /// </summary>
            public string AddReference(string alias, string path)
            {
                if (PathToAliasMap.ContainsKey(path))
                    return PathToAliasMap[path];

                string myAlias = alias;
                int i = 1;
                while (PathToAliasMap.ContainsValue(myAlias))
                {
                    myAlias = alias + i;
                    i++;
                }

                PathToAliasMap.Add(path, myAlias);
                // Uses the doc field, which the PathToAliasMap access above has loaded if it was
                // not already.
                doc.CAEXFile.New_ExternalReferenceHierarchy(path, myAlias);
                WasChanged = true;
                return myAlias;
            }

            /// <summary>
            /// Nodes are collected first and removed afterwards, so the ExternalReference sequence
            /// is not changed while it is enumerated; the maps are reset and rebuilt from the tree
            /// on next use.
            /// </summary>
            public void RemoveAllExternalReferences()
            {
                List<XmlNode> toRemove = new List<XmlNode>();
                foreach (ExternalReferenceType er in doc.CAEXFile.ExternalReference)
                {
                    toRemove.Add(er.Node);
                }

                foreach (XmlNode n in toRemove)
                    doc.CAEXFile.Node.RemoveChild(n);

                pathToAliasMap = null;
                aliasToPathMap = null;
            }

            /// <summary>
            /// IDs of elements under InstanceHierarchies at any depth; library elements are not
            /// included. Stubs carry the ID of the element they stand for, so those IDs count as
            /// present too.
            /// </summary>
            public HashSet<string> InternalElementIDs
            {
                get
                {
                    if (internalElementIDs == null)
                    {
                        List<string> ids = new List<string>();
                        foreach (InstanceHierarchyType InstHier in Doc.CAEXFile.InstanceHierarchy)
                            foreach (InternalElementType IE in InstHier.InternalElement)
                                ids.AddRange(IE.GetAllInternalElementIDs());

                        internalElementIDs = new HashSet<string>(ids);
                    }
                    return internalElementIDs;
                }
            }

            /// <summary>
            /// Links under InstanceHierarchy elements at any depth; links inside class libraries
            /// are not listed.
            /// </summary>
            public List<InternalLinkType> InternalLinks
            {
                get
                {
                    if (internalLinks == null)
                    {
                        internalLinks = new List<InternalLinkType>();
                        foreach (InstanceHierarchyType InstHier in Doc.CAEXFile.InstanceHierarchy)
                            foreach (InternalElementType IE in InstHier.InternalElement)
                                internalLinks.AddRange(IE.GetAllInternalLinks());
                    }
                    return internalLinks;
                }
            }

            /// <summary>
            /// Every element under each InstanceHierarchy, each parent before its descendants.
            /// </summary>
            public List<InternalElementType> InternalElementsInInstanceHierarchies
            {
                get
                {
                    if (internalElementsInInstanceHierarchies == null)
                    {
                        internalElementsInInstanceHierarchies = new List<InternalElementType>();
                        foreach (InstanceHierarchyType InstHier in Doc.CAEXFile.InstanceHierarchy)
                            foreach (InternalElementType IE in InstHier.InternalElement)
                            {
                                internalElementsInInstanceHierarchies.Add(IE);
                                foreach(InternalElementType descendant in GetInternalElements(IE))
                                    internalElementsInInstanceHierarchies.Add(descendant);
                            }
                    }
                    return internalElementsInInstanceHierarchies;
                }
            }

            /// <summary>
            /// Elements of the system unit classes directly under each library, with their
            /// descendants; elements of nested system unit classes are not reached.
            /// </summary>
            public List<InternalElementType> InternalElementsInSystemUnitClassLib
            {
                get
                {
                    if (internalElementsInSystemUnitClassLib == null)
                    {
                        internalElementsInSystemUnitClassLib = new List<InternalElementType>();
                        foreach (SystemUnitClassLibType sucl in Doc.CAEXFile.SystemUnitClassLib)
                            foreach (SystemUnitFamilyType suc in sucl.SystemUnitClass)
                                foreach (InternalElementType IE in suc.InternalElement)
                                {
                                    internalElementsInSystemUnitClassLib.Add(IE);
                                    foreach (InternalElementType descendant in GetInternalElements(IE))
                                        internalElementsInSystemUnitClassLib.Add(descendant);
                                }
                    }
                    return internalElementsInSystemUnitClassLib;
                }
            }

            /// <summary>
            /// Lazy depth-first walk yielding each child before its own descendants; the element
            /// passed in is not yielded.
            /// </summary>
            private static IEnumerable<InternalElementType> GetInternalElements(InternalElementType ie)
            {
                foreach (InternalElementType child in ie.InternalElement)
                {
                    yield return child;
                    foreach (InternalElementType descendant in GetInternalElements(child))
                    {
                        yield return descendant;
                    }
                }
            }

            /// <summary>
            /// Wraps every reference of the file for uniform reading and writing: base paths of the
            /// listed elements, their supported role and role requirement paths, RefBaseClassPath
            /// of classes and external interfaces, and both sides of each link. Setting Value
            /// through a wrapper changes the live XML, while the list stays cached until
            /// ClearCache.
            /// </summary>
            public List<RefHolderWrapper> AllReferences
            {
                get
                {
                    if (allReferences == null)
                    {
                        allReferences = new List<RefHolderWrapper>();
                        foreach (InternalElementType ie in InternalElementsInInstanceHierarchies.Union(InternalElementsInSystemUnitClassLib))
                        {
                            // Every element gets a wrapper, even one without a base path; its
                            // Value then reads "".
                            allReferences.Add(new RefBaseSystemUnitPathForIE(ie));
                            foreach (SupportedRoleClassType sr in ie.SupportedRoleClass)
                            {
                                allReferences.Add(new RefRoleClassPathForSupportedRoleClass(sr));
                            }
                            foreach (RoleRequirementsType rr in ie.RoleRequirements)
                            {
                                allReferences.Add(new RefBaseRoleClassPathForRoleReq(rr));
                            }
                        }
                        foreach (var obj in Doc.CAEXFile.CreateAllCAEXObjectWrapper())
                        {
                            // The type tests run in this order, so an object matching several of
                            // them is wrapped once, by the first match.
                            if (obj is ExternalInterfaceType) allReferences.Add(new RefBaseClassPathHolderWrapper(obj as ExternalInterfaceType));
                            else if (obj is SystemUnitFamilyType) allReferences.Add(new RefBaseClassPathHolderWrapper(obj as SystemUnitFamilyType));
                            else if (obj is RoleClassType) allReferences.Add(new RefBaseClassPathHolderWrapper(obj as RoleClassType));
                            else if (obj is RoleFamilyType) allReferences.Add(new RefBaseClassPathHolderWrapper(obj as RoleFamilyType));
                            else if (obj is InterfaceClassType) allReferences.Add(new RefBaseClassPathHolderWrapper(obj as InterfaceClassType));
                            else if (obj is InterfaceFamilyType) allReferences.Add(new RefBaseClassPathHolderWrapper(obj as InterfaceFamilyType));
                            else
                            {
                                //Nothing
                            }
                        }
                        foreach (InternalLinkType internalLink in InternalLinks)
                        {
                            allReferences.Add(new OneReferenceSide(internalLink.RefPartnerSideA));
                            allReferences.Add(new OneReferenceSide(internalLink.RefPartnerSideB));
                        }
                    }
                    return allReferences;
                }
            }

            public void ClearCache()
            {
                internalLinks = null;
                internalElementIDs = null;
                internalElementsInInstanceHierarchies = null;
                internalElementsInSystemUnitClassLib = null;
                pathToAliasMap = null;
                aliasToPathMap = null;
                allReferences = null;
            }
        }

        /// <summary>
        /// Common view of one reference attribute: Value reads "" when the attribute is absent, and
        /// InDoc tells whether a file holds the reference's target as a real definition rather than
        /// a stub.
        /// </summary>
        interface RefHolderWrapper
        {
            string Value { get; set; }
            bool InDoc(CAEXFileType f);
        }

        /// <summary>
        /// Wraps one side of an InternalLink; the constructor used sets only its own field, and the
        /// other stays null.
        /// </summary>
        class OneReferenceSide : RefHolderWrapper
        {
            InternalLinkType.MemberAttribute_RefPartnerSideA sideA;
            InternalLinkType.MemberAttribute_RefPartnerSideB sideB;
            public OneReferenceSide(InternalLinkType.MemberAttribute_RefPartnerSideA side)
            {
                this.sideA = side;
            }

            public OneReferenceSide(InternalLinkType.MemberAttribute_RefPartnerSideB side)
            {
                this.sideB = side;
            }

            public string Value
            {
                get
                {
                    if (sideA != null && sideA.Exists())
                    {
                        return sideA.Value;
                    }
                    else
                    {
                        if (sideB != null && sideB.Exists())
                        {
                            return sideB.Value;
                        }
                        else
                        {
                            return "";
                        }
                    }
                }
                // Writes to whichever side was wrapped; when the wrapped side is null, the value
                // is dropped.
                set
                {
                    if (sideA != null)
                    {
                        sideA.Value = value;
                    }
                    else
                    {
                        if (sideB != null)
                        {
                            sideB.Value = value;
                        }
                    }

                }
            }

            /// <summary>
            /// True only when f holds an InternalElement with the braced ID from the value and that
            /// element is not a stub. An element whose own base path contains a braced ID, such as
            /// the "part1@{A}" stub SplitModel leaves, counts as held elsewhere. A value without an
            /// ID gives false.
            /// </summary>
            public bool InDoc(CAEXFileType f)
            {
                string refV = Value;
                string idv = GetIDFromReference(refV);

                if (idv == "") return false;

                InternalElementType ie = (InternalElementType)f.FindFastByID(idv);
                if (ie != null)
                {
                    if (ie.RefBaseSystemUnitPath.Exists())
                    {
                        string path = ie.RefBaseSystemUnitPath.Value;
                        string id = GetIDFromReference(path);
                        if (id != "")
                        {
                            return false;
                        }
                        else
                        {
                            // Local SUC reference in same file
                            return true;
                        }
                    }
                    else return true;
                }
                else return false;
            }
        }

        /// <summary>
        /// Wraps an element's RefBaseSystemUnitPath; Merge uses Element to replace the whole stub
        /// element.
        /// </summary>
        class RefBaseSystemUnitPathForIE : RefHolderWrapper
        {
            InternalElementType obj;
            public RefBaseSystemUnitPathForIE(InternalElementType toWrap)
            {
                this.obj = toWrap;
            }

            public InternalElementType Element { get { return obj; } }

            public string Value
            {
                get
                {
                    return obj.RefBaseSystemUnitPath.Exists() ? obj.RefBaseSystemUnitPath.Value : "";
                }
                set
                {
                    obj.RefBaseSystemUnitPath.Value = value;
                }
            }

            /// <summary>
            /// Resolves first by braced ID, with the same stub rule as link sides. When the value
            /// has no ID or f has no element with it, the lookup falls back to the path with the
            /// alias removed, which also covers class paths and elements without an ID.
            /// </summary>
            public bool InDoc(CAEXFileType f)
            {
                string refV = Value;
                string id = GetIDFromReference(refV);

                if (id != "")
                {
                    InternalElementType ie = (InternalElementType)f.FindFastByID(id);
                    if (ie != null)
                    {
                        if (ie.RefBaseSystemUnitPath.Exists())
                        {
                            string path = ie.RefBaseSystemUnitPath.Value;
                            string idPath = GetIDFromReference(path);
                            if (idPath != "")
                            {
                                return false;
                            }
                            else
                            {
                                // Local SUC reference in same file
                                return true;
                            }
                        }
                        else return true;
                    }
                }

                string everythingWithoutAlias = getEverythingWithoutAliasFromReference(refV);

                // There may be IEs without an ID, so refer to these with xpath!
                return f.FindFastByPath(everythingWithoutAlias) != null;
            }
        }

        /// <summary>
        /// A supported role class counts as in a file when its role class path, alias removed,
        /// resolves there.
        /// </summary>
        class RefRoleClassPathForSupportedRoleClass : RefHolderWrapper
        {
            SupportedRoleClassType obj;
            public RefRoleClassPathForSupportedRoleClass(SupportedRoleClassType toWrap)
            {
                this.obj = toWrap;
            }

            public string Value
            {
                get
                {
                    return obj.RefRoleClassPath.Exists()? obj.RefRoleClassPath.Value : "";
                }
                set
                {
                    obj.RefRoleClassPath.Value = value;
                }
            }

            public bool InDoc(CAEXFileType f)
            {
                string refV = Value;
                string path = getEverythingWithoutAliasFromReference(refV);

                return f.getReferencedRoleClass(path) != null;
            }
        }

        /// <summary>
        /// Same role class lookup for a role requirement's base role class path.
        /// </summary>
        class RefBaseRoleClassPathForRoleReq : RefHolderWrapper
        {
            RoleRequirementsType obj;
            public RefBaseRoleClassPathForRoleReq(RoleRequirementsType toWrap)
            {
                this.obj = toWrap;
            }

            public string Value
            {
                get
                {
                    return obj.RefBaseRoleClassPath.Exists() ? obj.RefBaseRoleClassPath.Value : "";
                }
                set
                {
                    obj.RefBaseRoleClassPath.Value = value;
                }
            }

            public bool InDoc(CAEXFileType f)
            {
                string refV = Value;
                string path = getEverythingWithoutAliasFromReference(refV);

                return f.getReferencedRoleClass(path) != null;
            }
        }

        /// <summary>
        /// Wraps RefBaseClassPath of one of six class kinds; the constructor used sets that field
        /// alone, and getter and setter act on the field that is set.
        /// </summary>
        class RefBaseClassPathHolderWrapper : RefHolderWrapper
        {
            SystemUnitFamilyType systemUnitFamily;
            RoleClassType roleClass;
            RoleFamilyType roleFamily;
            InterfaceClassType interfaceClass;
            InterfaceFamilyType interfaceFamily;
            ExternalInterfaceType externalInterface;
            public RefBaseClassPathHolderWrapper(SystemUnitFamilyType toWrap)
            {
                this.systemUnitFamily = toWrap;
            }
            public RefBaseClassPathHolderWrapper(RoleClassType toWrap)
            {
                this.roleClass = toWrap;
            }
            public RefBaseClassPathHolderWrapper(RoleFamilyType toWrap)
            {
                this.roleFamily = toWrap;
            }
            public RefBaseClassPathHolderWrapper(InterfaceClassType toWrap)
            {
                this.interfaceClass = toWrap;
            }
            public RefBaseClassPathHolderWrapper(InterfaceFamilyType toWrap)
            {
                this.interfaceFamily = toWrap;
            }
            public RefBaseClassPathHolderWrapper(ExternalInterfaceType toWrap)
            {
                this.externalInterface = toWrap;
            }

            public string Value
            {
                get
                {
                    if (systemUnitFamily != null) return systemUnitFamily.RefBaseClassPath.Exists()? systemUnitFamily.RefBaseClassPath.Value : "";
                    if (roleClass != null) return roleClass.RefBaseClassPath.Exists()? roleClass.RefBaseClassPath.Value : "";
                    if (roleFamily != null) return roleFamily.RefBaseClassPath.Exists()? roleFamily.RefBaseClassPath.Value : "";
                    if (interfaceClass != null) return interfaceClass.RefBaseClassPath.Exists()? interfaceClass.RefBaseClassPath.Value : "";
                    if (interfaceFamily != null) return interfaceFamily.RefBaseClassPath.Exists()? interfaceFamily.RefBaseClassPath.Value : "";
                    if (externalInterface != null) return externalInterface.RefBaseClassPath.Exists()? externalInterface.RefBaseClassPath.Value : "";
                    return "";
                }
                set
                {
                    if (systemUnitFamily != null)
                    {
                        systemUnitFamily.RefBaseClassPath.Value = value;
                    }
                    if (roleClass != null)
                    {
                        roleClass.RefBaseClassPath.Value = value;
                    }
                    if (roleFamily != null)
                    {
                        roleFamily.RefBaseClassPath.Value = value;
                    }
                    if (interfaceClass != null)
                    {
                        interfaceClass.RefBaseClassPath.Value = value;
                    }
                    if (interfaceFamily != null)
                    {
                        interfaceFamily.RefBaseClassPath.Value = value;
                    }
                    if (externalInterface != null)
                    {
                        externalInterface.RefBaseClassPath.Value = value;
                    }
                }
            }

            /// <summary>
            /// The alias is stripped and the rest of the value is looked up as a class in f.
            /// </summary>
            public bool InDoc(CAEXFileType f)
            {
                string refV = Value;
                string path = getEverythingWithoutAliasFromReference(refV);

                return f.getReferencedClass(path) != null;
            }
        }

        #endregion
    }
}
