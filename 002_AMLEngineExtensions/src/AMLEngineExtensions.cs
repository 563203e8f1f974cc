using System;
using System.Linq;

using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using Altova;  
using CAEX_ClassModel;

using Altova.Xml;

namespace AMLEngineExtensions
{
    /// <summary>
    ///     Specific extensions for AutomationML elements based on the LINQ structures
    /// </summary>
    public static class SpecificExtensions
    {
        // All extensions for MemberElement_
        //##################################
        //MemberElement RoleClassLib

        /// <summary>
        ///     Yields all RoleClassLibType elements as IEnumerable< RoleClassLibType>
        /// </summary>
        public static IEnumerable<RoleClassLibType> All(this CAEXFileType.MemberElement_RoleClassLib obj)
        {
            IEnumerable<RoleClassLibType> query = from RoleClassLibType item in obj select item;

            return query;
        }

        //MemberElement SystemUnitClassLib

        /// <summary>
        ///     Yields all SystemUnitClassLibType elements as IEnumerable< SystemUnitClassLibType>
        /// </summary>
        public static IEnumerable<SystemUnitClassLibType> All(this CAEXFileType.MemberElement_SystemUnitClassLib obj)
        {
            IEnumerable<SystemUnitClassLibType> query = from SystemUnitClassLibType item in obj select item;

            return query;
        }

        //MemberElement InterfaceClassLib

        /// <summary>
        ///     Yields all InterfaceClassLibType elements as IEnumerable< InterfaceClassLibType>
        /// </summary>
        public static IEnumerable<InterfaceClassLibType> All(this CAEXFileType.MemberElement_InterfaceClassLib obj)
        {
            IEnumerable<InterfaceClassLibType> query = from InterfaceClassLibType item in obj select item;

            return query;
        }

        //MemberElement ExternalReference

        /// <summary>
        ///     Yields all ExternalReferenceType elements as IEnumerable< ExternalReferenceType>
        /// </summary>
        public static IEnumerable<ExternalReferenceType> All(this CAEXFileType.MemberElement_ExternalReference obj)
        {
            IEnumerable<ExternalReferenceType> query = from ExternalReferenceType item in obj select item;

            return query;
        }
                
        //MemberElement for Revision
        /// <summary>
        ///     returns the value of the attribute /ObjOldVersion or an empty string 
        /// </summary>
        public static string GetValue(this RevisionType.MemberElement_OldVersion obj)
        {
            if (obj.Exists)
                return obj.First.Value;
            else
                return "";
        }

        /// <summary>
        ///     Sets the value of the attribute /ObjOldVersion to a String
        /// </summary>
        public static void SetValue(this RevisionType.MemberElement_OldVersion obj, string value)
        {
            if (obj.Exists)
            {
                obj.First.Value = value;
            }
            else
            {
                obj.Append().Value = value;
            }
        }
        
        /// <summary>
        ///     returns the value of the attribute /ObjNewVersion or an empty string 
        /// </summary>
        public static string GetValue(this RevisionType.MemberElement_NewVersion obj)
        {
            if (obj.Exists)
                return obj.First.Value;
            else
                return "";
        }

        /// <summary>
        ///     Sets the value of the attribute /NewVersion to a String
        /// </summary>
        public static void SetValue(this RevisionType.MemberElement_NewVersion obj, string value)
        {
            if (obj.Exists)
            {
                obj.First.Value = value;
            }
            else
            {
                obj.Append().Value = value;
            }
        }

        /// <summary>
        ///     returns the value of the attribute /ObjComment or an empty string 
        /// </summary>
        public static string GetValue(this RevisionType.MemberElement_Comment obj)
        {
            if (obj.Exists)
                return obj.First.Value;
            else
                return "";
        }

        /// <summary>
        ///     Sets the value of the attribute /ObjComment to a String
        /// </summary>
        public static void SetValue(this RevisionType.MemberElement_Comment obj, string value)
        {
            if (obj.Exists)
            {
                obj.First.Value = value;
            }
            else
            {
                obj.Append().Value = value;
            }
        }


        // All extensions for sub elements of attribute RevisionType.xxx
        //############################################################

