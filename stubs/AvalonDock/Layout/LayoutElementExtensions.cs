// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System.Collections.Generic;

namespace AvalonDock.Layout
{
    public static class LayoutElementExtensions
    {
        /// <summary>
        /// All elements below the given one, depth first.
        /// </summary>
        public static IEnumerable<ILayoutElement> Descendents(this ILayoutElement element)
        {
            var container = element as ILayoutContainer;
            if (container == null)
                yield break;
            foreach (var child in container.Children)
            {
                yield return child;
                foreach (var descendent in child.Descendents())
                    yield return descendent;
            }
        }

        /// <summary>
        /// The nearest container above the element that is a T, or null.
        /// </summary>
        public static T FindParent<T>(this ILayoutElement element) where T : class
        {
            for (var parent = element.Parent; parent != null; parent = parent.Parent)
            {
                var found = parent as T;
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
