/*
 * Checks the workspace side of Files. It covers InitSystemFiles creating folders under the
 * redirected profile, and selecting a model opening per-channel temp streams while choosing
 * task-table or sequence folders by unit type. It also covers the per-model workspace XML listing
 * projects, and the project file round-trip through ConfigurationFactory, including IO failures
 * when the folder is missing.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Resources;
using Xunit;

namespace Tests
{
    public class WorkspaceTests : WorkspaceTest
    {
        [Fact]
        public void InitSystemFilesMakesTheApplicationFolders()
        {
            Files.InitSystemFiles();

            Assert.Equal("Wave Design Studio", Globals.APP_NAME_FOLDER);
            // InitSystemFiles must keep the instance that the base constructor stored.
            Assert.Same(Files, Globals.FilesData);
            foreach (string folder in new[] { "Workspaces", "Waves", "Equations" })
            {
                Assert.True(Directory.Exists(Path.Combine(DataDirectory, folder)), folder);
            }
        }

        [Fact]
        public void SelectingAProteusModelOpensItsTempStreamsAndTaskTableFolder()
        {
            // FileVer is read first because selection names the temp files with the current value
            // and then advances it by one.
            int fileVer = Globals.FileVer;
            Action<string, string> disableEdit = (preview, name) => { };
            // Two channels give two of each data-stream kind, while the single ADC channel gives
            // one ADC stream of each kind.
            var unit = AddUnit(true, 2, disableEdit);

            Assert.Equal(2, unit.dataStream.Count);
            Assert.Equal(2, unit.previewDataStream.Count);
            Assert.Equal(2, unit.previousDataStream.Count);
            Assert.Single(unit.adcStream);
            Assert.Single(unit.previewAdcStream);
            Assert.NotNull(unit.tmpDataStream);
            // Temp files are named per channel with the version taken at selection, for example
            // dFile_ch2_<ver>.tmp for channel 2.
            Assert.True(File.Exists(unit.TempDirectory + "\\dFile_ch2_" + fileVer + ".tmp"));
            Assert.Equal(fileVer + 1, Globals.FileVer);
            Assert.Same(disableEdit, Globals.disableEditWaveformName);
            Assert.True(Directory.Exists(Path.Combine(DataDirectory, "TaskTable")));
            // This unit kind gets a task-table folder and no sequence-table folder; the next test
            // shows the reverse.
            Assert.False(Directory.Exists(Path.Combine(DataDirectory, "SequenceTable")));
        }

        [Fact]
        public void OtherUnitsGetSequenceFoldersAndSequenceStreams()
        {
            var unit = AddUnit(false);
            Assert.True(Directory.Exists(Path.Combine(DataDirectory, "SequenceTable")));
            Assert.True(Directory.Exists(unit.AdvSequenceTableDirectory));
            Assert.True(Directory.Exists(unit.SequencerDirectory));
            Assert.Null(unit.TaskTableDirectory);

            // Selection does not open the sequence streams; these calls open them for unit index
            // 0. AddUnit read those fields before they were set, so the test disposes them itself
            // before Root is deleted.
            Files.SetSeqFileStreams(0);
            Files.SetAdvSeqFileStreams(0);
            foreach (var stream in new[] { unit.seqDataStream, unit.previewSeqDataStream, unit.advSeqDataStream, unit.previewAdvSeqDataStream })
            {
                Assert.True(File.Exists(stream.Name), stream.Name);
                stream.Dispose();
            }
        }

        [Fact]
        public void ModelWorkspaceListsItsProjects()
        {
            Files.InitSystemFiles();
            string modelFolder = Files.applicationAttributes.WorkspaceDirectory + "\\P9484";
            Directory.CreateDirectory(modelFolder);
            // The default file is <model>.xml in the model folder. AddNodeToModelWorkspace finds
            // it from the model name and adds an element named after the model, holding
            // ProjectName and ProjectLocation.
            Files.CreateDefaultModelWorkspace(modelFolder, "P9484");
            Files.AddNodeToModelWorkspace("P9484", "Project1", "C:\\Projects\\Project1");

            var project = XDocument.Load(modelFolder + "\\P9484.xml").Root.Element("P9484");
            Assert.Equal("Project1", project.Element("ProjectName").Value);
            Assert.Equal("C:\\Projects\\Project1", project.Element("ProjectLocation").Value);
        }

        [Fact]
        public void ProjectFileRoundTripsAllButTheIgnoredSections()
        {
            // setProjectPath appends \Project.xml and stores the result both globally and on
            // Files; Serialize and Deserialize use that path.
            Assert.Equal(Root + "\\Project.xml", Files.setProjectPath(Root));
            Assert.Equal(Globals.ProjectPath, Files.ProjectPath);
            var saved = new ConfigurationFactory();
            saved.CanvasModel.FrequencyValue = 1e6;
            saved.TabModel.IsControlTabChecked = true;
            saved.ZoomModel.IsZoomXAxisChecked = true;
            saved.CanvasDropDownModel.IsFrequencyDropDownOpen = true;
            saved.ObservableCollectionData.StandardWave.Add(new System.Collections.ObjectModel.ObservableCollection<WavePoints> { new WavePoints { X = 1, Y = 2.5 } });
            saved.Serialize();

            var loaded = new ConfigurationFactory();
            var zoom = loaded.ZoomModel;
            // zoom is captured before loading. Deserialize swaps in a new ZoomModel, yet its flag,
            // like the drop-down one, stays false although it was saved as true, so these sections
            // are not read back.
            loaded.Deserialize();

            Assert.Equal(1e6, loaded.CanvasModel.FrequencyValue);
            Assert.True(loaded.TabModel.IsControlTabChecked);
            Assert.Equal(2.5, loaded.ObservableCollectionData.StandardWave[0][0].Y);
            Assert.NotSame(zoom, loaded.ZoomModel);
            Assert.False(loaded.ZoomModel.IsZoomXAxisChecked);
            Assert.False(loaded.CanvasDropDownModel.IsFrequencyDropDownOpen);
        }

        [Fact]
        public void AProjectFileInAMissingFolderCanBeNeitherSavedNorLoaded()
        {
            // Because the folder does not exist, both saving and loading surface an
            // IOException-derived exception instead of swallowing the failure.
            Files.setProjectPath(Path.Combine(Root, "missing"));

            Assert.ThrowsAny<IOException>(() => new ConfigurationFactory().Serialize());
            Assert.ThrowsAny<IOException>(() => new ConfigurationFactory().Deserialize());
        }
    }
}
