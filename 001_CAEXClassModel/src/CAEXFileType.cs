using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CAEX_ClassModel;

namespace CAEX_ClassModel {
/// <summary>
/// CAEX FileType offering external references, instance hierarchies, interface class libraries, role class libraries and system unit class libraries
/// </summary>

   public class CAEXFileType : CAEXBasicObject {
       	/// <summary>Contains information about the name of the file containing the class model.</summary>
     	public MemberAttribute_FileName FileName;
       	/// <summary>Contains the CAEX version.</summary>
     	public MemberAttribute_SchemaVersion SchemaVersion;
       	/// <summary>Gives the possibility to introduce aliases for repeatedly used path names. Each path can be identified by the corresponding alias.</summary>
     	public MemberElement_ExternalReference ExternalReference;
       	/// <summary>CAEX representation of a system model that applies CAEX classes from the same or different class libraries. The Instance
       	/// is arranged in various levels.</summary>
     	public MemberElement_InstanceHierarchy InstanceHierarchy;
       	/// <summary>Interface classes can be organized to different libraries. The classification is done by the class library.</summary>
     	public MemberElement_InterfaceClassLib InterfaceClassLib;
       	/// <summary>Role classes can be organized to different libraries. The classification is done by the class library.</summary>
     	public MemberElement_RoleClassLib RoleClassLib;
       	/// <summary>System unit classes can be organized to different libraries. The classification is done by the class library.</summary>
     	public MemberElement_SystemUnitClassLib SystemUnitClassLib;

/// <summary>
/// Called at the start of every rebuild, so the counters describe a single walk.
/// </summary>
private void resetStatistics() {
  NumberOfInternalElements = 0;
  NumberOfInterfaceInstances = 0;
  NumberOfRoleClasses = 0;
  NumberOfInterfaceClasses = 0;
  NumberOfSystemUnitClasses = 0;
  NumberOfLinks = 0;
  NumberOfAttributes = 0;
  NumberOfAllObjects = 0;
}

public int NumberOfInternalElements = 0;
public int NumberOfInterfaceInstances = 0;
public int NumberOfRoleClasses = 0;
public int NumberOfInterfaceClasses = 0;
public int NumberOfSystemUnitClasses = 0;
public int NumberOfLinks = 0;
public int NumberOfAttributes = 0;
public int NumberOfAllObjects = 0;

/// <summary>
/// Keyed by ID value and filled in this class only by the Update methods and the lazy rebuilds.
/// Holds InternalElements and interface instances, the first object per ID.
/// </summary>
public Dictionary<string, CAEXObject> IDHashList = new Dictionary<string, CAEXObject>(); 
/// <summary>
/// Keyed by CAEXPath. Holds system unit classes, interface classes, interface instances and role
/// classes, the first object per path. Instance hierarchies, libraries and InternalElements are not
/// in it.
/// </summary>
public Dictionary<string, CAEXObject> PathHashList = new Dictionary<string, CAEXObject>();

/// <summary>
/// Used only during a validating rebuild and emptied for each attribute owner, so after the walk it
/// holds only the attributes of the last owner visited.
/// </summary>
private Dictionary<string, AttributeType> AttributeHashList = new Dictionary<string, AttributeType>();

// THIS METHOD IS HIGHLY RECOMMENDED!!! IT DOESN NOT OUTPUT ANY RESULTS BUT IT CREATES ALL HASHLISTS, SO THAT
// FINDFASTBYPATH AND FINDFASTBYID WILL WORK.
// Fast means here, implicit validation will be turned off and all AMLObjects will be added to HashLists without auto repair of Path-Doubles!!!
// Object WITHOUT ID will NOT be added to the ID HashList! But object will be added to the PathHashList as this method doesn't do
// any runtime-costly validation as UpdateCAEXObjectHashListsWithValidation does
public void UpdateCAEXObjectHashListsFastWithoutValidation() {
  // The shared routine needs an error list, but nothing is written to it on the non-validating
  // path, so this one stays empty and is discarded.
  Dictionary<string, CAEXBasicObject> temp = new Dictionary<string,CAEXBasicObject>();
  UpdateHashLists(false, ref temp, false);
}

/// <summary>
///  THIS METHOD IS HIGHLY RECOMMENDED!!! IT DOESN'T OUTPUT ANY RESULTS BUT IT CREATES ALL HASHLISTS, SO THAT
/// FINDFASTBYPATH AND FINDFASTBYID WILL WORK.
/// Details: ValidationResults are automatically cached within the CAEXObjects.
/// All AMLObjects will be added/renamed to HashLists.
/// Objects WITHOUT ID or with an DOUBLE ID will be raised with a auto-generated new ID if autoRepair is TRUE
/// Full-path object-doubles will be pointed in the validation ToDoList. A auto repair is not possible for this AML-Syntax Error.
/// For example a InternalElement[Name:FUB] could not have two child named InternalElements[Name:FUB1]
/// PathHashLists and AttributeHashList will contain ObjectTypes which are defined as defined in CAEXFileClass:
/// PathHashList:
/// -SystemUnitFamilyType | InterfaceFamilyType | InterfaceClassType | InterfaceFamilyType | RoleFamilyType
/// AttributeHashList:
/// -AttributeType
/// </summary>
/// <param name="IDAndNameErrorList">Receives the listed validation errors together with the affected objects</param>
/// <param name="autoRepair">TRUE: Objects without ID or with an DOUBLE ID will be raised with a auto-generated new ID. 
/// This functionality is useful if you have to merge some amled-files that internally use same IDs</param>
/// <returns>Number of listed validation errors</returns>
public int UpdateCAEXObjectHashListsWithValidation( ref Dictionary<string, CAEXBasicObject> IDAndNameErrorList, bool autoRepair) {
  return UpdateHashLists(true,ref IDAndNameErrorList, autoRepair);
}

/// <summary>
/// Rebuilds the indexes from scratch in a fixed order: instance hierarchies, then interface class
/// libraries, then role class libraries, then system unit class libraries, each walked depth first.
/// The first object to claim an ID or a path keeps it. So when validating, the later object in this
/// order is the one listed as double and, with autoRepair, given a new ID. For example, an
/// InternalElement inside a SystemUnitClass that repeats the ID of one in an InstanceHierarchy is
/// the one that gets listed.
/// </summary>
private int UpdateHashLists(bool withValidation, ref Dictionary<string, CAEXBasicObject> IDAndNameErrorList, bool autoRepair) {
  resetStatistics(); // resets status of children in CAEXFile, not of the CAEXFile itselfs!
  IDHashList.Clear();
  PathHashList.Clear();
  AttributeHashList.Clear();
  foreach (InstanceHierarchyType instanceHierarchy in this.InstanceHierarchy) {
    AddObjToHashList(withValidation , instanceHierarchy  , IDAndNameErrorList, autoRepair);
    foreach (InternalElementType internalElement in instanceHierarchy.InternalElement) {
      addIEToHashList(withValidation, internalElement, IDAndNameErrorList, autoRepair);
    }
  }
  foreach (InterfaceClassLibType interfaceClassLibType in this.InterfaceClassLib) {
    AddObjToHashList(withValidation, interfaceClassLibType, IDAndNameErrorList, autoRepair);
    foreach (InterfaceFamilyType interfaceClassType in interfaceClassLibType.InterfaceClass) {
      addICToHashList(withValidation, interfaceClassType, IDAndNameErrorList, autoRepair);
    }
  }
  foreach (RoleClassLibType roleClassLibType in this.RoleClassLib) {
    AddObjToHashList(withValidation, roleClassLibType, IDAndNameErrorList, autoRepair);
    foreach (RoleFamilyType roleClassType in roleClassLibType.RoleClass) {
      addRCtoHashList(withValidation, roleClassType, IDAndNameErrorList, autoRepair); // get's class references recrusive
    }
  }
  foreach (SystemUnitClassLibType systemUnitClassLibType in this.SystemUnitClassLib) {
    AddObjToHashList(withValidation, systemUnitClassLibType, IDAndNameErrorList, autoRepair);
    foreach (SystemUnitFamilyType systemUnitClassType in systemUnitClassLibType.SystemUnitClass) {
      addSUCToHashList(withValidation, systemUnitClassType, IDAndNameErrorList, autoRepair);
    }
  }
  // The error list is not cleared here. Entries already in it when the call starts are included in
  // this count, and the numbering of new keys continues after them.
  return IDAndNameErrorList.Count;
}

/// <summary>AddObjToHashList</summary>
/// <param name="withValidation">Should a validation be done before adding?</param>
/// <param name="obj">Objects which should be added to AMLObjectHashList</param>
/// <param name="IDAndNameErrorList">List of objects which are double or have no ID</param>
/// <param name="autoRepair">Should missing or double IDs be replaced by new ones?</param>
public void AddObjToHashList(bool withValidation , CAEXObject obj, Dictionary<string, CAEXBasicObject> IDAndNameErrorList, bool autoRepair) {
  // Counts every call, including libraries, hierarchies and, when validating, each attribute.
  // NumberOfAllObjects therefore differs between the fast rebuild and the validating rebuild of
  // the same file.
  NumberOfAllObjects++;
  string errormsg = "";
  string repair;
  if (autoRepair) repair = " [auto repaired]"; else repair = " [auto repair disabled]";
  // Types are matched by their exact runtime class name, so a subclass of any of these falls
  // through to its own name. The readable name is filled only when validating, because it is used
  // only in error messages.
  string type = obj.GetType().Name;
  string humanType = "";
  if (withValidation) {
    if(type=="InterfaceClassType") humanType="CAEX Interface";
    else if(type=="InterfaceFamilyType") humanType="CAEX InterfaceClass";
    else if(type=="InternalElementType") humanType="CAEX InternalElement";
    else if(type=="RoleClassType") humanType="CAEX Role";
    else if(type=="RoleFamilyType") humanType="CAEX RoleClass";
    else if(type=="SystemUnitClassType") humanType="CAEX SystemUnit";
    else if(type=="SystemUnitFamilyType") humanType="CAEX SystemUnitClass";
    else if(type=="AttributeType") humanType="CAEX Attribute";
    else if(type=="ExternalInterfaceType") humanType="CAEX ExternalInterface";
    else humanType=type;
  }
// Check if object has InvalidChars in Name
  string path;
  #region Check if object has InvalidCharsInName
  // Only a warning is listed; the name is left as it is, whatever autoRepair says.
  if (withValidation)
    if (obj.Name.Value.ToCharArray().Any(x => x == '@' || x == ':' || x == '/')) {
      // Every error key starts with the running number "[n] ", taken from the list's current
      // count, so two identical messages still give distinct keys and Dictionary.Add does not
      // throw. With four entries listed, the next key begins "[5] ".
      IDAndNameErrorList.Add("[" + (IDAndNameErrorList.Count + 1) + "] " + "[Warning: "
        + humanType + ":" + CAEXPath(obj) + " contains invalid characters . or : or @. [auto repair not possible]"
        , obj);
    }
  #endregion Check if object has InvalidCharsInName
  // before CAEXObject can be used as a hashtable key, it needs unique attribute which is 'ID' for InternalElements and 'name+parent child name' for InterfaceClasses
  // get an unique ID hashkey for all internal elements and all interface classees
  #region Check object for: ExistsOnForbiddenPath and MissingIDandAutoRepairEnabled
  if ((obj is InternalElementType || obj is InterfaceClassType) && !(obj is InterfaceFamilyType)) {
    // Only InternalElements and interface instances are indexed by ID. Interface classes are left
    // out even though they pass the InterfaceClassType test, and are found by path instead.
    // Without validation, an object whose ID is missing, empty or already indexed is skipped
    // silently, so the first object with a given ID wins and nothing is repaired.
    if (!withValidation) {
      if (obj.ID.Exists())
        if (obj.ID.Value != "")
          if (!IDHashList.ContainsKey(obj.ID.Value)) IDHashList.Add(obj.ID.Value, obj);
    } else {
      if (obj.ID.Exists()) {
        if (obj.ID.Value == "") {
          IDAndNameErrorList.Add("[" + (IDAndNameErrorList.Count + 1) + "] " + "[" + humanType + " has no ID]: " + CAEXPath(obj) + repair , obj);
          // After a repair the new GUID falls through to the double-ID check below, so the object
          // is added to IDHashList in this same pass.
          if (autoRepair) obj.ID.Value = Guid.NewGuid().ToString();
        }
        if (IDHashList.ContainsKey(obj.ID.Value)) {
          IDAndNameErrorList.Add("[" + (IDAndNameErrorList.Count + 1) + "] " + "[" + humanType + " has double ID]: " + CAEXPath(obj) + " ID=" + (obj.ID.Value) + repair, obj);
          if (autoRepair) { obj.ID.Value = Guid.NewGuid().ToString(); IDHashList.Add(obj.ID.Value, obj); }
        } else IDHashList.Add(obj.ID.Value, obj);
      } else {
        IDAndNameErrorList.Add("[" + (IDAndNameErrorList.Count + 1) + "] " + "[" + humanType + " has no ID]: " + CAEXPath(obj) + " ID=" + (repair), obj);
        if (autoRepair) { obj.ID.Value = Guid.NewGuid().ToString(); IDHashList.Add(obj.ID.Value, obj); }
      }
    }
  }
  #endregion Check object for: ExistsOnForbiddenPath and MissingIDandAutoRepairEnabled
  // Check if all RC/IC/SUC.. have a unique path in file, what is required in CAEX, but we don't auto repair this
  path = CAEXPath(obj);
  // With or without validation, the first object on a path stays indexed and a later one with the
  // same path is never added; it is only listed when validating.
  if (type == "SystemUnitFamilyType" || type == "InterfaceFamilyType" || type == "InterfaceClassType" || type == "RoleFamilyType") // IEs can have identical paths, so no path int PathHashList
    if (PathHashList.ContainsKey(path)) {
      if (withValidation)
        IDAndNameErrorList.Add("[" + (IDAndNameErrorList.Count + 1) + "] " + "[" + humanType + " path double]: " + CAEXPath(obj) + " [auto repair not possible]", obj);
    } else {
      PathHashList.Add(path, obj);
    }
  else if (type == "AttributeType") {
    // Within this class, attributes are passed in only by addAttrToHashList, only when validating
    // and with autoRepair off. AttributeHashList is emptied for each owner, so a double here means
    // two attributes with the same path under one owner.
    if (AttributeHashList.ContainsKey(path)) {
      AttributeType attribute = (AttributeType)obj;
      errormsg = "[" + (IDAndNameErrorList.Count + 1) + "] " + "[" + humanType + " path double]: " + CAEXPath(attribute) + " [auto repair not possible]";
      IDAndNameErrorList.Add(errormsg, attribute);
    } else {
      AttributeHashList.Add(path, (AttributeType)obj);
    }
  }
}

/// <summary>
/// The element is registered, and its ID repaired, before its interfaces and child elements are
/// added. Its interfaces' paths are therefore built from the repaired ID, and a child repeating its
/// parent's ID is the one listed as double.
/// </summary>
private void addIEToHashList(bool withValidation, InternalElementType IE, Dictionary<string, CAEXBasicObject> errorList, bool autoRepair) {
  NumberOfInternalElements++;
  AddObjToHashList(withValidation, IE, errorList, autoRepair);
  // Links are counted only on InternalElements reached by this walk, including those nested in
  // SystemUnitClasses.
  if (IE.InternalLink.Exists) NumberOfLinks += IE.InternalLink.Count;
  addAttrToHashList(withValidation, IE, errorList);
  foreach (InterfaceClassType interfac in IE.ExternalInterface) {
    addIFToHashList(withValidation, interfac, errorList, autoRepair);
  }
  foreach (InternalElementType internalElement in IE.InternalElement) {// recursive call
    addIEToHashList(withValidation, internalElement, errorList, autoRepair);
  }
}

/// <summary>
/// Interfaces of a role class go straight to AddObjToHashList. They are indexed, but neither
/// counted in NumberOfInterfaceInstances nor searched for attributes.
/// </summary>
private void addRCtoHashList(bool withValidation, RoleFamilyType RC, Dictionary<string, CAEXBasicObject> errorList, bool autoRepair) {
  NumberOfRoleClasses++;
  AddObjToHashList(withValidation, RC, errorList, autoRepair);
  addAttrToHashList(withValidation, RC, errorList);
  foreach (InterfaceClassType interfac in RC.ExternalInterface) {
    AddObjToHashList(withValidation, interfac, errorList, autoRepair);
  }
  foreach (RoleFamilyType roleClass in RC.RoleClass) { //recursion
    addRCtoHashList(withValidation, roleClass, errorList, autoRepair);
  }
}

/// <summary>
/// Only the class's attributes and nested interface classes are walked; no external interfaces are
/// visited here.
/// </summary>
private void addICToHashList(bool withValidation,InterfaceFamilyType IC, Dictionary<string, CAEXBasicObject> errorList, bool autoRepair) {
  NumberOfInterfaceClasses++;
  AddObjToHashList(withValidation, IC, errorList, autoRepair);
  addAttrToHashList(withValidation, IC, errorList);
  foreach (InterfaceFamilyType interfac in IC.InterfaceClass) { //recursion
    addICToHashList(withValidation, interfac, errorList, autoRepair);
  }
}

private void addIFToHashList(bool withValidation,InterfaceClassType IF, Dictionary<string, CAEXBasicObject> errorList, bool autoRepair) {
  NumberOfInterfaceInstances++;
  AddObjToHashList(withValidation, IF, errorList, autoRepair);
  addAttrToHashList(withValidation, IF, errorList);
}

/// <summary>
/// Order: the class, its attributes, its InternalElements, its interfaces, then nested classes.
/// </summary>
private void addSUCToHashList(bool withValidation, SystemUnitFamilyType SUC, Dictionary<string, CAEXBasicObject> errorList, bool autoRepair) {
  NumberOfSystemUnitClasses++;
  AddObjToHashList(withValidation, SUC, errorList, autoRepair);
  addAttrToHashList(withValidation, SUC, errorList);
  // These InternalElements share IDHashList with those of the instance hierarchies, which were
  // walked earlier, and are counted in NumberOfInternalElements too.
  foreach (InternalElementType internalElement in SUC.InternalElement) {          
    addIEToHashList(withValidation, internalElement, errorList, autoRepair);
  }
  // As with role classes, these interfaces are indexed but neither counted in
  // NumberOfInterfaceInstances nor searched for attributes.
  foreach (InterfaceClassType interfac in SUC.ExternalInterface) {
    AddObjToHashList(withValidation, interfac, errorList, autoRepair);
  }
  foreach (SystemUnitFamilyType systemUnitClass in SUC.SystemUnitClass) { // recursion
    addSUCToHashList(withValidation, systemUnitClass, errorList, autoRepair);
  }
}

/// <summary>
/// Without validation, attributes are only counted, never indexed. With validation, the attribute
/// index is emptied for every owner. A path double is then reported only among the attributes of
/// one owner, nested ones included, and equal paths under different owners pass.
/// </summary>
private void addAttrToHashList(bool withValidation, IObjectWithAttributes objWithAttr, Dictionary<string, CAEXBasicObject> errorList) {
  if (withValidation) {
    AttributeHashList.Clear();  // only check unique paths for new attributes, as equal attributes could be avaiable
    foreach (AttributeType attr in GetAllAttributes(objWithAttr)) {
      NumberOfAttributes++;
      AddObjToHashList(true, attr, errorList, false);
    }
  } else
    NumberOfAttributes += GetAllAttributes(objWithAttr).Count;
}

/// <summary>
/// Returns the attributes of one owner in pre-order, each attribute followed by its nested
/// attributes. An attribute A holding B, which holds C, followed by a sibling D, gives A, B, C, D.
/// An owner without attributes gives an empty list.
/// </summary>
public List<AttributeType> GetAllAttributes(IObjectWithAttributes objWithAttr) {
  List<AttributeType> attList = new List<AttributeType>();
  foreach (AttributeType obj in objWithAttr.getAttributeField()) {
    attList.Add(obj); // add first layer
    getAllChildAttributes(obj, attList);
  }
  return attList;
}

private void getAllChildAttributes(IObjectWithAttributes objWithAttr, List<AttributeType> attList) {
  foreach (AttributeType atttype in objWithAttr.getAttributeField()) {
    attList.Add(atttype); // add first layer
    getAllChildAttributes(atttype, attList);
  }
}

// This method would just find objects in hashlist with a path like InternalElement[@ID = 0815:21].
// All objects on level two or third are not in this lists. But this function returns all types of objects in the complete document hierarchy.
public CAEXObject FindFastByPath(string Path) {
  // The indexes are built lazily, and only while this one is empty. Once filled they are not
  // updated after edits to the document, so call one of the Update methods again after changing
  // it. This fast rebuild also refills IDHashList and resets the counters. A file with no classes
  // and no interfaces keeps this index empty, so every call rebuilds all indexes.
  if (PathHashList.Count == 0) {  // if user forgot to update CAEXDocument with UpdateCAEXObjectHashListsFastWithoutValidation or UpdateCAEXObjectHashListsWithValidation, do it fast without a validation
    UpdateCAEXObjectHashListsFastWithoutValidation();
  }
  if (PathHashList.ContainsKey(Path))
    return PathHashList[Path];
  else return null;
}

// This method would just find objects in hashlist with a ID = 0815
// All objects on level two or third are not in this lists. But this function returns all types of objects in the complete document hierarchy.
public CAEXObject FindFastByID(string ID) {
  // Same lazy rebuild as in FindFastByPath. A file with no InternalElement or interface carrying
  // an ID keeps this index empty, so every call rebuilds all indexes.
  if (IDHashList.Count == 0) {  // if user forgot to update CAEXDocument with UpdateCAEXObjectHashListsFastWithoutValidation or UpdateCAEXObjectHashListsWithValidation, do it fast without a validation
    UpdateCAEXObjectHashListsFastWithoutValidation();
  }
  if (IDHashList.ContainsKey(ID))
    return IDHashList[ID];
  else return null;
}

/// <summary>
/// Gets the path of the object in the form of InstanceHierarchy[Name:hallo1]/InternalElement[Name:huhu2]/InternalElement[Name:blub3]
/// The object hong is SUCLibname[SUC1]/SystemUnitClass[SUC2]/SystemUnitClass[SUC3]/ExternalInterface[Name:GPCInterface]
/// The relationship is InternalLink[Name:hallohop]/ InternalLink[Name:hallohop]
/// </summary>
/// <returns>String with the path</returns>
public string CAEXPath(CAEXBasicObject cObj) {
  // Only the exact type InterfaceClassType takes this branch; interface classes and all other
  // objects use the full node path. An interface's path is built from its owner. Under an
  // InternalElement with an ID, it is that ID and the name, so ID "a1" and name "Pin" give
  // "a1:Pin". Under any other owner, it is the owner's path followed by ":" and the name, built
  // recursively.
  if (cObj.GetType().Name == "InterfaceClassType") {
    string IFPath = "";
    InterfaceClassType IF = (InterfaceClassType)cObj;
    CAEXBasicObject interfaceOwner = (CAEXObject)this.GetParent(IF);
    if (interfaceOwner is InternalElementType) {
      InternalElementType IE = (InternalElementType)interfaceOwner;
      if (IE.ID.Exists()) {
        IFPath = IE.ID.Value + ":" + IF.Name.Value;
        return IFPath;
      }
    } else {
      IFPath = CAEXPath(interfaceOwner) + ":" + IF.Name.Value;
      return IFPath;
    }
  }
  // Also reached by an interface under an InternalElement without an ID, which then gets the full
  // node path.
  return cObj.getFullNodePath(cObj.Node);
}


/// <summary>
/// Gets the path of the object in the form of InstanceHierarchy[Name:hallo1]/InternalElement[Name:huhu2]/InternalElement[Name:blub3]
/// The object hong is SUCLibname[SUC1]/SystemUnitClass[SUC2]/SystemUnitClass[SUC3]/ExternalInterface[Name:GPCInterface]
/// The relationship is InternalLink[hallohop]/ InternalLink[hallohop]
/// </summary>
/// <returns>String with the path</returns>
public string HierarchyPath(CAEXBasicObject cObj)
{
    return cObj.getFullNodePath(cObj.Node);
}

// returns parent of CAEXObject
public CAEXBasicObject GetParent(CAEXBasicObject obj) {
  if (obj == null)
    throw new ArgumentNullException("node");
  if (obj.Node == null)
    throw new ArgumentException("The object is not attached to an XmlNode");
  if (obj.Node.ParentNode == null)
    throw new XmlException("The object has no parent");

  // Each call wraps the parent node in a new object, so the result is never the same instance as a
  // wrapper obtained earlier.
  return CreateCAEXWrapper(obj.Node.ParentNode);
}

CAEXTypeDict caexTypes = new CAEXTypeDict();

public CAEXBasicObject CreateCAEXWrapper(System.Xml.XmlNode node)
{
		// The type table is filled on first use, once per CAEXFileType instance. It takes every
		// type in the module of CAEXObject that can be assigned to CAEXObject, keyed by class
		// name. Wrapping an element therefore needs a class named after the element plus "Type".
		if (this.caexTypes.Count == 0)
		{
				Type[] types = typeof(CAEXObject).Module.GetTypes();
				for (int i=0; i < types.Length; ++i )
				{
						Type t = types[i];
						if (typeof(CAEXObject).IsAssignableFrom(t))
								caexTypes[t.Name] = t;
				}

				// Added by hand, so the root element can be wrapped regardless of what the scan
				// above picks up.
				caexTypes["CAEXFileType"] = typeof(CAEXFileType);
		}

		// Lookups add the suffix "Type" to the element name, so an element "InternalElement"
		// resolves to the class InternalElementType. An unknown element name throws
		// ArgumentException.
		if (!this.caexTypes.ContainsKey (node.Name))
            throw new ArgumentException("Don't know how to wrap XML node of type " + node.Name, "node");

		Type nodeType = caexTypes[node.Name];

		// Every wrapper class needs a public constructor taking a single XmlNode, since
		// GetConstructor with a type array finds only public constructors.
		System.Reflection.ConstructorInfo ci = nodeType.GetConstructor(new Type[] {typeof (System.Xml.XmlNode)});
		if (ci == null)
				throw new ArgumentException(nodeType.FullName + 
										" doesn't have a constructor with a single argument of type XmlNode");

    if (node == null)
      throw new ArgumentNullException("node");
		return (CAEXBasicObject) ci.Invoke(new object[] { node });
}

