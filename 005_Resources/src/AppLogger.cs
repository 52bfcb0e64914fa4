using System.Windows;
using Syncfusion.Windows.Tools.Controls;
using log4net;
using Syncfusion.Windows.Shared;
using System.Windows.Interop;
using Application = System.Windows.Application;


namespace Resources
{
    public class ExtensionMethods
    {
    }

    /// <summary>
    /// Extension method for ObservableCollection class in .NET Framework
    /// </summary>
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// Removes all items from ObservableCollection
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        public static void RemoveAll<T>(this System.Collections.ObjectModel.ObservableCollection<T> collection)
        {
            // start at the end and work backwards to preserve indicies
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                // remove each object one at a time
                collection.RemoveAt(i);
            }
        }
    }
}
