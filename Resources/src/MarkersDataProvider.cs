///<summary>
///This class stores Markers data
///</summary>
namespace Resources
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    
    /// <summary> 
    /// MarkersDataProvider.cs
    /// </summary>
    public class MarkersDataProvider
    {
        //// Stores all markers data
        private Dictionary<System.Tuple<MarkerType, int, int>, ObservableCollection<MarkersData>> markerDictionary = new Dictionary<System.Tuple<MarkerType, int, int>, ObservableCollection<MarkersData>>();

        //// Simple Constructor
        public MarkersDataProvider()
        {
        }

        /// <summary>
        /// Initializes the dictionary with markers
        /// </summary>
        /// <param name="numOfChannels">number of channels per unit</param>
        /// <param name="numOfMarkers">number of markers per channel</param>
        public void Initialize(int numOfChannels, int numOfMarkers)
        {
            // Clearing first matters because AddMarkers uses Dictionary.Add, which throws on a
            // duplicate key if this is called twice.
            this.markerDictionary.Clear();
            // Each marker type gets its own key per channel and marker, so numOfChannels times
            // numOfMarkers entries are made for each of the three types.
            this.AddMarkers(MarkerType.Standard, numOfChannels, numOfMarkers);
            this.AddMarkers(MarkerType.AdvancedUser, numOfChannels, numOfMarkers);
            this.AddMarkers(MarkerType.AdvancedWave, numOfChannels, numOfMarkers);
        }

        /// <summary>
        /// Initialize the dictionary with 'empty' markers
        /// </summary>
        /// <param name="numOfChannels">number of channels per unit</param>
        /// <param name="numOfMarkers">number of markers per channel</param>
        public void ProteusInitialize(int numOfChannels, int numOfMarkers)
        {
            // Only AdvancedUser keys exist after this call, so any lookup of Standard or
            // AdvancedWave keys throws KeyNotFoundException.
            this.markerDictionary.Clear();
            this.AddMarkers(MarkerType.AdvancedUser, numOfChannels, numOfMarkers);
        }

        /// <summary>
        /// Adds markers to the marker dictionary
        /// </summary>
        /// <param name="type">marker type</param>
        /// <param name="numOfChannels">Number of channels per unit</param>
        /// <param name="numOfMarkers">number of markers per channel</param>
        internal void AddMarkers(MarkerType type, int numOfChannels, int numOfMarkers)
        {
            for (int channel = 0; channel < numOfChannels; channel++)
            {
                for (int marker = 0; marker < numOfMarkers; marker++)
                {
                    // Each key gets a fresh empty collection; Add throws ArgumentException if the
                    // key is already present.
                    this.markerDictionary.Add(new Tuple<MarkerType, int, int>(type, channel, marker), new ObservableCollection<MarkersData>());
                }
            }
        }

        /// <summary>
        /// gets the markers object of the current channel 
        /// </summary>
        /// <param name="type">marker type</param>
        /// <param name="channel">channel number</param>
        /// <param name="marker">marker number</param>
        /// <returns>marker data</returns>
        public ObservableCollection<MarkersData> GetCurrentMarker(MarkerType type, int channel, int marker)
        {
            // The indexer throws KeyNotFoundException for a type, channel or marker that was never
            // added.
            return this.markerDictionary[new System.Tuple<MarkerType, int, int>(type, channel, marker)];
        }

        /// <summary>
        /// maps the markers from one collection to another
        /// </summary>
        /// <param name="copyFrom">The markers data to be copied from</param>
        /// <param name="copyTo">the markers data to be copied to</param>
        public void CopyToAnotherCollection(ObservableCollection<MarkersData> copyFrom, ObservableCollection<MarkersData> copyTo)
        {
            // The items themselves are added by reference, so copyTo ends up sharing the same
            // MarkersData objects as copyFrom.
            copyTo.Clear();
            foreach (var eachObj in copyFrom)
            {
                copyTo.Add(eachObj);
            }
        }

        /// <summary>
        /// Resizes the AdanceUser marker points to predefined number of points
        /// </summary>
        /// <param name="numOfChannels">The number of channels to resize</param>
        /// <param name="size">the new size</param>
        /// <param name="hasWaveMarker">indicate Wave Marker to resize</param>
        public void ResizeMarker(int numOfChannels, int numOfMarkers, long size, bool hasWaveMarker = true)
        {
            List<MarkersData> tmpStorage;
            // Only channel 0, marker 0 of AdvancedUser is read; its points become the template
            // written to every channel and marker below.
            var markerData = this.GetCurrentMarker(MarkerType.AdvancedUser, 0, 0);       //// first channel first marker        
            // When the count equals size, the else branch runs and adds nothing, so the points
            // stay as they were.
            if (markerData.Count() > size)
            {
                tmpStorage = markerData.ToList();
                // Keeps the first size points; for example, 10 points cut to size 6 removes 4
                // points starting at index 6. Convert.ToInt32 throws OverflowException if size is
                // beyond int range.
                tmpStorage.RemoveRange(Convert.ToInt32(size, CultureInfo.InvariantCulture), Convert.ToInt32(markerData.Count() - size, CultureInfo.InvariantCulture));
            }
            else
            {
                List<MarkersData> tempNewData = new List<MarkersData>();
                // New points continue from the current count, so growing 4 points to 7 adds points
                // with index 4, 5 and 6 and value 0.
                for (long index = markerData.Count(); index < size; index++)
                {
                    tempNewData.Add(new MarkersData(index, 0));
                }

                tmpStorage = markerData.ToList();
                tmpStorage.AddRange(tempNewData);
            }

            for (int channelNum = 0; channelNum < numOfChannels; channelNum++)
            {
                for (int markNum = 0; markNum < numOfMarkers; markNum++)
                {
                    if (hasWaveMarker)
                    {
                        // AdvancedWave entries are assigned with the indexer, which creates the
                        // key if missing, so this also works after ProteusInitialize.
                        this.markerDictionary[new System.Tuple<MarkerType, int, int>(MarkerType.AdvancedWave, channelNum, markNum)] = new ObservableCollection<MarkersData>(tmpStorage);
                    }

                    // Every entry gets its own new collection, but all of them hold the same
                    // MarkersData objects taken from tmpStorage.
                    this.markerDictionary[new System.Tuple<MarkerType, int, int>(MarkerType.AdvancedUser, channelNum, markNum)] = new ObservableCollection<MarkersData>(tmpStorage);
                }
            }
        }
    }
}
