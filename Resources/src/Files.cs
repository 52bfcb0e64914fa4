/*
 * Manages the files behind each unit: InitSystemFiles creates the per-user workspace, waveform and
 * equation folders under Documents, SetApplicationToSelectedModel and
 * PromptUserToSelectProjectToLoad fill in a unit's directory paths and open its temporary
 * FileStreams, and the other methods read, write, thin, invert and copy raw sample files and small
 * XML settings files. Shared state lives in applicationAttributes.unitAttributes, indexed by the
 * unitRow argument, and in Globals (FilesData, APP_NAME_FOLDER, FileVer, BUFFER_SIZE,
 * ProjectPath). A sample is two bytes, low byte first, when DacType is Dac16 and one byte
 * otherwise, so many methods take sample positions and double them for Dac16 before seeking. Long
 * transforms report progress through a BackgroundWorker passed as sender and poll its cancellation
 * flag. Many methods catch every exception, log its innermost exception and return null, -1, an
 * empty string or false instead of throwing.
 */
namespace Resources
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Xml;
    using System.Xml.Linq;
    using Syncfusion.UI.Xaml.Charts;
    using System.Globalization;
    using System.Security.Cryptography;
    using System.Text;
    using log4net;

    /// <summary>
    /// InitSystemFiles publishes a single instance as Globals.FilesData. Per-unit state sits in
    /// applicationAttributes.unitAttributes, so every unitRow argument must be a valid index into
    /// that collection.
    /// </summary>
    public class Files
    {
        /// <summary>
        /// Decimation step for WriteDataToPreviewFile. The preview takes one sample out of every
        /// SkipSize samples, and the default of 1 copies every sample.
        /// </summary>
        public long SkipSize { get; set; } = 1;
        /// <summary>
        /// Byte threshold for WriteZoomDataToPreviewFile. A zoom range smaller than this is copied
        /// sample by sample, and a larger one is thinned by the integer step range /
        /// MAX_SIZE_OF_CHART.
        /// </summary>
        public long MAX_SIZE_OF_CHART { get; set; } = 14556;

        /// <summary>
        /// The constructor supplies this logger, and every catch block in the class writes the base
        /// exception's text to it.
        /// </summary>
        private ILog log;
        /// <summary>
        /// Holds the shared directory paths and the per-unit list, whose entries carry each unit's
        /// directories and open FileStreams.
        /// </summary>
        public ApplicationAttributes applicationAttributes;
        /// <summary>
        /// Backing field for ProjectPath. It is assigned only inside the property setter, so change
        /// notification and Globals.ProjectPath are updated together.
        /// </summary>
        private string projectPath;

        public bool IsLanCommunication
        {
            get;
            set;
        }

        public SimpleEncryption simpleEncryption = new SimpleEncryption("ENCRYPTION_KEY_PLACEHOLDER");

        public bool IsResetModelModeChecked = true;

        /// <summary>
        /// Event handler called when any property value in the class is changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does no file work. InitSystemFiles has to run afterwards to set the application folder
        /// name and create the base directories that the path-building methods use.
        /// </summary>
        public Files(ILog Log)
        {
            log = Log;
            applicationAttributes = new ApplicationAttributes();
        }

        /// <summary>
        /// System files initialization
        /// </summary>
        public void InitSystemFiles()
        {
            // Each directory path is assigned before its folder is created, so the path stays set
            // even if creation fails. Directory.CreateDirectory also creates any missing parent
            // folders under Documents. An exception is logged and swallowed, which leaves the
            // later directories unassigned.
            try
            {
                // Published before any step that can throw, so the global is set even when
                // directory creation fails.
                Globals.FilesData = this;
                // The folder name comes from the language resources. SetApplicationToSelectedModel
                // reuses it for the shared table directories.
                Globals.APP_NAME_FOLDER = GetCurrLangResource.Lang("keyApplicationName");
                // Builds <user profile>\Documents\<fixed vendor folder>\<app name>\Workspaces,
                // expanding %userprofile% from the environment. The Waves and Equations folders
                // below follow the same pattern.
                applicationAttributes.WorkspaceDirectory = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\Workspaces";
                if (!Directory.Exists(applicationAttributes.WorkspaceDirectory))
                {
                    Directory.CreateDirectory(applicationAttributes.WorkspaceDirectory);
                }

                applicationAttributes.WaveformsDirectory = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\Waves";
                if (!Directory.Exists(applicationAttributes.WaveformsDirectory))
                {
                    Directory.CreateDirectory(applicationAttributes.WaveformsDirectory);
                }

                applicationAttributes.EquationDirectory = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\Equations";
                if (!Directory.Exists(applicationAttributes.EquationDirectory))
                {
                    Directory.CreateDirectory(applicationAttributes.EquationDirectory);
                }

                // Print intro log string
                log.Info("****************************************************************");
                log.Info("Norridex Electronics");
            }
            catch (Exception ex)
            {
                // Only the innermost exception is logged, and the caller gets no signal that
                // initialization failed.
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Scans only the 64-bit view of the HKLM Uninstall key and takes the first subkey whose
        /// DisplayName contains name, using an ordinal, case-sensitive match. Convert.ToString
        /// turns a missing value into an empty string, so a matched entry without DisplayVersion
        /// returns "". The "1.0.0" fallback applies only when nothing matches. Example: name "Foo"
        /// matching DisplayName "Foo Tools" returns that entry's InstallLocation when selected is
        /// InstalledLocation, and its DisplayVersion otherwise.
        /// </summary>
        public string CheckInstalled(string name, InstalledApp selected)
        {
            var version = "1.0.0";
            var iLocation = string.Empty;
            object val;
            string uninstallKeyPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            using (var rk1 = Microsoft.Win32.RegistryKey.OpenBaseKey
                (Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64))
            {
                using (var rk2 = rk1.OpenSubKey(uninstallKeyPath))
                {
                    // Subkeys without a DisplayName are skipped. The break stops at the first
                    // match, so when several entries match, the registry's enumeration order
                    // decides which one is used.
                    foreach (var skName in rk2.GetSubKeyNames())
                    {
                        using (var sk = rk2.OpenSubKey(skName))
                        {
                            val = sk.GetValue("DisplayName");
                            if (val != null)
                            {
                                if (val.ToString().Contains(name))
                                {
                                    version = Convert.ToString(sk.GetValue("DisplayVersion"));
                                    iLocation = Convert.ToString(sk.GetValue("InstallLocation"));
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Any selected value other than InstalledLocation yields the version string.
            if (selected == InstalledApp.InstalledLocation)
            {
                return iLocation;
            }
            else
            {
                return version;
            }
        }

        /// <summary>
        /// Prepares one unit: fills in its Temp and table directory paths, creates the folders,
        /// stores disableEdit globally, logs model details and opens new temporary streams. Temp
        /// sits under the unit's CurrentWorkspaceDirectory, which must already be set, while the
        /// table folders are shared by all units under the application folder. The stream lists are
        /// appended to and never cleared, so a second call for the same unitRow adds a second set.
        /// A failure is logged and leaves the remaining steps undone.
        /// </summary>
        public void SetApplicationToSelectedModel(int unitRow, string modelInformation, int numOfChannels, 
            Action<string, string> disableEdit)
        {
            try
            {
                var tmpDataStreamPath = string.Empty;
                var previewSeqStreamPath = string.Empty;
                var previewAdvSeqStreamPath = string.Empty;

                string tempPath = applicationAttributes.unitAttributes[unitRow].CurrentWorkspaceDirectory + "\\Temp";
                string segmentTablePath = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\SegmentTable";
                string taskTablePath = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\TaskTable";
                string sequenceTablePath = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\SequenceTable";
                string advSequenceTablePath = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\AdvSequenceTable";
                string sequencerPath = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\" + Globals.APP_NAME_FOLDER + "\\Sequencer";

                applicationAttributes.unitAttributes[unitRow].TempDirectory = tempPath;
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                applicationAttributes.unitAttributes[unitRow].SegmentTableDirectory = segmentTablePath;
                if (!Directory.Exists(segmentTablePath))
                {
                    Directory.CreateDirectory(segmentTablePath);
                }

                // IsProteusUnit chooses which table folders are set. Such units get only
                // TaskTableDirectory; all other units get the sequence, advanced sequence and
                // sequencer directories. The properties that are not chosen are left untouched.
                if (applicationAttributes.unitAttributes[unitRow].IsProteusUnit)
                {
                    applicationAttributes.unitAttributes[unitRow].TaskTableDirectory = taskTablePath;
                    if (!Directory.Exists(taskTablePath))
                    {
                        Directory.CreateDirectory(taskTablePath);
                    }
                }
                else
                {
                    applicationAttributes.unitAttributes[unitRow].SequenceTableDirectory = sequenceTablePath;
                    if (!Directory.Exists(sequenceTablePath))
                    {
                        Directory.CreateDirectory(sequenceTablePath);
                    }

                    applicationAttributes.unitAttributes[unitRow].AdvSequenceTableDirectory = advSequenceTablePath;
                    if (!Directory.Exists(advSequenceTablePath))
                    {
                        Directory.CreateDirectory(advSequenceTablePath);
                    }

                    applicationAttributes.unitAttributes[unitRow].SequencerDirectory = sequencerPath;
                    if (!Directory.Exists(sequencerPath))
                    {
                        Directory.CreateDirectory(sequencerPath);
                    }
                }

                // The callback is stored in Globals rather than on the unit, so a later call for
                // any unit replaces it for every unit.
                Globals.disableEditWaveformName = disableEdit;

                // Empty tokens are dropped, so "a,,b;c" yields three tokens. A single token is
                // logged as it is. Otherwise the token at index 3 is logged as the software
                // version, so input with two or three tokens throws there; the catch logs it and
                // no streams are opened.
                var modelInformationSplit = modelInformation.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

                // Print intro log string for the selected model
                log.Info("Establish communication:");
                if (modelInformationSplit.Length == 1)
                {
                    log.Info("Model name: " + applicationAttributes.unitAttributes[unitRow].UnitName);
                    log.Info(modelInformationSplit[0]);
                }
                else
                {
                    log.Info("Model name: " + applicationAttributes.unitAttributes[unitRow].UnitName);
                    log.Info("Model SW version: " + modelInformationSplit[3]);
                }

                // Opens three streams per channel and adds them to parallel lists, so index i in
                // dataStream, previousDataStream and previewDataStream always belongs to channel i
                // + 1. Example: with FileVer 3, the first channel gets dFile_ch1_3.tmp,
                // pFile_ch1_3.tmp and prvwFile_ch1_3.tmp in the Temp folder. FileMode.Create
                // truncates any existing file with the same name.
                for (int i = 0; i < numOfChannels; i++)
                {
                    FileStream fileStream = new FileStream(applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\dFile_ch" + (i + 1) + "_" + Globals.FileVer.ToString()
                        + ".tmp", FileMode.Create);
                    applicationAttributes.unitAttributes[unitRow].dataStream.Add(fileStream);

                    fileStream = new FileStream(applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\pFile_ch" + (i + 1) + "_" + Globals.FileVer.ToString()
                        + ".tmp", FileMode.Create);
                    applicationAttributes.unitAttributes[unitRow].previousDataStream.Add(fileStream);

                    fileStream = new FileStream(applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\prvwFile_ch" + (i + 1) + "_" + Globals.FileVer.ToString()
                        + ".tmp", FileMode.Create);
                    applicationAttributes.unitAttributes[unitRow].previewDataStream.Add(fileStream);
                }

                // The ADC channel count comes from the unit, not from a parameter. Each ADC
                // channel gets a data stream in adcStream and a preview stream in
                // previewAdcStream.
                for (int i = 0; i < applicationAttributes.unitAttributes[unitRow].NumOfAdcChannels; i++)
                {
                    FileStream fileStream = new FileStream(applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\adcFile_ch" + (i + 1) + "_" + Globals.FileVer.ToString()
                        + ".tmp", FileMode.Create);
                    applicationAttributes.unitAttributes[unitRow].adcStream.Add(fileStream);

                    fileStream = new FileStream(applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\prvwAdcFile_ch" + (i + 1) + "_" + Globals.FileVer.ToString()
                        + ".tmp", FileMode.Create);
                    applicationAttributes.unitAttributes[unitRow].previewAdcStream.Add(fileStream);
                }

                // tmpDataStream is the scratch stream that HorizontalInvertBinaryFile empties and
                // refills before copying its contents back into the data file.
                tmpDataStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\tFile_" + Globals.FileVer.ToString() + ".tmp";
                applicationAttributes.unitAttributes[unitRow].tmpDataStream = new FileStream(tmpDataStreamPath, FileMode.Create); // Temporary file (intermediate)

                previewSeqStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\prvwSeqFile_" + Globals.FileVer.ToString() + ".tmp";
                applicationAttributes.unitAttributes[unitRow].previewSeqDataStream = new FileStream(previewSeqStreamPath, FileMode.Create); // Preview sequence file

                previewAdvSeqStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\prvwAdvSeqFile_" + Globals.FileVer.ToString() + ".tmp";
                // If SetSeqFileStreams or SetAdvSeqFileStreams runs later, it closes and replaces
                // the preview sequence streams opened here.
                applicationAttributes.unitAttributes[unitRow].previewAdvSeqDataStream = new FileStream(previewAdvSeqStreamPath, FileMode.Create);

                // Incremented only after every stream has opened, so the next call gets new file
                // names. If an earlier step threw, the counter does not advance.
                Globals.FileVer++;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Uses fixed file names without FileVer, so each call truncates the sequence and preview
        /// files. The previous preview sequence stream is closed first, which releases its handle
        /// before the replacement is assigned.
        /// </summary>
        public void SetSeqFileStreams(int unitRow)
        {
            string seqStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\seqFile.tmp";
            applicationAttributes.unitAttributes[unitRow].seqDataStream = new FileStream(seqStreamPath, FileMode.Create);

            string previewSeqStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\prevSeqFile.tmp";
            applicationAttributes.unitAttributes[unitRow].previewSeqDataStream?.Close();
            applicationAttributes.unitAttributes[unitRow].previewSeqDataStream = new FileStream(previewSeqStreamPath, FileMode.Create);
        }

        /// <summary>
        /// Follows the same pattern as SetSeqFileStreams for the advanced sequence pair, using
        /// separate file names so the two pairs never share a file.
        /// </summary>
        public void SetAdvSeqFileStreams(int unitRow)
        {
            string seqStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\advSeqFile.tmp";
            applicationAttributes.unitAttributes[unitRow].advSeqDataStream = new FileStream(seqStreamPath, FileMode.Create);

            string previewSeqStreamPath = applicationAttributes.unitAttributes[unitRow].TempDirectory + "\\prevAdvSeqFile.tmp";
            applicationAttributes.unitAttributes[unitRow].previewAdvSeqDataStream?.Close();
            applicationAttributes.unitAttributes[unitRow].previewAdvSeqDataStream = new FileStream(previewSeqStreamPath, FileMode.Create);
        }

        /// <summary>
        /// Globals.BUFFER_SIZE caps, in bytes, the block size read by ReadFromBinaryFile,
        /// ReadFromBinaryFileToByteArray and ReadBinaryFile. Below the cap each of them reads 2 *
        /// chunk bytes per block.
        /// </summary>
        public void SetDeviceBufferSize(int size)
        {
            Globals.BUFFER_SIZE = size;
        }

        /// <summary>
        /// Create default model workspace XML file
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="modelName"></param>
        public void CreateDefaultModelWorkspace(string filePath, string modelName)
        {
            // filePath is a folder. The file written is <folder>\<modelName>.xml, holding only an
            // XML declaration and an empty Model root, and it replaces any existing file.
            // AddNodeToModelWorkspace expects this file at
            // WorkspaceDirectory\<modelName>\<modelName>.xml.
            filePath += "\\" + modelName + ".xml";
            XmlDocument xmlDoc = new XmlDocument();

            // Creating new root XmlNode
            XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(docNode);
            XmlElement parent = xmlDoc.CreateElement("Model");
            xmlDoc.AppendChild(parent);

            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Add node to model workspace XML file
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="projectName"></param>
        /// <param name="projectLocation"></param>
        public void AddNodeToModelWorkspace(string modelName, string projectName, string projectLocation)
        {
            // Loads the file written by CreateDefaultModelWorkspace and appends, under the Model
            // root, a child element named after the model that holds ProjectName and
            // ProjectLocation. Existing entries are not checked, so adding the same project twice
            // produces two entries.
            string filePath = applicationAttributes.WorkspaceDirectory + "\\" + modelName + "\\" + modelName + ".xml";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(filePath);

            XmlNode nodeToAdd = xmlDoc.CreateNode(XmlNodeType.Element, modelName, null);

            XmlNode childProjectName = xmlDoc.CreateElement("ProjectName");
            childProjectName.InnerText = projectName;
            nodeToAdd.AppendChild(childProjectName);

            XmlNode childProjectLocation = xmlDoc.CreateElement("ProjectLocation");
            childProjectLocation.InnerText = projectLocation;
            nodeToAdd.AppendChild(childProjectLocation);

            xmlDoc.DocumentElement.AppendChild(nodeToAdd);

            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Returns the text after the first StartString and before the next EndString following it,
        /// optionally wrapped in the delimiters. Example: "a[bc]d" with "[" and "]" gives Start 2
        /// and End 4, returning "bc", or "[bc]" when both flags are true. If EndString is absent,
        /// IndexOf returns -1, Substring throws, and the method logs the error and returns an empty
        /// string.
        /// </summary>
        public string ExtractBetweenTwoStrings(string FullText, string StartString, string EndString, bool IncludeStartString, bool IncludeEndString)
        {
            try
            {
                int Start = FullText.IndexOf(StartString) + StartString.Length;
                int End = FullText.IndexOf(EndString, Start);
                return (IncludeStartString ? StartString : "") + (FullText.Substring(Start, End - Start)) + (IncludeEndString ? EndString : "");
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return "";
            }
        }

        /// <summary>
        /// Reads lines until one contains node and returns that line's zero-based number: a match
        /// on the third line leaves rowCounter at 3 and returns 2. If no line matches, ReadLine
        /// eventually returns null, Contains throws, and -1 is returned. A missing file also
        /// returns -1.
        /// </summary>
        public int FindRow(string path, string node)
        {
            try
            {
                StringBuilder s = new StringBuilder();
                int rowCounter = 0;

                using (StreamReader sr = new StreamReader(path))
                {
                    string text;
                    do
                    {
                        rowCounter++;
                        text = sr.ReadLine();
                        s.AppendLine(text);
                    }
                    while (!text.Contains(node));
                    sr.Close();
                }
                return rowCounter - 1;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return -1;
            }
        }

        /// <summary>
        /// Appends "\Project.xml" to the folder and sets it through ProjectPath so that listeners
        /// and Globals.ProjectPath are updated. Example: "C:\W\A" becomes "C:\W\A\Project.xml".
        /// </summary>
        public string setProjectPath(string path)
        {
            ProjectPath = path + "\\Project.xml"; // set projectPath variable to project path
            return ProjectPath;
        }

        /// <summary>
        /// Does nothing when the value equals the current one. Otherwise it stores the value,
        /// raises PropertyChanged and then copies the value to Globals.ProjectPath, so handlers run
        /// before the global changes.
        /// </summary>
        public string ProjectPath
        {
            get { return projectPath; }
            set
            {
                if (value != ProjectPath)
                {
                    projectPath = value;
                    OnPropertyRaised("ProjectPath");
                    Globals.ProjectPath = ProjectPath;
                }
            }
        }

        /// <summary>
        /// Notify the UI when property value changes
        /// </summary>
        /// <param name="propertyname"></param>
        private void OnPropertyRaised(string propertyname)
        {
            // Raises the event only when at least one handler is attached. ProjectPath is the only
            // caller in this class.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Returns the same fixed vendor string that InitSystemFiles logs and uses in folder paths.
        /// </summary>
        public string GetCompanyName()
        {
            return "Norridex Electronics";
        }

        /// <summary>
        /// Writes the flag to Globals.VisToLenFlag and returns the value read back from it.
        /// </summary>
        public bool SetVisibilityToLengthConverterFlag(bool flag)
        {
            Globals.VisToLenFlag = flag;
            return Globals.VisToLenFlag;
        }

        /// <summary>
        /// Looks up modelName in the table returned by ScpiCommands.GetScpiCommands, so modelName
        /// has to be one of its keys.
        /// </summary>
        public Dictionary<string, string> GetDeviceSCpiCommands(string modelName)
        {
            return ScpiCommands.GetScpiCommands()[modelName];
        }

        public string ProteusLogLevel { get; set; }

        /// <summary>
        /// Opens a file picker rooted at the model's workspace folder. When the user picks an XML
        /// file inside a workspace subfolder, that subfolder becomes the unit's current workspace.
        /// Returns the chosen file path, or null if the dialog is cancelled or the file sits
        /// directly in the model folder. UnitName must be non-empty, because Last() is called on
        /// it.
        /// </summary>
        public string PromptUserToSelectProjectToLoad(int unitRow)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.CheckFileExists = true;
            dlg.DefaultExt = ".xml";
            dlg.Filter = "Xml documents(.xml)|*.xml";
            var modelName = applicationAttributes.unitAttributes[unitRow].UnitName;

            // One trailing non-digit character is removed so the folder matches the base model
            // name; for example, "P9484M" opens WorkspaceDirectory\P9484. Only a single character
            // is ever removed.
            if (!Char.IsDigit(modelName.Last()))
            {
                modelName = modelName.Remove(modelName.Length - 1);
            }

            dlg.InitialDirectory = applicationAttributes.WorkspaceDirectory + "\\" + modelName;

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                // Trailing backslashes are trimmed from both sides so they do not affect the
                // comparison. A file picked directly in the model folder is rejected, because
                // workspaces are expected one level below it.
                if (dlg.InitialDirectory.TrimEnd('\\') ==
                    Path.GetDirectoryName(dlg.FileName).TrimEnd('\\'))
                {
                    SMessageBox.Show(GetCurrLangResource.Lang("keyNoWorkspaceSelectedErrorDescription"),
                                  GetCurrLangResource.Lang("keyNoWorkspaceSelectedError"),
                                  MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxLangState.Default);
                    return null;
                }

                // From here on, the unit's workspace, its gallery folder and the global
                // ProjectPath all refer to the chosen file's folder.
                applicationAttributes.unitAttributes[unitRow].CurrentWorkspaceDirectory = Path.GetDirectoryName(dlg.FileName);

                var projectPath = dlg.FileName;

                // Sets waveform gallery path
                var waveformGalleryPath = applicationAttributes.unitAttributes[unitRow].CurrentWorkspaceDirectory + "\\Waveform Gallery";
                applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory = waveformGalleryPath;

                // ProjectPath always becomes <workspace>\Project.xml whatever XML file was picked,
                // while the method returns the picked file itself.
                setProjectPath(applicationAttributes.unitAttributes[unitRow].CurrentWorkspaceDirectory);

                return projectPath;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the same fixed port string for every model; modelName is never read.
        /// </summary>
        public string GetLanPortForSelectedModel(string modelName)
        {
            return "5025";
        }

        /// <summary>
        /// Encrypt string
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="data"></param>
        public void Encrypt(string filePath, string data)
        {
            // Encodes data as UTF-8, XORs each byte with the character 'Z', and writes the Base64
            // of the result as the file's entire text, replacing any existing content. Example:
            // "A" (0x41) becomes 0x1B and is written as "Gw==".
            var byteData = Encoding.UTF8.GetBytes(data);

            for (int i = 0; i < byteData.Length; i++)
            {
                byteData[i] = (byte)(byteData[i] ^ 'Z');
            }
            System.IO.File.WriteAllText(filePath, Convert.ToBase64String(byteData));
        }
        

        /// <summary>
        /// Decrypt string
        /// </summary>
        /// <param name="filePath"></param>
        public string Decrypt(string filePath)
        {
            // Reverses Encrypt: Base64-decodes the whole file, applies the same XOR with 'Z' (XOR
            // undoes itself) and decodes the bytes as UTF-8. A file that is not valid Base64 makes
            // Convert.FromBase64String throw a FormatException, which is not caught here.
            var byteData = Convert.FromBase64String(System.IO.File.ReadAllText(filePath));

            for (int i = 0; i < byteData.Length; i++)
            {
                byteData[i] = (byte)(byteData[i] ^ 'Z');
            }

            return Encoding.UTF8.GetString(byteData);
        }

        /// <summary>
        /// Writes a new file shaped Model/Settings/&lt;elementName&gt; containing elementValue,
        /// replacing any existing file. SaveNewNodeToXml and ReadFromXml both rely on this
        /// Model/Settings path.
        /// </summary>
        public void CreateDefaultXml(string filePath, string elementName, string elementValue)
        {
            XmlDocument xmlDoc = new XmlDocument();

            // Creating new root XmlNode
            XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(docNode);
            XmlElement modelNode = xmlDoc.CreateElement("Model");
            var parent = xmlDoc.CreateElement("Settings");
            var child = xmlDoc.CreateElement(elementName);
            child.InnerText = elementValue;
            parent.AppendChild(child);
            modelNode.AppendChild(parent);
            xmlDoc.AppendChild(modelNode);

            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Appends a new child under /Model/Settings without looking for an existing one, so saving
        /// the same name twice leaves two elements, and ReadFromXml then returns the first. If the
        /// Settings node is missing nothing is added, but the file is still saved.
        /// </summary>
        public void SaveNewNodeToXml(string filePath, string elementName, string elementValue)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(filePath);
            string nodeName = "Settings";

            XmlElement settingsNode = (XmlElement)xmlDoc.SelectSingleNode("/Model/" + nodeName);
            if (settingsNode != null)
            {
                XmlElement child = xmlDoc.CreateElement(elementName);
                child.InnerText = elementValue;
                settingsNode.AppendChild(child); // Append to the Settings node
            }

            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Returns null when the file does not exist or the element is absent. The loop overwrites
        /// the result for each Settings node, so when there are several the last one decides, even
        /// if it lacks the element. Within one node, Element returns the first match.
        /// </summary>
        public string ReadFromXml(string filePath, string elementName)
        {
            string elementValue = null;

            if (File.Exists(filePath))
            {
                var xDoc = XDocument.Load(filePath);

                var settingsNodes = xDoc.Elements("Model").Elements("Settings");

                foreach (var node in settingsNodes)
                {
                    elementValue = node.Element(elementName)?.Value;
                }

            }
            return elementValue;
        }

        /// <summary>
        /// Create Default Proteus Models XML file
        /// </summary>
        /// <param name="filePath"></param>
        public void CreateDefaultProteusModelsXml(string filePath)
        {
            // Builds a fixed table of model elements under a ProteusModels root and writes it to
            // filePath, replacing any existing file. Each model has DacType, DACMode, Mezzanine,
            // NumOfSlots and MarkerMode children. Fifteen models are written: three Dac8 and
            // twelve Dac16. ReadProteusModelsElement and ReadProteusModelsElement2 read this
            // layout back.
            XmlDocument xmlDoc = new XmlDocument();

            // Creating new root XmlNode
            XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(docNode);

            XmlElement proteusModelNode;
            XmlElement childNode;

            XmlElement rootNode = xmlDoc.CreateElement("ProteusModels");


            #region Dac8 Models

            // P9082 DacMode8Bit, 0
            proteusModelNode = xmlDoc.CreateElement("P9082");

            // Every model element gets the same five children in the same order. All values are
            // stored as text, including the boolean Mezzanine and the numeric NumOfSlots.
            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac8";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode8Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "1";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac8bit";
            proteusModelNode.AppendChild(childNode);

            // A model element is attached to the root only after its children are filled in. The
            // same two variables are then reused for the next model.
            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P9084 DacMode8Bit, 0
            proteusModelNode = xmlDoc.CreateElement("P9084");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac8";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode8Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "2";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac8bit";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P9086 DacMode8Bit, 0
            proteusModelNode = xmlDoc.CreateElement("P9086");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac8";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode8Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "3";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac8bit";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            #endregion

            #region Dac16 Models

            // P2582 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P2582");

            // Among the Dac16 entries, the three with Mezzanine false use MarkerMode
            // Dac16bit2Chan, P9488 alone uses Dac16bit8Chan, and the rest use Dac16bit4Chan.
            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "false";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "1";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit2Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P2584 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P2584");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);


            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "1";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P2588 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P2588");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);


            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "2";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P25812 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P25812");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "3";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P1282 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P1282");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "false";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "1";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit2Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P1284 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P1284");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "1";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P1288 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P1288");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "2";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P12812 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P12812");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "3";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P9482 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P9482");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "false";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "1";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit2Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P9484 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P9484");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "2";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // P9488 DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("P9488");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "3";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit8Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            // DSQCS DacMode16Bit, 1
            proteusModelNode = xmlDoc.CreateElement("DSQCS");

            childNode = xmlDoc.CreateElement("DacType");
            childNode.InnerText = "Dac16";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("DACMode");
            childNode.InnerText = "DacMode16Bit";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("Mezzanine");
            childNode.InnerText = "true";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("NumOfSlots");
            childNode.InnerText = "3";
            proteusModelNode.AppendChild(childNode);

            childNode = xmlDoc.CreateElement("MarkerMode");
            childNode.InnerText = "Dac16bit4Chan";
            proteusModelNode.AppendChild(childNode);

            rootNode.AppendChild(proteusModelNode);
            ///////////////////////////////////////////////////////////////////

            #endregion

            xmlDoc.AppendChild(rootNode);
            // The root is appended after all model elements are built, so the saved document holds
            // the declaration followed by a single root.
            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Loads ProteusModels.xml on every call, using a path relative to the process's current
        /// directory, and returns the root's children named nodeName. An unknown name gives an
        /// empty sequence.
        /// </summary>
        public IEnumerable<XElement> ReadProteusModelsElement(string nodeName)
        {
            var xDoc = XDocument.Load("ProteusModels.xml");

            return xDoc.Elements("ProteusModels").Elements(nodeName);
        }

        /// <summary>
        /// Returns the ProteusModels root of the given file as a one-element sequence, or an empty
        /// sequence if the root has a different name.
        /// </summary>
        public IEnumerable<XElement> ReadProteusModelsElement2(string fileName)
        {
            var xDoc = XDocument.Load(fileName);

            return xDoc.Elements("ProteusModels");
        }

        /// <summary>
        /// Set file name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string SetFileName(int unitRow, string fileName)
        {
            // Set the path of the waveform to the waveforms folder
            fileName = applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + fileName + ".seg";
            // Only builds the path string in the unit's WaveformGalleryDirectory and never touches
            // the disk. Example: "Waveform_7" gives <gallery>\Waveform_7.seg.
            return fileName;
        }

        /// <summary>
        /// Set preview file name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string SetPreviewFileName(int unitRow, string fileName)
        {
            // Set the path of the waveform to the waveforms folder
            fileName = applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + fileName + ".prv";
            // Works like SetFileName but uses the .prv extension of preview files.
            return fileName;
        }

        /// <summary>
        /// Renames a gallery waveform together with its .prv preview and, when one exists, its .mrk
        /// marker file. Both names must end in a four-character extension such as ".seg", which is
        /// cut off to form the companion names: "a.seg" gives "a.prv" and "a.mrk". Returns false
        /// without a message when the old file is missing, and false after showing a message when
        /// the new name is already taken.
        /// </summary>
        public bool RenameFile(int unitRow, string oldFileName, string newFileName)
        {
            try
            {
                bool renameStatus = false;
                string oldPreviewFileName = oldFileName.Substring(0, oldFileName.Length - 4) + ".prv";
                string newPreviewFileName = newFileName.Substring(0, newFileName.Length - 4) + ".prv";
                string oldMarkerFileName = oldFileName.Substring(0, oldFileName.Length - 4) + ".mrk";
                string newMarkerFileName = newFileName.Substring(0, newFileName.Length - 4) + ".mrk";

                if (File.Exists(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + oldFileName))
                {
                    if (File.Exists(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + newFileName))
                    {
                        SMessageBox.Show(GetCurrLangResource.Lang("keyFileExistDescription"), GetCurrLangResource.Lang("keyFileExist"), MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxLangState.Default);
                        renameStatus = false;
                    }
                    else
                    {
                        // The preview is moved after the data file without checking that it
                        // exists. If it is missing, File.Move throws, the data file stays renamed,
                        // and the catch returns false.
                        File.Move(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + oldFileName, applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + newFileName);
                        File.Move(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + oldPreviewFileName, applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + newPreviewFileName);

                        if (File.Exists(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + oldMarkerFileName))
                        {
                            File.Move(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + oldMarkerFileName, applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + newMarkerFileName);
                        }

                        renameStatus = true;
                    }
                }

                return renameStatus;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return false;
            }
        }

        /// <summary>
        /// Shrinks chunkSize to WaveLength when the wave is shorter and returns a buffer of that
        /// many samples. Example: WaveLength 100 with chunkSize 4096 sets chunkSize to 100 and
        /// returns long[100], while WaveLength 10000 leaves chunkSize at 4096.
        /// </summary>
        public long[] PrepareDataSize(long WaveLength, ref int chunkSize)
        {
            if (WaveLength < chunkSize)
            {
                chunkSize = Convert.ToInt32(WaveLength, System.Globalization.CultureInfo.InvariantCulture);
            }

            return new long[chunkSize];
        }

        /// <summary>
        /// Converts a zero-based completed index into an integer percentage from 0 to 100. Example:
        /// total 200 and completed 49 gives (50 / 200) * 100 = 25, and completed 199 reaches 100.
        /// Callers that pass positions or counts can go past total; the clamp caps the result at
        /// 100.
        /// </summary>
        public int CalculateProgress(long total, long completed)
        {
            if (total == 0) return 0; // Prevent division by zero
            double percent = ((double)(completed + 1) / total) * 100;
            return Math.Max(0, Math.Min(100, (int)percent));  // Clamp between 0-100
        }

        /// <summary>
        /// Called once per transformed sample, with j counting the samples placed in arr. Nothing
        /// happens until j equals chunk. Then the buffer is packed and written at StartPos,
        /// StartPos is set from ds.Position (halved for Dac16), j is reset, and chunk and arr
        /// shrink to the number of samples still left. i is the zero-based index of the sample just
        /// processed in a wave of WaveLength samples.
        /// </summary>
        public void WriteToBinaryFile(FileStream ds, ref long[] arr, long i, ref long j, long WaveLength, ref long StartPos, ref int chunk, 
            bool writeToFile, DacType dacType = DacType.Dac16, object sender = null)
        {
            if (j == chunk)
            {
                if (writeToFile)
                {
                    try
                    {
                        // Create a byte Array (that would be the buffer to write in the binary file
                        byte[] bytes = new byte[arr.Length * sizeof(long)];
                        // Copy the results to the buffer
                        Buffer.BlockCopy(arr, 0, bytes, 0, arr.Length * sizeof(long));

                        // bytes holds each long as eight bytes in machine order. On a
                        // little-endian machine the first byte is the least significant, so taking
                        // byte k*8 (and k*8+1 for Dac16) keeps the low 8 or 16 bits of each
                        // sample.
                        switch (dacType)
                        {
                            case DacType.Dac16:
                                byte[] bytes2 = new byte[arr.Length * 2];

                                for (int k = 0; k < arr.Length; k++)
                                {
                                    bytes2[k * 2] = bytes[k * 8];
                                    bytes2[k * 2 + 1] = bytes[k * 8 + 1];
                                }

                                // Insert takes a byte offset, hence 2 * StartPos for two-byte
                                // samples.
                                ds.Insert(bytes2, 2 * StartPos);
                                StartPos = ds.Position / 2;
                                break;
                            default:
                                byte[] bytes3 = new byte[arr.Length];

                                for (int k = 0; k < arr.Length; k++)
                                {
                                    bytes3[k] = bytes[k * 8];
                                }

                                ds.Insert(bytes3, StartPos);
                                StartPos = ds.Position;
                                break;
                        }

                        j = 0;

                        // Example: with WaveLength 10 and chunk 4, after a write at i = 3 six
                        // samples remain, so chunk stays 4. After i = 7 two remain, so chunk
                        // becomes 2 and arr becomes long[2]. After the last sample none remain and
                        // arr becomes empty.
                        if (WaveLength - (i + 1) < chunk)
                        {
                            chunk = Convert.ToInt32((WaveLength - (i + 1)), CultureInfo.InvariantCulture);
                            arr = new long[chunk];
                        }

                        // sender must be a BackgroundWorker. Progress is computed from the sample
                        // index i against WaveLength.
                        if (sender != null)
                        {
                            ((BackgroundWorker)sender).ReportProgress(CalculateProgress(WaveLength, i));
                        }

                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.GetBaseException().ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the preview stream pds from the whole data stream ds by taking one sample out
        /// of every SkipSize, then restores ds's position. Example with one-byte samples, a 10-byte
        /// ds and SkipSize 3: the buffer is ceil(10 / 3) = 4 bytes (already even), and bytes 0, 3,
        /// 6 and 9 are copied. The next position, 12, is past the end and ends the loop. With the
        /// default SkipSize of 1 the preview is a full copy.
        /// </summary>
        public void WriteDataToPreviewFile(FileStream ds, FileStream pds, DacType dacType = DacType.Dac16)
        {
            try
            {
                long destPreviewFileChunkSize = 0;
                long destPreviewFilePosition = 0;
                long srcDataFilePosition = 0;
                long srcDataFileOriginalPosition = ds.Position;

                // Clear the stream of the temporary preview file
                pds.SetLength(0);
                // The loop seeks explicitly on every pass. This rewind only makes the loop
                // condition true for a non-empty file; an empty file skips the loop.
                ds.Seek(0, SeekOrigin.Begin);
                int byteSize;

                switch (dacType)
                {
                    case DacType.Dac16:
                        byteSize = 2;
                        break;
                    default:
                        byteSize = 1;
                        break;
                }

                byte[] arr;
                byte[] byteArr = new byte[byteSize];

                // Sized from the byte length. Example for Dac16 with 10 bytes and SkipSize 3: the
                // buffer is 4 bytes, and samples at bytes 0 and 6 fill it before position 12 stops
                // the loop.
                destPreviewFileChunkSize = (long)Math.Ceiling((double)ds.Length / SkipSize);

                // Destination file length has to be even
                if (destPreviewFileChunkSize % 2 != 0)
                {
                    destPreviewFileChunkSize++;
                }

                arr = new byte[destPreviewFileChunkSize];

                while (ds.Position < ds.Length)
                {
                    // Calculate the next file stream position
                    srcDataFilePosition = byteSize * destPreviewFilePosition * SkipSize;

                    if (srcDataFilePosition >= ds.Length)
                    {
                        break;
                    }

                    ds.Seek(srcDataFilePosition, SeekOrigin.Begin);
                    ds.Read(byteArr, 0, byteSize);

                    switch (dacType)
                    {
                        case DacType.Dac16:
                            arr[destPreviewFilePosition * 2] = byteArr[0];
                            arr[destPreviewFilePosition * 2 + 1] = byteArr[1];
                            destPreviewFilePosition++;
                            break;
                        default:
                            arr[destPreviewFilePosition] = byteArr[0];
                            destPreviewFilePosition++;
                            break;
                    }
                }

                // pds.Position is 0 after the truncation above, so the whole buffer, including any
                // padding byte added to make the length even, is written from the start.
                pds.Insert(arr, pds.Position);
                // Set file pointer back to original position
                ds.Position = srcDataFileOriginalPosition;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// <paramref name="startPos"/> the zoom start position
        /// <paramref name="endPos"/> the zoom end position
        /// <paramref name="pds"/> the preview file stream
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="pds"></param>
        /// <param name="startPos"></param>
        /// <param name="endPos"></param>
        public void WriteZoomDataToPreviewFile(FileStream ds, FileStream pds, long startPos, long endPos, DacType dacType = DacType.Dac16)
        {
            // Fills pds with the samples from startPos up to, but not including, endPos (both
            // sample indices), thinned so the preview stays near MAX_SIZE_OF_CHART bytes. Example
            // for Dac16 with 1000 and 31000: the byte range is 2000 to 62000, and 60000 bytes is
            // over 14556. The step is therefore 60000 / 14556 = 4 samples, the buffer is 15000
            // bytes, and 7500 samples are copied. ds's position is restored at the end.
            try
            {
                int byteSize;
                long destPreviewFileChunkSize = 0;
                long destPreviewFilePosition = 0;
                long srcDataFileOriginalPosition = ds.Position;
                long selectedAreaInBytes = 0;
                long skipSize = 0;

                switch (dacType)
                {
                    case DacType.Dac16:
                        byteSize = 2;
                        break;
                    default:
                        byteSize = 1;
                        break;
                }

                // From here on, startPos and endPos are byte offsets, which is what the loop seeks
                // to.
                startPos = startPos * byteSize;
                endPos = endPos * byteSize;
                selectedAreaInBytes = endPos - startPos;

                if (selectedAreaInBytes < MAX_SIZE_OF_CHART)
                {
                    skipSize = 1;
                }
                else
                {
                    // Integer division rounds the step down, so the preview can be somewhat larger
                    // than MAX_SIZE_OF_CHART, as the 15000-byte example shows.
                    skipSize = selectedAreaInBytes / MAX_SIZE_OF_CHART;
                }

                // Clear the stream of the temporary preview file
                pds.SetLength(0);
                byte[] arr;
                byte[] byteArr = new byte[byteSize];

                destPreviewFileChunkSize = (long)Math.Ceiling((double)selectedAreaInBytes / skipSize);

                // Destination file length has to be even
                if (destPreviewFileChunkSize % 2 != 0)
                {
                    destPreviewFileChunkSize++;
                }

                arr = new byte[destPreviewFileChunkSize];

                while (startPos < endPos)
                {
                    ds.Seek(startPos, SeekOrigin.Begin);
                    ds.Read(byteArr, 0, byteSize);

                    switch (dacType)
                    {
                        case DacType.Dac16:
                            arr[destPreviewFilePosition * 2] = byteArr[0];
                            arr[destPreviewFilePosition * 2 + 1] = byteArr[1];
                            destPreviewFilePosition++;
                            break;
                        default:
                            arr[destPreviewFilePosition] = byteArr[0];
                            destPreviewFilePosition++;
                            break;
                    }

                    // Advances by skipSize samples, that is skipSize * byteSize bytes, matching
                    // the divisor used to size the buffer.
                    startPos = startPos + skipSize * byteSize;
                }

                pds.Insert(arr, pds.Position);
                ds.Position = srcDataFileOriginalPosition;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Reads up to chunk samples starting at sample index start and scales each one to (raw -
        /// dac_mid) / dac_amp. Dac16 samples are two bytes, low byte first, read as unsigned
        /// 0..65535; other types are single bytes from 0 to 255. Example: bytes 0x00 0x80 give raw
        /// 32768, which becomes 0 when dac_mid is 32768. For Dac16 a trailing odd byte is dropped,
        /// and any exception returns null.
        /// </summary>
        public double[] ReadBinaryFileInto2DArray(FileStream file, int chunk, long start, double dac_amp, double dac_mid, DacType dacType = DacType.Dac16)
        {
            try
            {
                if (dacType == DacType.Dac16)
                {
                    // Start position provided is long. Thus in the multiply (*2) there will be no overflow.
                    start *= 2;
                    // The chunk counts samples; it is read as bytes below.
                    chunk *= 2;
                }

                // Seek to start position
                file.Seek(start, SeekOrigin.Begin);
                int size = 0;

                if (file.Position + chunk > file.Length)
                {
                    // The read is clamped to the bytes left in the file. A start beyond the end
                    // makes size negative, so the array allocation throws and null is returned.
                    size = (int)(file.Length - file.Position);
                }
                else
                {
                    size = chunk;
                }

                // Read data into buffer of type byte
                byte[] arraybyte = new byte[size];
                long[] arrayUint = new long[0];
                double[] arrayDouble = new double[0];
                double temp = 0;

                switch (dacType)
                {
                    case DacType.Dac16:
                        file.Read(arraybyte, 0, size);

                        arrayUint = new long[arraybyte.Length / 2];
                        arrayDouble = new double[arraybyte.Length / 2];

                        for (int i = 0; i < arraybyte.Length / 2; i++)
                        {
                            arrayUint[i] = arraybyte[i * 2 + 1];
                            arrayUint[i] <<= 8;
                            arrayUint[i] |= arraybyte[i * 2];

                            temp = arrayUint[i] - dac_mid;
                            temp = temp / dac_amp;
                            arrayDouble[i] = temp;
                        }

                        break;
                    default:
                        file.Read(arraybyte, 0, size);

                        arrayUint = new long[arraybyte.Length];
                        arrayDouble = new double[arraybyte.Length];

                        for (int i = 0; i < arraybyte.Length; i++)
                        {
                            arrayUint[i] = arraybyte[i];

                            temp = arrayUint[i] - dac_mid;
                            temp = temp / dac_amp;
                            arrayDouble[i] = temp;
                        }

                        break;
                }

                return arrayDouble;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// <paramref name="file"/> the current file from which we want read <para>or</para> load the file content to the chart.
        /// <paramref name="chunk"/> the chunk of the data in elements from each file source to the chart and/or array.
        /// <paramref name="offset"/> the  offset to start reading elements from the current file stream.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="chunk"></param>
        /// <param name="offset"></param>
        /// 

        public delegate void DataFromBinaryFileFunction(long[] Data, byte[] ByteArray, long startPosition, string functionName, string filePath);
        /// <summary>
        /// Reads from byte offset to the end of the file, in blocks of min(2 * chunk, BUFFER_SIZE)
        /// bytes; unlike ReadFromBinaryFileToByteArray, the offset is not doubled for Dac16. Each
        /// block goes to DataFromBinaryFile as decoded samples, raw bytes, and the block's start
        /// position (in samples for Dac16, bytes otherwise). The byte array is reused across calls
        /// until the last block resizes it, so a callback that keeps it must copy it. functionName
        /// and filePath are passed through unchanged.
        /// </summary>
        public void ReadFromBinaryFile(FileStream file, int chunk, long offset, DataFromBinaryFileFunction DataFromBinaryFile, string functionName, string filePath, 
            DacType dacType = DacType.Dac16, object sender = null)
        {
            try
            {
                // Seek to start position
                file.Seek(offset, SeekOrigin.Begin);
                int size = 0;

                // Example: chunk 4096 with BUFFER_SIZE 65536 reads 8192-byte blocks, while chunk
                // 100000 is capped at 65536.
                if (2 * chunk > Globals.BUFFER_SIZE)
                {
                    size = Globals.BUFFER_SIZE;
                }
                else
                {
                    size = 2 * chunk;
                }

                // Read data into buffer of type byte
                byte[] arrByte = new byte[size];

                while (file.Position < file.Length)
                {
                    if (file.Position + size > file.Length)
                    {
                        size = Convert.ToInt32((file.Length - file.Position), CultureInfo.InvariantCulture);
                        // Only the final block is shorter. Resizing makes arrByte.Length match the
                        // bytes requested, so the decoding loops below cover exactly those bytes.
                        Array.Resize(ref arrByte, size);
                    }

                    long[] arr = new long[1];
                    long startPosition = 0;

                    switch (dacType)
                    {
                        case DacType.Dac16:
                            startPosition = file.Position / 2;
                            file.Read(arrByte, 0, size);

                            arr = new long[arrByte.Length / 2];

                            for (int i = 0; i < arrByte.Length / 2; i++)
                            {
                                arr[i] = arrByte[i * 2 + 1];
                                arr[i] <<= 8;
                                arr[i] |= arrByte[i * 2];
                            }

                            break;
                        default:
                            startPosition = file.Position;
                            file.Read(arrByte, 0, size);

                            arr = new long[arrByte.Length];

                            for (int i = 0; i < arrByte.Length; i++)
                            {
                                arr[i] = arrByte[i];
                            }
                            break;
                    }

                    // Progress uses the byte position after the read, so it reaches 100 on the
                    // last block.
                    if (sender != null)
                    {
                        ((BackgroundWorker)sender).ReportProgress(CalculateProgress(file.Length, file.Position));
                    }

                    DataFromBinaryFile(arr, arrByte, startPosition, functionName, filePath);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Returns the raw bytes of one block of up to min(2 * chunk, BUFFER_SIZE), starting at
        /// sample index offset (doubled for Dac16). Near the end of the file the array is trimmed
        /// to what remains. When offset is at or past the end nothing is read, and a zero-filled
        /// array of full size is returned. Both switch branches read the same way.
        /// </summary>
        public byte[] ReadFromBinaryFileToByteArray(FileStream file, int chunk, long offset, DacType dacType = DacType.Dac16)
        {
            try
            {
                switch (dacType)
                {
                    case DacType.Dac16:
                        offset *= 2;
                        break;
                }
                
                // Seek to start position
                file.Seek(offset, SeekOrigin.Begin);
                int size = 0;

                if (2 * chunk > Globals.BUFFER_SIZE)
                {
                    size = Globals.BUFFER_SIZE;
                }
                else
                {
                    size = 2 * chunk;
                }

                // Read data into buffer of type byte
                byte[] arr = new byte[size];

                if (file.Position < file.Length)
                {
                    if (file.Position + size > file.Length)
                    {
                        size = Convert.ToInt32((file.Length - file.Position), CultureInfo.InvariantCulture);
                        Array.Resize(ref arr, size);
                    }

                    switch (dacType)
                    {
                        case DacType.Dac16:
                            file.Read(arr, 0, size);
                            break;
                        default:
                            file.Read(arr, 0, size);
                            break;
                    }
                }

                return arr;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Writes one sample at sample index StartPos. val is cut to a 16-bit short, whose bytes
        /// BitConverter gives in machine order. Dac16 writes both bytes at byte 2 * StartPos; other
        /// types write only the first byte, at StartPos. Example on a little-endian machine: val
        /// 300 gives bytes 44 and 1, and an 8-bit write stores 44.
        /// </summary>
        public void WriteByteToBinaryFile(FileStream ds, long val, long StartPos, DacType dacType = DacType.Dac16)
        {
            try
            {
                byte[] arr = new byte[1];
                byte[] arr2 = new byte[2];
                arr2 = BitConverter.GetBytes((short)val);

                switch (dacType)
                {
                    case DacType.Dac16:
                        ds.Insert(arr2, 2 * StartPos);
                        break;
                    default:
                        arr[0] = arr2[0];
                        ds.Insert(arr, StartPos);
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Reads the two bytes at sample index offset; the offset is always doubled because there
        /// is no DacType parameter. Unlike ReadBinaryFileInto2DArray, which reads 16-bit samples as
        /// unsigned, this returns a signed 16-bit value widened to long. On a little-endian
        /// machine, bytes 0x00 0x80 give -32768.
        /// </summary>
        public long ReadByteFromBinaryFile(FileStream file, int offset)
        {
            try
            {
                // Calculating position
                offset *= 2;

                // Seek to start position
                file.Seek(offset, SeekOrigin.Begin);
                int size = 2;

                // Read data into buffer of type byte
                byte[] arraybyte = new byte[size];
                file.Read(arraybyte, 0, size);

                // Convert from byte to Int16
                short[] tempArray = new short[arraybyte.Length / 2];
                long[] longArray = new long[arraybyte.Length / 2];
                Buffer.BlockCopy(arraybyte, 0, tempArray, 0, arraybyte.Length);
                longArray = Array.ConvertAll(tempArray, delegate (short x) { return (long)x; });
                return longArray[0];
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return -1;
            }
        }

        /// <summary>
        /// Counts lines by taking the first CR or LF found as the only terminator and counting its
        /// later occurrences, plus one for a final line that has no terminator. Example: "a\r\nb"
        /// finds the CR first and counts 1, ignores the LF, and the trailing "b" makes it 2. An
        /// empty file gives 0.
        /// </summary>
        public long CountCsvFileLines(string filePath)
        {
            FileStream fileStream = new FileStream(filePath, FileMode.Open, System.IO.FileAccess.Read);

            // 1 MiB read buffer. Counting carries across buffer boundaries because endLine and
            // PreviousByte1 keep their values between reads.
            var buf = new byte[1048576];    // Create large buffer, larger load from file
            char CR = (char)13;             // CR = \r = 13
            char LF = (char)10;             // LF = \n = 10
            char Nothing = (char)0;         //         Initial value

            long fileLines = 0;
            char PreviousByte1 = Nothing;
            char endLine = Nothing;
            int countBytes;

            while ((countBytes = fileStream.Read(buf, 0, buf.Length)) > 0)        // read data from File
            {
                int index = 0;
                // Once the terminator is known, four bytes are checked per step. Before that,
                // index -= 3 turns the += 4 into a one-byte step, so the first terminator is found
                // at its exact position.
                for (; index <= countBytes - 4; index += 4)
                {
                    PreviousByte1 = (char)buf[index];
                    if (endLine != Nothing)
                    {
                        if (PreviousByte1 == endLine)
                            fileLines += 1;
                        PreviousByte1 = (char)buf[index + 1];
                        if (PreviousByte1 == endLine)
                            fileLines++;
                        PreviousByte1 = (char)buf[index + 2];
                        if (PreviousByte1 == endLine)
                            fileLines++;
                        PreviousByte1 = (char)buf[index + 3];
                        if (PreviousByte1 == endLine)
                            fileLines++;
                    }
                    else
                    {
                        // Until the first EndLine character is found, the bytes are checked one by one
                        if (PreviousByte1 == LF || PreviousByte1 == CR)
                        {
                            endLine = PreviousByte1;
                            fileLines += 1;     // OK. First line found.
                        }

                        index -= 3;         // continue from the next index
                    }
                }

                // Just in case rest of data will be less then 4 hence couldn't go through the unrolled loop
                for (; index < countBytes; index++)
                {
                    // Handles the up to three bytes left over from the unrolled loop, using the
                    // same rules.
                    PreviousByte1 = (char)buf[index];
                    if (endLine != Nothing)
                    {
                        if (PreviousByte1 == endLine)
                            fileLines += 1;
                    }
                    else if (PreviousByte1 == LF || PreviousByte1 == CR)
                    {
                        endLine = PreviousByte1;
                        fileLines += 1;     // OK. First line found.
                    }
                }
            }

            // We didn't find end line in the end of file and there is content there
            if (PreviousByte1 != LF && PreviousByte1 != CR && PreviousByte1 != Nothing)
                fileLines++;

            fileStream.Close();

            return fileLines;
        }

        /// <summary>
        /// Sets dstFile's length to dstLength, then copies all of srcFile, from its start, into
        /// dstFile starting at dstPostion. With the defaults the destination becomes an exact copy
        /// of the source. HorizontalInvertBinaryFile instead passes the original length and a start
        /// offset, so one range is overwritten in place. Exceptions are logged here, so callers
        /// cannot tell a failed copy from a successful one.
        /// </summary>
        public void CopyFileStreamToAnotherFile(FileStream srcFile, FileStream dstFile, long dstPostion = 0, long dstLength = 0, object sender = null)
        {
            try
            {
                // Setting required memory size
                dstFile.SetLength(dstLength);

                // Starting position in source and destination files
                srcFile.Position = 0;
                dstFile.Position = dstPostion;

                //Copying 'input' stream buffer to 'output' stream buffer
                CopyStream(srcFile, dstFile, sender);
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }


        /// <summary>
        /// Copies in 32 KiB blocks until Read returns 0. Progress compares output.Position with
        /// input.Length, so when output starts at a non-zero offset the percentage runs ahead, and
        /// CalculateProgress caps it at 100.
        /// </summary>
        public void CopyStream(Stream input, Stream output, object sender = null)
        {
            byte[] buffer = new byte[32768];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);

                if (sender != null)
                {
                    ((BackgroundWorker)sender).ReportProgress(CalculateProgress(input.Length, output.Position));
                }
            }
        }

        /// <summary>
        /// Copies ds into the gallery file Waveform_&lt;waveformNumber&gt;.seg, replacing any file
        /// with that name, and returns its path; number 7 gives &lt;gallery&gt;\Waveform_7.seg. The
        /// copy leaves ds positioned at its end. Copy errors are logged inside
        /// CopyFileStreamToAnotherFile, so the path is still returned; null comes back when opening
        /// or closing the file throws.
        /// </summary>
        public string SaveWaveform(int unitRow, FileStream ds, uint waveformNumber)
        {
            try
            {
                // Set file name to "Waveform_waveformNumber.seg"
                string newFilePath = SetFileName(unitRow, "Waveform_" + waveformNumber);
                // Open "Waveform_waveformNumber.seg"
                FileStream dstFile = new FileStream(newFilePath, FileMode.Create);
                // Copy file stream buffer to "Waveform_waveformNumber.seg"
                CopyFileStreamToAnotherFile(ds, dstFile);
                dstFile.Close();
                return newFilePath;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Works like SaveWaveform, but writes the preview stream to
        /// Waveform_&lt;waveformNumber&gt;.prv.
        /// </summary>
        public string SavePreviewWaveform(int unitRow, FileStream pds, uint waveformNumber)
        {
            try
            {
                // Set preview path of the new waveform to the waveforms gallery
                string newPreviewPath = SetPreviewFileName(unitRow, "Waveform_" + waveformNumber);
                // Open "Waveform_waveformNumber.prv"
                var dstFile = new FileStream(newPreviewPath, FileMode.Create);
                // Copy file stream buffer to "Waveform_waveformNumber.prv"
                CopyFileStreamToAnotherFile(pds, dstFile);
                dstFile.Close();
                return newPreviewPath;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// selectedRow.WaveformName is used as the complete file name in the gallery, so it must
        /// already include its extension, unlike UpdatePreviewWaveform, which adds .prv. The
        /// existing file is truncated and rewritten from ds.
        /// </summary>
        public void UpdateWaveform(int unitRow, FileStream ds, WaveformGalleryData selectedRow)
        {
            try
            {
                var dstFile = new FileStream(applicationAttributes.unitAttributes[unitRow].WaveformGalleryDirectory + "\\" + selectedRow.WaveformName, FileMode.Create);
                // Copy file stream buffer to the selected waveform file
                CopyFileStreamToAnotherFile(ds, dstFile);
                dstFile.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Rewrites &lt;gallery&gt;\&lt;waveformName&gt;.prv from pds and returns that path, or
        /// null if the file cannot be opened.
        /// </summary>
        public string UpdatePreviewWaveform(int unitRow, FileStream pds, string waveformName)
        {
            try
            {
                // Set preview path of the new waveform to the waveforms gallery
                string newPreviewPath = SetPreviewFileName(unitRow, waveformName);
                var dstFile = new FileStream(newPreviewPath, FileMode.Create);
                // Copy file stream buffer to the preview file
                CopyFileStreamToAnotherFile(pds, dstFile);
                dstFile.Close();
                return newPreviewPath;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Opens an existing preview file, returning null if it cannot be opened. The caller owns
        /// the returned stream and must close it.
        /// </summary>
        public FileStream LoadPreviewFile(int unitRow, string fileName)
        {
            try
            {
                return new FileStream(SetPreviewFileName(unitRow, fileName), FileMode.Open) { Position = 0 };
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Opens &lt;gallery&gt;\&lt;fileName&gt;.seg for reading and writing, since FileMode.Open
        /// without an access argument grants both. The caller must close the stream.
        /// </summary>
        public FileStream LoadDataFile(int unitRow, string fileName)
        {
            try
            {
                return new FileStream(SetFileName(unitRow, fileName), FileMode.Open) { Position = 0 };
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Opens the same file, with the same behavior, as LoadDataFile.
        /// </summary>
        public FileStream LoadSegment(int unitRow, string fileName)
        {
            try
            {
                return new FileStream(SetFileName(unitRow, fileName), FileMode.Open) { Position = 0 };
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Writes the doubles as eight bytes each, in machine order, at ds's current position via
        /// Insert. ReadBinaryFileIntoDoubleArray reads this layout back.
        /// </summary>
        public void WriteDoubleArrayIntoBinaryFile(FileStream ds, double[] arr)
        {
            byte[] bytes = new byte[arr.Length * sizeof(double)];
            Buffer.BlockCopy(arr, 0, bytes, 0, arr.Length * sizeof(double));
            ds.Insert(bytes, ds.Position);
        }

        /// <summary>
        /// Reads chunk bytes from byte offset and reinterprets them as chunk / 8 doubles; any bytes
        /// past a multiple of 8 are unused, so chunk 20 gives two doubles. offset is moved to the
        /// stream position after the read, so repeated calls walk through the file. The project
        /// must allow unsafe code for the pointer copy.
        /// </summary>
        public unsafe double[] ReadBinaryFileIntoDoubleArray(FileStream ds, int chunk, ref long offset)
        {
            try
            {
                ds.Seek(offset, SeekOrigin.Begin);
                byte[] arrByte = new byte[chunk];
                double[] arrDouble = new double[chunk / sizeof(double)];

                ds.Read(arrByte, 0, chunk);

                fixed (byte* pByte = arrByte)
                {
                    fixed (double* pDouble = arrDouble)
                    {
                        // Views the byte buffer as doubles through a pointer cast, copying each
                        // 8-byte group without going through BitConverter.
                        double* newPDouble = (double*)pByte;
                        for (int i = 0; i < arrDouble.Length; i++)
                        {
                            pDouble[i] = newPDouble[i];
                        }
                    }
                }

                offset = ds.Position;

                return arrDouble;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads from byte offset to the end in blocks of min(2 * chunk, BUFFER_SIZE) bytes and
        /// returns every sample as a signed 16-bit value widened to long. The result is sized
        /// (file.Length - offset) / 2 up front, so 10 bytes read from offset 2 give 4 samples. Each
        /// block is copied in at jStart. There is no DacType parameter, so one-byte files are also
        /// read in pairs.
        /// </summary>
        public long[] ReadBinaryFile(FileStream file, long chunk, long offset)
        {
            try
            {
                // Seek to start position
                file.Seek(offset, SeekOrigin.Begin);
                long size = 0;

                if (2 * chunk > Globals.BUFFER_SIZE)
                {
                    size = Globals.BUFFER_SIZE;
                }
                else
                {
                    size = 2 * chunk;
                }

                // Read data into buffer of type byte
                byte[] arrByte = new byte[size];

                short[] tempArray = new short[size];
                long[] tempArrayLong = new long[(file.Length - offset) / 2];

                long[] Data = new long[0];
                long jStart = 0;
                while (file.Position < file.Length)
                {
                    if (file.Position + size > file.Length)
                    {
                        size = Convert.ToInt32((file.Length - file.Position), CultureInfo.InvariantCulture);
                        Array.Resize(ref arrByte, (int)size);
                    }

                    file.Read(arrByte, 0, (int)size);
                    tempArray = new short[arrByte.Length / 2];

                    Buffer.BlockCopy(arrByte, 0, tempArray, 0, arrByte.Length);
                    Data = Array.ConvertAll(tempArray, delegate (short x) { return (long)x; });
                    Array.Copy(Data, 0, tempArrayLong, jStart, Data.Length);
                    jStart += Data.Length;
                }

                return tempArrayLong;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
                return null;
            }
        }

        /// <summary>
        /// Replaces each sample x in the inclusive range startPos..endPos with A + B - x, where A
        /// and B are minVal and maxVal truncated to int, mirroring values about their midpoint.
        /// Samples are read in blocks and written back through WriteToBinaryFile at jPos, which
        /// that call advances. worker and doWorkEventArgs are dereferenced without a null check, so
        /// both must be supplied. Cancellation is checked per sample and sets
        /// doWorkEventArgs.Cancel.
        /// </summary>
        public void VerticalInvertBinaryFile(double minVal, double maxVal, FileStream ds, int chunk, long startPos, long endPos, 
            DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            try
            {
                byte[] bytes;
                long[] arr;
                long value = 0;
                long jPos = startPos;
                long iEnd = endPos + 1;
                long j = 0;
                long tempLength = endPos - startPos + 1;
                long i = 0;
                long byteEnd = 0;
                int size = 0;
                bool writeToFile = true;

                // Shrinks chunk to the range length when the range is shorter; the returned buffer
                // is not used.
                PrepareDataSize(tempLength, ref chunk);

                switch (dacType)
                {
                    case DacType.Dac16:
                        ds.Seek(jPos * 2, SeekOrigin.Begin);    // Seeks in bytes while the jPos seeks in elements
                        // iEnd is endPos + 1, so byteEnd is the byte just after the last selected
                        // sample.
                        byteEnd = iEnd * 2;
                        size = 2 * chunk;
                        break;
                    default:
                        ds.Seek(jPos, SeekOrigin.Begin);
                        byteEnd = iEnd;
                        size = chunk;
                        break;
                }

                bytes = new byte[size];

                while (jPos < iEnd && !worker.CancellationPending)
                {
                    // Trims the last block so it ends exactly at byteEnd.
                    if (ds.Position + size > byteEnd)
                    {
                        size = Convert.ToInt32(byteEnd - ds.Position, CultureInfo.InvariantCulture);
                        Array.Resize(ref bytes, size);
                    }

                    switch (dacType)
                    {
                        // Dac16: Read buffer and convert from byte to Int16 format
                        case DacType.Dac16:
                            ds.Read(bytes, 0, size);
                            arr = new long[bytes.Length / 2];

                            for (int k = 0; k < bytes.Length / 2 && !worker.CancellationPending; k++)
                            {
                                arr[k] = bytes[k * 2 + 1];
                                arr[k] <<= 8;
                                arr[k] |= bytes[k * 2];

                                if (worker.CancellationPending)
                                {
                                    doWorkEventArgs.Cancel = true;
                                }
                            }

                            break;
                        default:
                            ds.Read(bytes, 0, size);
                            arr = new long[bytes.Length];

                            for (int k = 0; k < bytes.Length && !worker.CancellationPending; k++)
                            {
                                arr[k] = bytes[k];

                                if (worker.CancellationPending)
                                {
                                    doWorkEventArgs.Cancel = true;
                                }
                            }
                            break;
                    }

                    int A = (int)minVal;
                    int B = (int)maxVal;

                    // C = (A - B) / (B - A) is -1 whenever A differs from B, and C_mult_A becomes
                    // B - C * A = A + B, so value = A + B - x. Example: minVal 0 and maxVal 65535
                    // turn 1000 into 64535. If both values truncate to the same integer, the
                    // division by zero throws and is logged.
                    int C = B - A;
                    C = (A - B) / C;
                    int C_mult_A = C * A;
                    C_mult_A = B - C_mult_A;
                    foreach (long iArr in arr)
                    {
                        if (!worker.CancellationPending)
                        {
                            value = iArr * C + C_mult_A;
                            arr[j++] = value;
                            // j counts the inverted samples in arr. WriteToBinaryFile flushes and
                            // resets j when it reaches chunk, while i counts processed samples
                            // across the whole range for the tail-size and progress calculations.
                            WriteToBinaryFile(ds, ref arr, i, ref j, tempLength, ref jPos, ref chunk, writeToFile, dacType, sender);
                            i++;
                            if (worker.CancellationPending)
                            {
                                doWorkEventArgs.Cancel = true;
                            }
                        }
                    }
                }

                if (worker.CancellationPending)
                {
                    doWorkEventArgs.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Reverses the order of samples within each block read from the inclusive range
        /// startPos..endPos and collects the reversed blocks in the unit's tmpDataStream. It then
        /// copies tmpDataStream back into ds from the range's first byte, keeping ds's original
        /// length. As in VerticalInvertBinaryFile, worker and doWorkEventArgs must be supplied. On
        /// cancellation nothing is copied back, so ds keeps its content.
        /// </summary>
        public void HorizontalInvertBinaryFile(int unitRow, double dac_amp, double dac_mid, FileStream ds, int chunk, long startPos, long endPos, 
            DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            try
            {
                byte[] bytes;
                long[] arrLongs;
                long j = startPos;
                long iEnd = endPos + 1;
                long jEnd = 0;
                long jFileLength = ds.Length;
                long jStart;
                long byteEnd;
                int size = 0;

                // Empties the scratch stream first, so only this call's blocks are copied back.
                applicationAttributes.unitAttributes[unitRow].tmpDataStream.SetLength(0);

                switch (dacType)
                {
                    case DacType.Dac16:
                        ds.Seek(j * 2, SeekOrigin.Begin);
                        jStart = j * 2;
                        byteEnd = iEnd * 2;
                        // Unlike VerticalInvertBinaryFile, chunk is not first limited to the range
                        // length; the trim inside the loop keeps each read within the range.
                        size = 2 * chunk;
                        break;
                    default:
                        ds.Seek(j, SeekOrigin.Begin);
                        jStart = j;
                        byteEnd = iEnd;
                        size = chunk;
                        break;
                }

                bytes = new byte[size];

                while (j < iEnd && !worker.CancellationPending)
                {
                    if (ds.Position + size > byteEnd)
                    {
                        size = Convert.ToInt32(byteEnd - ds.Position, CultureInfo.InvariantCulture);
                        Array.Resize(ref bytes, size);
                    }

                    switch (dacType)
                    {
                        case DacType.Dac16:
                            ds.Read(bytes, 0, size);
                            arrLongs = new long[bytes.Length / 2];

                            for (int k = 0; k < bytes.Length / 2 && !worker.CancellationPending; k++)
                            {
                                arrLongs[k] = bytes[k * 2 + 1];
                                arrLongs[k] <<= 8;
                                arrLongs[k] |= bytes[k * 2];

                                if (worker.CancellationPending)
                                {
                                    doWorkEventArgs.Cancel = true;
                                }
                            }
                            break;
                        default:
                            ds.Read(bytes, 0, size);
                            arrLongs = new long[bytes.Length];

                            for (int k = 0; k < bytes.Length && !worker.CancellationPending; k++)
                            {
                                arrLongs[k] = bytes[k];

                                if (worker.CancellationPending)
                                {
                                    doWorkEventArgs.Cancel = true;
                                }
                            }
                            break;
                    }

                    // Example: a block 1, 2, 3 becomes 3, 2, 1. jEnd indexes revArr and is reset
                    // after each block.
                    long[] revArr = new long[arrLongs.Length];

                    // Looping through array in reverse
                    foreach (long iArr in arrLongs.Reverse())
                    {
                        if (!worker.CancellationPending)
                        {
                            revArr[jEnd++] = iArr;

                            if (worker.CancellationPending)
                            {
                                doWorkEventArgs.Cancel = true;
                            }
                        }
                    }

                    jEnd = 0;

                    // Packs each long back into its low one or two bytes, taking bytes k*8 and
                    // k*8+1 of the machine-order copy, the same way WriteToBinaryFile does.
                    byte[] arrByte = new byte[revArr.Length * sizeof(long)];
                    Buffer.BlockCopy(revArr, 0, arrByte, 0, revArr.Length * sizeof(long));

                    switch (dacType)
                    {
                        case DacType.Dac16:
                            byte[] arrBytes = new byte[revArr.Length * 2];

                            for (int k = 0; k < revArr.Length && !worker.CancellationPending; k++)
                            {
                                arrBytes[k * 2] = arrByte[k * 8];
                                arrBytes[k * 2 + 1] = arrByte[k * 8 + 1];

                                if (worker.CancellationPending)
                                {
                                    doWorkEventArgs.Cancel = true;
                                }
                            }

                            // tmpDataStream is rewound before each Append. j is then set from ds's
                            // read position, in samples, to drive the loop condition and progress.
                            applicationAttributes.unitAttributes[unitRow].tmpDataStream.Seek(0, SeekOrigin.Begin);
                            applicationAttributes.unitAttributes[unitRow].tmpDataStream.Append(arrBytes);
                            j = ds.Position / 2;
                            break;
                        default:
                            byte[] arrByte2 = new byte[revArr.Length];

                            for (int k = 0; k < revArr.Length && !worker.CancellationPending; k++)
                            {
                                arrByte2[k] = arrByte[k * 8];

                                if (worker.CancellationPending)
                                {
                                    doWorkEventArgs.Cancel = true;
                                }
                            }

                            applicationAttributes.unitAttributes[unitRow].tmpDataStream.Seek(0, SeekOrigin.Begin);
                            applicationAttributes.unitAttributes[unitRow].tmpDataStream.Append(arrByte2);
                            j = ds.Position;
                            break;
                    }

                    if (sender != null)
                    {
                        ((BackgroundWorker)sender).ReportProgress(CalculateProgress(iEnd, j));
                    }
                }

                if (!worker.CancellationPending)
                {
                    // Passing jFileLength as dstLength keeps ds at its original size while the
                    // reversed data overwrites it from byte jStart onward.
                    CopyFileStreamToAnotherFile(applicationAttributes.unitAttributes[unitRow].tmpDataStream, ds, jStart, jFileLength);
                }
                else
                {
                    doWorkEventArgs.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// size is in samples and is doubled to bytes unless isProteus is true, in which case it is
        /// used as given. Example: size 1000 gives a 2000-byte file. A negative size truncates the
        /// file to 0. The length is changed only when it differs.
        /// </summary>
        public void SetFileSize(FileStream ds, long size, bool isProteus = false)
        {
            if (!isProteus)
            {
                size *= 2;
            }

            if (size != ds.Length)
            {
                ds.SetLength(Math.Max(0, size));
            }
        }

        /// <summary>
        /// Copies ds from its start over pds and rewinds both streams. pds is not truncated first,
        /// so if it was longer, its tail keeps the old bytes. RestorePreviousMeasurements copies in
        /// the opposite direction.
        /// </summary>
        public void SaveMeasurements(FileStream ds, FileStream pds)
        {
            try
            {
                ds.Position = 0;
                pds.Position = 0;
                ds.CopyTo(pds);
                ds.Position = 0;
                pds.Position = 0;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Copies pds back over ds from the start and rewinds both streams. Bytes of ds beyond
        /// pds's length are kept.
        /// </summary>
        public void RestorePreviousMeasurements(FileStream ds, FileStream pds)
        {
            try
            {
                ds.Position = 0;
                pds.Position = 0;
                pds.CopyTo(ds);
                ds.Position = 0;
                pds.Position = 0;
            }
            catch (Exception ex)
            {
                log.Error(ex.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Deletes files in logDirectory whose names start with WDS_ and whose creation time is
        /// earlier than date; files created at or after date are kept. A null or empty path throws
        /// ArgumentException, and a missing folder does nothing. Deletion errors are not caught
        /// here.
        /// </summary>
        public static void LogFolderCleanUp(string logDirectory, DateTime date)
        {
            if (String.IsNullOrEmpty(logDirectory))
            {
                throw new ArgumentException("logDirectory is missing");
            }

            DirectoryInfo dirInfo = new DirectoryInfo(logDirectory);

            if (!dirInfo.Exists)
            {
                return;
            }

            FileInfo[] logFilesArray = dirInfo.GetFiles("WDS_*");

            if (logFilesArray.Length == 0)
            {
                return;
            }

            foreach (FileInfo iFile in logFilesArray)
            {
                if (iFile.CreationTime < date)
                {
                    iFile.Delete();
                }
            }
        }

        /// <summary>
        /// Returns the log text of the selected lines, or of the whole box when nothing is
        /// selected. Lines starting with two digits, or a space and two digits, lose a 9-character
        /// prefix, and only lines then starting with '*' or ':' are kept. Fragments are split at
        /// CRLF and ';', trailing commas are removed, and the result is joined with \n.
        /// </summary>
        public string ReturnLogText(TextBox tbLog)
        {
            var currentLines = new List<string>(); // Collection to hold current lines
            var currentLine = string.Empty;
            var lines = string.Empty;
            string multiLine;

            int lineNum;
            int currentSelectionStart = tbLog.SelectionStart;
            int currentSelectionOffset = tbLog.SelectionLength;
            int j = 0; // Current total index
            int i = 0; // Current line index
            int lineCount = tbLog.LineCount;

            // There was no selection, copy all
            if (tbLog.SelectedText.Length == 0)
            {
                currentSelectionStart = 0;
                currentSelectionOffset = tbLog.Text.Length;
            }

            i = tbLog.GetLineIndexFromCharacterIndex(currentSelectionStart);
            j = currentSelectionStart;

            // Each pass adds the whole line containing j and moves j past it, so a partly selected
            // line is included in full. The loop runs until j passes the selection end plus 2
            // characters, or until i reaches LineCount.
            while (j < currentSelectionStart + currentSelectionOffset + 2)
            {
                lineNum = tbLog.GetLineIndexFromCharacterIndex(j);
                currentLine = tbLog.GetLineText(lineNum);
                lines += currentLine;
                currentLines.Add(currentLine);

                if (i >= lineCount)
                {
                    break;
                }

                j += currentLine.Length;
                i++;
            }

            // list and line_list start out identical: line_list keeps the original text for the
            // digit test while list is edited. Walking k from the end keeps lower indices of both
            // lists aligned, because a removal at k only shifts items after it.
            List<string> list = new List<string>(lines.Split(new string[] { "\r\n", ";" }, StringSplitOptions.RemoveEmptyEntries));
            List<string> line_list = new List<string>(lines.Split(new string[] { "\r\n", ";" }, StringSplitOptions.RemoveEmptyEntries));
            for (int k = line_list.Count - 1; k >= 0; k--)
            {
                // Delete the date from the lines in a log that starts with a '*'.
                // The examples below should not act as an identifier by which to remove the date: 
                //************************
                // ** Device Connected **
                // 12-06-2019 09:00:13 *
                var currLine = line_list[k];
                // Matches fragments that start with two digits, or with a space and then two
                // digits. Their first 9 characters are removed, and a fragment shorter than 9
                // characters is dropped entirely.
                if ((char.IsDigit(currLine[0])) && (char.IsDigit(currLine[1])) ||
                    ((currLine[0] == ' ') && (char.IsDigit(currLine[1])) && (char.IsDigit(currLine[2]))))
                {
                    if (list[k].Length < 9)
                    {
                        list.RemoveAt(k);
                    }
                    else
                    {
                        list[k] = list[k].Remove(0, 9);
                    }
                }

                if (list.Count > k)
                {
                    // An empty fragment is removed, and of the rest only those starting with '*'
                    // or ':' survive.
                    multiLine = list[k];

                    if (multiLine == "")
                    {
                        list.RemoveAt(k);
                    }
                    else if ((multiLine[0] != '*') && (multiLine[0] != ':'))
                    {
                        // Lines that start with other characters, such as 'No.' or '[', are removed
                        list.RemoveAt(k);
                    }
                    else if (multiLine.EndsWith(","))
                    {
                        list[k] = list[k].Remove(list[k].Length - 1);
                    }
                }
            }

            return string.Join("\n", list.ToArray());
        }

        /// <summary>
        /// Builds a new ObservableCollection from each item's Clone(), so how deep the copy goes
        /// depends on each type's Clone. A null item makes the lambda throw.
        /// </summary>
        public static ObservableCollection<T> DeepCopy<T>(IEnumerable<T> list) where T : ICloneable
        {
            return new ObservableCollection<T>(list.Select(x => (T)x.Clone()));
        }
    }
}