        /// <summary>
        ///     Yields the contents (if exists) of the attribute 
        ///        attribute: OldVersion
        ///        of the RevisionType as (string)
        /// </summary>
        public static string GetOldVersion(this RevisionType revision)
        {
            return revision.OldVersion.Exists ? revision.OldVersion.First.Value : "";
        }

        /// <summary>
        ///     Set the contents of the attribute 
        ///          OldVersion
        ///     by using a string (if exists)
        /// </summary>
        public static void SetOldVersion(this RevisionType revision, string s)
        {
            if (!revision.OldVersion.Exists)
            {
                revision.New_OldVersion().Value = s;
            }
            else
            {
                revision.OldVersion.First.Value = s;
            }
        }

        /// <summary>
        ///     Yields the contents (if exists) of the attribute 
        ///        NewVersion
        ///     of the RevisionType as (string)
        /// </summary>
        public static string GetNewVersion(this RevisionType revision)
        {
            return revision.NewVersion.Exists ? revision.NewVersion.First.Value : "";
        }

        /// <summary>
        ///     Set the contents of the attribute 
        ///          NewVersion
        ///     by using a string (if exists)
        /// </summary>
        public static void SetNewVersion(this RevisionType revision, string s)
        {
            if (!revision.NewVersion.Exists)
            {
                revision.New_NewVersion().Value = s;
            }
            else
            {
                revision.NewVersion.First.Value = s;
            }
        }

        /// <summary>
        ///     Yields the contents (if exists) of the attribute 
        ///        Comment
        ///     of the RevisionType as (string)
        /// </summary>
        public static string GetComment(this RevisionType revision)
        {
            return revision.Comment.Exists ? revision.Comment.First.Value : "";
        }

        /// <summary>
        ///     Set the contents of the attribute 
        ///          Comment
        ///     by using a string (if exists)
        /// </summary>
        public static void SetComment(this RevisionType revision, string s)
        {
            if (!revision.Comment.Exists)
            {
                revision.New_Comment().Value = s;
            }
            else
            {
                revision.Comment.First.Value = s;
            }
        }

        /// <summary>
        ///     Yields the contents (if exists) of the attribute 
        ///        AuthorName
        ///     of the RevisionType as (string)
        /// </summary>
        public static string GetAuthorName(this RevisionType revision)
        {
            return revision.AuthorName.Exists ? revision.AuthorName.First.Value : "";
        }

        /// <summary>
        ///     Set the contents of the attribute 
        ///          AuthorName
        ///     by using a string (if exists)
        /// </summary>
        public static void SetAuthorName(this RevisionType revision, string s)
        {
            // Unlike the other setters this one never creates the element, so it needs an existing
            // AuthorName; First on an empty member is not guarded here.
            revision.AuthorName.First.Value = s;
        }

        /// <summary>
        ///     Yields the contents (if exists) of the attribute 
        ///        RevisionDate
        ///     of the RevisionType as (string)
        /// </summary>
        public static DateTime GetRevisionDate(this RevisionType revision)
        {
            // RevisionDate is treated as mandatory, so reading a revision without it throws
            // instead of returning a default.
            if (!revision.RevisionDate.Exists) throw new ArgumentException("The mandatory element RevisionDate is missing");
            else return revision.RevisionDate.First.Value.GetDateTime(true);
        }

        /// <summary>
        ///     Set the contents of the attribute 
        ///          RevisionDate
        ///     by using a dateTime object (if exists)
        /// </summary>
        public static void SetRevisionDate(this RevisionType revision, DateTime revDate)
        {
            // Like SetAuthorName, this only overwrites an existing RevisionDate and never appends
            // one.
            revision.RevisionDate.First.Value = new Altova.Types.DateTime(revDate);
        }

        /// <summary>
        ///     append a new revision element after an existing, using a DateTime as argument
        /// </summary>
        public static RevisionType New_Revision(this CAEXBasicObject obj, DateTime dateTime, string authorName)
        {
            return obj.New_Revision(new Altova.Types.DateTime(dateTime), authorName);
        }

