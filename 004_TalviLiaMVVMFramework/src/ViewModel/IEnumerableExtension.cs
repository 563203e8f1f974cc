/*
 * Holds a helper that lazily yields every item of a sequence and then one extra element at the
 * end.
 */
using System.Collections.Generic;

namespace TalviLia.MVVMFramework.ViewModel
{
    public static class IEnumerableExtension
    {      
        static IEnumerable<T> Concat<T>(IEnumerable<T> target, T element)
        { 
            foreach (var nextInTarget in target) 
                yield return nextInTarget; 
            yield return element; 
        } 
    }
}
