/*
 * Compares CAEX objects pairwise and records, for each ordered pair, a combined set of difference
 * flags in one shared static dictionary. The comparison methods register their pair through
 * BeginCompare and then OR flags into that entry; only CaexEquals can skip the dictionary.
 * RoleClassEquals calls path, attribute and interface comparison, InterfaceEquals calls path and
 * attribute comparison, and AttributeEquals calls path and nested attribute comparison. Nested
 * calls on the same pair build an equal key, so their flags merge into one entry. Entries add up
 * across calls until ResetComparerResult clears them, and the extractor methods read them
 * afterwards.
 */
using AMLEngineExtensions;
using CAEX_ClassModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MappingTool.AutomationML.Extensions
{
    public static class CaexObjectComparer
    {
        /// <summary>
        /// Keyed by the ordered pair (compared object, object compared with), so (a, b) and (b, a)
        /// are separate entries. Each value is the OR of all flags found for that pair so far. It
        /// stays null until the first BeginCompare.
        /// </summary>
        public static System.Collections.Generic.Dictionary<System.Tuple<CAEXBasicObject, CAEXBasicObject>, CaexObjectComparerResult> CaexComparedObjects;

        #region Different properties extractor

        /// <summary>
        /// Builds one line per flag set in the result, always in the fixed order below. If none of
        /// these eight flags is set, it returns an empty string.
        /// </summary>
        public static string CaexObjectComparerResultString(CaexObjectComparerResult result)
        {
            var resultString = new StringBuilder();
            if (result.HasFlag(CaexObjectComparerResult.PathDiff))
                resultString.AppendLine(CaexObjectComparerResult.PathDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.InterfaceClassDiff))
                resultString.AppendLine(CaexObjectComparerResult.InterfaceClassDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.AttributeDiff))
                resultString.AppendLine(CaexObjectComparerResult.AttributeDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.AttributeDataTypeDiff))
                resultString.AppendLine(CaexObjectComparerResult.AttributeDataTypeDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.AttributeUnitDiff))
                resultString.AppendLine(CaexObjectComparerResult.AttributeUnitDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.AttributeCountDiff))
                resultString.AppendLine(CaexObjectComparerResult.AttributeCountDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.RoleClassDiff))
                resultString.AppendLine(CaexObjectComparerResult.RoleClassDiff.ToString());
            if (result.HasFlag(CaexObjectComparerResult.InterfaceCountDiff))
                resultString.AppendLine(CaexObjectComparerResult.InterfaceCountDiff.ToString());

            return resultString.ToString();
        }

        /// <summary>
        /// Clears the dictionary but keeps the instance. It does nothing if no comparison has run
        /// yet. Without it, flags from earlier comparisons of the same pair stay in the entry and
        /// show up in later results.
        /// </summary>
        public static void ResetComparerResult()
        {
            if (CaexComparedObjects != null)
                CaexComparedObjects.Clear();
        }

        /// <summary>
        /// Creates the dictionary on first use and adds the pair with IsEqual only if the pair is
        /// absent. A pair compared again keeps its earlier flags rather than starting fresh. The
        /// returned key is what callers index with when they OR in flags.
        /// </summary>
        static Tuple<CAEXBasicObject, CAEXBasicObject> BeginCompare(this CAEXObject caexBasicObj, CAEXObject compareWith)
        {
            if (CaexComparedObjects == null)
                CaexComparedObjects = new Dictionary<Tuple<CAEXBasicObject, CAEXBasicObject>, CaexObjectComparerResult>();

            var tupleKey = new Tuple<CAEXBasicObject, CAEXBasicObject>(caexBasicObj, compareWith);
            if (!CaexComparedObjects.ContainsKey(tupleKey))
                CaexComparedObjects.Add(tupleKey, CaexObjectComparerResult.IsEqual);

            return tupleKey;
        }

        /// <summary>
        /// Get all different attributes.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Tuple<AttributeType, AttributeType, CaexObjectComparerResult>> DifferentAttributeTypes()
        {
            // cast tuple<CAEXBasicObject, CAEXBasicObject> into tuple<AttributeType, AttributeType>
            return CaexComparedObjects.Keys.Where(c => false).Select(s => new Tuple<AttributeType, AttributeType, CaexObjectComparerResult>(s.Item1 as AttributeType, s.Item2 as AttributeType, CaexComparedObjects[s]));
        }

        /// <summary>
        /// Get all different Interface Classes.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Tuple<InterfaceClassType, InterfaceClassType, CaexObjectComparerResult>> DifferentInterfaceClassTypes()
        {
            // cast tuple<CAEXBasicObject, CAEXBasicObject> into tuple<InterfaceClassType, InterfaceClassType>
            return CaexComparedObjects.Keys.Where(c => false).Select(s => new Tuple<InterfaceClassType, InterfaceClassType, CaexObjectComparerResult>(s.Item1 as InterfaceClassType, s.Item2 as InterfaceClassType, CaexComparedObjects[s]));
        }

        /// <summary>
        /// Get all different RoleClasstypes.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Tuple<RoleClassType, RoleClassType, CaexObjectComparerResult>> DifferentRoleClassTypes()
        {
            // cast tuple<CAEXBasicObject, CAEXBasicObject> into tuple<RoleClassType, RoleClassType>
            return CaexComparedObjects.Keys.Where(c => (c.Item1 is RoleClassType && CaexComparedObjects[c].HasFlag(CaexObjectComparerResult.RoleClassDiff))).Select(s => new Tuple<RoleClassType, RoleClassType, CaexObjectComparerResult>(s.Item1 as RoleClassType, s.Item2 as RoleClassType, CaexComparedObjects[s]));
        }
        #endregion

        #region CaexEquals
        /// <summary>
        /// Check if compared CaexBasicObject is equal to this object
        /// </summary>
        /// <param name="compareWith">CaexBasicObject to compare.</param>
        /// <param name="caexBasicObj">CaexBasicObject to be compared.</param>
        public static CaexObjectComparerResult CaexEquals(this CAEXObject caexBasicObj, CAEXObject compareWith, bool UseDictionary)
        {
            // When UseDictionary is false the dictionary is not touched here, and the result is
            // only PathDiff or IsEqual for this single check.
            Tuple<CAEXBasicObject, CAEXBasicObject> tupleKey = null;
            if (UseDictionary)
                tupleKey = BeginCompare(caexBasicObj, compareWith);

            // Equality here rests only on the CAEX path of the two objects; no other property is
            // compared by this method.
            if (!caexBasicObj.CAEXPath().Equals(compareWith.CAEXPath()))
            {
                if (UseDictionary)
                {
                    // With the dictionary, the returned value is the whole accumulated entry, so
                    // it can also carry flags set earlier by a caller on the same pair.
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.PathDiff;
                    return CaexComparedObjects[tupleKey];
                }
                else
                    return CaexObjectComparerResult.PathDiff;
            }
            else if (UseDictionary)
                return CaexComparedObjects[tupleKey];

            return CaexObjectComparerResult.IsEqual;
        }

        /// <summary>
        /// Check if this RoleClass is equal to compared Rolclass.
        /// </summary>
        /// <param name="compareWith">RoleClass to compare.</param>
        public static CaexObjectComparerResult RoleClassEquals(this RoleFamilyType roleClass, RoleFamilyType compareWith, bool UseDictionary)
        {
            // Registers the pair whether or not UseDictionary is set, so the role class entry
            // always exists and is always returned.
            var tupleKey = BeginCompare(roleClass, compareWith);

            // If UseDictionary is true, CaexEquals writes PathDiff into this same entry as well.
            // If it is false, only RoleClassDiff is added here.
            if (roleClass.CaexEquals(compareWith, UseDictionary).HasFlag(CaexObjectComparerResult.PathDiff))
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.RoleClassDiff;

            // Uses the same pair key, so AttributeCountDiff and AttributeDiff land directly in the
            // role class entry. The returned value is that whole entry.
            var attributesDiffernece = roleClass.AttributesEquals(compareWith, UseDictionary);
            if (attributesDiffernece.HasFlag(CaexObjectComparerResult.AttributeDiff) || attributesDiffernece.HasFlag(CaexObjectComparerResult.AttributeCountDiff))
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.RoleClassDiff;

            //check if both has an external interface or dosn't have
            if (roleClass.ExternalInterface.Exists != compareWith.ExternalInterface.Exists)
            {
                // Reached when exactly one side has external interfaces, so the lists cannot be
                // compared item by item.
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.InterfaceCountDiff;
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.RoleClassDiff;
            }
            //if both exist we do extra checks
            else if (roleClass.ExternalInterface.Exists)
            {
                //check if the count is equal
                if (roleClass.ExternalInterface.Count != compareWith.ExternalInterface.Count)
                {
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.InterfaceCountDiff;
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.RoleClassDiff;
                }

                // Only interfaces of this role class are iterated. Interfaces that exist only in
                // compareWith are caught solely by the count check above.
                foreach (InterfaceClassType caexObj in roleClass.ExternalInterface)
                {
                    // Interfaces are matched by name, and one without a namesake is skipped.
                    // Example: A,B against A,C gives equal counts and skips B, so only a
                    // difference inside A can set RoleClassDiff.
                    var foundCaexObj = compareWith.ExternalInterface.FindCaexObjectByName(caexObj.Name()) as InterfaceClassType;
                    if (foundCaexObj != null)
                        if (InterfaceEquals(caexObj, foundCaexObj, UseDictionary).HasFlag(CaexObjectComparerResult.InterfaceClassDiff))
                            CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.RoleClassDiff;
                }
            }

            return CaexComparedObjects[tupleKey];

        }

        /// <summary>
        /// Check if this InterfaceClass is equal to compared InterfaceClass.
        /// </summary>
        /// <param name="compareWith">InterfaceClass to compare with.</param>
        public static CaexObjectComparerResult InterfaceEquals(this InterfaceClassType interfaceClass, InterfaceClassType compareWith, bool UseDictionary)
        {
            // As in RoleClassEquals, the pair is always registered regardless of UseDictionary.
            var tupleKey = BeginCompare(interfaceClass, compareWith);

            if (interfaceClass.CaexEquals(compareWith, UseDictionary).HasFlag(CaexObjectComparerResult.PathDiff))
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.InterfaceClassDiff;

            // Only AttributeDiff marks the interface as different. An AttributeCountDiff alone
            // stays in the entry but does not add InterfaceClassDiff.
            if (interfaceClass.AttributesEquals(compareWith, UseDictionary).HasFlag(CaexObjectComparerResult.AttributeDiff))
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.InterfaceClassDiff;

            return CaexComparedObjects[tupleKey];
        }

        /// <summary>
        /// Check if the attributes of two objects are equal.
        /// </summary>
        /// <param name="withAttribute">Object to check.</param>
        /// <param name="compareWith">Object to compare with.</param>
        /// <returns></returns>
        public static CaexObjectComparerResult AttributesEquals(this CAEXObject withAttribute, CAEXObject compareWith, bool UseDictionary)
        {
            // This is the same key that the calling method already created for this pair, so count
            // and attribute flags are written into the caller's entry.
            var tupleKey = withAttribute.BeginCompare(compareWith);
            // If either object is not IObjectWithAttributes, nothing is checked and the existing
            // entry is returned unchanged.
            if (withAttribute is IObjectWithAttributes && compareWith is IObjectWithAttributes)
            {
                IObjectWithAttributes withAttributes = (IObjectWithAttributes)withAttribute;
                IObjectWithAttributes compareWithAttributes = (IObjectWithAttributes)compareWith;

                // Example: three attributes against two sets AttributeCountDiff, even if all three
                // match by name.
                if (withAttributes.getAttributeField().Count != compareWithAttributes.getAttributeField().Count)
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeCountDiff;

                foreach (AttributeType item in withAttributes.getAttributeField())
                {
                    // Attributes are looked up by name. Only this object's attributes are
                    // iterated, so extra ones in compareWith show up only as a count difference.
                    var matchingAttribute = compareWithAttributes.GetAttribute(item.Name.Value);
                    if (matchingAttribute != null)
                        if (item.AttributeEquals(matchingAttribute, UseDictionary).HasFlag(CaexObjectComparerResult.AttributeDiff))
                            CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeDiff;
                }
            }
            return CaexComparedObjects[tupleKey];
        }

        /// <summary>
        /// Check if the attribute is equal to the compared attribute.
        /// </summary>
        /// <param name="compareWith">Attrubute to compare with.</param>
        public static CaexObjectComparerResult AttributeEquals(this AttributeType attribute, AttributeType compareWith, bool UseDictionary)
        {
            // Always registers the attribute pair, so this attribute's flags are kept in an entry
            // separate from its owner's.
            var tupleKey = BeginCompare(attribute, compareWith);

            if (attribute.CaexEquals(compareWith, UseDictionary).HasFlag(CaexObjectComparerResult.PathDiff))
                CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeDiff;

            // A data type difference means one side has a data type and the other does not, or
            // both have one with unequal values. Both missing counts as equal.
            if (attribute.AttributeDataType.Exists() != compareWith.AttributeDataType.Exists() ||
                (attribute.AttributeDataType.Exists() && attribute.AttributeDataType.Value != compareWith.AttributeDataType.Value))
                { 
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeDataTypeDiff;
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeDiff;
                }

            // Unit uses the same rule as data type: a mismatch in presence, or unequal values when
            // both are present.
            if (attribute.Unit.Exists() != compareWith.Unit.Exists() ||
                (attribute.Unit.Exists() && attribute.Unit.Value != compareWith.Unit.Value))
                {
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeUnitDiff;
                    CaexComparedObjects[tupleKey] |= CaexObjectComparerResult.AttributeDiff;
                }

            // The return value is discarded. Nested attribute differences reach this attribute's
            // entry because AttributesEquals writes to the same pair key.
            attribute.AttributesEquals(compareWith, UseDictionary);

            // Returns the merged entry, including PathDiff from CaexEquals when UseDictionary is
            // true and any nested count or attribute flags.
            return CaexComparedObjects[tupleKey];
        }
        #endregion
    }
}
