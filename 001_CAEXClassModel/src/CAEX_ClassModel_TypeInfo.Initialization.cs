/*
 * Fills the schema tables that the Altova type-info runtime reads for the CAEX class model: 2
 * namespace entries, 83 type entries and 278 member entries, built once by a static constructor
 * before the class is first used. It first assigns integer constants. These give each type's slot
 * in the types array and, for each type, the first and one-past-last slot of its run in the
 * members array, with each run starting where the previous one ended. It then creates one
 * InfoBinder and builds the three arrays, whose entries refer to one another only through those
 * integers (namespace, base type, owning type, data type and member range), so array order and
 * constants must always be changed together. The InfoBinder hands the types and members arrays
 * back to the objects that were built holding it.
 */
using System;
using System.Xml.Schema;
using Altova.Types;
using Altova.Xml;
namespace CAEX_ClassModel
{
	public partial class CAEX_ClassModel_TypeInfo
	{
		
		/// <summary>
		/// Order matters: the binder must exist before the arrays, because every NamespaceInfo,
		/// TypeInfo and MemberInfo is built with a reference to it. The arrays are filled in the
		/// same index order the constants below assume.
		/// </summary>
		static CAEX_ClassModel_TypeInfo()
		{
		// Index into the namespaces array built further down. Slot 0 is the entry created with an
		// empty URI and an empty prefix, and each of the 35 CAEX entries in the types array passes
		// this value as its namespace.
		_altova_ni = 0; // no id default
		// Slot 1 of the namespaces array, the entry with prefix xs. Only the XML Schema built-in
		// entries in the types array pass this value, so swapping the two namespace entries
		// without swapping these values would misfile all 83 types.
		_altova_ni_xs = 1; // no id http://www.w3.org/2001/XMLSchema
		// Start of the default namespace's run of type slots. The first namespaces entry receives
		// this and _altova_til as its first and one-past-last type slots, and each CAEX type
		// constant below is an offset from it, so changing it moves all 35 CAEX slots together.
		_altova_tif = 0;
		// Resolves to slot 0. The types entry at this slot names CAEXObject (slot 3) as its base
		// and owns members 0 to 14, that is, from _altova_mif_altova_AttributeType up to but not
		// including _altova_mil_altova_AttributeType.
		_altova_ti_altova_AttributeType = _altova_tif + 0; // AttributeType
		// Resolves to slot 1. Its types entry uses CAEXBasicObject (slot 2) as base rather than
		// CAEXObject, and its own member run, 15 to 24, accordingly holds a Name but no ID.
		_altova_ti_altova_AttributeValueRequirementType = _altova_tif + 1; // AttributeValueRequirementType
		// Resolves to slot 2. Its types entry points at the xs anyType slot, 35 + 12 = 47, which
		// lies in the second namespace's run; a CAEX type can name an xs type as base because
		// every index points into the same flat types array.
		_altova_ti_altova_CAEXBasicObject = _altova_tif + 2; // CAEXBasicObject
		// Resolves to slot 3, with CAEXBasicObject (slot 2) as base. Its member run, 31 to 38,
		// lists CAEXBasicObject's six members again and adds ID and Name; each type's run repeats
		// the members it shares with its base instead of only holding its own additions.
		_altova_ti_altova_CAEXObject = _altova_tif + 3; // CAEXObject
		// Resolves to slot 4. It is the only CAEX entry with facets: four string enumerations
		// (state, create, delete, change) on top of xs string at slot 74. Its member run is empty,
		// so its entry carries its rules as facets alone.
		_altova_ti_altova_ChangeMode = _altova_tif + 4; // ChangeMode
		// Resolves to slot 5, with CAEXObject as base, and owns members 39 to 48. Its run starts
		// at 39, the same value CAEXObject's run ended on, because ChangeMode in between
		// contributed zero members.
		_altova_ti_altova_InterfaceClassType = _altova_tif + 5; // InterfaceClassType
		// Resolves to slot 6, with InterfaceClassType (slot 5) as base, and owns members 49 to 59.
		// The last of these, InterfaceClass, is typed with this same slot, so interface family
		// entries can contain further ones of the same kind.
		_altova_ti_altova_InterfaceFamilyType = _altova_tif + 6; // InterfaceFamilyType
		// Resolves to slot 7. Its base, SystemUnitClassType, sits at a higher slot (11) than its
		// own; the reference is just that number. It owns members 60 to 75, the largest run in the
		// table with 16 entries.
		_altova_ti_altova_InternalElementType = _altova_tif + 7; // InternalElementType
		// Resolves to slot 8, with CAEXBasicObject as base. Members 76 to 83 are the six basic
		// ones followed by the two repeatable name-mapping children, typed by slots 32 and 33.
		_altova_ti_altova_MappingType = _altova_tif + 8; // MappingType
		// Resolves to slot 9, with CAEXObject as base, owning members 84 to 94. Its
		// ExternalInterface member is typed by ExternalInterfaceType (slot 34), whereas the system
		// unit and internal element types type theirs with InterfaceClassType (slot 5).
		_altova_ti_altova_RoleClassType = _altova_tif + 9; // RoleClassType
		// Resolves to slot 10, with RoleClassType (slot 9) as base, owning members 95 to 106. That
		// run ends with RoleClass, typed by this slot itself.
		_altova_ti_altova_RoleFamilyType = _altova_tif + 10; // RoleFamilyType
		// Resolves to slot 11, with CAEXObject as base, owning members 107 to 119. Unlike
		// InternalElementType and SystemUnitFamilyType, which both name it as base, its run has no
		// path-reference attribute between Name and Description.
		_altova_ti_altova_SystemUnitClassType = _altova_tif + 11; // SystemUnitClassType
		// Resolves to slot 12, with SystemUnitClassType as base, owning members 120 to 134. That
		// is the base's thirteen plus RefBaseClassPath and a repeatable SystemUnitClass child
		// typed by this slot.
		_altova_ti_altova_SystemUnitFamilyType = _altova_tif + 12; // SystemUnitFamilyType
		// Resolves to slot 13. Its types entry is the one CAEX entry whose base argument is the
		// literal 0 instead of a named constant. It owns the single member 135, CAEXFile.
		_altova_ti_altova_CAEX_ClassModel2 = _altova_tif + 13; // CAEX_ClassModel
		// Resolves to slot 14, the first of 21 consecutive CAEX entries given an empty name string
		// in the types array. It has CAEXBasicObject as base and members 136 to 148, which end
		// with five repeatable children for references, hierarchies and the three libraries.
		_altova_ti_altova_CAEXFileType = _altova_tif + 14; // CAEXFileType
		// Resolves to slot 15. Its types entry has the nameless xs stringType slot (81) as base
		// and carries a formatter. Its members, 149 and 150, are a nameless string entry and
		// ChangeMode.
		_altova_ti_altova_DescriptionType = _altova_tif + 15; // DescriptionType
		// Resolves to slot 16, built with the same arguments as DescriptionType: base slot 81 and
		// a formatter. It owns members 151 and 152.
		_altova_ti_altova_VersionType = _altova_tif + 16; // VersionType
		// Resolves to slot 17, with CAEXBasicObject as base, owning members 153 to 163. Its
		// Revision member (156) refers back to this slot, so revision entries can nest.
		_altova_ti_altova_RevisionType = _altova_tif + 17; // RevisionType
		// Resolves to slot 18, the third string-based wrapper after slots 15 and 16, with base 81,
		// a formatter and members 164 and 165.
		_altova_ti_altova_CopyrightType = _altova_tif + 18; // CopyrightType
		// Resolves to slot 19, with CAEXBasicObject as base, owning members 166 to 173. Both of
		// its own attributes, Path and Alias, have 1 as lower bound.
		_altova_ti_altova_ExternalReferenceType = _altova_tif + 19; // ExternalReferenceType
		// Resolves to slot 20, with CAEXObject as base, owning members 174 to 182. The last of
		// these is a repeatable InternalElement child typed by slot 7.
		_altova_ti_altova_InstanceHierarchyType = _altova_tif + 20; // InstanceHierarchyType
		// Resolves to slot 21, with CAEXObject as base, owning members 183 to 191. Its
		// InterfaceClass child is typed by InterfaceFamilyType (slot 6), not InterfaceClassType.
		_altova_ti_altova_InterfaceClassLibType = _altova_tif + 21; // InterfaceClassLibType
		// Resolves to slot 22, which has the same shape as slot 21. It owns members 192 to 200,
		// and its RoleClass child is typed by RoleFamilyType (slot 10).
		_altova_ti_altova_RoleClassLibType = _altova_tif + 22; // RoleClassLibType
		// Resolves to slot 23, owning members 201 to 209. Its SystemUnitClass child is typed by
		// SystemUnitFamilyType (slot 12).
		_altova_ti_altova_SystemUnitClassLibType = _altova_tif + 23; // SystemUnitClassLibType
		// Resolves to slot 24. Its types entry has xs string (slot 74) as base, a formatter and no
		// facets. Its member run is empty, with both ends at 210.
		_altova_ti_altova_AttributeDataTypeType = _altova_tif + 24; // AttributeDataTypeType
		// Resolves to slot 25, with CAEXBasicObject as base, owning members 210 to 216. It starts
		// at 210 because the empty AttributeDataTypeType run left the counter there.
		_altova_ti_altova_RefSemanticType = _altova_tif + 25; // RefSemanticType
		// Resolves to slot 26. It derives directly from xs anyType (slot 47) rather than a CAEX
		// base, so its run (217 to 219) has no ChangeMode or Description.
		_altova_ti_altova_OrdinalScaledTypeType = _altova_tif + 26; // OrdinalScaledTypeType
		// Resolves to slot 27, also based on anyType. Its single member, 220, is a RequiredValue
		// with upper bound -1, while the RequiredValue in slot 26 has upper bound 1.
		_altova_ti_altova_NominalScaledTypeType = _altova_tif + 27; // NominalScaledTypeType
		// Resolves to slot 28, based on anyType. Its single member, 221, is Requirements, typed by
		// the xs stringType slot 81 with bounds 1 and 1.
		_altova_ti_altova_UnknownTypeType = _altova_tif + 28; // UnknownTypeType
		// Resolves to slot 29, with CAEXBasicObject as base, owning members 222 to 229. These
		// include a RefRoleClassPath attribute with lower bound 1 and a MappingObject child with
		// upper bound 1.
		_altova_ti_altova_SupportedRoleClassType = _altova_tif + 29; // SupportedRoleClassType
		// Resolves to slot 30, with CAEXObject as base, owning members 230 to 239. Both
		// partner-side attributes have lower bound 0; of its attributes, only Name has lower bound
		// 1.
		_altova_ti_altova_InternalLinkType = _altova_tif + 30; // InternalLinkType
		// Resolves to slot 31, with CAEXBasicObject as base rather than CAEXObject, so its run
		// (240 to 248) has no ID or Name.
		_altova_ti_altova_RoleRequirementsType = _altova_tif + 31; // RoleRequirementsType
		// Resolves to slot 32, with CAEXBasicObject as base, owning members 249 to 256. These
		// include two string attributes that both have lower bound 1.
		_altova_ti_altova_AttributeNameMappingType = _altova_tif + 32; // AttributeNameMappingType
		// Resolves to slot 33, laid out like slot 32 but with interface-name attributes, owning
		// members 257 to 264.
		_altova_ti_altova_InterfaceNameMappingType = _altova_tif + 33; // InterfaceNameMappingType
		// Resolves to slot 34, the last CAEX slot, with InterfaceClassType (slot 5) as base,
		// owning members 265 to 274.
		_altova_ti_altova_ExternalInterfaceType = _altova_tif + 34; // ExternalInterfaceType
		// One past the last CAEX slot: 0 + 35 = 35. Adding a CAEX type means adding its constant,
		// raising every later offset and this count, and inserting a types entry at the matching
		// position.
		_altova_til = _altova_tif + 35;
		// The xs run starts right after the CAEX run, at 35, and the second namespaces entry
		// receives this as its first type slot.
		_altova_tif_xs = _altova_til + 0;
		// Resolves to slot 35. Its types entry has base argument 0 and a minLength facet of 1,
		// and, unlike most neighbours, passes no formatter argument.
		_altova_ti_xs_altova_ENTITIES = _altova_tif_xs + 0; // ENTITIES
		// Resolves to slot 36, based on NCName (slot 40), with no facets of its own.
		_altova_ti_xs_altova_ENTITY = _altova_tif_xs + 1; // ENTITY
		// Resolves to slot 37, based on NCName (slot 40). The CAEX ID attribute members do not use
		// this slot; they are typed with xs string (slot 74).
		_altova_ti_xs_altova_ID = _altova_tif_xs + 2; // ID
		// Resolves to slot 38, based on NCName (slot 40).
		_altova_ti_xs_altova_IDREF = _altova_tif_xs + 3; // IDREF
		// Resolves to slot 39, with base 0, a minLength of 1 and no formatter, the same argument
		// pattern as slot 35.
		_altova_ti_xs_altova_IDREFS = _altova_tif_xs + 4; // IDREFS
		// Resolves to slot 40, based on Name (slot 44). Its pattern facet is Name's character
		// classes with the colon removed.
		_altova_ti_xs_altova_NCName = _altova_tif_xs + 5; // NCName
		// Resolves to slot 41, based on token (slot 76), with a pattern facet of one or more name
		// characters.
		_altova_ti_xs_altova_NMTOKEN = _altova_tif_xs + 6; // NMTOKEN
		// Resolves to slot 42, with base 0. It carries both a minLength and a pattern facet, and
		// no formatter.
		_altova_ti_xs_altova_NMTOKENS = _altova_tif_xs + 7; // NMTOKENS
		// Resolves to slot 43, based on anySimpleType (slot 46), with whitespace collapse in both
		// its facet and its whitespace argument.
		_altova_ti_xs_altova_NOTATION = _altova_tif_xs + 8; // NOTATION
		// Resolves to slot 44, based on token (slot 76). NCName, and through it ENTITY, ID and
		// IDREF, chain back through this slot.
		_altova_ti_xs_altova_Name = _altova_tif_xs + 9; // Name
		// Resolves to slot 45, based on anySimpleType, with collapse whitespace, like NOTATION.
		_altova_ti_xs_altova_QName = _altova_tif_xs + 10; // QName
		// Resolves to slot 46, with base argument 0 and no facets. Most xs entries reach this slot
		// somewhere along their base chain.
		_altova_ti_xs_altova_anySimpleType = _altova_tif_xs + 11; // anySimpleType
		// Resolves to slot 47, with base 0. CAEXBasicObject and the three requirement types at
		// slots 26 to 28 name it as base, it types every AdditionalInformation, DefaultValue and
		// Value member, and it owns member 275.
		_altova_ti_xs_altova_anyType = _altova_tif_xs + 12; // anyType
		// Resolves to slot 48, based on anySimpleType, with collapse whitespace.
		_altova_ti_xs_altova_anyURI = _altova_tif_xs + 13; // anyURI
		// Resolves to slot 49, with collapse whitespace and the generic AnySimpleTypeFormatter,
		// whereas hexBinary at slot 63 gets HexBinaryFormatter.
		_altova_ti_xs_altova_base64Binary = _altova_tif_xs + 14; // base64Binary
		// Resolves to slot 50, with collapse whitespace and the generic formatter.
		_altova_ti_xs_altova_boolean = _altova_tif_xs + 15; // boolean
		// Resolves to slot 51, based on short (slot 73), narrowed to -128 through 127 and printed
		// with IntegerFormatter.
		_altova_ti_xs_altova_byte2 = _altova_tif_xs + 16; // byte
		// Resolves to slot 52, which uses DateFormatter.
		_altova_ti_xs_altova_date = _altova_tif_xs + 17; // date
		// Resolves to slot 53, which uses DateTimeFormatter. The nameless dateTimeType wrapper at
		// slot 82 holds a member of this type.
		_altova_ti_xs_altova_dateTime = _altova_tif_xs + 18; // dateTime
		// Resolves to slot 54, which uses DecimalFormatter. The integer entry at slot 65 names it
		// as base.
		_altova_ti_xs_altova_decimal2 = _altova_tif_xs + 19; // decimal
		// Resolves to slot 55, which uses DoubleFormatter.
		_altova_ti_xs_altova_double2 = _altova_tif_xs + 20; // double
		// Resolves to slot 56, which uses DurationFormatter.
		_altova_ti_xs_altova_duration = _altova_tif_xs + 21; // duration
		// Resolves to slot 57, printed with DoubleFormatter, the same formatter as double at slot
		// 55.
		_altova_ti_xs_altova_float2 = _altova_tif_xs + 22; // float
		// Resolves to slot 58, which uses GDayFormatter.
		_altova_ti_xs_altova_gDay = _altova_tif_xs + 23; // gDay
		// Resolves to slot 59, which uses GMonthFormatter.
		_altova_ti_xs_altova_gMonth = _altova_tif_xs + 24; // gMonth
		// Resolves to slot 60, which uses GMonthDayFormatter.
		_altova_ti_xs_altova_gMonthDay = _altova_tif_xs + 25; // gMonthDay
		// Resolves to slot 61, which uses GYearFormatter.
		_altova_ti_xs_altova_gYear = _altova_tif_xs + 26; // gYear
		// Resolves to slot 62, which uses GYearMonthFormatter.
		_altova_ti_xs_altova_gYearMonth = _altova_tif_xs + 27; // gYearMonth
		// Resolves to slot 63, which uses HexBinaryFormatter, with collapse whitespace.
		_altova_ti_xs_altova_hexBinary = _altova_tif_xs + 28; // hexBinary
		// Resolves to slot 64, based on long (slot 67) and limited to the 32-bit signed range. It
		// is itself the base of short.
		_altova_ti_xs_altova_int2 = _altova_tif_xs + 29; // int
		// Resolves to slot 65, based on decimal (slot 54), with zero fraction digits and an
		// optional sign followed by digits. It is the base of long, nonNegativeInteger and
		// nonPositiveInteger.
		_altova_ti_xs_altova_integer = _altova_tif_xs + 30; // integer
		// Resolves to slot 66, based on token. Its pattern allows groups of one to eight letters
		// or digits joined by hyphens, with a letters-only first group.
		_altova_ti_xs_altova_language = _altova_tif_xs + 31; // language
		// Resolves to slot 67, based on integer, bounded to the 64-bit signed range and printed
		// with IntegerFormatter. It is the base of int.
		_altova_ti_xs_altova_long2 = _altova_tif_xs + 32; // long
		// Resolves to slot 68, based on nonPositiveInteger (slot 70) with maxInclusive -1, so 0
		// passes the base but fails here.
		_altova_ti_xs_altova_negativeInteger = _altova_tif_xs + 33; // negativeInteger
		// Resolves to slot 69, based on integer with minInclusive 0. It is the base of
		// positiveInteger and unsignedLong.
		_altova_ti_xs_altova_nonNegativeInteger = _altova_tif_xs + 34; // nonNegativeInteger
		// Resolves to slot 70, based on integer with maxInclusive 0, and printed with
		// DecimalFormatter.
		_altova_ti_xs_altova_nonPositiveInteger = _altova_tif_xs + 35; // nonPositiveInteger
		// Resolves to slot 71, based on string (slot 74), with whitespace replace. It is the base
		// of token.
		_altova_ti_xs_altova_normalizedString = _altova_tif_xs + 36; // normalizedString
		// Resolves to slot 72, based on nonNegativeInteger with minInclusive 1, so 0 passes the
		// base check but fails here.
		_altova_ti_xs_altova_positiveInteger = _altova_tif_xs + 37; // positiveInteger
		// Resolves to slot 73, based on int, with a range of -32768 to 32767. The byte entry at
		// slot 51 names it as base.
		_altova_ti_xs_altova_short2 = _altova_tif_xs + 38; // short
		// Resolves to slot 74, with whitespace preserve. ChangeMode and AttributeDataTypeType name
		// it as base, and it types the ID, Name, path and mapping-name attributes as well as the
		// nameless members of slots 15, 16, 18 and 81.
		_altova_ti_xs_altova_string2 = _altova_tif_xs + 39; // string
		// Resolves to slot 75, which uses TimeFormatter.
		_altova_ti_xs_altova_time = _altova_tif_xs + 40; // time
		// Resolves to slot 76, based on normalizedString, with collapse whitespace. It is the base
		// of NMTOKEN, Name and language.
		_altova_ti_xs_altova_token = _altova_tif_xs + 41; // token
		// Resolves to slot 77, based on unsignedShort (slot 80), with maxInclusive 255.
		_altova_ti_xs_altova_unsignedByte = _altova_tif_xs + 42; // unsignedByte
		// Resolves to slot 78, based on unsignedLong (slot 79), with maxInclusive 4294967295. It
		// is the base of unsignedShort, so the unsigned chain runs in the opposite order from the
		// slot numbers.
		_altova_ti_xs_altova_unsignedInt = _altova_tif_xs + 43; // unsignedInt
		// Resolves to slot 79, based on nonNegativeInteger, with maxInclusive
		// 18446744073709551615.
		_altova_ti_xs_altova_unsignedLong = _altova_tif_xs + 44; // unsignedLong
		// Resolves to slot 80, based on unsignedInt (slot 78), with maxInclusive 65535.
		_altova_ti_xs_altova_unsignedShort = _altova_tif_xs + 45; // unsignedShort
		_altova_ti_xs_altova_stringType = _altova_tif_xs + 46; // stringType
		// Resolves to slot 82, the last type slot: nameless, base 0, with DateTimeFormatter. Only
		// the RevisionDate member uses it as data type.
		_altova_ti_xs_altova_dateTimeType = _altova_tif_xs + 47; // dateTimeType
		// 35 + 48 = 83, the length the types array must have. It is computed from _altova_til,
		// which equals _altova_tif_xs here, so adding an xs type means raising this 48 as well as
		// the offsets above.
		_altova_til_xs = _altova_til + 48;
		// Member slots start at 0 with AttributeType's run. Each following type's first slot is
		// the previous type's one-past-last slot, so runs sit back to back in the same order as
		// the types array.
		_altova_mif_altova_AttributeType = 0;
		// Member 0, an attribute typed by slot 4 with bounds 0 and 1. Every non-empty CAEX run
		// except those of slots 13, 26, 27 and 28 contains a ChangeMode attribute like this.
		_altova_mi_altova_AttributeType_altova_ChangeMode = _altova_mif_altova_AttributeType + 0; // ChangeMode : ChangeMode
		// Member 1, an attribute typed xs string (slot 74) with lower bound 0.
		_altova_mi_altova_AttributeType_altova_ID = _altova_mif_altova_AttributeType + 1; // ID : string
		// Member 2, the only one of AttributeType's five attributes with 1 as lower bound.
		_altova_mi_altova_AttributeType_altova_Name = _altova_mif_altova_AttributeType + 2; // Name : string
		// Member 3, a string attribute with lower bound 0 that appears in no other type's run.
		_altova_mi_altova_AttributeType_altova_Unit = _altova_mif_altova_AttributeType + 3; // Unit : string
		// Member 4, an attribute whose data type is slot 24, the facetless string-based entry.
		_altova_mi_altova_AttributeType_altova_AttributeDataType = _altova_mif_altova_AttributeType + 4; // AttributeDataType : AttributeDataTypeType
		_altova_mi_altova_AttributeType_altova_Description = _altova_mif_altova_AttributeType + 5; // Description : DescriptionType
		// Member 6, typed by slot 16, with upper bound 1.
		_altova_mi_altova_AttributeType_altova_Version = _altova_mif_altova_AttributeType + 6; // Version : VersionType
		// Member 7, with bounds 0 and -1, the pair that AdditionalInformation and the list
		// children of every run also get.
		_altova_mi_altova_AttributeType_altova_Revision = _altova_mif_altova_AttributeType + 7; // Revision : RevisionType
		// Member 8, typed by slot 18, with upper bound 1.
		_altova_mi_altova_AttributeType_altova_Copyright = _altova_mif_altova_AttributeType + 8; // Copyright : CopyrightType
		// Member 9. This, DefaultValue and Value are the three members of this run typed with xs
		// anyType (slot 47).
		_altova_mi_altova_AttributeType_altova_AdditionalInformation = _altova_mif_altova_AttributeType + 9; // AdditionalInformation : anyType
		// Member 10, typed anyType with bounds 0 and 1.
		_altova_mi_altova_AttributeType_altova_DefaultValue = _altova_mif_altova_AttributeType + 10; // DefaultValue : anyType
		// Member 11, typed anyType with bounds 0 and 1.
		_altova_mi_altova_AttributeType_altova_Value2 = _altova_mif_altova_AttributeType + 11; // Value : anyType
		// Member 12, a child typed by slot 25 with upper bound -1.
		_altova_mi_altova_AttributeType_altova_RefSemantic = _altova_mif_altova_AttributeType + 12; // RefSemantic : RefSemanticType
		// Member 13, a child typed by slot 1 with upper bound -1.
		_altova_mi_altova_AttributeType_altova_Constraint = _altova_mif_altova_AttributeType + 13; // Constraint : AttributeValueRequirementType
		// Member 14, the last in the run, typed by slot 0 itself, so attribute entries can nest
		// inside attribute entries.
		_altova_mi_altova_AttributeType_altova_Attribute = _altova_mif_altova_AttributeType + 14; // Attribute : AttributeType
		// 0 + 15 = 15. This is both the end of AttributeType's run and, through the next
		// assignment, the start of AttributeValueRequirementType's run.
		_altova_mil_altova_AttributeType = _altova_mif_altova_AttributeType + 15;
		// 15 + 0: neighbouring runs share their boundary value, so no member slot is skipped or
		// used twice.
		_altova_mif_altova_AttributeValueRequirementType = _altova_mil_altova_AttributeType + 0;
		// Member 15.
		_altova_mi_altova_AttributeValueRequirementType_altova_ChangeMode = _altova_mif_altova_AttributeValueRequirementType + 0; // ChangeMode : ChangeMode
		// Member 16, with bounds 1 and 1, like every Name attribute in the table.
		_altova_mi_altova_AttributeValueRequirementType_altova_Name = _altova_mif_altova_AttributeValueRequirementType + 1; // Name : string
		// Member 17.
		_altova_mi_altova_AttributeValueRequirementType_altova_Description = _altova_mif_altova_AttributeValueRequirementType + 2; // Description : DescriptionType
		_altova_mi_altova_AttributeValueRequirementType_altova_Version = _altova_mif_altova_AttributeValueRequirementType + 3; // Version : VersionType
		_altova_mi_altova_AttributeValueRequirementType_altova_Revision = _altova_mif_altova_AttributeValueRequirementType + 4; // Revision : RevisionType
		_altova_mi_altova_AttributeValueRequirementType_altova_Copyright = _altova_mif_altova_AttributeValueRequirementType + 5; // Copyright : CopyrightType
		// Member 21, with bounds 0 and -1.
		_altova_mi_altova_AttributeValueRequirementType_altova_AdditionalInformation = _altova_mif_altova_AttributeValueRequirementType + 6; // AdditionalInformation : anyType
		// Member 22. This and the next two children each have bounds 1 and 1.
		_altova_mi_altova_AttributeValueRequirementType_altova_OrdinalScaledType = _altova_mif_altova_AttributeValueRequirementType + 7; // OrdinalScaledType : OrdinalScaledTypeType
		// Member 23, typed by slot 27.
		_altova_mi_altova_AttributeValueRequirementType_altova_NominalScaledType = _altova_mif_altova_AttributeValueRequirementType + 8; // NominalScaledType : NominalScaledTypeType
		// Member 24, typed by slot 28, the last of the run.
		_altova_mi_altova_AttributeValueRequirementType_altova_UnknownType = _altova_mif_altova_AttributeValueRequirementType + 9; // UnknownType : UnknownTypeType
		// 15 + 10 = 25.
		_altova_mil_altova_AttributeValueRequirementType = _altova_mif_altova_AttributeValueRequirementType + 10;
		// CAEXBasicObject starts at 25.
		_altova_mif_altova_CAEXBasicObject = _altova_mil_altova_AttributeValueRequirementType + 0;
		// Member 25. CAEXBasicObject's six entries, 25 to 30, form the pattern that every type
		// based on it repeats in its own run, in the same order.
		_altova_mi_altova_CAEXBasicObject_altova_ChangeMode = _altova_mif_altova_CAEXBasicObject + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_CAEXBasicObject_altova_Description = _altova_mif_altova_CAEXBasicObject + 1; // Description : DescriptionType
		_altova_mi_altova_CAEXBasicObject_altova_Version = _altova_mif_altova_CAEXBasicObject + 2; // Version : VersionType
		_altova_mi_altova_CAEXBasicObject_altova_Revision = _altova_mif_altova_CAEXBasicObject + 3; // Revision : RevisionType
		_altova_mi_altova_CAEXBasicObject_altova_Copyright = _altova_mif_altova_CAEXBasicObject + 4; // Copyright : CopyrightType
		// Member 30, the last of the six basic members.
		_altova_mi_altova_CAEXBasicObject_altova_AdditionalInformation = _altova_mif_altova_CAEXBasicObject + 5; // AdditionalInformation : anyType
		// 25 + 6 = 31.
		_altova_mil_altova_CAEXBasicObject = _altova_mif_altova_CAEXBasicObject + 6;
		// CAEXObject starts at 31.
		_altova_mif_altova_CAEXObject = _altova_mil_altova_CAEXBasicObject + 0;
		// Member 31.
		_altova_mi_altova_CAEXObject_altova_ChangeMode = _altova_mif_altova_CAEXObject + 0; // ChangeMode : ChangeMode
		// Member 32. ID sits between ChangeMode and Name here and in every run whose type has
		// CAEXObject somewhere on its base chain.
		_altova_mi_altova_CAEXObject_altova_ID = _altova_mif_altova_CAEXObject + 1; // ID : string
		// Member 33, with lower bound 1.
		_altova_mi_altova_CAEXObject_altova_Name = _altova_mif_altova_CAEXObject + 2; // Name : string
		_altova_mi_altova_CAEXObject_altova_Description = _altova_mif_altova_CAEXObject + 3; // Description : DescriptionType
		_altova_mi_altova_CAEXObject_altova_Version = _altova_mif_altova_CAEXObject + 4; // Version : VersionType
		_altova_mi_altova_CAEXObject_altova_Revision = _altova_mif_altova_CAEXObject + 5; // Revision : RevisionType
		_altova_mi_altova_CAEXObject_altova_Copyright = _altova_mif_altova_CAEXObject + 6; // Copyright : CopyrightType
		// Member 38.
		_altova_mi_altova_CAEXObject_altova_AdditionalInformation = _altova_mif_altova_CAEXObject + 7; // AdditionalInformation : anyType
		// 31 + 8 = 39.
		_altova_mil_altova_CAEXObject = _altova_mif_altova_CAEXObject + 8;
		// ChangeMode's run starts at 39.
		_altova_mif_altova_ChangeMode = _altova_mil_altova_CAEXObject + 0;
		// 39 + 0 = 39, an empty run: first equals one-past-last, so the ChangeMode type has no
		// member entries.
		_altova_mil_altova_ChangeMode = _altova_mif_altova_ChangeMode + 0;
		// Because ChangeMode took no slots, InterfaceClassType also starts at 39.
		_altova_mif_altova_InterfaceClassType = _altova_mil_altova_ChangeMode + 0;
		// Member 39.
		_altova_mi_altova_InterfaceClassType_altova_ChangeMode = _altova_mif_altova_InterfaceClassType + 0; // ChangeMode : ChangeMode
		// Member 40.
		_altova_mi_altova_InterfaceClassType_altova_ID = _altova_mif_altova_InterfaceClassType + 1; // ID : string
		// Member 41.
		_altova_mi_altova_InterfaceClassType_altova_Name = _altova_mif_altova_InterfaceClassType + 2; // Name : string
		// Member 42, a string attribute with lower bound 0 that sits between Name and Description.
		_altova_mi_altova_InterfaceClassType_altova_RefBaseClassPath = _altova_mif_altova_InterfaceClassType + 3; // RefBaseClassPath : string
		// Member 43. The path attribute pushes Description to offset 4 here, versus 3 in
		// CAEXObject.
		_altova_mi_altova_InterfaceClassType_altova_Description = _altova_mif_altova_InterfaceClassType + 4; // Description : DescriptionType
		_altova_mi_altova_InterfaceClassType_altova_Version = _altova_mif_altova_InterfaceClassType + 5; // Version : VersionType
		_altova_mi_altova_InterfaceClassType_altova_Revision = _altova_mif_altova_InterfaceClassType + 6; // Revision : RevisionType
		_altova_mi_altova_InterfaceClassType_altova_Copyright = _altova_mif_altova_InterfaceClassType + 7; // Copyright : CopyrightType
		_altova_mi_altova_InterfaceClassType_altova_AdditionalInformation = _altova_mif_altova_InterfaceClassType + 8; // AdditionalInformation : anyType
		// Member 48, a repeatable child typed by slot 0.
		_altova_mi_altova_InterfaceClassType_altova_Attribute = _altova_mif_altova_InterfaceClassType + 9; // Attribute : AttributeType
		// 39 + 10 = 49.
		_altova_mil_altova_InterfaceClassType = _altova_mif_altova_InterfaceClassType + 10;
		// InterfaceFamilyType starts at 49.
		_altova_mif_altova_InterfaceFamilyType = _altova_mil_altova_InterfaceClassType + 0;
		_altova_mi_altova_InterfaceFamilyType_altova_ChangeMode = _altova_mif_altova_InterfaceFamilyType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_InterfaceFamilyType_altova_ID = _altova_mif_altova_InterfaceFamilyType + 1; // ID : string
		_altova_mi_altova_InterfaceFamilyType_altova_Name = _altova_mif_altova_InterfaceFamilyType + 2; // Name : string
		// Member 52.
		_altova_mi_altova_InterfaceFamilyType_altova_RefBaseClassPath = _altova_mif_altova_InterfaceFamilyType + 3; // RefBaseClassPath : string
		_altova_mi_altova_InterfaceFamilyType_altova_Description = _altova_mif_altova_InterfaceFamilyType + 4; // Description : DescriptionType
		_altova_mi_altova_InterfaceFamilyType_altova_Version = _altova_mif_altova_InterfaceFamilyType + 5; // Version : VersionType
		_altova_mi_altova_InterfaceFamilyType_altova_Revision = _altova_mif_altova_InterfaceFamilyType + 6; // Revision : RevisionType
		_altova_mi_altova_InterfaceFamilyType_altova_Copyright = _altova_mif_altova_InterfaceFamilyType + 7; // Copyright : CopyrightType
		_altova_mi_altova_InterfaceFamilyType_altova_AdditionalInformation = _altova_mif_altova_InterfaceFamilyType + 8; // AdditionalInformation : anyType
		// Member 58.
		_altova_mi_altova_InterfaceFamilyType_altova_Attribute = _altova_mif_altova_InterfaceFamilyType + 9; // Attribute : AttributeType
		// Member 59, a repeatable child typed by slot 6, the containing type itself.
		_altova_mi_altova_InterfaceFamilyType_altova_InterfaceClass = _altova_mif_altova_InterfaceFamilyType + 10; // InterfaceClass : InterfaceFamilyType
		// 49 + 11 = 60.
		_altova_mil_altova_InterfaceFamilyType = _altova_mif_altova_InterfaceFamilyType + 11;
		// InternalElementType starts at 60.
		_altova_mif_altova_InternalElementType = _altova_mil_altova_InterfaceFamilyType + 0;
		_altova_mi_altova_InternalElementType_altova_ChangeMode = _altova_mif_altova_InternalElementType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_InternalElementType_altova_ID = _altova_mif_altova_InternalElementType + 1; // ID : string
		// Member 62, with lower bound 1.
		_altova_mi_altova_InternalElementType_altova_Name = _altova_mif_altova_InternalElementType + 2; // Name : string
		// Member 63, a string attribute with lower bound 0 that appears only in this run.
		_altova_mi_altova_InternalElementType_altova_RefBaseSystemUnitPath = _altova_mif_altova_InternalElementType + 3; // RefBaseSystemUnitPath : string
		_altova_mi_altova_InternalElementType_altova_Description = _altova_mif_altova_InternalElementType + 4; // Description : DescriptionType
		_altova_mi_altova_InternalElementType_altova_Version = _altova_mif_altova_InternalElementType + 5; // Version : VersionType
		_altova_mi_altova_InternalElementType_altova_Revision = _altova_mif_altova_InternalElementType + 6; // Revision : RevisionType
		_altova_mi_altova_InternalElementType_altova_Copyright = _altova_mif_altova_InternalElementType + 7; // Copyright : CopyrightType
		_altova_mi_altova_InternalElementType_altova_AdditionalInformation = _altova_mif_altova_InternalElementType + 8; // AdditionalInformation : anyType
		// Member 69, typed by slot 0.
		_altova_mi_altova_InternalElementType_altova_Attribute = _altova_mif_altova_InternalElementType + 9; // Attribute : AttributeType
		// Member 70, typed by InterfaceClassType (slot 5).
		_altova_mi_altova_InternalElementType_altova_ExternalInterface = _altova_mif_altova_InternalElementType + 10; // ExternalInterface : InterfaceClassType
		// Member 71, typed by slot 7 with upper bound -1, so internal elements nest.
		_altova_mi_altova_InternalElementType_altova_InternalElement = _altova_mif_altova_InternalElementType + 11; // InternalElement : InternalElementType
		// Member 72, typed by slot 29.
		_altova_mi_altova_InternalElementType_altova_SupportedRoleClass = _altova_mif_altova_InternalElementType + 12; // SupportedRoleClass : SupportedRoleClassType
		// Member 73, typed by slot 30.
		_altova_mi_altova_InternalElementType_altova_InternalLink = _altova_mif_altova_InternalElementType + 13; // InternalLink : InternalLinkType
		// Member 74. Among the children after Attribute, this and MappingObject are the two with
		// upper bound 1 rather than -1.
		_altova_mi_altova_InternalElementType_altova_RoleRequirements = _altova_mif_altova_InternalElementType + 14; // RoleRequirements : RoleRequirementsType
		// Member 75, typed by slot 8, the last of the largest run.
		_altova_mi_altova_InternalElementType_altova_MappingObject = _altova_mif_altova_InternalElementType + 15; // MappingObject : MappingType
		// 60 + 16 = 76.
		_altova_mil_altova_InternalElementType = _altova_mif_altova_InternalElementType + 16;
		// MappingType starts at 76.
		_altova_mif_altova_MappingType = _altova_mil_altova_InternalElementType + 0;
		_altova_mi_altova_MappingType_altova_ChangeMode = _altova_mif_altova_MappingType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_MappingType_altova_Description = _altova_mif_altova_MappingType + 1; // Description : DescriptionType
		_altova_mi_altova_MappingType_altova_Version = _altova_mif_altova_MappingType + 2; // Version : VersionType
		_altova_mi_altova_MappingType_altova_Revision = _altova_mif_altova_MappingType + 3; // Revision : RevisionType
		_altova_mi_altova_MappingType_altova_Copyright = _altova_mif_altova_MappingType + 4; // Copyright : CopyrightType
		// Member 81.
		_altova_mi_altova_MappingType_altova_AdditionalInformation = _altova_mif_altova_MappingType + 5; // AdditionalInformation : anyType
		// Member 82, a repeatable child typed by slot 32.
		_altova_mi_altova_MappingType_altova_AttributeNameMapping = _altova_mif_altova_MappingType + 6; // AttributeNameMapping : AttributeNameMappingType
		// Member 83, a repeatable child typed by slot 33.
		_altova_mi_altova_MappingType_altova_InterfaceNameMapping = _altova_mif_altova_MappingType + 7; // InterfaceNameMapping : InterfaceNameMappingType
		// 76 + 8 = 84.
		_altova_mil_altova_MappingType = _altova_mif_altova_MappingType + 8;
		// RoleClassType starts at 84.
		_altova_mif_altova_RoleClassType = _altova_mil_altova_MappingType + 0;
		_altova_mi_altova_RoleClassType_altova_ChangeMode = _altova_mif_altova_RoleClassType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_RoleClassType_altova_ID = _altova_mif_altova_RoleClassType + 1; // ID : string
		_altova_mi_altova_RoleClassType_altova_Name = _altova_mif_altova_RoleClassType + 2; // Name : string
		// Member 87.
		_altova_mi_altova_RoleClassType_altova_RefBaseClassPath = _altova_mif_altova_RoleClassType + 3; // RefBaseClassPath : string
		_altova_mi_altova_RoleClassType_altova_Description = _altova_mif_altova_RoleClassType + 4; // Description : DescriptionType
		_altova_mi_altova_RoleClassType_altova_Version = _altova_mif_altova_RoleClassType + 5; // Version : VersionType
		_altova_mi_altova_RoleClassType_altova_Revision = _altova_mif_altova_RoleClassType + 6; // Revision : RevisionType
		_altova_mi_altova_RoleClassType_altova_Copyright = _altova_mif_altova_RoleClassType + 7; // Copyright : CopyrightType
		_altova_mi_altova_RoleClassType_altova_AdditionalInformation = _altova_mif_altova_RoleClassType + 8; // AdditionalInformation : anyType
		// Member 93.
		_altova_mi_altova_RoleClassType_altova_Attribute = _altova_mif_altova_RoleClassType + 9; // Attribute : AttributeType
		// Member 94, typed by slot 34 rather than slot 5.
		_altova_mi_altova_RoleClassType_altova_ExternalInterface = _altova_mif_altova_RoleClassType + 10; // ExternalInterface : ExternalInterfaceType
		// 84 + 11 = 95.
		_altova_mil_altova_RoleClassType = _altova_mif_altova_RoleClassType + 11;
		// RoleFamilyType starts at 95.
		_altova_mif_altova_RoleFamilyType = _altova_mil_altova_RoleClassType + 0;
		_altova_mi_altova_RoleFamilyType_altova_ChangeMode = _altova_mif_altova_RoleFamilyType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_RoleFamilyType_altova_ID = _altova_mif_altova_RoleFamilyType + 1; // ID : string
		_altova_mi_altova_RoleFamilyType_altova_Name = _altova_mif_altova_RoleFamilyType + 2; // Name : string
		_altova_mi_altova_RoleFamilyType_altova_RefBaseClassPath = _altova_mif_altova_RoleFamilyType + 3; // RefBaseClassPath : string
		_altova_mi_altova_RoleFamilyType_altova_Description = _altova_mif_altova_RoleFamilyType + 4; // Description : DescriptionType
		_altova_mi_altova_RoleFamilyType_altova_Version = _altova_mif_altova_RoleFamilyType + 5; // Version : VersionType
		_altova_mi_altova_RoleFamilyType_altova_Revision = _altova_mif_altova_RoleFamilyType + 6; // Revision : RevisionType
		_altova_mi_altova_RoleFamilyType_altova_Copyright = _altova_mif_altova_RoleFamilyType + 7; // Copyright : CopyrightType
		_altova_mi_altova_RoleFamilyType_altova_AdditionalInformation = _altova_mif_altova_RoleFamilyType + 8; // AdditionalInformation : anyType
		_altova_mi_altova_RoleFamilyType_altova_Attribute = _altova_mif_altova_RoleFamilyType + 9; // Attribute : AttributeType
		// Member 105, typed by slot 34.
		_altova_mi_altova_RoleFamilyType_altova_ExternalInterface = _altova_mif_altova_RoleFamilyType + 10; // ExternalInterface : ExternalInterfaceType
		// Member 106, a repeatable child typed by slot 10, the containing type.
		_altova_mi_altova_RoleFamilyType_altova_RoleClass = _altova_mif_altova_RoleFamilyType + 11; // RoleClass : RoleFamilyType
		// 95 + 12 = 107.
		_altova_mil_altova_RoleFamilyType = _altova_mif_altova_RoleFamilyType + 12;
		// SystemUnitClassType starts at 107.
		_altova_mif_altova_SystemUnitClassType = _altova_mil_altova_RoleFamilyType + 0;
		_altova_mi_altova_SystemUnitClassType_altova_ChangeMode = _altova_mif_altova_SystemUnitClassType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_SystemUnitClassType_altova_ID = _altova_mif_altova_SystemUnitClassType + 1; // ID : string
		// Member 109.
		_altova_mi_altova_SystemUnitClassType_altova_Name = _altova_mif_altova_SystemUnitClassType + 2; // Name : string
		// Member 110. No path attribute precedes it, so Description is at offset 3 here versus
		// offset 4 in InternalElementType, which names this type as base.
		_altova_mi_altova_SystemUnitClassType_altova_Description = _altova_mif_altova_SystemUnitClassType + 3; // Description : DescriptionType
		_altova_mi_altova_SystemUnitClassType_altova_Version = _altova_mif_altova_SystemUnitClassType + 4; // Version : VersionType
		_altova_mi_altova_SystemUnitClassType_altova_Revision = _altova_mif_altova_SystemUnitClassType + 5; // Revision : RevisionType
		_altova_mi_altova_SystemUnitClassType_altova_Copyright = _altova_mif_altova_SystemUnitClassType + 6; // Copyright : CopyrightType
		_altova_mi_altova_SystemUnitClassType_altova_AdditionalInformation = _altova_mif_altova_SystemUnitClassType + 7; // AdditionalInformation : anyType
		// Member 115.
		_altova_mi_altova_SystemUnitClassType_altova_Attribute = _altova_mif_altova_SystemUnitClassType + 8; // Attribute : AttributeType
		// Member 116, typed by slot 5.
		_altova_mi_altova_SystemUnitClassType_altova_ExternalInterface = _altova_mif_altova_SystemUnitClassType + 9; // ExternalInterface : InterfaceClassType
		// Member 117, typed by slot 7.
		_altova_mi_altova_SystemUnitClassType_altova_InternalElement = _altova_mif_altova_SystemUnitClassType + 10; // InternalElement : InternalElementType
		// Member 118.
		_altova_mi_altova_SystemUnitClassType_altova_SupportedRoleClass = _altova_mif_altova_SystemUnitClassType + 11; // SupportedRoleClass : SupportedRoleClassType
		// Member 119, the last of this run.
		_altova_mi_altova_SystemUnitClassType_altova_InternalLink = _altova_mif_altova_SystemUnitClassType + 12; // InternalLink : InternalLinkType
		// 107 + 13 = 120.
		_altova_mil_altova_SystemUnitClassType = _altova_mif_altova_SystemUnitClassType + 13;
		// SystemUnitFamilyType starts at 120.
		_altova_mif_altova_SystemUnitFamilyType = _altova_mil_altova_SystemUnitClassType + 0;
		_altova_mi_altova_SystemUnitFamilyType_altova_ChangeMode = _altova_mif_altova_SystemUnitFamilyType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_SystemUnitFamilyType_altova_ID = _altova_mif_altova_SystemUnitFamilyType + 1; // ID : string
		_altova_mi_altova_SystemUnitFamilyType_altova_Name = _altova_mif_altova_SystemUnitFamilyType + 2; // Name : string
		// Member 123, present here but absent from its base type's run, 107 to 119.
		_altova_mi_altova_SystemUnitFamilyType_altova_RefBaseClassPath = _altova_mif_altova_SystemUnitFamilyType + 3; // RefBaseClassPath : string
		_altova_mi_altova_SystemUnitFamilyType_altova_Description = _altova_mif_altova_SystemUnitFamilyType + 4; // Description : DescriptionType
		_altova_mi_altova_SystemUnitFamilyType_altova_Version = _altova_mif_altova_SystemUnitFamilyType + 5; // Version : VersionType
		_altova_mi_altova_SystemUnitFamilyType_altova_Revision = _altova_mif_altova_SystemUnitFamilyType + 6; // Revision : RevisionType
		_altova_mi_altova_SystemUnitFamilyType_altova_Copyright = _altova_mif_altova_SystemUnitFamilyType + 7; // Copyright : CopyrightType
		_altova_mi_altova_SystemUnitFamilyType_altova_AdditionalInformation = _altova_mif_altova_SystemUnitFamilyType + 8; // AdditionalInformation : anyType
		_altova_mi_altova_SystemUnitFamilyType_altova_Attribute = _altova_mif_altova_SystemUnitFamilyType + 9; // Attribute : AttributeType
		_altova_mi_altova_SystemUnitFamilyType_altova_ExternalInterface = _altova_mif_altova_SystemUnitFamilyType + 10; // ExternalInterface : InterfaceClassType
		_altova_mi_altova_SystemUnitFamilyType_altova_InternalElement = _altova_mif_altova_SystemUnitFamilyType + 11; // InternalElement : InternalElementType
		_altova_mi_altova_SystemUnitFamilyType_altova_SupportedRoleClass = _altova_mif_altova_SystemUnitFamilyType + 12; // SupportedRoleClass : SupportedRoleClassType
		_altova_mi_altova_SystemUnitFamilyType_altova_InternalLink = _altova_mif_altova_SystemUnitFamilyType + 13; // InternalLink : InternalLinkType
		// Member 134, a repeatable child typed by slot 12, the containing type.
		_altova_mi_altova_SystemUnitFamilyType_altova_SystemUnitClass = _altova_mif_altova_SystemUnitFamilyType + 14; // SystemUnitClass : SystemUnitFamilyType
		// 120 + 15 = 135.
		_altova_mil_altova_SystemUnitFamilyType = _altova_mif_altova_SystemUnitFamilyType + 15;
		// CAEX_ClassModel's run starts at 135.
		_altova_mif_altova_CAEX_ClassModel2 = _altova_mil_altova_SystemUnitFamilyType + 0;
		// Member 135, the only member of slot 13: a child element with bounds 0 and 1, typed by
		// slot 14.
		_altova_mi_altova_CAEX_ClassModel2_altova_CAEXFile = _altova_mif_altova_CAEX_ClassModel2 + 0; // CAEXFile : CAEXFileType
		// 135 + 1 = 136.
		_altova_mil_altova_CAEX_ClassModel2 = _altova_mif_altova_CAEX_ClassModel2 + 1;
		// CAEXFileType starts at 136.
		_altova_mif_altova_CAEXFileType = _altova_mil_altova_CAEX_ClassModel2 + 0;
		_altova_mi_altova_CAEXFileType_altova_ChangeMode = _altova_mif_altova_CAEXFileType + 0; // ChangeMode : ChangeMode
		// Member 137, an attribute with bounds 1 and 1; SchemaVersion, next, has the same bounds.
		_altova_mi_altova_CAEXFileType_altova_FileName = _altova_mif_altova_CAEXFileType + 1; // FileName : string
		// Member 138.
		_altova_mi_altova_CAEXFileType_altova_SchemaVersion = _altova_mif_altova_CAEXFileType + 2; // SchemaVersion : string
		_altova_mi_altova_CAEXFileType_altova_Description = _altova_mif_altova_CAEXFileType + 3; // Description : DescriptionType
		_altova_mi_altova_CAEXFileType_altova_Version = _altova_mif_altova_CAEXFileType + 4; // Version : VersionType
		_altova_mi_altova_CAEXFileType_altova_Revision = _altova_mif_altova_CAEXFileType + 5; // Revision : RevisionType
		_altova_mi_altova_CAEXFileType_altova_Copyright = _altova_mif_altova_CAEXFileType + 6; // Copyright : CopyrightType
		// Member 143.
		_altova_mi_altova_CAEXFileType_altova_AdditionalInformation = _altova_mif_altova_CAEXFileType + 7; // AdditionalInformation : anyType
		// Member 144. This and the four hierarchy and library members after it are repeatable
		// children with lower bound 0.
		_altova_mi_altova_CAEXFileType_altova_ExternalReference = _altova_mif_altova_CAEXFileType + 8; // ExternalReference : ExternalReferenceType
		// Member 145, typed by slot 20.
		_altova_mi_altova_CAEXFileType_altova_InstanceHierarchy = _altova_mif_altova_CAEXFileType + 9; // InstanceHierarchy : InstanceHierarchyType
		// Member 146, typed by slot 21.
		_altova_mi_altova_CAEXFileType_altova_InterfaceClassLib = _altova_mif_altova_CAEXFileType + 10; // InterfaceClassLib : InterfaceClassLibType
		// Member 147, typed by slot 22.
		_altova_mi_altova_CAEXFileType_altova_RoleClassLib = _altova_mif_altova_CAEXFileType + 11; // RoleClassLib : RoleClassLibType
		// Member 148, typed by slot 23.
		_altova_mi_altova_CAEXFileType_altova_SystemUnitClassLib = _altova_mif_altova_CAEXFileType + 12; // SystemUnitClassLib : SystemUnitClassLibType
		// 136 + 13 = 149.
		_altova_mil_altova_CAEXFileType = _altova_mif_altova_CAEXFileType + 13;
		// DescriptionType starts at 149.
		_altova_mif_altova_DescriptionType = _altova_mil_altova_CAEXFileType + 0;
		// Member 149: empty name, typed xs string, flagged IsAttribute, with bounds 0 and -1. This
		// is the same shape as the nameless members of slots 16, 18, 47, 81 and 82.
		_altova_mi_altova_DescriptionType_altova_unnamed = _altova_mif_altova_DescriptionType + 0; // Item : string
		// Member 150.
		_altova_mi_altova_DescriptionType_altova_ChangeMode = _altova_mif_altova_DescriptionType + 1; // ChangeMode : ChangeMode
		// 149 + 2 = 151.
		_altova_mil_altova_DescriptionType = _altova_mif_altova_DescriptionType + 2;
		// VersionType starts at 151.
		_altova_mif_altova_VersionType = _altova_mil_altova_DescriptionType + 0;
		// Member 151, the nameless string member.
		_altova_mi_altova_VersionType_altova_unnamed = _altova_mif_altova_VersionType + 0; // Item : string
		_altova_mi_altova_VersionType_altova_ChangeMode = _altova_mif_altova_VersionType + 1; // ChangeMode : ChangeMode
		// 151 + 2 = 153.
		_altova_mil_altova_VersionType = _altova_mif_altova_VersionType + 2;
		// RevisionType starts at 153.
		_altova_mif_altova_RevisionType = _altova_mil_altova_VersionType + 0;
		_altova_mi_altova_RevisionType_altova_ChangeMode = _altova_mif_altova_RevisionType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_RevisionType_altova_Description = _altova_mif_altova_RevisionType + 1; // Description : DescriptionType
		_altova_mi_altova_RevisionType_altova_Version = _altova_mif_altova_RevisionType + 2; // Version : VersionType
		// Member 156, typed by slot 17, the containing type.
		_altova_mi_altova_RevisionType_altova_Revision = _altova_mif_altova_RevisionType + 3; // Revision : RevisionType
		_altova_mi_altova_RevisionType_altova_Copyright = _altova_mif_altova_RevisionType + 4; // Copyright : CopyrightType
		_altova_mi_altova_RevisionType_altova_AdditionalInformation = _altova_mif_altova_RevisionType + 5; // AdditionalInformation : anyType
		// Member 159, a child typed by slot 82 with bounds 1 and 1.
		_altova_mi_altova_RevisionType_altova_RevisionDate = _altova_mif_altova_RevisionType + 6; // RevisionDate : dateTimeType
		// Member 160, typed by slot 81 with lower bound 0.
		_altova_mi_altova_RevisionType_altova_OldVersion = _altova_mif_altova_RevisionType + 7; // OldVersion : stringType
		// Member 161, typed by slot 81 with lower bound 0.
		_altova_mi_altova_RevisionType_altova_NewVersion = _altova_mif_altova_RevisionType + 8; // NewVersion : stringType
		// Member 162, which has lower bound 1 like RevisionDate; OldVersion, NewVersion and
		// Comment have lower bound 0.
		_altova_mi_altova_RevisionType_altova_AuthorName = _altova_mif_altova_RevisionType + 9; // AuthorName : stringType
		// Member 163.
		_altova_mi_altova_RevisionType_altova_Comment = _altova_mif_altova_RevisionType + 10; // Comment : stringType
		// 153 + 11 = 164.
		_altova_mil_altova_RevisionType = _altova_mif_altova_RevisionType + 11;
		_altova_mif_altova_CopyrightType = _altova_mil_altova_RevisionType + 0;
		// Member 164, the nameless string member.
		_altova_mi_altova_CopyrightType_altova_unnamed = _altova_mif_altova_CopyrightType + 0; // Item : string
		_altova_mi_altova_CopyrightType_altova_ChangeMode = _altova_mif_altova_CopyrightType + 1; // ChangeMode : ChangeMode
		// 164 + 2 = 166.
		_altova_mil_altova_CopyrightType = _altova_mif_altova_CopyrightType + 2;
		// ExternalReferenceType starts at 166.
		_altova_mif_altova_ExternalReferenceType = _altova_mil_altova_CopyrightType + 0;
		_altova_mi_altova_ExternalReferenceType_altova_ChangeMode = _altova_mif_altova_ExternalReferenceType + 0; // ChangeMode : ChangeMode
		// Member 167. Path and Alias are both attributes with bounds 1 and 1.
		_altova_mi_altova_ExternalReferenceType_altova_Path = _altova_mif_altova_ExternalReferenceType + 1; // Path : string
		// Member 168.
		_altova_mi_altova_ExternalReferenceType_altova_Alias = _altova_mif_altova_ExternalReferenceType + 2; // Alias : string
		_altova_mi_altova_ExternalReferenceType_altova_Description = _altova_mif_altova_ExternalReferenceType + 3; // Description : DescriptionType
		_altova_mi_altova_ExternalReferenceType_altova_Version = _altova_mif_altova_ExternalReferenceType + 4; // Version : VersionType
		_altova_mi_altova_ExternalReferenceType_altova_Revision = _altova_mif_altova_ExternalReferenceType + 5; // Revision : RevisionType
		_altova_mi_altova_ExternalReferenceType_altova_Copyright = _altova_mif_altova_ExternalReferenceType + 6; // Copyright : CopyrightType
		_altova_mi_altova_ExternalReferenceType_altova_AdditionalInformation = _altova_mif_altova_ExternalReferenceType + 7; // AdditionalInformation : anyType
		// 166 + 8 = 174.
		_altova_mil_altova_ExternalReferenceType = _altova_mif_altova_ExternalReferenceType + 8;
		// InstanceHierarchyType starts at 174.
		_altova_mif_altova_InstanceHierarchyType = _altova_mil_altova_ExternalReferenceType + 0;
		_altova_mi_altova_InstanceHierarchyType_altova_ChangeMode = _altova_mif_altova_InstanceHierarchyType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_InstanceHierarchyType_altova_ID = _altova_mif_altova_InstanceHierarchyType + 1; // ID : string
		_altova_mi_altova_InstanceHierarchyType_altova_Name = _altova_mif_altova_InstanceHierarchyType + 2; // Name : string
		_altova_mi_altova_InstanceHierarchyType_altova_Description = _altova_mif_altova_InstanceHierarchyType + 3; // Description : DescriptionType
		_altova_mi_altova_InstanceHierarchyType_altova_Version = _altova_mif_altova_InstanceHierarchyType + 4; // Version : VersionType
		_altova_mi_altova_InstanceHierarchyType_altova_Revision = _altova_mif_altova_InstanceHierarchyType + 5; // Revision : RevisionType
		_altova_mi_altova_InstanceHierarchyType_altova_Copyright = _altova_mif_altova_InstanceHierarchyType + 6; // Copyright : CopyrightType
		_altova_mi_altova_InstanceHierarchyType_altova_AdditionalInformation = _altova_mif_altova_InstanceHierarchyType + 7; // AdditionalInformation : anyType
		// Member 182, a repeatable child typed by slot 7.
		_altova_mi_altova_InstanceHierarchyType_altova_InternalElement = _altova_mif_altova_InstanceHierarchyType + 8; // InternalElement : InternalElementType
		// 174 + 9 = 183.
		_altova_mil_altova_InstanceHierarchyType = _altova_mif_altova_InstanceHierarchyType + 9;
		// InterfaceClassLibType starts at 183.
		_altova_mif_altova_InterfaceClassLibType = _altova_mil_altova_InstanceHierarchyType + 0;
		_altova_mi_altova_InterfaceClassLibType_altova_ChangeMode = _altova_mif_altova_InterfaceClassLibType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_InterfaceClassLibType_altova_ID = _altova_mif_altova_InterfaceClassLibType + 1; // ID : string
		_altova_mi_altova_InterfaceClassLibType_altova_Name = _altova_mif_altova_InterfaceClassLibType + 2; // Name : string
		_altova_mi_altova_InterfaceClassLibType_altova_Description = _altova_mif_altova_InterfaceClassLibType + 3; // Description : DescriptionType
		_altova_mi_altova_InterfaceClassLibType_altova_Version = _altova_mif_altova_InterfaceClassLibType + 4; // Version : VersionType
		_altova_mi_altova_InterfaceClassLibType_altova_Revision = _altova_mif_altova_InterfaceClassLibType + 5; // Revision : RevisionType
		_altova_mi_altova_InterfaceClassLibType_altova_Copyright = _altova_mif_altova_InterfaceClassLibType + 6; // Copyright : CopyrightType
		_altova_mi_altova_InterfaceClassLibType_altova_AdditionalInformation = _altova_mif_altova_InterfaceClassLibType + 7; // AdditionalInformation : anyType
		// Member 191, typed by slot 6.
		_altova_mi_altova_InterfaceClassLibType_altova_InterfaceClass = _altova_mif_altova_InterfaceClassLibType + 8; // InterfaceClass : InterfaceFamilyType
		// 183 + 9 = 192.
		_altova_mil_altova_InterfaceClassLibType = _altova_mif_altova_InterfaceClassLibType + 9;
		// RoleClassLibType starts at 192.
		_altova_mif_altova_RoleClassLibType = _altova_mil_altova_InterfaceClassLibType + 0;
		_altova_mi_altova_RoleClassLibType_altova_ChangeMode = _altova_mif_altova_RoleClassLibType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_RoleClassLibType_altova_ID = _altova_mif_altova_RoleClassLibType + 1; // ID : string
		_altova_mi_altova_RoleClassLibType_altova_Name = _altova_mif_altova_RoleClassLibType + 2; // Name : string
		_altova_mi_altova_RoleClassLibType_altova_Description = _altova_mif_altova_RoleClassLibType + 3; // Description : DescriptionType
		_altova_mi_altova_RoleClassLibType_altova_Version = _altova_mif_altova_RoleClassLibType + 4; // Version : VersionType
		_altova_mi_altova_RoleClassLibType_altova_Revision = _altova_mif_altova_RoleClassLibType + 5; // Revision : RevisionType
		_altova_mi_altova_RoleClassLibType_altova_Copyright = _altova_mif_altova_RoleClassLibType + 6; // Copyright : CopyrightType
		_altova_mi_altova_RoleClassLibType_altova_AdditionalInformation = _altova_mif_altova_RoleClassLibType + 7; // AdditionalInformation : anyType
		// Member 200, typed by slot 10.
		_altova_mi_altova_RoleClassLibType_altova_RoleClass = _altova_mif_altova_RoleClassLibType + 8; // RoleClass : RoleFamilyType
		// 192 + 9 = 201.
		_altova_mil_altova_RoleClassLibType = _altova_mif_altova_RoleClassLibType + 9;
		// SystemUnitClassLibType starts at 201.
		_altova_mif_altova_SystemUnitClassLibType = _altova_mil_altova_RoleClassLibType + 0;
		_altova_mi_altova_SystemUnitClassLibType_altova_ChangeMode = _altova_mif_altova_SystemUnitClassLibType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_SystemUnitClassLibType_altova_ID = _altova_mif_altova_SystemUnitClassLibType + 1; // ID : string
		_altova_mi_altova_SystemUnitClassLibType_altova_Name = _altova_mif_altova_SystemUnitClassLibType + 2; // Name : string
		_altova_mi_altova_SystemUnitClassLibType_altova_Description = _altova_mif_altova_SystemUnitClassLibType + 3; // Description : DescriptionType
		_altova_mi_altova_SystemUnitClassLibType_altova_Version = _altova_mif_altova_SystemUnitClassLibType + 4; // Version : VersionType
		_altova_mi_altova_SystemUnitClassLibType_altova_Revision = _altova_mif_altova_SystemUnitClassLibType + 5; // Revision : RevisionType
		_altova_mi_altova_SystemUnitClassLibType_altova_Copyright = _altova_mif_altova_SystemUnitClassLibType + 6; // Copyright : CopyrightType
		_altova_mi_altova_SystemUnitClassLibType_altova_AdditionalInformation = _altova_mif_altova_SystemUnitClassLibType + 7; // AdditionalInformation : anyType
		// Member 209, typed by slot 12.
		_altova_mi_altova_SystemUnitClassLibType_altova_SystemUnitClass = _altova_mif_altova_SystemUnitClassLibType + 8; // SystemUnitClass : SystemUnitFamilyType
		// 201 + 9 = 210.
		_altova_mil_altova_SystemUnitClassLibType = _altova_mif_altova_SystemUnitClassLibType + 9;
		// AttributeDataTypeType's run starts at 210.
		_altova_mif_altova_AttributeDataTypeType = _altova_mil_altova_SystemUnitClassLibType + 0;
		// 210 + 0 = 210, so AttributeDataTypeType takes no member slots.
		_altova_mil_altova_AttributeDataTypeType = _altova_mif_altova_AttributeDataTypeType + 0;
		// RefSemanticType therefore also begins at 210.
		_altova_mif_altova_RefSemanticType = _altova_mil_altova_AttributeDataTypeType + 0;
		_altova_mi_altova_RefSemanticType_altova_ChangeMode = _altova_mif_altova_RefSemanticType + 0; // ChangeMode : ChangeMode
		// Member 211, an attribute with bounds 1 and 1.
		_altova_mi_altova_RefSemanticType_altova_CorrespondingAttributePath = _altova_mif_altova_RefSemanticType + 1; // CorrespondingAttributePath : string
		_altova_mi_altova_RefSemanticType_altova_Description = _altova_mif_altova_RefSemanticType + 2; // Description : DescriptionType
		_altova_mi_altova_RefSemanticType_altova_Version = _altova_mif_altova_RefSemanticType + 3; // Version : VersionType
		_altova_mi_altova_RefSemanticType_altova_Revision = _altova_mif_altova_RefSemanticType + 4; // Revision : RevisionType
		_altova_mi_altova_RefSemanticType_altova_Copyright = _altova_mif_altova_RefSemanticType + 5; // Copyright : CopyrightType
		_altova_mi_altova_RefSemanticType_altova_AdditionalInformation = _altova_mif_altova_RefSemanticType + 6; // AdditionalInformation : anyType
		// 210 + 7 = 217.
		_altova_mil_altova_RefSemanticType = _altova_mif_altova_RefSemanticType + 7;
		// OrdinalScaledTypeType starts at 217. This run has no ChangeMode because the type derives
		// from anyType.
		_altova_mif_altova_OrdinalScaledTypeType = _altova_mil_altova_RefSemanticType + 0;
		// Member 217, the first of three children typed anyType, each with bounds 0 and 1.
		_altova_mi_altova_OrdinalScaledTypeType_altova_RequiredMaxValue = _altova_mif_altova_OrdinalScaledTypeType + 0; // RequiredMaxValue : anyType
		// Member 218.
		_altova_mi_altova_OrdinalScaledTypeType_altova_RequiredValue = _altova_mif_altova_OrdinalScaledTypeType + 1; // RequiredValue : anyType
		// Member 219.
		_altova_mi_altova_OrdinalScaledTypeType_altova_RequiredMinValue = _altova_mif_altova_OrdinalScaledTypeType + 2; // RequiredMinValue : anyType
		// 217 + 3 = 220.
		_altova_mil_altova_OrdinalScaledTypeType = _altova_mif_altova_OrdinalScaledTypeType + 3;
		// NominalScaledTypeType starts at 220.
		_altova_mif_altova_NominalScaledTypeType = _altova_mil_altova_OrdinalScaledTypeType + 0;
		// Member 220, with bounds 0 and -1.
		_altova_mi_altova_NominalScaledTypeType_altova_RequiredValue = _altova_mif_altova_NominalScaledTypeType + 0; // RequiredValue : anyType
		// 220 + 1 = 221.
		_altova_mil_altova_NominalScaledTypeType = _altova_mif_altova_NominalScaledTypeType + 1;
		// UnknownTypeType starts at 221.
		_altova_mif_altova_UnknownTypeType = _altova_mil_altova_NominalScaledTypeType + 0;
		// Member 221, a child typed by slot 81 with bounds 1 and 1.
		_altova_mi_altova_UnknownTypeType_altova_Requirements = _altova_mif_altova_UnknownTypeType + 0; // Requirements : stringType
		// 221 + 1 = 222.
		_altova_mil_altova_UnknownTypeType = _altova_mif_altova_UnknownTypeType + 1;
		// SupportedRoleClassType starts at 222.
		_altova_mif_altova_SupportedRoleClassType = _altova_mil_altova_UnknownTypeType + 0;
		_altova_mi_altova_SupportedRoleClassType_altova_ChangeMode = _altova_mif_altova_SupportedRoleClassType + 0; // ChangeMode : ChangeMode
		// Member 223, with bounds 1 and 1.
		_altova_mi_altova_SupportedRoleClassType_altova_RefRoleClassPath = _altova_mif_altova_SupportedRoleClassType + 1; // RefRoleClassPath : string
		_altova_mi_altova_SupportedRoleClassType_altova_Description = _altova_mif_altova_SupportedRoleClassType + 2; // Description : DescriptionType
		_altova_mi_altova_SupportedRoleClassType_altova_Version = _altova_mif_altova_SupportedRoleClassType + 3; // Version : VersionType
		_altova_mi_altova_SupportedRoleClassType_altova_Revision = _altova_mif_altova_SupportedRoleClassType + 4; // Revision : RevisionType
		_altova_mi_altova_SupportedRoleClassType_altova_Copyright = _altova_mif_altova_SupportedRoleClassType + 5; // Copyright : CopyrightType
		_altova_mi_altova_SupportedRoleClassType_altova_AdditionalInformation = _altova_mif_altova_SupportedRoleClassType + 6; // AdditionalInformation : anyType
		// Member 229, a child typed by slot 8 with upper bound 1.
		_altova_mi_altova_SupportedRoleClassType_altova_MappingObject = _altova_mif_altova_SupportedRoleClassType + 7; // MappingObject : MappingType
		// 222 + 8 = 230.
		_altova_mil_altova_SupportedRoleClassType = _altova_mif_altova_SupportedRoleClassType + 8;
		// InternalLinkType starts at 230.
		_altova_mif_altova_InternalLinkType = _altova_mil_altova_SupportedRoleClassType + 0;
		_altova_mi_altova_InternalLinkType_altova_ChangeMode = _altova_mif_altova_InternalLinkType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_InternalLinkType_altova_ID = _altova_mif_altova_InternalLinkType + 1; // ID : string
		_altova_mi_altova_InternalLinkType_altova_Name = _altova_mif_altova_InternalLinkType + 2; // Name : string
		// Member 233. This and RefPartnerSideB have lower bound 0.
		_altova_mi_altova_InternalLinkType_altova_RefPartnerSideA = _altova_mif_altova_InternalLinkType + 3; // RefPartnerSideA : string
		// Member 234.
		_altova_mi_altova_InternalLinkType_altova_RefPartnerSideB = _altova_mif_altova_InternalLinkType + 4; // RefPartnerSideB : string
		_altova_mi_altova_InternalLinkType_altova_Description = _altova_mif_altova_InternalLinkType + 5; // Description : DescriptionType
		_altova_mi_altova_InternalLinkType_altova_Version = _altova_mif_altova_InternalLinkType + 6; // Version : VersionType
		_altova_mi_altova_InternalLinkType_altova_Revision = _altova_mif_altova_InternalLinkType + 7; // Revision : RevisionType
		_altova_mi_altova_InternalLinkType_altova_Copyright = _altova_mif_altova_InternalLinkType + 8; // Copyright : CopyrightType
		_altova_mi_altova_InternalLinkType_altova_AdditionalInformation = _altova_mif_altova_InternalLinkType + 9; // AdditionalInformation : anyType
		// 230 + 10 = 240.
		_altova_mil_altova_InternalLinkType = _altova_mif_altova_InternalLinkType + 10;
		// RoleRequirementsType starts at 240.
		_altova_mif_altova_RoleRequirementsType = _altova_mil_altova_InternalLinkType + 0;
		_altova_mi_altova_RoleRequirementsType_altova_ChangeMode = _altova_mif_altova_RoleRequirementsType + 0; // ChangeMode : ChangeMode
		// Member 241, an attribute with lower bound 0.
		_altova_mi_altova_RoleRequirementsType_altova_RefBaseRoleClassPath = _altova_mif_altova_RoleRequirementsType + 1; // RefBaseRoleClassPath : string
		_altova_mi_altova_RoleRequirementsType_altova_Description = _altova_mif_altova_RoleRequirementsType + 2; // Description : DescriptionType
		_altova_mi_altova_RoleRequirementsType_altova_Version = _altova_mif_altova_RoleRequirementsType + 3; // Version : VersionType
		_altova_mi_altova_RoleRequirementsType_altova_Revision = _altova_mif_altova_RoleRequirementsType + 4; // Revision : RevisionType
		_altova_mi_altova_RoleRequirementsType_altova_Copyright = _altova_mif_altova_RoleRequirementsType + 5; // Copyright : CopyrightType
		_altova_mi_altova_RoleRequirementsType_altova_AdditionalInformation = _altova_mif_altova_RoleRequirementsType + 6; // AdditionalInformation : anyType
		// Member 247, typed by slot 0.
		_altova_mi_altova_RoleRequirementsType_altova_Attribute = _altova_mif_altova_RoleRequirementsType + 7; // Attribute : AttributeType
		// Member 248, typed by slot 5.
		_altova_mi_altova_RoleRequirementsType_altova_ExternalInterface = _altova_mif_altova_RoleRequirementsType + 8; // ExternalInterface : InterfaceClassType
		// 240 + 9 = 249.
		_altova_mil_altova_RoleRequirementsType = _altova_mif_altova_RoleRequirementsType + 9;
		// AttributeNameMappingType starts at 249.
		_altova_mif_altova_AttributeNameMappingType = _altova_mil_altova_RoleRequirementsType + 0;
		_altova_mi_altova_AttributeNameMappingType_altova_ChangeMode = _altova_mif_altova_AttributeNameMappingType + 0; // ChangeMode : ChangeMode
		// Member 250. It and RoleAttributeName both have bounds 1 and 1.
		_altova_mi_altova_AttributeNameMappingType_altova_SystemUnitAttributeName = _altova_mif_altova_AttributeNameMappingType + 1; // SystemUnitAttributeName : string
		_altova_mi_altova_AttributeNameMappingType_altova_RoleAttributeName = _altova_mif_altova_AttributeNameMappingType + 2; // RoleAttributeName : string
		_altova_mi_altova_AttributeNameMappingType_altova_Description = _altova_mif_altova_AttributeNameMappingType + 3; // Description : DescriptionType
		_altova_mi_altova_AttributeNameMappingType_altova_Version = _altova_mif_altova_AttributeNameMappingType + 4; // Version : VersionType
		_altova_mi_altova_AttributeNameMappingType_altova_Revision = _altova_mif_altova_AttributeNameMappingType + 5; // Revision : RevisionType
		_altova_mi_altova_AttributeNameMappingType_altova_Copyright = _altova_mif_altova_AttributeNameMappingType + 6; // Copyright : CopyrightType
		_altova_mi_altova_AttributeNameMappingType_altova_AdditionalInformation = _altova_mif_altova_AttributeNameMappingType + 7; // AdditionalInformation : anyType
		// 249 + 8 = 257.
		_altova_mil_altova_AttributeNameMappingType = _altova_mif_altova_AttributeNameMappingType + 8;
		// InterfaceNameMappingType starts at 257.
		_altova_mif_altova_InterfaceNameMappingType = _altova_mil_altova_AttributeNameMappingType + 0;
		_altova_mi_altova_InterfaceNameMappingType_altova_ChangeMode = _altova_mif_altova_InterfaceNameMappingType + 0; // ChangeMode : ChangeMode
		// Member 258, with bounds 1 and 1, as does RoleInterfaceName.
		_altova_mi_altova_InterfaceNameMappingType_altova_SystemUnitInterfaceName = _altova_mif_altova_InterfaceNameMappingType + 1; // SystemUnitInterfaceName : string
		_altova_mi_altova_InterfaceNameMappingType_altova_RoleInterfaceName = _altova_mif_altova_InterfaceNameMappingType + 2; // RoleInterfaceName : string
		_altova_mi_altova_InterfaceNameMappingType_altova_Description = _altova_mif_altova_InterfaceNameMappingType + 3; // Description : DescriptionType
		_altova_mi_altova_InterfaceNameMappingType_altova_Version = _altova_mif_altova_InterfaceNameMappingType + 4; // Version : VersionType
		_altova_mi_altova_InterfaceNameMappingType_altova_Revision = _altova_mif_altova_InterfaceNameMappingType + 5; // Revision : RevisionType
		_altova_mi_altova_InterfaceNameMappingType_altova_Copyright = _altova_mif_altova_InterfaceNameMappingType + 6; // Copyright : CopyrightType
		_altova_mi_altova_InterfaceNameMappingType_altova_AdditionalInformation = _altova_mif_altova_InterfaceNameMappingType + 7; // AdditionalInformation : anyType
		// 257 + 8 = 265.
		_altova_mil_altova_InterfaceNameMappingType = _altova_mif_altova_InterfaceNameMappingType + 8;
		// ExternalInterfaceType starts at 265.
		_altova_mif_altova_ExternalInterfaceType = _altova_mil_altova_InterfaceNameMappingType + 0;
		_altova_mi_altova_ExternalInterfaceType_altova_ChangeMode = _altova_mif_altova_ExternalInterfaceType + 0; // ChangeMode : ChangeMode
		_altova_mi_altova_ExternalInterfaceType_altova_ID = _altova_mif_altova_ExternalInterfaceType + 1; // ID : string
		_altova_mi_altova_ExternalInterfaceType_altova_Name = _altova_mif_altova_ExternalInterfaceType + 2; // Name : string
		// Member 268.
		_altova_mi_altova_ExternalInterfaceType_altova_RefBaseClassPath = _altova_mif_altova_ExternalInterfaceType + 3; // RefBaseClassPath : string
		_altova_mi_altova_ExternalInterfaceType_altova_Description = _altova_mif_altova_ExternalInterfaceType + 4; // Description : DescriptionType
		_altova_mi_altova_ExternalInterfaceType_altova_Version = _altova_mif_altova_ExternalInterfaceType + 5; // Version : VersionType
		_altova_mi_altova_ExternalInterfaceType_altova_Revision = _altova_mif_altova_ExternalInterfaceType + 6; // Revision : RevisionType
		_altova_mi_altova_ExternalInterfaceType_altova_Copyright = _altova_mif_altova_ExternalInterfaceType + 7; // Copyright : CopyrightType
		_altova_mi_altova_ExternalInterfaceType_altova_AdditionalInformation = _altova_mif_altova_ExternalInterfaceType + 8; // AdditionalInformation : anyType
		// Member 274, the last CAEX member entry.
		_altova_mi_altova_ExternalInterfaceType_altova_Attribute = _altova_mif_altova_ExternalInterfaceType + 9; // Attribute : AttributeType
		// 265 + 10 = 275, where the xs runs begin.
		_altova_mil_altova_ExternalInterfaceType = _altova_mif_altova_ExternalInterfaceType + 10;
		// ENTITIES gets an empty run at 275. Every xs type up to anySimpleType likewise takes no
		// slots, so anyType's run also starts at 275.
		_altova_mif_xs_altova_ENTITIES = _altova_mil_altova_ExternalInterfaceType + 0;
		_altova_mil_xs_altova_ENTITIES = _altova_mif_xs_altova_ENTITIES + 0;
		_altova_mif_xs_altova_ENTITY = _altova_mil_xs_altova_ENTITIES + 0;
		_altova_mil_xs_altova_ENTITY = _altova_mif_xs_altova_ENTITY + 0;
		_altova_mif_xs_altova_ID = _altova_mil_xs_altova_ENTITY + 0;
		_altova_mil_xs_altova_ID = _altova_mif_xs_altova_ID + 0;
		_altova_mif_xs_altova_IDREF = _altova_mil_xs_altova_ID + 0;
		_altova_mil_xs_altova_IDREF = _altova_mif_xs_altova_IDREF + 0;
		_altova_mif_xs_altova_IDREFS = _altova_mil_xs_altova_IDREF + 0;
		_altova_mil_xs_altova_IDREFS = _altova_mif_xs_altova_IDREFS + 0;
		_altova_mif_xs_altova_NCName = _altova_mil_xs_altova_IDREFS + 0;
		_altova_mil_xs_altova_NCName = _altova_mif_xs_altova_NCName + 0;
		_altova_mif_xs_altova_NMTOKEN = _altova_mil_xs_altova_NCName + 0;
		_altova_mil_xs_altova_NMTOKEN = _altova_mif_xs_altova_NMTOKEN + 0;
		_altova_mif_xs_altova_NMTOKENS = _altova_mil_xs_altova_NMTOKEN + 0;
		_altova_mil_xs_altova_NMTOKENS = _altova_mif_xs_altova_NMTOKENS + 0;
		_altova_mif_xs_altova_NOTATION = _altova_mil_xs_altova_NMTOKENS + 0;
		_altova_mil_xs_altova_NOTATION = _altova_mif_xs_altova_NOTATION + 0;
		_altova_mif_xs_altova_Name = _altova_mil_xs_altova_NOTATION + 0;
		_altova_mil_xs_altova_Name = _altova_mif_xs_altova_Name + 0;
		_altova_mif_xs_altova_QName = _altova_mil_xs_altova_Name + 0;
		_altova_mil_xs_altova_QName = _altova_mif_xs_altova_QName + 0;
		_altova_mif_xs_altova_anySimpleType = _altova_mil_xs_altova_QName + 0;
		_altova_mil_xs_altova_anySimpleType = _altova_mif_xs_altova_anySimpleType + 0;
		// anyType starts at 275.
		_altova_mif_xs_altova_anyType = _altova_mil_xs_altova_anySimpleType + 0;
		// Member 275, the nameless anySimpleType member of anyType.
		_altova_mi_xs_altova_anyType_altova_unnamed = _altova_mif_xs_altova_anyType + 0; // Item : anySimpleType
		// 275 + 1 = 276.
		_altova_mil_xs_altova_anyType = _altova_mif_xs_altova_anyType + 1;
		// anyURI through unsignedShort take no slots, so their runs all sit at 276.
		_altova_mif_xs_altova_anyURI = _altova_mil_xs_altova_anyType + 0;
		_altova_mil_xs_altova_anyURI = _altova_mif_xs_altova_anyURI + 0;
		_altova_mif_xs_altova_base64Binary = _altova_mil_xs_altova_anyURI + 0;
		_altova_mil_xs_altova_base64Binary = _altova_mif_xs_altova_base64Binary + 0;
		_altova_mif_xs_altova_boolean = _altova_mil_xs_altova_base64Binary + 0;
		_altova_mil_xs_altova_boolean = _altova_mif_xs_altova_boolean + 0;
		_altova_mif_xs_altova_byte2 = _altova_mil_xs_altova_boolean + 0;
		_altova_mil_xs_altova_byte2 = _altova_mif_xs_altova_byte2 + 0;
		_altova_mif_xs_altova_date = _altova_mil_xs_altova_byte2 + 0;
		_altova_mil_xs_altova_date = _altova_mif_xs_altova_date + 0;
		_altova_mif_xs_altova_dateTime = _altova_mil_xs_altova_date + 0;
		_altova_mil_xs_altova_dateTime = _altova_mif_xs_altova_dateTime + 0;
		_altova_mif_xs_altova_decimal2 = _altova_mil_xs_altova_dateTime + 0;
		_altova_mil_xs_altova_decimal2 = _altova_mif_xs_altova_decimal2 + 0;
		_altova_mif_xs_altova_double2 = _altova_mil_xs_altova_decimal2 + 0;
		_altova_mil_xs_altova_double2 = _altova_mif_xs_altova_double2 + 0;
		_altova_mif_xs_altova_duration = _altova_mil_xs_altova_double2 + 0;
		_altova_mil_xs_altova_duration = _altova_mif_xs_altova_duration + 0;
		_altova_mif_xs_altova_float2 = _altova_mil_xs_altova_duration + 0;
		_altova_mil_xs_altova_float2 = _altova_mif_xs_altova_float2 + 0;
		_altova_mif_xs_altova_gDay = _altova_mil_xs_altova_float2 + 0;
		_altova_mil_xs_altova_gDay = _altova_mif_xs_altova_gDay + 0;
		_altova_mif_xs_altova_gMonth = _altova_mil_xs_altova_gDay + 0;
		_altova_mil_xs_altova_gMonth = _altova_mif_xs_altova_gMonth + 0;
		_altova_mif_xs_altova_gMonthDay = _altova_mil_xs_altova_gMonth + 0;
		_altova_mil_xs_altova_gMonthDay = _altova_mif_xs_altova_gMonthDay + 0;
		_altova_mif_xs_altova_gYear = _altova_mil_xs_altova_gMonthDay + 0;
		_altova_mil_xs_altova_gYear = _altova_mif_xs_altova_gYear + 0;
		_altova_mif_xs_altova_gYearMonth = _altova_mil_xs_altova_gYear + 0;
		_altova_mil_xs_altova_gYearMonth = _altova_mif_xs_altova_gYearMonth + 0;
		_altova_mif_xs_altova_hexBinary = _altova_mil_xs_altova_gYearMonth + 0;
		_altova_mil_xs_altova_hexBinary = _altova_mif_xs_altova_hexBinary + 0;
		_altova_mif_xs_altova_int2 = _altova_mil_xs_altova_hexBinary + 0;
		_altova_mil_xs_altova_int2 = _altova_mif_xs_altova_int2 + 0;
		_altova_mif_xs_altova_integer = _altova_mil_xs_altova_int2 + 0;
		_altova_mil_xs_altova_integer = _altova_mif_xs_altova_integer + 0;
		_altova_mif_xs_altova_language = _altova_mil_xs_altova_integer + 0;
		_altova_mil_xs_altova_language = _altova_mif_xs_altova_language + 0;
		_altova_mif_xs_altova_long2 = _altova_mil_xs_altova_language + 0;
		_altova_mil_xs_altova_long2 = _altova_mif_xs_altova_long2 + 0;
		_altova_mif_xs_altova_negativeInteger = _altova_mil_xs_altova_long2 + 0;
		_altova_mil_xs_altova_negativeInteger = _altova_mif_xs_altova_negativeInteger + 0;
		_altova_mif_xs_altova_nonNegativeInteger = _altova_mil_xs_altova_negativeInteger + 0;
		_altova_mil_xs_altova_nonNegativeInteger = _altova_mif_xs_altova_nonNegativeInteger + 0;
		_altova_mif_xs_altova_nonPositiveInteger = _altova_mil_xs_altova_nonNegativeInteger + 0;
		_altova_mil_xs_altova_nonPositiveInteger = _altova_mif_xs_altova_nonPositiveInteger + 0;
		_altova_mif_xs_altova_normalizedString = _altova_mil_xs_altova_nonPositiveInteger + 0;
		_altova_mil_xs_altova_normalizedString = _altova_mif_xs_altova_normalizedString + 0;
		_altova_mif_xs_altova_positiveInteger = _altova_mil_xs_altova_normalizedString + 0;
		_altova_mil_xs_altova_positiveInteger = _altova_mif_xs_altova_positiveInteger + 0;
		_altova_mif_xs_altova_short2 = _altova_mil_xs_altova_positiveInteger + 0;
		_altova_mil_xs_altova_short2 = _altova_mif_xs_altova_short2 + 0;
		_altova_mif_xs_altova_string2 = _altova_mil_xs_altova_short2 + 0;
		_altova_mil_xs_altova_string2 = _altova_mif_xs_altova_string2 + 0;
		_altova_mif_xs_altova_time = _altova_mil_xs_altova_string2 + 0;
		_altova_mil_xs_altova_time = _altova_mif_xs_altova_time + 0;
		_altova_mif_xs_altova_token = _altova_mil_xs_altova_time + 0;
		_altova_mil_xs_altova_token = _altova_mif_xs_altova_token + 0;
		_altova_mif_xs_altova_unsignedByte = _altova_mil_xs_altova_token + 0;
		_altova_mil_xs_altova_unsignedByte = _altova_mif_xs_altova_unsignedByte + 0;
		_altova_mif_xs_altova_unsignedInt = _altova_mil_xs_altova_unsignedByte + 0;
		_altova_mil_xs_altova_unsignedInt = _altova_mif_xs_altova_unsignedInt + 0;
		_altova_mif_xs_altova_unsignedLong = _altova_mil_xs_altova_unsignedInt + 0;
		_altova_mil_xs_altova_unsignedLong = _altova_mif_xs_altova_unsignedLong + 0;
		_altova_mif_xs_altova_unsignedShort = _altova_mil_xs_altova_unsignedLong + 0;
		_altova_mil_xs_altova_unsignedShort = _altova_mif_xs_altova_unsignedShort + 0;
		// stringType starts at 276.
		_altova_mif_xs_altova_stringType = _altova_mil_xs_altova_unsignedShort + 0;
		// Member 276.
		_altova_mi_xs_altova_stringType_altova_unnamed = _altova_mif_xs_altova_stringType + 0; // Item : string
		// 276 + 1 = 277.
		_altova_mil_xs_altova_stringType = _altova_mif_xs_altova_stringType + 1;
		// dateTimeType starts at 277.
		_altova_mif_xs_altova_dateTimeType = _altova_mil_xs_altova_stringType + 0;
		// Member 277, typed by the xs dateTime slot 53.
		_altova_mi_xs_altova_dateTimeType_altova_unnamed = _altova_mif_xs_altova_dateTimeType + 0; // Item : dateTime
		// 277 + 1 = 278, the number of entries the members array must hold.
		_altova_mil_xs_altova_dateTimeType = _altova_mif_xs_altova_dateTimeType + 1;
			// A single instance is passed to every NamespaceInfo, TypeInfo and MemberInfo built
			// below. Those objects get the types and members arrays through it, so it has to exist
			// before any of them is constructed.
			binder = new InfoBinder();
			// Entry 0 covers type slots 0 to 34 and entry 1 covers slots 35 to 82, taking the tif
			// and til constants as first and one-past-last. Entry positions must agree with
			// _altova_ni and _altova_ni_xs, because the type entries pass those numbers.
			namespaces = new Altova.TypeInfo.NamespaceInfo[]{
				new Altova.TypeInfo.NamespaceInfo(binder, "", "", _altova_tif	, _altova_til	)
				, new Altova.TypeInfo.NamespaceInfo(binder, "http://www.w3.org/2001/XMLSchema", "xs", _altova_tif_xs	, _altova_til_xs	)
				};
			// Entries must appear in slot order. Each takes the binder, a namespace slot, a name,
			// the base type slot, the first and one-past-last member slots, a facet array or null,
			// a whitespace mode (0 or a WhitespaceType value) and, on some entries, a formatter.
			// Each facet carries a check delegate (only ChangeMode's enumerations pass one), a
			// facet name, a value string, and a trailing integer that is 1 only on the minLength
			// facets. For example, byte at slot 51 names short at slot 73 and adds bounds -128 and
			// 127.
			types = new Altova.TypeInfo.TypeInfo[]{
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "AttributeType", _altova_ti_altova_CAEXObject	, _altova_mif_altova_AttributeType	, _altova_mil_altova_AttributeType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "AttributeValueRequirementType", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_AttributeValueRequirementType	, _altova_mil_altova_AttributeValueRequirementType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "CAEXBasicObject", _altova_ti_xs_altova_anyType	, _altova_mif_altova_CAEXBasicObject	, _altova_mil_altova_CAEXBasicObject	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "CAEXObject", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_CAEXObject	, _altova_mil_altova_CAEXObject	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "ChangeMode", _altova_ti_xs_altova_string2	, _altova_mif_altova_ChangeMode	, _altova_mil_altova_ChangeMode	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(XsValidation.facetCheck_string_enumeration, "enumeration", "state", 0)
					, new Altova.TypeInfo.FacetInfo(XsValidation.facetCheck_string_enumeration, "enumeration", "create", 0)
					, new Altova.TypeInfo.FacetInfo(XsValidation.facetCheck_string_enumeration, "enumeration", "delete", 0)
					, new Altova.TypeInfo.FacetInfo(XsValidation.facetCheck_string_enumeration, "enumeration", "change", 0)
					}, 0, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "InterfaceClassType", _altova_ti_altova_CAEXObject	, _altova_mif_altova_InterfaceClassType	, _altova_mil_altova_InterfaceClassType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "InterfaceFamilyType", _altova_ti_altova_InterfaceClassType	, _altova_mif_altova_InterfaceFamilyType	, _altova_mil_altova_InterfaceFamilyType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "InternalElementType", _altova_ti_altova_SystemUnitClassType	, _altova_mif_altova_InternalElementType	, _altova_mil_altova_InternalElementType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "MappingType", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_MappingType	, _altova_mil_altova_MappingType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "RoleClassType", _altova_ti_altova_CAEXObject	, _altova_mif_altova_RoleClassType	, _altova_mil_altova_RoleClassType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "RoleFamilyType", _altova_ti_altova_RoleClassType	, _altova_mif_altova_RoleFamilyType	, _altova_mil_altova_RoleFamilyType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "SystemUnitClassType", _altova_ti_altova_CAEXObject	, _altova_mif_altova_SystemUnitClassType	, _altova_mil_altova_SystemUnitClassType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "SystemUnitFamilyType", _altova_ti_altova_SystemUnitClassType	, _altova_mif_altova_SystemUnitFamilyType	, _altova_mil_altova_SystemUnitFamilyType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "CAEX_ClassModel", 0	, _altova_mif_altova_CAEX_ClassModel2	, _altova_mil_altova_CAEX_ClassModel2	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_CAEXFileType	, _altova_mil_altova_CAEXFileType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_stringType	, _altova_mif_altova_DescriptionType	, _altova_mil_altova_DescriptionType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_stringType	, _altova_mif_altova_VersionType	, _altova_mil_altova_VersionType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_RevisionType	, _altova_mil_altova_RevisionType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_stringType	, _altova_mif_altova_CopyrightType	, _altova_mil_altova_CopyrightType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_ExternalReferenceType	, _altova_mil_altova_ExternalReferenceType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXObject	, _altova_mif_altova_InstanceHierarchyType	, _altova_mil_altova_InstanceHierarchyType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXObject	, _altova_mif_altova_InterfaceClassLibType	, _altova_mil_altova_InterfaceClassLibType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXObject	, _altova_mif_altova_RoleClassLibType	, _altova_mil_altova_RoleClassLibType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXObject	, _altova_mif_altova_SystemUnitClassLibType	, _altova_mil_altova_SystemUnitClassLibType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_string2	, _altova_mif_altova_AttributeDataTypeType	, _altova_mil_altova_AttributeDataTypeType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_RefSemanticType	, _altova_mil_altova_RefSemanticType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_anyType	, _altova_mif_altova_OrdinalScaledTypeType	, _altova_mil_altova_OrdinalScaledTypeType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_anyType	, _altova_mif_altova_NominalScaledTypeType	, _altova_mil_altova_NominalScaledTypeType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_xs_altova_anyType	, _altova_mif_altova_UnknownTypeType	, _altova_mil_altova_UnknownTypeType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_SupportedRoleClassType	, _altova_mil_altova_SupportedRoleClassType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXObject	, _altova_mif_altova_InternalLinkType	, _altova_mil_altova_InternalLinkType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_RoleRequirementsType	, _altova_mil_altova_RoleRequirementsType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_AttributeNameMappingType	, _altova_mil_altova_AttributeNameMappingType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_CAEXBasicObject	, _altova_mif_altova_InterfaceNameMappingType	, _altova_mil_altova_InterfaceNameMappingType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni, "", _altova_ti_altova_InterfaceClassType	, _altova_mif_altova_ExternalInterfaceType	, _altova_mil_altova_ExternalInterfaceType	, null	, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "ENTITIES", 0	, _altova_mif_xs_altova_ENTITIES	, _altova_mil_xs_altova_ENTITIES	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minLength", "1", 1)
					}, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "ENTITY", _altova_ti_xs_altova_NCName	, _altova_mif_xs_altova_ENTITY	, _altova_mil_xs_altova_ENTITY	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "ID", _altova_ti_xs_altova_NCName	, _altova_mif_xs_altova_ID	, _altova_mil_xs_altova_ID	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "IDREF", _altova_ti_xs_altova_NCName	, _altova_mif_xs_altova_IDREF	, _altova_mil_xs_altova_IDREF	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "IDREFS", 0	, _altova_mif_xs_altova_IDREFS	, _altova_mil_xs_altova_IDREFS	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minLength", "1", 1)
					}, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "NCName", _altova_ti_xs_altova_Name	, _altova_mif_xs_altova_NCName	, _altova_mil_xs_altova_NCName	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "pattern", @"[\i-[:]][\c-[:]]*", 0)
					}, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "NMTOKEN", _altova_ti_xs_altova_token	, _altova_mif_xs_altova_NMTOKEN	, _altova_mil_xs_altova_NMTOKEN	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "pattern", @"\c+", 0)
					}, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "NMTOKENS", 0	, _altova_mif_xs_altova_NMTOKENS	, _altova_mil_xs_altova_NMTOKENS	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minLength", "1", 1)
					, new Altova.TypeInfo.FacetInfo(null, "pattern", @"\c+", 0)
					}, 0	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "NOTATION", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_NOTATION	, _altova_mil_xs_altova_NOTATION	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "Name", _altova_ti_xs_altova_token	, _altova_mif_xs_altova_Name	, _altova_mil_xs_altova_Name	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "pattern", @"\i\c*", 0)
					}, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "QName", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_QName	, _altova_mil_xs_altova_QName	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "anySimpleType", 0	, _altova_mif_xs_altova_anySimpleType	, _altova_mil_xs_altova_anySimpleType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "anyType", 0	, _altova_mif_xs_altova_anyType	, _altova_mil_xs_altova_anyType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "anyURI", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_anyURI	, _altova_mil_xs_altova_anyURI	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "base64Binary", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_base64Binary	, _altova_mil_xs_altova_base64Binary	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "boolean", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_boolean	, _altova_mil_xs_altova_boolean	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "byte", _altova_ti_xs_altova_short2	, _altova_mif_xs_altova_byte2	, _altova_mil_xs_altova_byte2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minInclusive", "-128", 0)
					, new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "127", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "date", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_date	, _altova_mil_xs_altova_date	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.DateFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "dateTime", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_dateTime	, _altova_mil_xs_altova_dateTime	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.DateTimeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "decimal", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_decimal2	, _altova_mil_xs_altova_decimal2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.DecimalFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "double", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_double2	, _altova_mil_xs_altova_double2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.DoubleFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "duration", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_duration	, _altova_mil_xs_altova_duration	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.DurationFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "float", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_float2	, _altova_mil_xs_altova_float2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.DoubleFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "gDay", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_gDay	, _altova_mil_xs_altova_gDay	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.GDayFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "gMonth", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_gMonth	, _altova_mil_xs_altova_gMonth	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.GMonthFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "gMonthDay", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_gMonthDay	, _altova_mil_xs_altova_gMonthDay	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.GMonthDayFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "gYear", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_gYear	, _altova_mil_xs_altova_gYear	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.GYearFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "gYearMonth", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_gYearMonth	, _altova_mil_xs_altova_gYearMonth	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.GYearMonthFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "hexBinary", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_hexBinary	, _altova_mil_xs_altova_hexBinary	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.HexBinaryFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "int", _altova_ti_xs_altova_long2	, _altova_mif_xs_altova_int2	, _altova_mil_xs_altova_int2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minInclusive", "-2147483648", 0)
					, new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "2147483647", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "integer", _altova_ti_xs_altova_decimal2	, _altova_mif_xs_altova_integer	, _altova_mil_xs_altova_integer	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "fractionDigits", "0", 0)
					, new Altova.TypeInfo.FacetInfo(null, "pattern", @"[\-+]?[0-9]+", 0)
					}, 0	, Xs.DecimalFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "language", _altova_ti_xs_altova_token	, _altova_mif_xs_altova_language	, _altova_mil_xs_altova_language	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "pattern", @"[a-zA-Z]{1,8}(-[a-zA-Z0-9]{1,8})*", 0)
					}, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "long", _altova_ti_xs_altova_integer	, _altova_mif_xs_altova_long2	, _altova_mil_xs_altova_long2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minInclusive", "-9223372036854775808", 0)
					, new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "9223372036854775807", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "negativeInteger", _altova_ti_xs_altova_nonPositiveInteger	, _altova_mif_xs_altova_negativeInteger	, _altova_mil_xs_altova_negativeInteger	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "-1", 0)
					}, 0	, Xs.DecimalFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "nonNegativeInteger", _altova_ti_xs_altova_integer	, _altova_mif_xs_altova_nonNegativeInteger	, _altova_mil_xs_altova_nonNegativeInteger	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minInclusive", "0", 0)
					}, 0	, Xs.DecimalFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "nonPositiveInteger", _altova_ti_xs_altova_integer	, _altova_mif_xs_altova_nonPositiveInteger	, _altova_mil_xs_altova_nonPositiveInteger	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "0", 0)
					}, 0	, Xs.DecimalFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "normalizedString", _altova_ti_xs_altova_string2	, _altova_mif_xs_altova_normalizedString	, _altova_mil_xs_altova_normalizedString	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "replace", 0)
					}, Altova.TypeInfo.WhitespaceType.Replace, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "positiveInteger", _altova_ti_xs_altova_nonNegativeInteger	, _altova_mif_xs_altova_positiveInteger	, _altova_mil_xs_altova_positiveInteger	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minInclusive", "1", 0)
					}, 0	, Xs.DecimalFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "short", _altova_ti_xs_altova_int2	, _altova_mif_xs_altova_short2	, _altova_mil_xs_altova_short2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "minInclusive", "-32768", 0)
					, new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "32767", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "string", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_string2	, _altova_mil_xs_altova_string2	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "preserve", 0)
					}, Altova.TypeInfo.WhitespaceType.Preserve, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "time", _altova_ti_xs_altova_anySimpleType	, _altova_mif_xs_altova_time	, _altova_mil_xs_altova_time	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.TimeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "token", _altova_ti_xs_altova_normalizedString	, _altova_mif_xs_altova_token	, _altova_mil_xs_altova_token	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "whitespace", "collapse", 0)
					}, Altova.TypeInfo.WhitespaceType.Collapse, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "unsignedByte", _altova_ti_xs_altova_unsignedShort	, _altova_mif_xs_altova_unsignedByte	, _altova_mil_xs_altova_unsignedByte	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "255", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "unsignedInt", _altova_ti_xs_altova_unsignedLong	, _altova_mif_xs_altova_unsignedInt	, _altova_mil_xs_altova_unsignedInt	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "4294967295", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "unsignedLong", _altova_ti_xs_altova_nonNegativeInteger	, _altova_mif_xs_altova_unsignedLong	, _altova_mil_xs_altova_unsignedLong	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "18446744073709551615", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "unsignedShort", _altova_ti_xs_altova_unsignedInt	, _altova_mif_xs_altova_unsignedShort	, _altova_mil_xs_altova_unsignedShort	, new Altova.TypeInfo.FacetInfo[]{
						new Altova.TypeInfo.FacetInfo(null, "maxInclusive", "65535", 0)
					}, 0	, Xs.IntegerFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "", 0	, _altova_mif_xs_altova_stringType	, _altova_mil_xs_altova_stringType	, null	, 0	, Xs.AnySimpleTypeFormatter	),
				new Altova.TypeInfo.TypeInfo(binder, _altova_ni_xs, "", 0	, _altova_mif_xs_altova_dateTimeType	, _altova_mil_xs_altova_dateTimeType	, null	, 0	, Xs.DateTimeFormatter	)
				};
			// Entry k is the member with slot k, and each type's entries fill its
			// first-to-one-past-last run. Each entry takes the binder, an empty namespace URI, the
			// local name, the owning type slot, the data type slot, flags (IsAttribute or 0), and
			// a lower then upper occurrence bound. Name gets 1 and 1; Revision,
			// AdditionalInformation and the list children get 0 and -1. Adding a member means
			// inserting its entry and raising every later member constant by one.
			members = new Altova.TypeInfo.MemberInfo[]{
						// AttributeType
				new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_AttributeType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_AttributeType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_AttributeType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Unit", _altova_ti_altova_AttributeType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AttributeDataType", _altova_ti_altova_AttributeType	, _altova_ti_altova_AttributeDataTypeType	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_AttributeType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_AttributeType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_AttributeType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_AttributeType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_AttributeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "DefaultValue", _altova_ti_altova_AttributeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Value", _altova_ti_altova_AttributeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefSemantic", _altova_ti_altova_AttributeType	, _altova_ti_altova_RefSemanticType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Constraint", _altova_ti_altova_AttributeType	, _altova_ti_altova_AttributeValueRequirementType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_AttributeType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
						// AttributeValueRequirementType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "OrdinalScaledType", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_OrdinalScaledTypeType	, 0	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "NominalScaledType", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_NominalScaledTypeType	, 0	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "UnknownType", _altova_ti_altova_AttributeValueRequirementType	, _altova_ti_altova_UnknownTypeType	, 0	, 1	, 1	)
						// CAEXBasicObject
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_CAEXBasicObject	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_CAEXBasicObject	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_CAEXBasicObject	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_CAEXBasicObject	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_CAEXBasicObject	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_CAEXBasicObject	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// CAEXObject
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_CAEXObject	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_CAEXObject	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_CAEXObject	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_CAEXObject	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_CAEXObject	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_CAEXObject	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_CAEXObject	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_CAEXObject	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// InterfaceClassType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InterfaceClassType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_InterfaceClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_InterfaceClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseClassPath", _altova_ti_altova_InterfaceClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InterfaceClassType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InterfaceClassType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InterfaceClassType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InterfaceClassType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InterfaceClassType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_InterfaceClassType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
						// InterfaceFamilyType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseClassPath", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InterfaceClass", _altova_ti_altova_InterfaceFamilyType	, _altova_ti_altova_InterfaceFamilyType	, 0	, 0	, -1	)
						// InternalElementType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InternalElementType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_InternalElementType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_InternalElementType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseSystemUnitPath", _altova_ti_altova_InternalElementType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InternalElementType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InternalElementType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InternalElementType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InternalElementType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InternalElementType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_InternalElementType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalInterface", _altova_ti_altova_InternalElementType	, _altova_ti_altova_InterfaceClassType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalElement", _altova_ti_altova_InternalElementType	, _altova_ti_altova_InternalElementType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SupportedRoleClass", _altova_ti_altova_InternalElementType	, _altova_ti_altova_SupportedRoleClassType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalLink", _altova_ti_altova_InternalElementType	, _altova_ti_altova_InternalLinkType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RoleRequirements", _altova_ti_altova_InternalElementType	, _altova_ti_altova_RoleRequirementsType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "MappingObject", _altova_ti_altova_InternalElementType	, _altova_ti_altova_MappingType	, 0	, 0	, 1	)
						// MappingType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_MappingType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_MappingType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_MappingType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_MappingType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_MappingType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_MappingType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AttributeNameMapping", _altova_ti_altova_MappingType	, _altova_ti_altova_AttributeNameMappingType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InterfaceNameMapping", _altova_ti_altova_MappingType	, _altova_ti_altova_InterfaceNameMappingType	, 0	, 0	, -1	)
						// RoleClassType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_RoleClassType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_RoleClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_RoleClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseClassPath", _altova_ti_altova_RoleClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_RoleClassType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_RoleClassType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_RoleClassType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_RoleClassType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_RoleClassType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_RoleClassType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalInterface", _altova_ti_altova_RoleClassType	, _altova_ti_altova_ExternalInterfaceType	, 0	, 0	, -1	)
						// RoleFamilyType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_RoleFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_RoleFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseClassPath", _altova_ti_altova_RoleFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_RoleFamilyType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalInterface", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_ExternalInterfaceType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RoleClass", _altova_ti_altova_RoleFamilyType	, _altova_ti_altova_RoleFamilyType	, 0	, 0	, -1	)
						// SystemUnitClassType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_SystemUnitClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_SystemUnitClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_SystemUnitClassType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalInterface", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_InterfaceClassType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalElement", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_InternalElementType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SupportedRoleClass", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_SupportedRoleClassType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalLink", _altova_ti_altova_SystemUnitClassType	, _altova_ti_altova_InternalLinkType	, 0	, 0	, -1	)
						// SystemUnitFamilyType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseClassPath", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalInterface", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_InterfaceClassType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalElement", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_InternalElementType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SupportedRoleClass", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_SupportedRoleClassType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalLink", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_InternalLinkType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SystemUnitClass", _altova_ti_altova_SystemUnitFamilyType	, _altova_ti_altova_SystemUnitFamilyType	, 0	, 0	, -1	)
						// CAEX_ClassModel
				, new Altova.TypeInfo.MemberInfo(binder, "", "CAEXFile", _altova_ti_altova_CAEX_ClassModel2	, _altova_ti_altova_CAEXFileType	, 0	, 0	, 1	)
						// CAEXFileType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "FileName", _altova_ti_altova_CAEXFileType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SchemaVersion", _altova_ti_altova_CAEXFileType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_CAEXFileType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalReference", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_ExternalReferenceType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InstanceHierarchy", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_InstanceHierarchyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InterfaceClassLib", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_InterfaceClassLibType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RoleClassLib", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_RoleClassLibType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SystemUnitClassLib", _altova_ti_altova_CAEXFileType	, _altova_ti_altova_SystemUnitClassLibType	, 0	, 0	, -1	)
						// DescriptionType
				, new Altova.TypeInfo.MemberInfo(binder, "", "", _altova_ti_altova_DescriptionType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_DescriptionType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
						// VersionType
				, new Altova.TypeInfo.MemberInfo(binder, "", "", _altova_ti_altova_VersionType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_VersionType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
						// RevisionType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_RevisionType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_RevisionType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_RevisionType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_RevisionType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_RevisionType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_RevisionType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RevisionDate", _altova_ti_altova_RevisionType	, _altova_ti_xs_altova_dateTimeType	, 0	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "OldVersion", _altova_ti_altova_RevisionType	, _altova_ti_xs_altova_stringType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "NewVersion", _altova_ti_altova_RevisionType	, _altova_ti_xs_altova_stringType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AuthorName", _altova_ti_altova_RevisionType	, _altova_ti_xs_altova_stringType	, 0	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Comment", _altova_ti_altova_RevisionType	, _altova_ti_xs_altova_stringType	, 0	, 0	, 1	)
						// CopyrightType
				, new Altova.TypeInfo.MemberInfo(binder, "", "", _altova_ti_altova_CopyrightType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_CopyrightType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
						// ExternalReferenceType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_ExternalReferenceType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Path", _altova_ti_altova_ExternalReferenceType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Alias", _altova_ti_altova_ExternalReferenceType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_ExternalReferenceType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_ExternalReferenceType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_ExternalReferenceType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_ExternalReferenceType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_ExternalReferenceType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// InstanceHierarchyType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InternalElement", _altova_ti_altova_InstanceHierarchyType	, _altova_ti_altova_InternalElementType	, 0	, 0	, -1	)
						// InterfaceClassLibType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "InterfaceClass", _altova_ti_altova_InterfaceClassLibType	, _altova_ti_altova_InterfaceFamilyType	, 0	, 0	, -1	)
						// RoleClassLibType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_RoleClassLibType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_RoleClassLibType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_RoleClassLibType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_RoleClassLibType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_RoleClassLibType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_RoleClassLibType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_RoleClassLibType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_RoleClassLibType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RoleClass", _altova_ti_altova_RoleClassLibType	, _altova_ti_altova_RoleFamilyType	, 0	, 0	, -1	)
						// SystemUnitClassLibType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SystemUnitClass", _altova_ti_altova_SystemUnitClassLibType	, _altova_ti_altova_SystemUnitFamilyType	, 0	, 0	, -1	)
						// RefSemanticType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_RefSemanticType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "CorrespondingAttributePath", _altova_ti_altova_RefSemanticType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_RefSemanticType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_RefSemanticType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_RefSemanticType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_RefSemanticType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_RefSemanticType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// OrdinalScaledTypeType
				, new Altova.TypeInfo.MemberInfo(binder, "", "RequiredMaxValue", _altova_ti_altova_OrdinalScaledTypeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RequiredValue", _altova_ti_altova_OrdinalScaledTypeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RequiredMinValue", _altova_ti_altova_OrdinalScaledTypeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, 1	)
						// NominalScaledTypeType
				, new Altova.TypeInfo.MemberInfo(binder, "", "RequiredValue", _altova_ti_altova_NominalScaledTypeType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// UnknownTypeType
				, new Altova.TypeInfo.MemberInfo(binder, "", "Requirements", _altova_ti_altova_UnknownTypeType	, _altova_ti_xs_altova_stringType	, 0	, 1	, 1	)
						// SupportedRoleClassType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefRoleClassPath", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "MappingObject", _altova_ti_altova_SupportedRoleClassType	, _altova_ti_altova_MappingType	, 0	, 0	, 1	)
						// InternalLinkType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InternalLinkType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_InternalLinkType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_InternalLinkType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefPartnerSideA", _altova_ti_altova_InternalLinkType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefPartnerSideB", _altova_ti_altova_InternalLinkType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InternalLinkType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InternalLinkType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InternalLinkType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InternalLinkType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InternalLinkType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// RoleRequirementsType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseRoleClassPath", _altova_ti_altova_RoleRequirementsType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_RoleRequirementsType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ExternalInterface", _altova_ti_altova_RoleRequirementsType	, _altova_ti_altova_InterfaceClassType	, 0	, 0	, -1	)
						// AttributeNameMappingType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SystemUnitAttributeName", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RoleAttributeName", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_AttributeNameMappingType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// InterfaceNameMappingType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "SystemUnitInterfaceName", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RoleInterfaceName", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_InterfaceNameMappingType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
						// ExternalInterfaceType
				, new Altova.TypeInfo.MemberInfo(binder, "", "ChangeMode", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_altova_ChangeMode	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "ID", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Name", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 1	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "RefBaseClassPath", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Description", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_altova_DescriptionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Version", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_altova_VersionType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Revision", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_altova_RevisionType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Copyright", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_altova_CopyrightType	, 0	, 0	, 1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "AdditionalInformation", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_xs_altova_anyType	, 0	, 0	, -1	)
				, new Altova.TypeInfo.MemberInfo(binder, "", "Attribute", _altova_ti_altova_ExternalInterfaceType	, _altova_ti_altova_AttributeType	, 0	, 0	, -1	)
						// anyType
				, new Altova.TypeInfo.MemberInfo(binder, "", "", _altova_ti_xs_altova_anyType	, _altova_ti_xs_altova_anySimpleType	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, -1	)
						// stringType
				, new Altova.TypeInfo.MemberInfo(binder, "", "", _altova_ti_xs_altova_stringType	, _altova_ti_xs_altova_string2	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, -1	)
						// dateTimeType
				, new Altova.TypeInfo.MemberInfo(binder, "", "", _altova_ti_xs_altova_dateTimeType	, _altova_ti_xs_altova_dateTime	, Altova.TypeInfo.MemberFlags.IsAttribute	, 0	, -1	)
				};
		}

		/// <summary>
		/// The binder is created before the arrays are filled, so it reads them on each access.
		/// </summary>
		private class InfoBinder : Altova.TypeInfo.InfoBinderInterface
		{
			/// <summary>
			/// Returns the types field itself, so lookups made through the binder use the slot
			/// layout fixed by the _altova_ti constants; every TypeInfo and MemberInfo shares the
			/// same array instance through this one binder.
			/// </summary>
			public Altova.TypeInfo.TypeInfo[] Types { get { return types; } }
			/// <summary>
			/// Returns the members field itself. The first and one-past-last pairs given to each
			/// TypeInfo, and the _altova_mi constants, are positions in this array.
			/// </summary>
			public Altova.TypeInfo.MemberInfo[] Members { get { return members; } }
		}
	}
}
