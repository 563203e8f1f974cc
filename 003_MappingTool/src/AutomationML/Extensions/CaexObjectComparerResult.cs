using System;

namespace MappingTool.AutomationML.Extensions
{
    /// <summary>
    /// The differences CaexObjectComparer found between two CAEX objects; IsEqual means none.
    /// </summary>
    [Flags]
    public enum CaexObjectComparerResult
    {
        IsEqual = 0,
        PathDiff = 1,
        InterfaceClassDiff = 2,
        AttributeDiff = 4,
        AttributeDataTypeDiff = 8,
        AttributeUnitDiff = 16,
        AttributeCountDiff = 32,
        RoleClassDiff = 64,
        InterfaceCountDiff = 128
    }
}