        /// <summary>
        /// Sets the description attribute of a CAEXObject.
        /// Helps to reduce line count of code if working with the external data tool.
        /// </summary>
        public static void SetDescription(this CAEXObject cObj, string description)
        {
            // A missing Description is created first so that the assignment below always
            // operate on an existing element.
            if (cObj.Description == null)
                cObj.New_Description();
            cObj.Description.Value = description;
        }

        /// <summary>
        /// Append the new instance hierarchy at the correct position inside the CAEX file
        /// </summary>
        /// <param name="instanceHierarchy">The instance hierarchy member of the CAEX file</param>
        /// <returns>The appended instance hierarchy</returns>
        public static InstanceHierarchyType AppendCorrect(this CAEXFileType.MemberElement_InstanceHierarchy instanceHierarchy)
        {
            InstanceHierarchyType generatedInstanceHierarchy;
            if (instanceHierarchy.Exists)
            {
                // The last existing hierarchy is captured before Append, because Append adds the
                // new node at the end of the parent, possibly after the class libraries.
                XmlNode lastInstanceHierarchy = instanceHierarchy.Last.Node;
                generatedInstanceHierarchy = instanceHierarchy.Append();
                // Moving the new node directly behind the previous last hierarchy keeps all
                // InstanceHierarchy elements adjacent and ahead of the libraries that follow them.
                lastInstanceHierarchy.ParentNode.InsertAfter(generatedInstanceHierarchy.Node, lastInstanceHierarchy);
            }
            else
            {
                // With no hierarchy yet, the new node is appended first so that its parent node is
                // known; it is then moved below.
                generatedInstanceHierarchy = instanceHierarchy.Append();
                XmlNode parent = generatedInstanceHierarchy.Node.ParentNode;
                // The libraries are probed in the order InterfaceClassLib, RoleClassLib,
                // SystemUnitClassLib, and the first one found becomes the node the hierarchy is
                // placed before.
                XmlNode firstSibling = parent.SelectSingleNode("InterfaceClassLib");
                if (firstSibling == null) {
                    firstSibling = parent.SelectSingleNode("RoleClassLib");
                    if (firstSibling == null)
                    {
                        firstSibling = parent.SelectSingleNode("SystemUnitClassLib");
                    }
                }
                if (firstSibling != null)
                {
                    parent.InsertBefore(generatedInstanceHierarchy.Node, firstSibling);
                }
                else
                {
                    // With no library present the hierarchy stays as the last child of the parent.
                    parent.AppendChild(generatedInstanceHierarchy.Node);
                }
            }
            return generatedInstanceHierarchy;
        }

    }//SpecificExtensions


    /// <summary>
    ///     Extension class for checking the consistency of AutomationML documents. 
    ///     This class is experimental and must not be used for productive environment.
    ///     The methods allow checking the correctness of 
    ///     -references
    /// </summary>
    public static class ConsistencyCheckExtensions
    {
        //consistency check of fast references
        //####################################

        /// <summary>
        ///     This method checks the fast references of a given AutomationML document, especially the pathes to the RoleClasses or
        ///     link partner.
        /// </summary>
        /// <param name="myDoc">The CAEX document to check</param>
        /// <param name="ReferenceErrorList">A list of reference errors. If the list is empty the document is correct</param>
        public static int CheckFastReferenceConsistency(this CAEXDocument myDoc, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            List<CAEXObject> internalElementList = new List<CAEXObject>();
            //Check whether Aliases are unique or not
            List<string> aliasList = new List<string>();
            // An unsaved document has no file name, so currentDir stays empty and relative paths
            // resolve against the process working directory in NormalizeFilePath.
            string sourceFile = myDoc.GetFileNamePath();
            string currentDir = "";
            if (sourceFile != "")
            {
                currentDir = Path.GetDirectoryName(sourceFile);
            }
            string normalizedRefURI = ""; 
            foreach (ExternalReferenceType eR in myDoc.CAEXFile.ExternalReference)
            {
                // The alias is tested before it is added below, so the first occurrence is
                // accepted and every later duplicate produces one error each.
                if (aliasList.Contains(eR.Alias.Value))
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "ExternalReference Alias not unique (merging will crash): " + eR.Alias.Value, eR);

                if (eR.Path.Exists())
                {
                    normalizedRefURI = NormalizeFilePath(currentDir, eR.Path.Value);
                    if (!File.Exists(normalizedRefURI))
                    {
                        AddErrorToReferenceErrorList(ref ReferenceErrorList, "ExternalReference Path invalid: " + eR.Path.Value, eR);
                    }
                }
                else
                {
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "ExternalReference Path empty.", eR);
                }
                aliasList.Add(eR.Alias.Value);

            }//foreach externalReference
            aliasList = null;

