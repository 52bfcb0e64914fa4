/*
 * Extension helpers that search a WPF visual tree for descendants of a given type, and wrap a
 * single value as a sequence.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Resources
{
    internal static class GroupedCheckBoxHelperExtensions
    {
        /// <summary>
        /// Lazily yields matches depth-first, each parent before its children. A null root or a
        /// leaf yields nothing, and the root itself is never returned.
        /// </summary>
        public static IEnumerable<T> GetControlsOfType<T>(this DependencyObject depObj)
            where T : DependencyObject
        {
            if (depObj != null)
            {
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    var child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                        yield return (T)child;

                    foreach (var c in GetControlsOfType<T>(child))
                        yield return c;
                }
            }
        }

        /// <summary>
        /// Yields the item exactly once, even when it is null.
        /// </summary>
        public static IEnumerable<T> SingleItemAsEnumerable<T>(this T item)
        {
            yield return item;
        }
    }
}