    /// <summary>
    /// Reads add "Type" to the key, but the setter stores the key unchanged. Entries must therefore
    /// be stored under the full class name and looked up by element name. The members are hidden
    /// with new, not overridden, so code holding this as a Dictionary&lt;string, Type&gt; uses the
    /// plain keys.
    /// </summary>
    private class CAEXTypeDict : Dictionary<string, Type>
    {
				public new bool ContainsKey (string key)
				{
						return base.ContainsKey(key + "Type");
				}

				public  new Type this[string key]
				{
						get
						{
								return base[key + "Type"];
						}
						set
						{
								base[key] = value;
						}
				}
		}

		/// <summary>
		/// Gets and sets schemaLocation value of document. If the instance document is not schema valid, 
		/// use @ref start_validation or @ref altova_validate before reading element/attribute values that are subject to datatype rules.
		/// This way the values can be read/converted according to the datatype rules.
		/// 
		/// </summary>
		public string CaexSchemaLocation
		{
				get
				{
            return getSchemaLocation();
				}
				set
				{
            setSchemaLocation(value);
				}
		}

    /// <summary>
    /// Implementation of the getSchemaLocation method
    /// </summary>
		private string getSchemaLocation()
		{
      // The attribute is looked up by its qualified name with the xsi prefix. A document that
      // binds the schema-instance namespace to another prefix therefore reads as having no schema
      // location, and null is returned.
      System.Xml.XmlNode node = Node.Attributes.GetNamedItem("xsi:noNamespaceSchemaLocation");
			if (node != null) 
			{
        return node.InnerText;
			}
			return null;
		}