            // check consistency for all instances since no one is leading
            // it is possible to create relationships among roles,ies,suc
            // internal links
            // RefBaseClassPathes to instances (linking)

            foreach (InstanceHierarchyType instanceHierarchy in myDoc.CAEXFile.InstanceHierarchy)
            {
                // One list is reused for every hierarchy and library; it must be cleared before
                // each fill, or earlier elements would be checked again.
                internalElementList.Clear(); //restart scanning 
                instanceHierarchy.GetInternalElementsAndExternalInterfaces(internalElementList);

                foreach (CAEXObject currentElement in internalElementList)
                {
                    // The list holds both internal elements and external interfaces, so each entry
                    // is dispatched by its runtime type.
                    if (currentElement is InternalElementType)
                        myDoc.CAEXFile.CheckInternalElementConsistency((InternalElementType)currentElement, ref ReferenceErrorList);

                    if (currentElement is InterfaceClassType)
                        myDoc.CAEXFile.CheckInterfaceInstanceConsistency((InterfaceClassType)currentElement, ref ReferenceErrorList);
                }//foreach Top IE
            }//foreach Instance Hierarchy


            foreach (RoleClassLibType roleClassLib in myDoc.CAEXFile.RoleClassLib)
            {
                internalElementList.Clear();
                roleClassLib.GetAllLibraryClasses(internalElementList);

                foreach (CAEXObject currentRole in internalElementList)
                {
                    // The casts here and in the loops below assume GetAllLibraryClasses returns
                    // only classes of that library's kind; any other element would throw
                    // InvalidCastException.
                    myDoc.CAEXFile.CheckRoleConsistency((RoleClassType)currentRole, ref ReferenceErrorList);
                }//foreach RoleClass 
            }

            foreach (InterfaceClassLibType interfaceClassLib in myDoc.CAEXFile.InterfaceClassLib)
            {
                internalElementList.Clear();
                interfaceClassLib.GetAllLibraryClasses(internalElementList);

                foreach (CAEXObject currentInterface in internalElementList)
                {
                    myDoc.CAEXFile.CheckInterfaceClassConsistency((InterfaceClassType)currentInterface, ref ReferenceErrorList);
                }//foreach InterfaceClass 
            }

