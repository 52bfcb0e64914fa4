using System.IO;
using System.Windows;
using Syncfusion.Windows.Tools.Controls;
using log4net;
using Syncfusion.Windows.Shared;
using System.Windows.Interop;
using Application = System.Windows.Application;


namespace Resources
{
    /// <summary>
    /// Extension methods for FileStream, used by Files to write samples in place
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Writes data over the stream's bytes from position on, and leaves Position just after it
        /// </summary>
        public static void Insert(this FileStream stream, byte[] data, long position)
        {
            stream.Seek(position, SeekOrigin.Begin);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Puts data in at the current position and moves the bytes that stood from there on after it
        /// </summary>
        public static void Append(this FileStream stream, byte[] data)
        {
            long position = stream.Position;
            byte[] rest = new byte[stream.Length - position];
            stream.Read(rest, 0, rest.Length);
            stream.Insert(data, position);
            stream.Write(rest, 0, rest.Length);
            stream.Position = position + data.Length;
        }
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
