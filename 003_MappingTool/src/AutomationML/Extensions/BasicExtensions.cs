/*
 * Two extension helpers: ForEach runs an action on every element of a sequence, and it first uses
 * ThrowIfNull, which returns its argument or throws a NullReferenceException naming the variable.
 */
using System;
using System.Collections.Generic;

namespace MappingTool.AutomationML.Extensions
{
    public static class BasicExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            ThrowIfNull(source, "source");
            ThrowIfNull(action, "action");

            // Elements are run lazily in sequence order.
            foreach (T value in source)
                action(value);
        }

        public static T ThrowIfNull<T>(this T value, string variableName) where T : class
        {
            if (value == null)
                throw new NullReferenceException(string.Format("Value is Null: {0}", variableName));

            return value;
        }
    }
}