            foreach (SystemUnitClassLibType systemUnitClassLib in myDoc.CAEXFile.SystemUnitClassLib)
            {
                internalElementList.Clear();
                systemUnitClassLib.GetAllLibraryClasses(internalElementList);

                foreach (CAEXObject currentSUC in internalElementList)
                {
                    myDoc.CAEXFile.CheckSUCConsistency((SystemUnitFamilyType)currentSUC, ref ReferenceErrorList);
                }//foreach SystemUnitClass 
            }
            myDoc = null;
            // Because the dictionary is passed in by reference and only appended to, the count
            // includes entries already present before the call.
            return ReferenceErrorList.Count();
        }//method CheckFastReferenceConsistency

        /// <summary>
        /// Create a normalized file path based on a baseDirectoryPath and a relativePath.
        /// </summary>
        /// <returns>File path or the relative path in case of no correct (file) path</returns>
        private static string NormalizeFilePath(string baseDirectoryPath, string relativePath)
        {
            string normalizedPath;
            // Normalize the URI path
            try
            {
                // Path.Combine returns relativePath unchanged when it is rooted, so absolute
                // references are checked as they stand; GetFullPath resolves segments such as
                // "..".
                normalizedPath = Path.GetFullPath(Path.Combine(baseDirectoryPath, relativePath));
            }
            catch
            {
                // Return the relative path if its normalization fails
                normalizedPath = relativePath ?? "";
            }
            return normalizedPath;
        }

        private static void CheckRoleConsistency(this CAEXFileType myCAEXFile, RoleClassType role, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            if (role.RefBaseClassPath.Exists())
                if (role.FindFastByPath(myCAEXFile, role.RefBaseClassPath.Value) == null)
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "Role: '" + role.CAEXPath().ToString() + "' RefBaseClassPath " + role.RefBaseClassPath.Value + " invalid.", role);

            //Externalnterfaces
            foreach (InterfaceClassType intf in role.ExternalInterface)
            {
                myCAEXFile.CheckInterfaceInstanceConsistency(intf, ref ReferenceErrorList);
            }//foreach Externalnterfaces
        }


        private static void CheckInterfaceInstanceConsistency(this CAEXFileType myCAEXFile, InterfaceClassType intf, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            if (intf.RefBaseClassPath.Exists())
            {
                InterfaceClassType referencedInterface = intf.FindFastByPath(myCAEXFile, intf.RefBaseClassPath.Value) as InterfaceClassType;

                if (referencedInterface == null)
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "IF: '" + intf.CAEXPath().ToString() + "' (RefBaseClassPath=" + intf.RefBaseClassPath.Value + ") invalid.", intf);
                else
                {
                    // Only interfaces derived from these four named classes carry a refURI to an
                    // external file, so only they get the file existence check.
                    if (referencedInterface.Name.Value == "ExternalDataConnector" || referencedInterface.Name.Value == "COLLADAInterface" || referencedInterface.Name.Value == "PLCopenXMLInterface" || referencedInterface.Name.Value == "DocumentInterface")
                    { 
                        //Check whether the referenced file exists. 
                        string refURIValue = intf.GetAttributeValue("refURI");
                        // The refURI is resolved relative to the directory of the document file
                        // itself; an unsaved document gives an empty directory.
                        string CAEXfile = myCAEXFile.OwnerDocument().GetFileNamePath();
                        string CAEXdir = CAEXfile == "" ? "" : Path.GetDirectoryName(CAEXfile);
                        string normalizedRefURI = NormalizeFilePath(CAEXdir, refURIValue);
                        // An empty refURI is not reported; only a non-empty value pointing to a
                        // missing file is.
                        if (refURIValue != "")
                        {
                            if (!File.Exists(normalizedRefURI))
                                AddErrorToReferenceErrorList(ref ReferenceErrorList, "IF: '" + intf.CAEXPath().ToString() + "' refURI = " + refURIValue + " is wrong", intf);
                        }
                    }
                }
            }
        }

        private static void CheckInterfaceClassConsistency(this CAEXFileType myCAEXFile, InterfaceClassType intf, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            //Check external interface classes
            if (intf.RefBaseClassPath.Exists())
                if (intf.FindFastByPath(myCAEXFile, intf.RefBaseClassPath.Value) == null)
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "IFC: '" + intf.CAEXPath() + "' has invalid reference (RefBaseClassPath=" + intf.RefBaseClassPath.Value, intf);
        }

        private static void CheckSupportedRolesConsistency(this CAEXFileType myCAEXFile, SupportedRoleClassType suppRole, CAEXObject parent, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            if (suppRole.RefRoleClassPath.Exists())
                if (myCAEXFile.FindFastByPath(suppRole.RefRoleClassPath.Value) == null)
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "IE: ' " + parent.CAEXPath().ToString() + "' provides invalid SupportedRoleClass <" + suppRole.RefRoleClassPath.Value + ">.", parent);
        }


        private static void CheckSUCConsistency(this CAEXFileType myCAEXFile, SystemUnitFamilyType SUF, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            List<CAEXObject> internalElementList = new List<CAEXObject>();

            if (SUF.RefBaseClassPath.Exists())
                if (SUF.FindFastByPath(myCAEXFile, SUF.RefBaseClassPath.Value) == null)
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "SUC: '" + SUF.CAEXPath().ToString()
                        + "' (RefBaseClassPath=" + SUF.RefBaseClassPath.Value + "' invalid.", SUF);

            SUF.GetInternalElementsAndExternalInterfaces(internalElementList);
            foreach (CAEXObject currentElement in internalElementList)
            {
                if (currentElement is InterfaceClassType)
                    myCAEXFile.CheckInterfaceInstanceConsistency((InterfaceClassType)currentElement, ref ReferenceErrorList);
                if (currentElement is InternalElementType)
                    myCAEXFile.CheckInternalElementConsistency((InternalElementType)currentElement, ref ReferenceErrorList);
            }

            //supportedRoles
            foreach (SupportedRoleClassType suppRole in SUF.SupportedRoleClass)
            {
                myCAEXFile.CheckSupportedRolesConsistency(suppRole, SUF, ref ReferenceErrorList);
            }

            //links
            foreach (InternalLinkType link in SUF.InternalLink)
            {
                myCAEXFile.CheckLinkConsistency(link, ref ReferenceErrorList);
            }
        }

        private static void CheckLinkConsistency(this CAEXFileType myCAEXFile, InternalLinkType link, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            // A link missing either partner attribute is reported once, without trying the partner
            // that is present.
            if (!link.RefPartnerSideA.Exists() || !link.RefPartnerSideB.Exists())
            {
                AddErrorToReferenceErrorList(ref ReferenceErrorList, "Link: '" + link.CAEXPath().ToString() + "' provides non existing partners.", link);
            }
            else
            {
                if (!myCAEXFile.CheckLink(link.RefPartnerSideA.Value, link))
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "Link: '" + link.CAEXPath().ToString() + "' provides invalid RefPartnerSideA: " + link.RefPartnerSideA.Value, link);

                if (!myCAEXFile.CheckLink(link.RefPartnerSideB.Value, link))
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "Link: '" + link.CAEXPath().ToString() + "' provides invalid RefPartnerSideB: " + link.RefPartnerSideB.Value, link);
            }
        }

        private static void CheckInternalElementConsistency(this CAEXFileType myCAEXFile, InternalElementType IE, ref Dictionary<string, CAEXBasicObject> ReferenceErrorList)
        {
            string refBaseSystemUnitPath = "";
            string myRole = "";
            string myRoleRefRoleClassPath = "";

            refBaseSystemUnitPath = IE.GetRefBaseSystemUnitPath();
            if (refBaseSystemUnitPath != "")
            {
                // The RefBaseSystemUnitPath is accepted either as a path or as an ID; an error is
                // raised only when both lookups fail.
                if (myCAEXFile.FindFastByPath(refBaseSystemUnitPath) == null)
                {
                    if (myCAEXFile.FindFastByID(refBaseSystemUnitPath) == null)
                        AddErrorToReferenceErrorList(ref ReferenceErrorList, "IE: '" + IE.CAEXPath().ToString()
                            + "' (RefBaseSystemUnitPath=" + refBaseSystemUnitPath + ") invalid.", IE);
                }
            }

            IE.GetRoleName(out myRole, out myRoleRefRoleClassPath);
            // An element with no role requirement returns an empty role name and is skipped.
            if (myRole != "")
            {
                if (myCAEXFile.FindFastByPath(myRole) == null)
                    AddErrorToReferenceErrorList(ref ReferenceErrorList, "IE: '" + IE.CAEXPath().ToString()
                        + "' (RoleRequirement.RefRoleClassPath " + myRole + ") invalid.", IE);
            }

            //supportedRoles
            foreach (SupportedRoleClassType suppRole in IE.SupportedRoleClass)
            {
                myCAEXFile.CheckSupportedRolesConsistency(suppRole, IE, ref ReferenceErrorList);
            }

            //links
            foreach (InternalLinkType link in IE.InternalLink)
            {
                myCAEXFile.CheckLinkConsistency(link, ref ReferenceErrorList);
            }
        }

        private static bool CheckLink(this CAEXFileType myCAEXFile, string linkString, InternalLinkType link)
        {
            if (myCAEXFile.FindFastByPath(linkString) != null)
                return true;
            return false;
        }

        private static void AddErrorToReferenceErrorList(ref Dictionary<string, CAEXBasicObject> ReferenceErrorList, string newErrorEntry, CAEXBasicObject obj)
        {
            // Each key gets a running number, e.g. with 2 entries already present the new key
            // starts with "[3] ", which keeps keys unique even for identical messages.
            string s = "[" + ((ReferenceErrorList.Count() + 1).ToString()) + "] " + newErrorEntry;
            // Dictionary.Add throws on a duplicate key; the number prefix avoids that as long as
            // no entry was added with a matching key by other code.
            ReferenceErrorList.Add(s, obj);
        }

        /// <summary>
        /// Add a message to the internal ID error list.
        /// </summary>
        private static void AddErrorToIDErrorList(ref Dictionary<string, CAEXBasicObject> IDErrorList, string newErrorEntry, CAEXBasicObject obj)
        {
            string s = "[" + ((IDErrorList.Count() + 1).ToString()) + "] " + newErrorEntry;
            IDErrorList.Add(s, obj);
        }

        /// <summary>
        /// Checks whether only unique ID for each CAEXObject is used in the document. Most of the issues found can be repaired
        /// by setting the parameter autoRepair to true.
        /// </summary>
        private static int CheckFastMultipleIDs(this CAEXDocument myDoc, ref Dictionary<string, CAEXBasicObject> IDAndNameErrorList, bool autoRepair)
        {
            string issue = "";
            string autorepairComment;
            bool isCAEX215 = false;
            
            // The suffix added to every repairable message records whether the repair was actually
            // applied.
            if (autoRepair)
                autorepairComment = " [auto repaired]";
            else
                autorepairComment = " [auto repair disabled]";
                
            // all AutomationML files must be version 2.0
            if (myDoc.CAEXFile.GetAutomationMLVersion() != "2.0")
            {
                issue = "This file is not AutomationML version 2.0." + autorepairComment;
                if (autoRepair)
                    myDoc.CAEXFile.SetAutomationMLVersion("2.0");
                AddErrorToIDErrorList(ref IDAndNameErrorList, issue, myDoc.CAEXFile);
            }

            //Lots of implementations of CAEX is using Version 2.15 which does not exist in the CAEX_ClassModel V 3.0!
            //Only check is done at the moment
            if (myDoc.CAEXFile.SchemaVersion.Value == "2.15")
                isCAEX215 = true;
            else
            {
                // no repair is possible in generic case
                issue = "This CAEX file does not use Schema version 2.15. [auto repair not possible]";
                AddErrorToIDErrorList(ref IDAndNameErrorList, issue, myDoc.CAEXFile);
            }


            // check schema name and other things only, if doc has been saved at least one time.
            string schemaLocationAtt = myDoc.CAEXFile.CaexSchemaLocation;
            string schemaLocationAttFilename = Path.GetFileName(myDoc.CAEXFile.CaexSchemaLocation);
            string schemaLocationAttDirname = Path.GetDirectoryName(myDoc.CAEXFile.CaexSchemaLocation);
            string currentDir = "";
            string fullSchemaLocationPath = "";
            // Schema location checks relative to the document need the file's directory, which
            // exists only after the document was saved once.
            if (myDoc.GetFileNamePath() != "")
            {
                currentDir = Path.GetDirectoryName(myDoc.GetFileNamePath());
                fullSchemaLocationPath = currentDir + "\\" + schemaLocationAtt;
            }

            //schema location NULL???
            if (schemaLocationAtt == null)
            {
                issue = "CAEX Schema Location is missing in this document." + autorepairComment;
                AddErrorToIDErrorList(ref IDAndNameErrorList, issue, myDoc.CAEXFile);
                if (autoRepair)
                {
                    // The repaired location is set after schemaLocationAtt was read, so the
                    // existence check below still uses the old null value in this run.
                    myDoc.CAEXFile.CaexSchemaLocation = "CAEX_ClassModel_V2.15.xsd";
                }
            }

            // does the schema file exist in the current directory?
            if (!File.Exists(schemaLocationAtt) && !File.Exists(fullSchemaLocationPath))
            {
                // this cannot be corrected since there are to many problems, just give an message
                issue = "CAEX Schema '" + myDoc.CAEXFile.CaexSchemaLocation + "' not found at '" + schemaLocationAttDirname + "'. [auto repair not possible].";
                AddErrorToIDErrorList(ref IDAndNameErrorList, issue, myDoc.CAEXFile);

            }
            else
            {
                if (isCAEX215)
                    if (schemaLocationAttFilename != "CAEX_ClassModel_V2.15.xsd")
                    {
                        issue = "This CAEX schema file '" + schemaLocationAttFilename.ToString() + "' should be named CAEX_ClassModel_V2.15.xsd." + autorepairComment;
                        AddErrorToIDErrorList(ref IDAndNameErrorList, issue, myDoc.CAEXFile);
                        if (autoRepair)
                        {
                            // copy CAEX_ClassModel_V2.15.xsd to current dir, if necessary
                            string currentTargetFilename = currentDir + "\\CAEX_ClassModel_V2.15.xsd";
                            // An existing file with the target name is kept, not overwritten,
                            // before the location attribute is switched to it.
                            if (!File.Exists(currentTargetFilename))
                                File.Copy(File.Exists(schemaLocationAtt) ? schemaLocationAtt : fullSchemaLocationPath, currentTargetFilename);
                            myDoc.CAEXFile.CaexSchemaLocation = "CAEX_ClassModel_V2.15.xsd";

                        }

                    }
            }

            // does the file contain the needed MetaData? 
            if (myDoc.CAEXFile.GetMetaInformation().Count()==0)
            {
                issue = "This file does not contain required vendor specific meta information" + autorepairComment;
                // Placeholder texts are written so the required metadata exists; they still need
                // to be replaced with real writer details.
                MetaInformation meta = new MetaInformation();
                if (autoRepair)
                {
                    meta.WriterID = "please provide WriterID";
                    meta.WriterName = "please provide WriterName";
                    meta.WriterProjectTitle = "please provide Writer Project Title";
                    meta.WriterRelease = "please provide Writer Release";
                    meta.WriterVendor = "please provide Writer Vendor";
                    meta.WriterVendorURL = "please provide Writer Vendor URL";
                    meta.WriterVersion = "please provide Writer Version";
                    myDoc.CAEXFile.SetMetaInformation(meta);
                }
                AddErrorToIDErrorList(ref IDAndNameErrorList, issue, myDoc.CAEXFile);
            }

            // check uniqueness of IDs and renew each to an unique one if ID occurs many times. 
            // remark: This will lead to an invalid internalLink if the IDs were really referenced! 
            // IDAndNameErrorList will also contain same names.
            myDoc.CAEXFile.UpdateCAEXObjectHashListsWithValidation(ref IDAndNameErrorList, autoRepair);

            if (IDAndNameErrorList.Count() > 0 && autoRepair)
            {
                // The summary entry has a null object and its text is not numbered, and it is
                // itself counted in the returned total.
                IDAndNameErrorList.Add("Result: " + IDAndNameErrorList.Count.ToString() + " issues ID issues are found. Most of them are automatically repaired in memory.", null);
            }

            return IDAndNameErrorList.Count();

        }

        /// <summary>
        /// Checks whether only unique IDs for each CAEXObject is used in the document. To correct problems found, please use the
        /// RepairCAEXDoc method
        /// </summary>
        public static int CheckFastMultipleIDs(this CAEXDocument myDoc, ref Dictionary<string, CAEXBasicObject> IDAndNameErrorList)
        {
            // The public overload only reports; repairs happen through RepairCAEXDoc, which passes
            // true.
            return CheckFastMultipleIDs(myDoc, ref IDAndNameErrorList, false);
        }

        /// <summary>
        /// Normally IDs are unique, but sometimes a CAEXFile may contain an redundant ID within several CAEXObjects.
        /// Internally it uses a hashbased list of IDs. This algorithm must be triggered after each manual editing. The external data tool 
        /// triggers the update after import.
        /// </summary>
        public static int RepairCAEXDoc(this CAEXDocument myDoc, ref Dictionary<string, CAEXBasicObject> repairList)
        {
            // Repair runs the same checks with autoRepair on, so the list describes the problems
            // found, most of them fixed in memory only.
            myDoc.CheckFastMultipleIDs(ref repairList, true);
            return repairList.Count;
        }
    }//ConsistencyCheckExtensions
}//namespace
