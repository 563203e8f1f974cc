/*
 * Declares the shared static state of CAEX_ClassModel_TypeInfo: a long run of public static
 * readonly int fields, a binder, and three arrays whose element types come from the
 * Altova.TypeInfo library. The int fields follow a fixed layout. First come two namespace-level
 * fields. Next is a run of CAEX type fields, bracketed by _altova_tif and _altova_til, then a run
 * of XML Schema type fields, bracketed by _altova_tif_xs and _altova_til_xs. Last comes one block
 * per type, in the same order as the two runs: each opens with an _altova_mif_ field, lists that
 * type's members and closes with an _altova_mil_ field. Only fields are declared, so the code adds
 * no behaviour, just state seen by every user of the class.
 */
using Altova.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// Builds TypeInfo structures for multiple target namespaces 
    /// </summary>
    public partial class CAEX_ClassModel_TypeInfo
    {
        /// <summary>
        /// First of the two namespace-level fields; its partner _altova_ni_xs follows directly.
        /// Every later group splits the same way, into an unsuffixed CAEX part and an _xs part.
        /// Because the field is static readonly rather than const, callers read its value from this
        /// class at run time. Other assemblies therefore see a changed value without being
        /// recompiled. A static readonly field with no initializer can be assigned only by a static
        /// constructor of this class, and it reads as zero until one does.
        /// </summary>
        public static readonly int _altova_ni;
        /// <summary>
        /// The _xs suffix marks each field in the XML Schema half of the layout. This includes the
        /// bracketing fields _altova_tif_xs and _altova_til_xs and every xs member block, so the
        /// two halves never share a field name.
        /// </summary>
        public static readonly int _altova_ni_xs;
        /// <summary>
        /// Opens the CAEX type run. The 35 fields from _altova_ti_altova_AttributeType to
        /// _altova_ti_altova_ExternalInterfaceType sit between this field and _altova_til. The
        /// member blocks further down appear in exactly this order. A type added here keeps the
        /// pattern only if its own _altova_mif_ and _altova_mil_ pair is placed at the matching
        /// position.
        /// </summary>
        public static readonly int _altova_tif;
        /// <summary>
        /// Each _altova_ti_altova_ field names one CAEX type, and the _altova_ segment always
        /// separates the prefix from the name. For example, AttributeType here pairs with the block
        /// that starts at _altova_mif_altova_AttributeType.
        /// </summary>
        public static readonly int _altova_ti_altova_AttributeType;
        public static readonly int _altova_ti_altova_AttributeValueRequirementType;
        public static readonly int _altova_ti_altova_CAEXBasicObject;
        public static readonly int _altova_ti_altova_CAEXObject;
        /// <summary>
        /// ChangeMode appears here as a type in its own right. Its member block is empty, which is
        /// separate from the ChangeMode member that most other blocks declare.
        /// </summary>
        public static readonly int _altova_ti_altova_ChangeMode;
        public static readonly int _altova_ti_altova_InterfaceClassType;
        public static readonly int _altova_ti_altova_InterfaceFamilyType;
        public static readonly int _altova_ti_altova_InternalElementType;
        public static readonly int _altova_ti_altova_MappingType;
        public static readonly int _altova_ti_altova_RoleClassType;
        public static readonly int _altova_ti_altova_RoleFamilyType;
        public static readonly int _altova_ti_altova_SystemUnitClassType;
        public static readonly int _altova_ti_altova_SystemUnitFamilyType;
        /// <summary>
        /// The trailing 2 is part of the name as it stands. The member block for this type holds
        /// one member, CAEXFile, whose name lines up with the CAEXFileType entry on the next line.
        /// </summary>
        public static readonly int _altova_ti_altova_CAEX_ClassModel2;
        public static readonly int _altova_ti_altova_CAEXFileType;
        public static readonly int _altova_ti_altova_DescriptionType;
        public static readonly int _altova_ti_altova_VersionType;
        public static readonly int _altova_ti_altova_RevisionType;
        public static readonly int _altova_ti_altova_CopyrightType;
        public static readonly int _altova_ti_altova_ExternalReferenceType;
        public static readonly int _altova_ti_altova_InstanceHierarchyType;
        public static readonly int _altova_ti_altova_InterfaceClassLibType;
        public static readonly int _altova_ti_altova_RoleClassLibType;
        public static readonly int _altova_ti_altova_SystemUnitClassLibType;
        /// <summary>
        /// Like ChangeMode, this type's member block has no entries between its bracketing fields.
        /// </summary>
        public static readonly int _altova_ti_altova_AttributeDataTypeType;
        public static readonly int _altova_ti_altova_RefSemanticType;
        /// <summary>
        /// OrdinalScaledTypeType, NominalScaledTypeType and UnknownTypeType each end in TypeType.
        /// They match the OrdinalScaledType, NominalScaledType and UnknownType members of
        /// AttributeValueRequirementType with Type appended.
        /// </summary>
        public static readonly int _altova_ti_altova_OrdinalScaledTypeType;
        public static readonly int _altova_ti_altova_NominalScaledTypeType;
        public static readonly int _altova_ti_altova_UnknownTypeType;
        public static readonly int _altova_ti_altova_SupportedRoleClassType;
        public static readonly int _altova_ti_altova_InternalLinkType;
        public static readonly int _altova_ti_altova_RoleRequirementsType;
        public static readonly int _altova_ti_altova_AttributeNameMappingType;
        public static readonly int _altova_ti_altova_InterfaceNameMappingType;
        public static readonly int _altova_ti_altova_ExternalInterfaceType;
        /// <summary>
        /// Closes the CAEX type run. It is declared after the last CAEX type and before
        /// _altova_tif_xs, so the CAEX and xs type runs never interleave.
        /// </summary>
        public static readonly int _altova_til;
        /// <summary>
        /// Opens the XML Schema type run: 48 fields, from ENTITIES to dateTimeType, before
        /// _altova_til_xs. Most names here are XML Schema built-in type names, kept with any suffix
        /// they carry.
        /// </summary>
        public static readonly int _altova_tif_xs;
        public static readonly int _altova_ti_xs_altova_ENTITIES;
        public static readonly int _altova_ti_xs_altova_ENTITY;
        public static readonly int _altova_ti_xs_altova_ID;
        public static readonly int _altova_ti_xs_altova_IDREF;
        public static readonly int _altova_ti_xs_altova_IDREFS;
        public static readonly int _altova_ti_xs_altova_NCName;
        public static readonly int _altova_ti_xs_altova_NMTOKEN;
        public static readonly int _altova_ti_xs_altova_NMTOKENS;
        public static readonly int _altova_ti_xs_altova_NOTATION;
        public static readonly int _altova_ti_xs_altova_Name;
        public static readonly int _altova_ti_xs_altova_QName;
        public static readonly int _altova_ti_xs_altova_anySimpleType;
        /// <summary>
        /// anyType is one of only three xs types whose member blocks list a member. The other two
        /// are stringType and dateTimeType at the end of this run; each of the three has a single
        /// _unnamed member.
        /// </summary>
        public static readonly int _altova_ti_xs_altova_anyType;
        public static readonly int _altova_ti_xs_altova_anyURI;
        public static readonly int _altova_ti_xs_altova_base64Binary;
        public static readonly int _altova_ti_xs_altova_boolean;
        /// <summary>
        /// The names byte2, decimal2, double2, float2, int2, long2, short2 and string2 keep their
        /// trailing 2 in their member blocks as well. Anything that pairs a type field with its
        /// block by name must use the suffixed form.
        /// </summary>
        public static readonly int _altova_ti_xs_altova_byte2;
        public static readonly int _altova_ti_xs_altova_date;
        public static readonly int _altova_ti_xs_altova_dateTime;
        public static readonly int _altova_ti_xs_altova_decimal2;
        public static readonly int _altova_ti_xs_altova_double2;
        public static readonly int _altova_ti_xs_altova_duration;
        public static readonly int _altova_ti_xs_altova_float2;
        public static readonly int _altova_ti_xs_altova_gDay;
        public static readonly int _altova_ti_xs_altova_gMonth;
        public static readonly int _altova_ti_xs_altova_gMonthDay;
        public static readonly int _altova_ti_xs_altova_gYear;
        public static readonly int _altova_ti_xs_altova_gYearMonth;
        public static readonly int _altova_ti_xs_altova_hexBinary;
        public static readonly int _altova_ti_xs_altova_int2;
        public static readonly int _altova_ti_xs_altova_integer;
        public static readonly int _altova_ti_xs_altova_language;
        public static readonly int _altova_ti_xs_altova_long2;
        public static readonly int _altova_ti_xs_altova_negativeInteger;
        public static readonly int _altova_ti_xs_altova_nonNegativeInteger;
        public static readonly int _altova_ti_xs_altova_nonPositiveInteger;
        public static readonly int _altova_ti_xs_altova_normalizedString;
        public static readonly int _altova_ti_xs_altova_positiveInteger;
        public static readonly int _altova_ti_xs_altova_short2;
        public static readonly int _altova_ti_xs_altova_string2;
        public static readonly int _altova_ti_xs_altova_time;
        public static readonly int _altova_ti_xs_altova_token;
        public static readonly int _altova_ti_xs_altova_unsignedByte;
        public static readonly int _altova_ti_xs_altova_unsignedInt;
        public static readonly int _altova_ti_xs_altova_unsignedLong;
        public static readonly int _altova_ti_xs_altova_unsignedShort;
        /// <summary>
        /// stringType and dateTimeType follow the built-in names rather than sitting among them.
        /// Their member blocks are the last two in the xs half.
        /// </summary>
        public static readonly int _altova_ti_xs_altova_stringType;
        public static readonly int _altova_ti_xs_altova_dateTimeType;
        /// <summary>
        /// Closes the xs type run. The member blocks start on the next line: first one block for
        /// each CAEX type, then one for each xs type, each half in the order of its type run.
        /// </summary>
        public static readonly int _altova_til_xs;
        /// <summary>
        /// Member block for AttributeType. Fifteen member fields sit between this field and
        /// _altova_mil_altova_AttributeType, from ChangeMode to Attribute. Fourteen are plain
        /// names, and Value2 keeps its suffix. Blocks are declared back to back, so each member
        /// field belongs to exactly one block.
        /// </summary>
        public static readonly int _altova_mif_altova_AttributeType;
        /// <summary>
        /// ChangeMode is the first or second entry in most CAEX blocks. Each block declares its own
        /// field for it, so this one and, say, _altova_mi_altova_CAEXObject_altova_ChangeMode are
        /// separate fields that must not be swapped.
        /// </summary>
        public static readonly int _altova_mi_altova_AttributeType_altova_ChangeMode;
        /// <summary>
        /// In every block that has an ID member, ChangeMode comes right before it and Name right
        /// after it. AttributeType keeps that pattern too.
        /// </summary>
        public static readonly int _altova_mi_altova_AttributeType_altova_ID;
        public static readonly int _altova_mi_altova_AttributeType_altova_Name;
        /// <summary>
        /// Unit and AttributeDataType are declared only in this block, between Name and the shared
        /// Description entry.
        /// </summary>
        public static readonly int _altova_mi_altova_AttributeType_altova_Unit;
        public static readonly int _altova_mi_altova_AttributeType_altova_AttributeDataType;
        public static readonly int _altova_mi_altova_AttributeType_altova_Description;
        public static readonly int _altova_mi_altova_AttributeType_altova_Version;
        public static readonly int _altova_mi_altova_AttributeType_altova_Revision;
        public static readonly int _altova_mi_altova_AttributeType_altova_Copyright;
        public static readonly int _altova_mi_altova_AttributeType_altova_AdditionalInformation;
        /// <summary>
        /// DefaultValue, Value2, RefSemantic, Constraint and Attribute follow the six entries that
        /// AttributeType shares with CAEXBasicObject. RefSemantic here matches the RefSemanticType
        /// entry in the type run.
        /// </summary>
        public static readonly int _altova_mi_altova_AttributeType_altova_DefaultValue;
        public static readonly int _altova_mi_altova_AttributeType_altova_Value2;
        public static readonly int _altova_mi_altova_AttributeType_altova_RefSemantic;
        public static readonly int _altova_mi_altova_AttributeType_altova_Constraint;
        /// <summary>
        /// AttributeType lists Attribute among its own members, so an entry named after the type
        /// family appears inside that type's block. The same pattern shows up with InternalElement
        /// in InternalElementType.
        /// </summary>
        public static readonly int _altova_mi_altova_AttributeType_altova_Attribute;
        /// <summary>
        /// Closes the AttributeType block. The next block opens on the very next line, so there is
        /// no gap or overlap between blocks.
        /// </summary>
        public static readonly int _altova_mil_altova_AttributeType;
        /// <summary>
        /// Block for AttributeValueRequirementType with 10 members. ChangeMode and Name come first,
        /// then the shared Description to AdditionalInformation entries, then OrdinalScaledType,
        /// NominalScaledType and UnknownType. This block has a Name but no ID, unlike every block
        /// that declares ID.
        /// </summary>
        public static readonly int _altova_mif_altova_AttributeValueRequirementType;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_Name;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_Description;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_Version;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_Revision;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_Copyright;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_OrdinalScaledType;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_NominalScaledType;
        public static readonly int _altova_mi_altova_AttributeValueRequirementType_altova_UnknownType;
        public static readonly int _altova_mil_altova_AttributeValueRequirementType;
        public static readonly int _altova_mif_altova_CAEXBasicObject;
        public static readonly int _altova_mi_altova_CAEXBasicObject_altova_ChangeMode;
        public static readonly int _altova_mi_altova_CAEXBasicObject_altova_Description;
        public static readonly int _altova_mi_altova_CAEXBasicObject_altova_Version;
        public static readonly int _altova_mi_altova_CAEXBasicObject_altova_Revision;
        public static readonly int _altova_mi_altova_CAEXBasicObject_altova_Copyright;
        public static readonly int _altova_mi_altova_CAEXBasicObject_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_CAEXBasicObject;
        /// <summary>
        /// Block for CAEXObject with eight members: the six of CAEXBasicObject, with ID and Name
        /// placed after ChangeMode. Several later blocks begin with this same eight-entry shape and
        /// then add their own entries.
        /// </summary>
        public static readonly int _altova_mif_altova_CAEXObject;
        public static readonly int _altova_mi_altova_CAEXObject_altova_ChangeMode;
        public static readonly int _altova_mi_altova_CAEXObject_altova_ID;
        public static readonly int _altova_mi_altova_CAEXObject_altova_Name;
        public static readonly int _altova_mi_altova_CAEXObject_altova_Description;
        public static readonly int _altova_mi_altova_CAEXObject_altova_Version;
        public static readonly int _altova_mi_altova_CAEXObject_altova_Revision;
        public static readonly int _altova_mi_altova_CAEXObject_altova_Copyright;
        public static readonly int _altova_mi_altova_CAEXObject_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_CAEXObject;
        /// <summary>
        /// An empty block: _altova_mil_altova_ChangeMode follows straight after this field, so the
        /// ChangeMode type has no member fields at all.
        /// </summary>
        public static readonly int _altova_mif_altova_ChangeMode;
        public static readonly int _altova_mil_altova_ChangeMode;
        /// <summary>
        /// Block for InterfaceClassType with 10 members: CAEXObject's eight, with RefBaseClassPath
        /// inserted after Name and Attribute at the end. ExternalInterfaceType's block has exactly
        /// the same shape.
        /// </summary>
        public static readonly int _altova_mif_altova_InterfaceClassType;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_ID;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_Name;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_RefBaseClassPath;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_Description;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_Version;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_Revision;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_Copyright;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_InterfaceClassType_altova_Attribute;
        public static readonly int _altova_mil_altova_InterfaceClassType;
        /// <summary>
        /// Block for InterfaceFamilyType with 11 members. The list matches InterfaceClassType's ten
        /// entries, in the same order, followed by InterfaceClass.
        /// </summary>
        public static readonly int _altova_mif_altova_InterfaceFamilyType;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_ID;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_Name;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_RefBaseClassPath;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_Description;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_Version;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_Revision;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_Copyright;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_Attribute;
        public static readonly int _altova_mi_altova_InterfaceFamilyType_altova_InterfaceClass;
        public static readonly int _altova_mil_altova_InterfaceFamilyType;
        /// <summary>
        /// Block for InternalElementType with 16 members, the largest in the file. After Name it
        /// uses RefBaseSystemUnitPath rather than RefBaseClassPath. After the shared entries come
        /// Attribute, ExternalInterface, InternalElement, SupportedRoleClass, InternalLink,
        /// RoleRequirements and MappingObject.
        /// </summary>
        public static readonly int _altova_mif_altova_InternalElementType;
        public static readonly int _altova_mi_altova_InternalElementType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InternalElementType_altova_ID;
        public static readonly int _altova_mi_altova_InternalElementType_altova_Name;
        public static readonly int _altova_mi_altova_InternalElementType_altova_RefBaseSystemUnitPath;
        public static readonly int _altova_mi_altova_InternalElementType_altova_Description;
        public static readonly int _altova_mi_altova_InternalElementType_altova_Version;
        public static readonly int _altova_mi_altova_InternalElementType_altova_Revision;
        public static readonly int _altova_mi_altova_InternalElementType_altova_Copyright;
        public static readonly int _altova_mi_altova_InternalElementType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_InternalElementType_altova_Attribute;
        public static readonly int _altova_mi_altova_InternalElementType_altova_ExternalInterface;
        public static readonly int _altova_mi_altova_InternalElementType_altova_InternalElement;
        public static readonly int _altova_mi_altova_InternalElementType_altova_SupportedRoleClass;
        public static readonly int _altova_mi_altova_InternalElementType_altova_InternalLink;
        public static readonly int _altova_mi_altova_InternalElementType_altova_RoleRequirements;
        /// <summary>
        /// MappingObject is also the last entry of SupportedRoleClassType's block; the two are
        /// separate fields.
        /// </summary>
        public static readonly int _altova_mi_altova_InternalElementType_altova_MappingObject;
        public static readonly int _altova_mil_altova_InternalElementType;
        /// <summary>
        /// Block for MappingType with eight members: the six shared entries followed by
        /// AttributeNameMapping and InterfaceNameMapping. These last two match
        /// AttributeNameMappingType and InterfaceNameMappingType in the type run with Type removed.
        /// </summary>
        public static readonly int _altova_mif_altova_MappingType;
        public static readonly int _altova_mi_altova_MappingType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_MappingType_altova_Description;
        public static readonly int _altova_mi_altova_MappingType_altova_Version;
        public static readonly int _altova_mi_altova_MappingType_altova_Revision;
        public static readonly int _altova_mi_altova_MappingType_altova_Copyright;
        public static readonly int _altova_mi_altova_MappingType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_MappingType_altova_AttributeNameMapping;
        public static readonly int _altova_mi_altova_MappingType_altova_InterfaceNameMapping;
        public static readonly int _altova_mil_altova_MappingType;
        /// <summary>
        /// Block for RoleClassType with 11 members: CAEXObject's eight plus RefBaseClassPath after
        /// Name, with Attribute and ExternalInterface at the end.
        /// </summary>
        public static readonly int _altova_mif_altova_RoleClassType;
        public static readonly int _altova_mi_altova_RoleClassType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_RoleClassType_altova_ID;
        public static readonly int _altova_mi_altova_RoleClassType_altova_Name;
        public static readonly int _altova_mi_altova_RoleClassType_altova_RefBaseClassPath;
        public static readonly int _altova_mi_altova_RoleClassType_altova_Description;
        public static readonly int _altova_mi_altova_RoleClassType_altova_Version;
        public static readonly int _altova_mi_altova_RoleClassType_altova_Revision;
        public static readonly int _altova_mi_altova_RoleClassType_altova_Copyright;
        public static readonly int _altova_mi_altova_RoleClassType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_RoleClassType_altova_Attribute;
        public static readonly int _altova_mi_altova_RoleClassType_altova_ExternalInterface;
        public static readonly int _altova_mil_altova_RoleClassType;
        /// <summary>
        /// Block for RoleFamilyType with 12 members: RoleClassType's eleven entries in the same
        /// order, followed by RoleClass.
        /// </summary>
        public static readonly int _altova_mif_altova_RoleFamilyType;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_ID;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_Name;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_RefBaseClassPath;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_Description;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_Version;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_Revision;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_Copyright;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_Attribute;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_ExternalInterface;
        public static readonly int _altova_mi_altova_RoleFamilyType_altova_RoleClass;
        public static readonly int _altova_mil_altova_RoleFamilyType;
        /// <summary>
        /// Block for SystemUnitClassType with 13 members. It goes straight from Name to
        /// Description, with no path entry between them. It ends with Attribute, ExternalInterface,
        /// InternalElement, SupportedRoleClass and InternalLink.
        /// </summary>
        public static readonly int _altova_mif_altova_SystemUnitClassType;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_ID;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_Name;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_Description;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_Version;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_Revision;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_Copyright;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_Attribute;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_ExternalInterface;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_InternalElement;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_SupportedRoleClass;
        public static readonly int _altova_mi_altova_SystemUnitClassType_altova_InternalLink;
        public static readonly int _altova_mil_altova_SystemUnitClassType;
        /// <summary>
        /// Block for SystemUnitFamilyType with 15 members. RefBaseClassPath comes after Name. The
        /// tail repeats SystemUnitClassType's last five entries and adds SystemUnitClass.
        /// </summary>
        public static readonly int _altova_mif_altova_SystemUnitFamilyType;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_ID;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_Name;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_RefBaseClassPath;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_Description;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_Version;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_Revision;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_Copyright;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_Attribute;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_ExternalInterface;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_InternalElement;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_SupportedRoleClass;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_InternalLink;
        public static readonly int _altova_mi_altova_SystemUnitFamilyType_altova_SystemUnitClass;
        public static readonly int _altova_mil_altova_SystemUnitFamilyType;
        /// <summary>
        /// Block for CAEX_ClassModel2 with one member, CAEXFile. It is one of the few CAEX blocks
        /// without a ChangeMode entry.
        /// </summary>
        public static readonly int _altova_mif_altova_CAEX_ClassModel2;
        public static readonly int _altova_mi_altova_CAEX_ClassModel2_altova_CAEXFile;
        public static readonly int _altova_mil_altova_CAEX_ClassModel2;
        /// <summary>
        /// Block for CAEXFileType with 13 members. ChangeMode, FileName and SchemaVersion come
        /// first, then the five shared entries from Description onward. It ends with
        /// ExternalReference, InstanceHierarchy, InterfaceClassLib, RoleClassLib and
        /// SystemUnitClassLib, whose names match five types in the type run once Type is appended.
        /// </summary>
        public static readonly int _altova_mif_altova_CAEXFileType;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_FileName;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_SchemaVersion;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_Description;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_Version;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_Revision;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_Copyright;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_ExternalReference;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_InstanceHierarchy;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_InterfaceClassLib;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_RoleClassLib;
        public static readonly int _altova_mi_altova_CAEXFileType_altova_SystemUnitClassLib;
        public static readonly int _altova_mil_altova_CAEXFileType;
        public static readonly int _altova_mif_altova_DescriptionType;
        public static readonly int _altova_mi_altova_DescriptionType_altova_unnamed;
        public static readonly int _altova_mi_altova_DescriptionType_altova_ChangeMode;
        public static readonly int _altova_mil_altova_DescriptionType;
        /// <summary>
        /// Same shape as DescriptionType: one _unnamed entry, then this type's own ChangeMode
        /// field.
        /// </summary>
        public static readonly int _altova_mif_altova_VersionType;
        public static readonly int _altova_mi_altova_VersionType_altova_unnamed;
        public static readonly int _altova_mi_altova_VersionType_altova_ChangeMode;
        public static readonly int _altova_mil_altova_VersionType;
        /// <summary>
        /// Block for RevisionType with 11 members: the six shared entries, then RevisionDate,
        /// OldVersion, NewVersion, AuthorName and Comment.
        /// </summary>
        public static readonly int _altova_mif_altova_RevisionType;
        public static readonly int _altova_mi_altova_RevisionType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_RevisionType_altova_Description;
        public static readonly int _altova_mi_altova_RevisionType_altova_Version;
        public static readonly int _altova_mi_altova_RevisionType_altova_Revision;
        public static readonly int _altova_mi_altova_RevisionType_altova_Copyright;
        public static readonly int _altova_mi_altova_RevisionType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_RevisionType_altova_RevisionDate;
        public static readonly int _altova_mi_altova_RevisionType_altova_OldVersion;
        public static readonly int _altova_mi_altova_RevisionType_altova_NewVersion;
        public static readonly int _altova_mi_altova_RevisionType_altova_AuthorName;
        public static readonly int _altova_mi_altova_RevisionType_altova_Comment;
        public static readonly int _altova_mil_altova_RevisionType;
        /// <summary>
        /// Same two-entry shape as DescriptionType and VersionType, with fields of its own.
        /// </summary>
        public static readonly int _altova_mif_altova_CopyrightType;
        public static readonly int _altova_mi_altova_CopyrightType_altova_unnamed;
        public static readonly int _altova_mi_altova_CopyrightType_altova_ChangeMode;
        public static readonly int _altova_mil_altova_CopyrightType;
        /// <summary>
        /// Block for ExternalReferenceType with eight members. Path and Alias sit between
        /// ChangeMode and Description, and there is no ID or Name entry.
        /// </summary>
        public static readonly int _altova_mif_altova_ExternalReferenceType;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_Path;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_Alias;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_Description;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_Version;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_Revision;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_Copyright;
        public static readonly int _altova_mi_altova_ExternalReferenceType_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_ExternalReferenceType;
        /// <summary>
        /// Block for InstanceHierarchyType with nine members: CAEXObject's eight followed by
        /// InternalElement.
        /// </summary>
        public static readonly int _altova_mif_altova_InstanceHierarchyType;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_ID;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_Name;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_Description;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_Version;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_Revision;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_Copyright;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_InstanceHierarchyType_altova_InternalElement;
        public static readonly int _altova_mil_altova_InstanceHierarchyType;
        /// <summary>
        /// Block for InterfaceClassLibType with nine members: CAEXObject's eight followed by
        /// InterfaceClass. RoleClassLibType and SystemUnitClassLibType repeat this shape, ending
        /// with RoleClass and SystemUnitClass.
        /// </summary>
        public static readonly int _altova_mif_altova_InterfaceClassLibType;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_ID;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_Name;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_Description;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_Version;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_Revision;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_Copyright;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_InterfaceClassLibType_altova_InterfaceClass;
        public static readonly int _altova_mil_altova_InterfaceClassLibType;
        /// <summary>
        /// Nine members: the same eight-entry start as InterfaceClassLibType, ending with
        /// RoleClass.
        /// </summary>
        public static readonly int _altova_mif_altova_RoleClassLibType;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_ID;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_Name;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_Description;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_Version;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_Revision;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_Copyright;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_RoleClassLibType_altova_RoleClass;
        public static readonly int _altova_mil_altova_RoleClassLibType;
        /// <summary>
        /// Nine members: the same eight-entry start, ending with SystemUnitClass.
        /// </summary>
        public static readonly int _altova_mif_altova_SystemUnitClassLibType;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_ID;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_Name;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_Description;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_Version;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_Revision;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_Copyright;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_SystemUnitClassLibType_altova_SystemUnitClass;
        public static readonly int _altova_mil_altova_SystemUnitClassLibType;
        /// <summary>
        /// An empty block, like ChangeMode's: _altova_mil_altova_AttributeDataTypeType follows
        /// straight after this field.
        /// </summary>
        public static readonly int _altova_mif_altova_AttributeDataTypeType;
        public static readonly int _altova_mil_altova_AttributeDataTypeType;
        /// <summary>
        /// Block for RefSemanticType with seven members. ChangeMode and CorrespondingAttributePath
        /// come first, followed by the five shared entries from Description onward.
        /// </summary>
        public static readonly int _altova_mif_altova_RefSemanticType;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_CorrespondingAttributePath;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_Description;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_Version;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_Revision;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_Copyright;
        public static readonly int _altova_mi_altova_RefSemanticType_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_RefSemanticType;
        /// <summary>
        /// Block for OrdinalScaledTypeType with three members, declared in the order
        /// RequiredMaxValue, RequiredValue, RequiredMinValue. It has no ChangeMode or other shared
        /// entry.
        /// </summary>
        public static readonly int _altova_mif_altova_OrdinalScaledTypeType;
        public static readonly int _altova_mi_altova_OrdinalScaledTypeType_altova_RequiredMaxValue;
        public static readonly int _altova_mi_altova_OrdinalScaledTypeType_altova_RequiredValue;
        public static readonly int _altova_mi_altova_OrdinalScaledTypeType_altova_RequiredMinValue;
        public static readonly int _altova_mil_altova_OrdinalScaledTypeType;
        /// <summary>
        /// A one-member block. Its RequiredValue is a separate field from the RequiredValue in
        /// OrdinalScaledTypeType's block.
        /// </summary>
        public static readonly int _altova_mif_altova_NominalScaledTypeType;
        public static readonly int _altova_mi_altova_NominalScaledTypeType_altova_RequiredValue;
        public static readonly int _altova_mil_altova_NominalScaledTypeType;
        /// <summary>
        /// A one-member block whose only entry is Requirements.
        /// </summary>
        public static readonly int _altova_mif_altova_UnknownTypeType;
        public static readonly int _altova_mi_altova_UnknownTypeType_altova_Requirements;
        public static readonly int _altova_mil_altova_UnknownTypeType;
        /// <summary>
        /// Block for SupportedRoleClassType with eight members: ChangeMode, RefRoleClassPath, the
        /// five shared entries and then MappingObject.
        /// </summary>
        public static readonly int _altova_mif_altova_SupportedRoleClassType;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_RefRoleClassPath;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_Description;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_Version;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_Revision;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_Copyright;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_SupportedRoleClassType_altova_MappingObject;
        public static readonly int _altova_mil_altova_SupportedRoleClassType;
        /// <summary>
        /// Block for InternalLinkType with 10 members. RefPartnerSideA and RefPartnerSideB sit
        /// between Name and Description, in that order.
        /// </summary>
        public static readonly int _altova_mif_altova_InternalLinkType;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_ID;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_Name;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_RefPartnerSideA;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_RefPartnerSideB;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_Description;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_Version;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_Revision;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_Copyright;
        public static readonly int _altova_mi_altova_InternalLinkType_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_InternalLinkType;
        /// <summary>
        /// Block for RoleRequirementsType with nine members: ChangeMode, RefBaseRoleClassPath, the
        /// five shared entries, then Attribute and ExternalInterface. There is no ID or Name entry.
        /// </summary>
        public static readonly int _altova_mif_altova_RoleRequirementsType;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_RefBaseRoleClassPath;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_Description;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_Version;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_Revision;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_Copyright;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_Attribute;
        public static readonly int _altova_mi_altova_RoleRequirementsType_altova_ExternalInterface;
        public static readonly int _altova_mil_altova_RoleRequirementsType;
        /// <summary>
        /// Block for AttributeNameMappingType with eight members. SystemUnitAttributeName and
        /// RoleAttributeName, in that order, sit between ChangeMode and Description.
        /// </summary>
        public static readonly int _altova_mif_altova_AttributeNameMappingType;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_SystemUnitAttributeName;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_RoleAttributeName;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_Description;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_Version;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_Revision;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_Copyright;
        public static readonly int _altova_mi_altova_AttributeNameMappingType_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_AttributeNameMappingType;
        /// <summary>
        /// Same eight-entry shape as AttributeNameMappingType, with SystemUnitInterfaceName and
        /// RoleInterfaceName in the two middle places.
        /// </summary>
        public static readonly int _altova_mif_altova_InterfaceNameMappingType;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_SystemUnitInterfaceName;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_RoleInterfaceName;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_Description;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_Version;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_Revision;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_Copyright;
        public static readonly int _altova_mi_altova_InterfaceNameMappingType_altova_AdditionalInformation;
        public static readonly int _altova_mil_altova_InterfaceNameMappingType;
        /// <summary>
        /// Block for ExternalInterfaceType with 10 members, in the same order as
        /// InterfaceClassType's block. This is the last CAEX block; the xs blocks begin right after
        /// its closing field.
        /// </summary>
        public static readonly int _altova_mif_altova_ExternalInterfaceType;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_ChangeMode;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_ID;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_Name;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_RefBaseClassPath;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_Description;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_Version;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_Revision;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_Copyright;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_AdditionalInformation;
        public static readonly int _altova_mi_altova_ExternalInterfaceType_altova_Attribute;
        public static readonly int _altova_mil_altova_ExternalInterfaceType;
        /// <summary>
        /// The xs blocks follow in the order of the xs type run. Of the 48, 45 are empty pairs,
        /// with the _altova_mil_xs_ field straight after the _altova_mif_xs_ field.
        /// </summary>
        public static readonly int _altova_mif_xs_altova_ENTITIES;
        public static readonly int _altova_mil_xs_altova_ENTITIES;
        public static readonly int _altova_mif_xs_altova_ENTITY;
        public static readonly int _altova_mil_xs_altova_ENTITY;
        public static readonly int _altova_mif_xs_altova_ID;
        public static readonly int _altova_mil_xs_altova_ID;
        public static readonly int _altova_mif_xs_altova_IDREF;
        public static readonly int _altova_mil_xs_altova_IDREF;
        public static readonly int _altova_mif_xs_altova_IDREFS;
        public static readonly int _altova_mil_xs_altova_IDREFS;
        public static readonly int _altova_mif_xs_altova_NCName;
        public static readonly int _altova_mil_xs_altova_NCName;
        public static readonly int _altova_mif_xs_altova_NMTOKEN;
        public static readonly int _altova_mil_xs_altova_NMTOKEN;
        public static readonly int _altova_mif_xs_altova_NMTOKENS;
        public static readonly int _altova_mil_xs_altova_NMTOKENS;
        public static readonly int _altova_mif_xs_altova_NOTATION;
        public static readonly int _altova_mil_xs_altova_NOTATION;
        public static readonly int _altova_mif_xs_altova_Name;
        public static readonly int _altova_mil_xs_altova_Name;
        public static readonly int _altova_mif_xs_altova_QName;
        public static readonly int _altova_mil_xs_altova_QName;
        public static readonly int _altova_mif_xs_altova_anySimpleType;
        public static readonly int _altova_mil_xs_altova_anySimpleType;
        /// <summary>
        /// The anyType block is one of three xs blocks with a member: the single
        /// _altova_mi_xs_altova_anyType_altova_unnamed entry.
        /// </summary>
        public static readonly int _altova_mif_xs_altova_anyType;
        public static readonly int _altova_mi_xs_altova_anyType_altova_unnamed;
        public static readonly int _altova_mil_xs_altova_anyType;
        public static readonly int _altova_mif_xs_altova_anyURI;
        public static readonly int _altova_mil_xs_altova_anyURI;
        public static readonly int _altova_mif_xs_altova_base64Binary;
        public static readonly int _altova_mil_xs_altova_base64Binary;
        public static readonly int _altova_mif_xs_altova_boolean;
        public static readonly int _altova_mil_xs_altova_boolean;
        public static readonly int _altova_mif_xs_altova_byte2;
        public static readonly int _altova_mil_xs_altova_byte2;
        public static readonly int _altova_mif_xs_altova_date;
        public static readonly int _altova_mil_xs_altova_date;
        public static readonly int _altova_mif_xs_altova_dateTime;
        public static readonly int _altova_mil_xs_altova_dateTime;
        public static readonly int _altova_mif_xs_altova_decimal2;
        public static readonly int _altova_mil_xs_altova_decimal2;
        public static readonly int _altova_mif_xs_altova_double2;
        public static readonly int _altova_mil_xs_altova_double2;
        public static readonly int _altova_mif_xs_altova_duration;
        public static readonly int _altova_mil_xs_altova_duration;
        public static readonly int _altova_mif_xs_altova_float2;
        public static readonly int _altova_mil_xs_altova_float2;
        public static readonly int _altova_mif_xs_altova_gDay;
        public static readonly int _altova_mil_xs_altova_gDay;
        public static readonly int _altova_mif_xs_altova_gMonth;
        public static readonly int _altova_mil_xs_altova_gMonth;
        public static readonly int _altova_mif_xs_altova_gMonthDay;
        public static readonly int _altova_mil_xs_altova_gMonthDay;
        public static readonly int _altova_mif_xs_altova_gYear;
        public static readonly int _altova_mil_xs_altova_gYear;
        public static readonly int _altova_mif_xs_altova_gYearMonth;
        public static readonly int _altova_mil_xs_altova_gYearMonth;
        public static readonly int _altova_mif_xs_altova_hexBinary;
        public static readonly int _altova_mil_xs_altova_hexBinary;
        public static readonly int _altova_mif_xs_altova_int2;
        public static readonly int _altova_mil_xs_altova_int2;
        public static readonly int _altova_mif_xs_altova_integer;
        public static readonly int _altova_mil_xs_altova_integer;
        public static readonly int _altova_mif_xs_altova_language;
        public static readonly int _altova_mil_xs_altova_language;
        public static readonly int _altova_mif_xs_altova_long2;
        public static readonly int _altova_mil_xs_altova_long2;
        public static readonly int _altova_mif_xs_altova_negativeInteger;
        public static readonly int _altova_mil_xs_altova_negativeInteger;
        public static readonly int _altova_mif_xs_altova_nonNegativeInteger;
        public static readonly int _altova_mil_xs_altova_nonNegativeInteger;
        public static readonly int _altova_mif_xs_altova_nonPositiveInteger;
        public static readonly int _altova_mil_xs_altova_nonPositiveInteger;
        public static readonly int _altova_mif_xs_altova_normalizedString;
        public static readonly int _altova_mil_xs_altova_normalizedString;
        public static readonly int _altova_mif_xs_altova_positiveInteger;
        public static readonly int _altova_mil_xs_altova_positiveInteger;
        public static readonly int _altova_mif_xs_altova_short2;
        public static readonly int _altova_mil_xs_altova_short2;
        public static readonly int _altova_mif_xs_altova_string2;
        public static readonly int _altova_mil_xs_altova_string2;
        public static readonly int _altova_mif_xs_altova_time;
        public static readonly int _altova_mil_xs_altova_time;
        public static readonly int _altova_mif_xs_altova_token;
        public static readonly int _altova_mil_xs_altova_token;
        public static readonly int _altova_mif_xs_altova_unsignedByte;
        public static readonly int _altova_mil_xs_altova_unsignedByte;
        public static readonly int _altova_mif_xs_altova_unsignedInt;
        public static readonly int _altova_mil_xs_altova_unsignedInt;
        public static readonly int _altova_mif_xs_altova_unsignedLong;
        public static readonly int _altova_mil_xs_altova_unsignedLong;
        public static readonly int _altova_mif_xs_altova_unsignedShort;
        public static readonly int _altova_mil_xs_altova_unsignedShort;
        /// <summary>
        /// The stringType block holds one _unnamed entry, as do anyType and dateTimeType.
        /// </summary>
        public static readonly int _altova_mif_xs_altova_stringType;
        public static readonly int _altova_mi_xs_altova_stringType_altova_unnamed;
        public static readonly int _altova_mil_xs_altova_stringType;
        /// <summary>
        /// The last block of the whole layout. Its _altova_mil_xs_altova_dateTimeType field is the
        /// final int declared in this class.
        /// </summary>
        public static readonly int _altova_mif_xs_altova_dateTimeType;
        public static readonly int _altova_mi_xs_altova_dateTimeType_altova_unnamed;
        public static readonly int _altova_mil_xs_altova_dateTimeType;
        /// <summary>
        /// Unlike the int fields, binder is not readonly, so any code with access to the class can
        /// assign it at any time. It is null until something does. Its type comes from the
        /// Altova.TypeInfo library.
        /// </summary>
        public static Altova.TypeInfo.InfoBinderInterface binder;
        /// <summary>
        /// The namespaces, types and members arrays hold the shared metadata for the data-binding
        /// layer. The index fields above are declared here without values; the static constructor
        /// gives each one its position in these arrays.
        /// </summary>
        public static Altova.TypeInfo.NamespaceInfo[] namespaces;
        /// <summary>
        /// The element type is written with the full Altova.TypeInfo namespace, which the file's
        /// only using directive does not import. The field is public static and not readonly, so
        /// both the array reference and each element can be replaced by any caller, and every
        /// reader of the class sees the change.
        /// </summary>
        public static Altova.TypeInfo.TypeInfo[] types;
        /// <summary>
        /// Like namespaces and types, this is a plain public static array that is null until
        /// something assigns it. Any element written through it is shared by all code using the
        /// class.
        /// </summary>
        public static Altova.TypeInfo.MemberInfo[] members;
    }
}