    /// <summary>
    /// Implementation of the setSchemaLocation method
    /// </summary>
		private void setSchemaLocation(object value)
		{
      // The value must not be null, since ToString is called on it.
      System.Xml.XmlNode node = Node.Attributes.GetNamedItem("xsi:noNamespaceSchemaLocation");
			if (node!= null)
      {
				((System.Xml.XmlAttribute)node).Value = value.ToString();
      }
			
			else 
			{
        System.Xml.XmlAttribute attr = Node.OwnerDocument.CreateAttribute("xsi:noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
        attr.Value = value.ToString();
        Node.Attributes.Append(attr);
			}
			
			// The xmlns:xsi declaration is added only if missing, so the xsi prefix of the
			// attribute above is declared on this element. An existing declaration is left
			// unchanged.
			System.Xml.XmlNode xsiDeclaration = Node.Attributes.GetNamedItem("xmlns:xsi");
			if (xsiDeclaration == null) 
			{
        System.Xml.XmlAttribute attr = Node.OwnerDocument.CreateAttribute("xmlns:xsi");
        attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
        Node.Attributes.Append(attr);
			}
		}

    /// <summary>
    /// Inserts new ExternalReference element. If InstanceHierarchy already exists, it will be inserted before otherweise if InterfaceClassLib already exists, it will be insert before otherwise if RoleClassLib already exists, it will be insert before otherwise if
    /// SystemUnitClassLib already exists, it will be insert before otherwise, it will be appended as last child.
    /// </summary>
    public ExternalReferenceType New_ExternalReferenceHierarchy (string path, string alias) {
      // Each New_ and Insert_ method puts its node before the first existing element of a later
      // kind. This keeps the order ExternalReference, InstanceHierarchy, InterfaceClassLib,
      // RoleClassLib, SystemUnitClassLib. Provided the file is already in that order, a new node
      // lands after any existing element of its own kind.
      System.Xml.XmlDocument doc = Node.OwnerDocument;
      System.Xml.XmlNode node = doc.CreateElement("ExternalReference");
      if (InstanceHierarchy.Exists) {
        Node.InsertBefore(node, InstanceHierarchy.First.Node);
      }
      else if (InterfaceClassLib.Exists) {
        Node.InsertBefore(node, InterfaceClassLib.First.Node);
      }
      else if (RoleClassLib.Exists) {
        Node.InsertBefore(node, RoleClassLib.First.Node);
      }
      else if (SystemUnitClassLib.Exists) {
        Node.InsertBefore(node, SystemUnitClassLib.First.Node);
      }
      else {
        Node.AppendChild(node);
      }
      // The assert runs only in debug builds.
      System.Diagnostics.Debug.Assert(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_ExternalReferenceType] != null, "ExternalReferenceType type information not found!");

      // Path and Alias are written after the node is in the tree, through a wrapper around that
      // same node.
      return new ExternalReferenceType(node) {
        Path = { Value = path },
        Alias = { Value = alias },
      };
    }


