/*
 * Groups the state of one unit: open file streams for data, preview, previous, sequence, temporary
 * and ADC content, the directories its tables and workspace use, its name, address and port, ADC
 * channel count and flags.
 */
namespace Resources
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// UnitAttributes.cs
    /// </summary>
    public class UnitAttributes
    {
        /// <summary>
        /// Initializes a new instance of the UnitAttributes class
        /// </summary>
        public UnitAttributes()
        {
            // Only the five stream lists are created here, empty, so streams can be added without
            // a null check; the single streams and strings stay null until set.
            this.dataStream = new List<FileStream>();
            this.previewDataStream = new List<FileStream>();
            this.previousDataStream = new List<FileStream>();
            this.adcStream = new List<FileStream>();
            this.previewAdcStream = new List<FileStream>();
        }

        public List<FileStream> dataStream { get; set; }

        public List<FileStream> previewDataStream { get; set; }

        public List<FileStream> previousDataStream { get; set; }

        /// <summary>
        /// A single stream rather than a list, null until assigned.
        /// </summary>
        public FileStream seqDataStream { get; set; }

        public FileStream previewSeqDataStream { get; set; }

        public FileStream advSeqDataStream { get; set; }

        public FileStream previewAdvSeqDataStream { get; set; }

        public FileStream tmpDataStream { get; set; }

        public List<FileStream> adcStream { get; set; }

        public List<FileStream> previewAdcStream { get; set; }

        public string TempDirectory { get; set; }

        public string UnitName { get; set; }

        public string UnitAddress { get; set; }

        /// <summary>
        /// The port is kept as text and is not checked here.
        /// </summary>
        public string UnitPortNum { get; set; }

        public string SegmentTableDirectory { get; set; }

        public string TaskTableDirectory { get; set; }

        public string SequenceTableDirectory { get; set; }

        public string AdvSequenceTableDirectory { get; set; }

        public string SequencerDirectory { get; set; }

        public string WaveformGalleryDirectory { get; set; }

        public string CurrentWorkspaceDirectory { get; set; }

        public string CurrentWorkspaceName { get; set; }

        /// <summary>
        /// Defaults to 0, as the constructor leaves it unset.
        /// </summary>
        public int NumOfAdcChannels { get; set;}

        public bool IsProteusUnit { get; set; }

        public int MbUnitSessionLocation { get; set; }
    }
}
