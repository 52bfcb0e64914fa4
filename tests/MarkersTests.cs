/*
 * Tests how MarkersDataProvider builds, looks up, resizes and copies marker lists. Each list is
 * reached by marker type and two indexes. Standard initialization makes lists for every type,
 * while the Proteus one makes only AdvancedUser lists. An index outside the initialized counts
 * throws KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Resources;
using Xunit;

namespace Tests
{
    public class MarkersTests
    {
        [Fact]
        public void InitializeMakesAnEmptyListForEachTypeChannelAndMarker()
        {
            var markers = new MarkersDataProvider();
            markers.Initialize(2, 2);
            // Initializing a second time with the same counts does not throw.
            markers.Initialize(2, 2);

            Assert.Empty(markers.GetCurrentMarker(MarkerType.Standard, 1, 1));
            // Each type gets its own collection, even for the same indexes.
            Assert.NotSame(markers.GetCurrentMarker(MarkerType.AdvancedWave, 0, 0), markers.GetCurrentMarker(MarkerType.AdvancedUser, 0, 0));
            // Counts of 2 allow indexes 0 and 1 only, so 2 fails the lookup.
            Assert.Throws<KeyNotFoundException>(() => markers.GetCurrentMarker(MarkerType.Standard, 2, 0));
        }

        [Fact]
        public void ProteusInitializeMakesOnlyAdvancedUserMarkers()
        {
            var markers = new MarkersDataProvider();
            markers.ProteusInitialize(1, 2);

            Assert.Empty(markers.GetCurrentMarker(MarkerType.AdvancedUser, 0, 1));
            Assert.Throws<KeyNotFoundException>(() => markers.GetCurrentMarker(MarkerType.Standard, 0, 0));
            Assert.Throws<KeyNotFoundException>(() => markers.GetCurrentMarker(MarkerType.AdvancedWave, 0, 0));
        }

        [Fact]
        public void ResizeGrowsWithZeroPointsAndShrinksFromTheEnd()
        {
            var markers = new MarkersDataProvider();
            markers.ProteusInitialize(2, 2);
            markers.GetCurrentMarker(MarkerType.AdvancedUser, 0, 0).Add(new MarkersData(0, 1));

            // Growing to 3 numbers the points 0, 1 and 2 and gives AdvancedWave lists too,
            // although ProteusInitialize made none.
            markers.ResizeMarker(2, 2, 3);
            Assert.Equal(new long[] { 0, 1, 2 }, markers.GetCurrentMarker(MarkerType.AdvancedUser, 1, 1).Select(point => point.Index));
            Assert.Equal(new[] { 1, 0, 0 }, markers.GetCurrentMarker(MarkerType.AdvancedWave, 1, 0).Select(point => point.Value));

            markers.ResizeMarker(2, 2, 2, false);
            // With false, AdvancedUser lists shrink to two points while AdvancedWave lists keep
            // three.
            Assert.Equal(new long[] { 0, 1 }, markers.GetCurrentMarker(MarkerType.AdvancedUser, 0, 1).Select(point => point.Index));
            Assert.Equal(3, markers.GetCurrentMarker(MarkerType.AdvancedWave, 0, 1).Count);
        }

        [Fact]
        public void CopyReplacesTheTargetsPoints()
        {
            var point = new MarkersData(5, 1);
            var copyTo = new ObservableCollection<MarkersData> { new MarkersData(0, 0) };
            new MarkersDataProvider().CopyToAnotherCollection(new ObservableCollection<MarkersData> { point }, copyTo);

            // The target's old point is gone, and it now holds the same instance, not a copy.
            Assert.Same(point, copyTo.Single());
        }
    }
}