    /// <summary>
    /// Inserts new InstanceHierarchy element. If InterfaceClassLib already exists, it will be insert before otherwise if RoleClassLib already exists, it will be insert before otherwise if
    /// SystemUnitClassLib already exists, it will be insert before otherwise, it will be appended as last child.
    /// </summary>
    public InstanceHierarchyType New_InstanceHierarchy (string name) {
      System.Xml.XmlDocument doc = Node.OwnerDocument;
      System.Xml.XmlNode node = doc.CreateElement("InstanceHierarchy");
      if (InterfaceClassLib.Exists) {
        Node.InsertBefore(node, InterfaceClassLib.First.Node);
      }
      else if (RoleClassLib.Exists) {
        Node.InsertBefore(node, RoleClassLib.First.Node);
      }
      else if (SystemUnitClassLib.Exists) {
        Node.InsertBefore(node, SystemUnitClassLib.First.Node);
      }
      else {
        Node.AppendChild(node);
      }
      System.Diagnostics.Debug.Assert(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_InstanceHierarchyType] != null, "InstanceHierarchyType type information not found!");

      return new InstanceHierarchyType(node) {
        Name = { Value = name },
      };
    }
    /// <summary>
    /// Inserts new InterfaceClassLib element. If RoleClassLib already exists, it will be insert before otherwise if
    /// SystemUnitClassLib already exists, it will be insert before otherwise, it will be appended as last child.
    /// </summary>
    public InterfaceClassLibType New_InterfaceClassLibHierarchy (string name) {
      System.Xml.XmlDocument doc = Node.OwnerDocument;
      System.Xml.XmlNode newInterfaceClassLibHierarchyNode = doc.CreateElement("InterfaceClassLib");
      // The insertion rule is shared with Insert_ and Import_, so a created, inserted or imported
      // library lands in the same place.
      InsertInterfaceClassLibInternal (newInterfaceClassLibHierarchyNode);
      System.Diagnostics.Debug.Assert(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_InterfaceClassLibType] != null, "InterfaceClassLibType type information not found!");
      return new InterfaceClassLibType(newInterfaceClassLibHierarchyNode) {
        Name = { Value = name },
      };
    }

    /// <summary>
    /// Inserts new InterfaceClassLib element. If RoleClassLib already exists, it will be insert before otherwise if
    /// SystemUnitClassLib already exists, it will be insert before otherwise, it will be appended as last child.
    /// </summary>
    private void InsertInterfaceClassLibInternal (System.Xml.XmlNode newInterfaceClassLibHierarchyNode) {
      if (RoleClassLib.Exists) {
        Node.InsertBefore(newInterfaceClassLibHierarchyNode, RoleClassLib.First.Node);
      }
      else if (SystemUnitClassLib.Exists) {
        Node.InsertBefore(newInterfaceClassLibHierarchyNode, SystemUnitClassLib.First.Node);
      }
      else {
        Node.AppendChild(newInterfaceClassLibHierarchyNode);
      }
    }

    /// <summary>
    /// Imports InterfaceClassLib element. If RoleClassLib already exists, it will be insert before otherwise if
    /// SystemUnitClassLib already exists, it will be insert before otherwise, it will be appended as last child.
    /// </summary>
    public InterfaceClassLibType Import_InterfaceClassLibHierarchy (InterfaceClassLibType interfaceClassLib) {
      // ImportNode makes a deep copy owned by this document. The source library and its document
      // are left unchanged, and the returned wrapper points at the copy.
      var node = Node.OwnerDocument.ImportNode(interfaceClassLib.Node, true);
      InterfaceClassLibType retInterfaceClassLibObj = new InterfaceClassLibType(node);
      Insert_InterfaceClassLibHierarchy (retInterfaceClassLibObj);

      return retInterfaceClassLibObj;
    }

    /// <summary>
    /// Inserts InterfaceClassLib element. If RoleClassLib already exists, it will be insert before otherwise if
    /// SystemUnitClassLib already exists, it will be insert before otherwise, it will be appended as last child.
    /// </summary>
    public void Insert_InterfaceClassLibHierarchy (InterfaceClassLibType interfaceClassLibNode) {
      // The node must belong to this document, otherwise InsertBefore and AppendChild throw; a
      // node from another file goes through Import_InterfaceClassLibHierarchy. A node already in
      // this tree is moved, not copied.
      InsertInterfaceClassLibInternal (interfaceClassLibNode.Node);
    }


    /// <summary>
    /// Inserts new RoleClassLib element. If SystemUnitClassLib already exists, it will be insert before otherwise, its will be appended as last child.
    /// </summary>
    public RoleClassLibType New_RoleClassLibHierarchy (string name) {
      System.Xml.XmlDocument doc = Node.OwnerDocument;
      System.Xml.XmlNode roleClassLibNode = doc.CreateElement("RoleClassLib");
      InsertRoleClassLibInternal (roleClassLibNode);
      System.Diagnostics.Debug.Assert(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_RoleClassLibType] != null, "RoleClassLibType type information not found!");
      return new RoleClassLibType(roleClassLibNode) {
        Name = { Value = name },
      };
    }

    private void InsertRoleClassLibInternal (System.Xml.XmlNode roleClassLibNode) {
      if (SystemUnitClassLib.Exists) {
        Node.InsertBefore(roleClassLibNode, SystemUnitClassLib.First.Node);
      }
      else {
        Node.AppendChild(roleClassLibNode);
      }
    }

    /// <summary>
    /// Inserts RoleClassLib element. If SystemUnitClassLib already exists, it will be insert before otherwise, its will be appended as last child.
    /// </summary>
    public void Insert_RoleClassLibHierarchy (RoleClassLibType roleClassLib) {
      // Same rules as Insert_InterfaceClassLibHierarchy: a node from another document must be
      // imported first, and a node already in the tree is moved.
      InsertRoleClassLibInternal(roleClassLib.Node);
    }

    /// <summary>
    /// Imports RoleClassLib element. If SystemUnitClassLib already exists, it will be insert before otherwise, its will be appended as last child.
    /// </summary>
    public RoleClassLibType Import_RoleClassLibHierarchy (RoleClassLibType roleClassLib) {
      // Deep copy owned by this document; the source stays where it is.
      var node = Node.OwnerDocument.ImportNode(roleClassLib.Node, true);
      RoleClassLibType retRoleClassLibObj = new RoleClassLibType(node);
      Insert_RoleClassLibHierarchy (retRoleClassLibObj);
      return retRoleClassLibObj;
    }

    /// <summary>
    /// Inserts SystemUnitClassLib element.
    /// </summary>
    public SystemUnitClassLibType New_SystemUnitClassLibHierarchy (string name) {
      System.Xml.XmlDocument doc = Node.OwnerDocument;
      System.Xml.XmlNode node = doc.CreateElement("SystemUnitClassLib");
      // SystemUnitClassLib is the last kind in the order, so appending keeps it last.
      Node.AppendChild(node);
      System.Diagnostics.Debug.Assert(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_SystemUnitClassLibType] != null, "SystemUnitClassLibType type information not found!");
      return new SystemUnitClassLibType(node) {
        Name = { Value = name },
      };
    }

    /// <summary>
    /// Inserts SystemUnitClassLib element.
    /// </summary>
    public SystemUnitClassLibType Import_SystemUnitClassLibHierarchy (SystemUnitClassLibType systemUnitClassLib) {
      // Deep copy owned by this document; the source stays where it is.
      var node = Node.OwnerDocument.ImportNode(systemUnitClassLib.Node, true);
      SystemUnitClassLibType retSystemUnitClassLibObj = new SystemUnitClassLibType(node);
      Insert_SystemUnitClassLibHierarchy (retSystemUnitClassLibObj);
      return retSystemUnitClassLibObj;
    }

    /// <summary>
    /// Inserts SystemUnitClassLib element.
    /// </summary>
    public void Insert_SystemUnitClassLibHierarchy (SystemUnitClassLibType systemUnitClassLib) {
      // The node must belong to this document; one already in the tree is moved to the end.
      Node.AppendChild(systemUnitClassLib.Node);
    }



    /// <summary>
    /// Gets all internalElements with links, so you don't have to recursively iterate over all InternalElements
    /// </summary>
    public List<InternalElementType> GetAllInternalElementsWithInternalLinks() {
      // Collects every InternalElement with at least one InternalLink: first those of the instance
      // hierarchies, then those inside system unit classes, each in pre-order. Each element
      // appears once, and the list is empty when no element has links.
      List<InternalElementType> ieList = new List<InternalElementType>();

      foreach (InstanceHierarchyType instanceHierarchy in this.InstanceHierarchy) {
        foreach (InternalElementType ie in instanceHierarchy.InternalElement) {
          IterateInternalElementsForLinks(ie, ieList);
        }
      }
      foreach (SystemUnitClassLibType syslib in this.SystemUnitClassLib) {
        foreach (SystemUnitFamilyType suc in syslib.SystemUnitClass) {
          IterateSystemUnitClassesForLinks(suc, ieList);
        }
      }
      return ieList; 
    }

    // Recursive method to iterate over all internal elements if anyone has links
    public static void IterateInternalElementsForLinks(InternalElementType internalElement, List<InternalElementType> internalElementsList) {
      // A parent is added before its children, whether or not the children have links.
      if (internalElement.InternalLink.Exists) {
        internalElementsList.Add(internalElement);
      }
      foreach (InternalElementType ie in internalElement.InternalElement) {
        IterateInternalElementsForLinks(ie, internalElementsList);
      }
    }

    // Recursive method to iterate over all internal elements per system unit class if anyone has links
    private static void IterateSystemUnitClassesForLinks(SystemUnitFamilyType systemClass, List<InternalElementType> internalElementsList) {
      // The class's own InternalElements are searched before its nested classes.
      foreach (InternalElementType ie in systemClass.InternalElement) {
        IterateInternalElementsForLinks(ie, internalElementsList);
      }
      foreach (SystemUnitFamilyType childSuc in systemClass.SystemUnitClass) {
        IterateSystemUnitClassesForLinks(childSuc, internalElementsList);
      }
    }

    /// <summary>
    /// The AutomationML version, kept in the AutomationMLVersion attribute of an
    /// AdditionalInformation element of the CAEXFile; null when the file has none.
    /// </summary>
    public string GetAutomationMLVersion() {
      XmlElement versionInformation = (XmlElement)Node.SelectSingleNode("AdditionalInformation[@AutomationMLVersion]");
      return versionInformation != null ? versionInformation.GetAttribute("AutomationMLVersion") : null;
    }

    /// <summary>
    /// Sets the AutomationML version in the AdditionalInformation that holds it, adding one if none does.
    /// </summary>
    public void SetAutomationMLVersion(string version) {
      XmlElement versionInformation = (XmlElement)Node.SelectSingleNode("AdditionalInformation[@AutomationMLVersion]");
      (versionInformation ?? (XmlElement)New_AdditionalInformation().Node).SetAttribute("AutomationMLVersion", version);
    }

    // Child elements of a WriterHeader in the order AutomationML writes them; each has the
    // MetaInformation property of the same name.
    private static readonly string[] writerHeaderElements = { "WriterName", "WriterID", "WriterVendor", "WriterVendorURL", "WriterVersion",
      "WriterRelease", "LastWritingDateTime", "WriterProjectTitle", "WriterProjectID" };

    /// <summary>
    /// The writer data of the file, one entry per AdditionalInformation/WriterHeader. A property
    /// whose element the header lacks stays null.
    /// </summary>
    public IEnumerable<MetaInformation> GetMetaInformation() {
      List<MetaInformation> metaInformation = new List<MetaInformation>();
      foreach (XmlNode header in Node.SelectNodes("AdditionalInformation/WriterHeader")) {
        MetaInformation meta = new MetaInformation();
        foreach (string element in writerHeaderElements) {
          XmlNode value = header.SelectSingleNode(element);
          if (value != null)
            typeof(MetaInformation).GetProperty(element).SetValue(meta, value.InnerText);
        }
        metaInformation.Add(meta);
      }
      return metaInformation;
    }

    /// <summary>
    /// Writes the writer data as a new AdditionalInformation/WriterHeader, replacing the
    /// AdditionalInformation that holds a header with the same WriterID, so writing again updates the
    /// entry. Properties that are null are left out.
    /// </summary>
    public void SetMetaInformation(MetaInformation meta) {
      foreach (XmlNode header in Node.SelectNodes("AdditionalInformation/WriterHeader").Cast<XmlNode>().ToList()) {
        XmlNode writerID = header.SelectSingleNode("WriterID");
        if (writerID != null && writerID.InnerText == meta.WriterID)
          Node.RemoveChild(header.ParentNode);
      }
      XmlNode newHeader = New_AdditionalInformation().Node.AppendChild(Node.OwnerDocument.CreateElement("WriterHeader"));
      foreach (string element in writerHeaderElements) {
        string value = (string)typeof(MetaInformation).GetProperty(element).GetValue(meta);
        if (value != null)
          newHeader.AppendChild(Node.OwnerDocument.CreateElement(element)).InnerText = value;
      }
    }


    /// <summary>
    /// A new metadata object is created on every read.
    /// </summary>
    public static new Altova.Xml.Meta.ComplexType StaticInfo {
      get {
        return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_CAEXFileType]);
      }
    }

    internal new class Enumerator : EnumeratorBase {
      public Enumerator(System.Collections.IEnumerator inner) : base(inner) { }
      public override object Current {
        get {
          // Each step wraps the current node in a new CAEXFileType, so two passes give different
          // instances for the same node.
          return new CAEXFileType((System.Xml.XmlNode) this.InnerCurrent);
        }
      }
    }

    /// <summary>
    /// The member accessors hold only the owner and member info and read the XML node on every
    /// access, so they reflect the current document.
    /// </summary>
    public CAEXFileType(System.Xml.XmlNode init) : base(init) {
      instantiateMembers();
    }

    private void instantiateMembers () {
      FileName = new MemberAttribute_FileName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_FileName]);
      SchemaVersion = new MemberAttribute_SchemaVersion(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_SchemaVersion]);
      ExternalReference = new MemberElement_ExternalReference(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_ExternalReference]);
      InstanceHierarchy = new MemberElement_InstanceHierarchy(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_InstanceHierarchy]);
      InterfaceClassLib = new MemberElement_InterfaceClassLib(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_InterfaceClassLib]);
      RoleClassLib = new MemberElement_RoleClassLib(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_RoleClassLib]);
      SystemUnitClassLib = new MemberElement_SystemUnitClassLib(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_CAEXFileType_altova_SystemUnitClassLib]);
    }

    /// <summary>
    /// Contains information about the name of the file containing the class model.
    /// </summary>
    public class MemberAttribute_FileName {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;
      public MemberAttribute_FileName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }
      public string Value {
        get {
          return Altova.Xml.XmlTreeOperations.CastToString(Altova.Xml.XmlTreeOperations.FindAttribute(owner.Node, info), info);
        }
        set {
          Altova.Xml.XmlTreeOperations.SetValue(owner.Node, info, value);
        }
      }
      
      public bool Exists() {
        return owner.GetAttribute(info) != null;
      }
      
      public void Remove()
      {
        owner.RemoveAttribute(info);
      }
      
      public Altova.Xml.Meta.Attribute Info {
        get {
          return new Altova.Xml.Meta.Attribute(info);
        }
      }
    }

    /// <summary>
    /// Contains the CAEX version.
    /// </summary>
    public class MemberAttribute_SchemaVersion {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;
      public MemberAttribute_SchemaVersion(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }
      public string Value {
        get {
          return Altova.Xml.XmlTreeOperations.CastToString(Altova.Xml.XmlTreeOperations.FindAttribute(owner.Node, info), info);
        }
        set {
          Altova.Xml.XmlTreeOperations.SetValue(owner.Node, info, value);
        }
      }
      
      public bool Exists() {
        return owner.GetAttribute(info) != null;
      }
      
      public void Remove()
      {
        owner.RemoveAttribute(info);
      }
      
      public Altova.Xml.Meta.Attribute Info {
        get {
          return new Altova.Xml.Meta.Attribute(info);
        }
      }
    }

    /// <summary>
    /// Gives the possibility to introduce aliases for repeatedly used path names. Each path can be identified by the corresponding alias.
    /// </summary>
    public class MemberElement_ExternalReference : System.Collections.IEnumerable {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;

      public MemberElement_ExternalReference(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }

      public ExternalReferenceType this[int i] {
        get {
          return At(i);
        }
      }

      /// <summary>
      /// <para>Gets a ExternalReferenceType that is wrapped around the element node at a specified index.</para>
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public ExternalReferenceType At(int index) {
        return new ExternalReferenceType(owner.GetElementAt(info, index));
      }

      /// <summary>
      /// <para>Gets a ExternalReferenceType that is wrapped around the first element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public ExternalReferenceType First {
        get {
          return new ExternalReferenceType(owner.GetElementFirst(info));
        }
      }

      /// <summary>
      /// <para>Gets a ExternalReferenceType that is wrapped around the last element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public ExternalReferenceType Last {
        get {
          return new ExternalReferenceType(owner.GetElementLast(info));
        }
      }
      
      /// <summary>
      /// <para>Gets a ExternalReferenceType that is wrapped around a new element node.</para>
      /// 
      /// <para>The newly created element node is appended to the end of the list.</para>
      /// </summary>
      public ExternalReferenceType Append() {
        return new ExternalReferenceType(owner.CreateElement(info));
      }

      /// <summary>
      /// Counts the elements on every call. By their comments, First, Last and At throw on an empty
      /// list, which is why the New_ methods test Exists before using First.
      /// </summary>
      public bool Exists {
        get {
          return Count > 0;
        }
      }

      /// <summary>
      /// <para>Gets the number of element nodes in this list.</para>
      /// </summary>
      public int Count {
        get {
          return owner.CountElement(info);
        }
      }

      /// <summary>
      /// Removes the all element nodes in this list.
      /// </summary>
      public void Remove()
      {
        owner.RemoveElement(info);
      }

      /// <summary>
      /// Removes the element node at the specific index.
      /// </summary>
      public void RemoveAt(int index)
      {
        owner.RemoveElementAt(info, index);
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
          return new ExternalReferenceType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
      }
      
      public Altova.Xml.Meta.Element Info {
        get {
          return new Altova.Xml.Meta.Element(info);
        }
      }
    }

    /// <summary>
    /// A InstanceHierarchy entry contains the system model.
    /// </summary>
    public class MemberElement_InstanceHierarchy : System.Collections.IEnumerable {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;

      public MemberElement_InstanceHierarchy(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }

      public InstanceHierarchyType this[int i] {
        get {
          return At(i);
        }
      }

      /// <summary>
      /// <para>Gets a InstanceHierarchyType that is wrapped around the element node at a specified index.</para>
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public InstanceHierarchyType At(int index) {
        return new InstanceHierarchyType(owner.GetElementAt(info, index));
      }

      /// <summary>
      /// <para>Gets a InstanceHierarchyType that is wrapped around the first element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public InstanceHierarchyType First {
        get {
          return new InstanceHierarchyType(owner.GetElementFirst(info));
        }
      }

      /// <summary>
      /// <para>Gets a InstanceHierarchyType that is wrapped around the last element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public InstanceHierarchyType Last {
        get {
          return new InstanceHierarchyType(owner.GetElementLast(info));
        }
      }
      
      /// <summary>
      /// <para>Gets a InstanceHierarchyType that is wrapped around a new element node.</para>
      /// 
      /// <para>The newly created element node is appended to the end of the list.</para>
      /// </summary>
      public InstanceHierarchyType Append() {
        return new InstanceHierarchyType(owner.CreateElement(info));
      }

      public bool Exists {
        get {
          return Count > 0;
        }
      }

      /// <summary>
      /// <para>Gets the number of element nodes in this list.</para>
      /// </summary>
      public int Count {
        get {
          return owner.CountElement(info);
        }
      }

      /// <summary>
      /// Removes the all element nodes in this list.
      /// </summary>
      public void Remove()
      {
        owner.RemoveElement(info);
      }

      /// <summary>
      /// Removes the element node at the specific index.
      /// </summary>
      public void RemoveAt(int index)
      {
        owner.RemoveElementAt(info, index);
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
          return new InstanceHierarchyType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
      }
      
      public Altova.Xml.Meta.Element Info {
        get {
          return new Altova.Xml.Meta.Element(info);
        }
      }
    }

    /// <summary>
    /// An InterfaceClassLib entry contains interface classes.
    /// </summary>
    public class MemberElement_InterfaceClassLib : System.Collections.IEnumerable {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;

      public MemberElement_InterfaceClassLib(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }

      public InterfaceClassLibType this[int i] {
        get {
          return At(i);
        }
      }

      /// <summary>
      /// <para>Gets a InterfaceClassLibType that is wrapped around the element node at a specified index.</para>
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public InterfaceClassLibType At(int index) {
        return new InterfaceClassLibType(owner.GetElementAt(info, index));
      }

      /// <summary>
      /// <para>Gets a InterfaceClassLibType that is wrapped around the first element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public InterfaceClassLibType First {
        get {
          return new InterfaceClassLibType(owner.GetElementFirst(info));
        }
      }

      /// <summary>
      /// <para>Gets a InterfaceClassLibType that is wrapped around the last element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public InterfaceClassLibType Last {
        get {
          return new InterfaceClassLibType(owner.GetElementLast(info));
        }
      }
      
      /// <summary>
      /// <para>Gets a InterfaceClassLibType that is wrapped around a new element node.</para>
      /// 
      /// <para>The newly created element node is appended to the end of the list.</para>
      /// </summary>
      public InterfaceClassLibType Append() {
        return new InterfaceClassLibType(owner.CreateElement(info));
      }

      public bool Exists {
        get {
          return Count > 0;
        }
      }

      /// <summary>
      /// <para>Gets the number of element nodes in this list.</para>
      /// </summary>
      public int Count {
        get {
          return owner.CountElement(info);
        }
      }

      /// <summary>
      /// Removes the all element nodes in this list.
      /// </summary>
      public void Remove()
      {
        owner.RemoveElement(info);
      }

      /// <summary>
      /// Removes the element node at the specific index.
      /// </summary>
      public void RemoveAt(int index)
      {
        owner.RemoveElementAt(info, index);
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
          return new InterfaceClassLibType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
      }
      
      public Altova.Xml.Meta.Element Info {
        get {
          return new Altova.Xml.Meta.Element(info);
        }
      }
    }

    /// <summary>
    /// A RoleClassLib entry contains role classes.
    /// </summary>
    public class MemberElement_RoleClassLib : System.Collections.IEnumerable {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;

      public MemberElement_RoleClassLib(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }

      public RoleClassLibType this[int i] {
        get {
          return At(i);
        }
      }

      /// <summary>
      /// <para>Gets a RoleClassLibType that is wrapped around the element node at a specified index.</para>
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public RoleClassLibType At(int index) {
        return new RoleClassLibType(owner.GetElementAt(info, index));
      }

      /// <summary>
      /// <para>Gets a RoleClassLibType that is wrapped around the first element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public RoleClassLibType First {
        get {
          return new RoleClassLibType(owner.GetElementFirst(info));
        }
      }

      /// <summary>
      /// <para>Gets a RoleClassLibType that is wrapped around the last element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public RoleClassLibType Last {
        get {
          return new RoleClassLibType(owner.GetElementLast(info));
        }
      }
      
      /// <summary>
      /// <para>Gets a RoleClassLibType that is wrapped around a new element node.</para>
      /// 
      /// <para>The newly created element node is appended to the end of the list.</para>
      /// </summary>
      public RoleClassLibType Append() {
        return new RoleClassLibType(owner.CreateElement(info));
      }

      public bool Exists {
        get {
          return Count > 0;
        }
      }

      /// <summary>
      /// <para>Gets the number of element nodes in this list.</para>
      /// </summary>
      public int Count {
        get {
          return owner.CountElement(info);
        }
      }

      /// <summary>
      /// Removes the all element nodes in this list.
      /// </summary>
      public void Remove()
      {
        owner.RemoveElement(info);
      }

      /// <summary>
      /// Removes the element node at the specific index.
      /// </summary>
      public void RemoveAt(int index)
      {
        owner.RemoveElementAt(info, index);
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
          return new RoleClassLibType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
      }
      
      public Altova.Xml.Meta.Element Info {
        get {
          return new Altova.Xml.Meta.Element(info);
        }
      }
    }

    /// <summary>
    /// A SystemUnitClassLib entry contains system unit classes.
    /// </summary>
    public class MemberElement_SystemUnitClassLib : System.Collections.IEnumerable {
      private Altova.Xml.TypeBase owner;
      private Altova.TypeInfo.MemberInfo info;

      public MemberElement_SystemUnitClassLib(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info) {
        this.owner = owner;
        this.info = info;
      }

      public SystemUnitClassLibType this[int i] {
        get {
          return At(i);
        }
      }

      /// <summary>
      /// <para>Gets a SystemUnitClassLibType that is wrapped around the element node at a specified index.</para>
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public SystemUnitClassLibType At(int index) {
        return new SystemUnitClassLibType(owner.GetElementAt(info, index));
      }

      /// <summary>
      /// <para>Gets a SystemUnitClassLibType that is wrapped around the first element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public SystemUnitClassLibType First {
        get {
          return new SystemUnitClassLibType(owner.GetElementFirst(info));
        }
      }

      /// <summary>
      /// <para>Gets a SystemUnitClassLibType that is wrapped around the last element node.</para>
      /// 
      /// <para>
      ///  An element node can be appended to the end of the list using append().
      /// </para> 
      /// @throws Altova::IndexOutOfBoundsException 
      /// </summary>
      public SystemUnitClassLibType Last {
        get {
          return new SystemUnitClassLibType(owner.GetElementLast(info));
        }
      }
      
      /// <summary>
      /// <para>Gets a SystemUnitClassLibType that is wrapped around a new element node.</para>
      /// 
      /// <para>The newly created element node is appended to the end of the list.</para>
      /// </summary>
      public SystemUnitClassLibType Append() {
        return new SystemUnitClassLibType(owner.CreateElement(info));
      }

      public bool Exists {
        get {
          return Count > 0;
        }
      }

      /// <summary>
      /// <para>Gets the number of element nodes in this list.</para>
      /// </summary>
      public int Count {
        get {
          return owner.CountElement(info);
        }
      }

      /// <summary>
      /// Removes the all element nodes in this list.
      /// </summary>
      public void Remove()
      {
        owner.RemoveElement(info);
      }

      /// <summary>
      /// Removes the element node at the specific index.
      /// </summary>
      public void RemoveAt(int index)
      {
        owner.RemoveElementAt(info, index);
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
          return new SystemUnitClassLibType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
      }
      
      public Altova.Xml.Meta.Element Info {
        get {
          return new Altova.Xml.Meta.Element(info);
        }
      }
    }
   }

}
