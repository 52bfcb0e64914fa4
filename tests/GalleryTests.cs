/*
 * Round-trips waveform files through a unit's gallery folder. Saving with number 1 gives
 * Waveform_1.seg for data and Waveform_1.prv for the preview. Loading by the bare name gives back
 * the same samples, updating replaces both files, and an unknown name gives null.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Resources;
using Xunit;

namespace Tests
{
    public class GalleryTests : WorkspaceTest
    {
        [Fact]
        public void SavedWaveformsLoadBackFromTheGallery()
        {
            // AddUnit(true) provides unit 0, whose gallery directory the paths below are built
            // from.
            var unit = AddUnit(true);
            var ds = Stream("d.tmp", 1, 2, 3);
            var pds = Stream("p.tmp", 1, 3);

            // Save returns the full path it wrote, so the assert also fixes the naming scheme.
            Assert.Equal(unit.WaveformGalleryDirectory + "\\Waveform_1.seg", Files.SaveWaveform(0, ds, 1));
            Assert.Equal(unit.WaveformGalleryDirectory + "\\Waveform_1.prv", Files.SavePreviewWaveform(0, pds, 1));
            using (var data = Files.LoadDataFile(0, "Waveform_1"))
            using (var preview = Files.LoadPreviewFile(0, "Waveform_1"))
            {
                Assert.Equal(new short[] { 1, 2, 3 }, Samples(data));
                Assert.Equal(new short[] { 1, 3 }, Samples(preview));
            }

            // LoadSegment reads the same .seg data as LoadDataFile.
            using (var segment = Files.LoadSegment(0, "Waveform_1"))
            {
                Assert.Equal(new short[] { 1, 2, 3 }, Samples(segment));
            }
        }

        [Fact]
        public void UpdatingAWaveformReplacesItsFiles()
        {
            AddUnit(true);
            // The old files are saved first so the update has something to replace.
            Files.SaveWaveform(0, Stream("old.tmp", 1, 2, 3), 1);
            Files.SavePreviewWaveform(0, Stream("oldp.tmp", 1, 3), 1);

            // WaveformGalleryData's name setter names WPF types, which Mono can't load: the row is
            // made without it, holding the name that the gallery gave it.
            var row = (WaveformGalleryData)FormatterServices.GetUninitializedObject(typeof(WaveformGalleryData));
            // The row holds the name with its .seg extension, while UpdatePreviewWaveform takes
            // the bare name.
            typeof(WaveformGalleryData).GetField("waveformName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(row, "Waveform_1.seg");
            Files.UpdateWaveform(0, Stream("d.tmp", 7, 8), row);
            Files.UpdatePreviewWaveform(0, Stream("p.tmp", 7), "Waveform_1");

            using (var data = Files.LoadDataFile(0, "Waveform_1"))
            using (var preview = Files.LoadPreviewFile(0, "Waveform_1"))
            {
                // Two samples replace three with none left over, so the file is cut down to the
                // new length.
                Assert.Equal(new short[] { 7, 8 }, Samples(data));
                Assert.Equal(new short[] { 7 }, Samples(preview));
            }
        }

        [Fact]
        public void LoadingAMissingFileGivesNull()
        {
            AddUnit(true);

            // A missing name gives null rather than an exception, for all three loaders.
            Assert.Null(Files.LoadDataFile(0, "missing"));
            Assert.Null(Files.LoadPreviewFile(0, "missing"));
            Assert.Null(Files.LoadSegment(0, "missing"));
        }
    }
}
