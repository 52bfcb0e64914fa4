/*
 * Gathers the editable tables and waveform point sets into one object whose constructor gives
 * every collection property a new, empty instance, so none is null after construction. Flat tables
 * are ObservableCollection instances; per-mode or per-channel sets are List wrappers around
 * ObservableCollection entries, and those Lists start with no entries at all. The two
 * active-sequence numbers are the only non-collection state and start at 1.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Resources
{
    /// <summary>
    /// All setters are public, so a holder may swap in a new collection; code keeping the old
    /// reference then keeps seeing the old one.
    /// </summary>
    public class ObservableCollectionData
    {
        /// <summary>
        /// Modulation tables, one per modulation kind, each holding its own row type.
        /// </summary>
        public ObservableCollection<ModulationAskData> ModulationAskDataTable { get; set; }
        public ObservableCollection<ModulationFskData> ModulationFskDataTable { get; set; }
        public ObservableCollection<ModulationPskData> ModulationPskDataTable { get; set; }
        public ObservableCollection<ModulationPskUserData> ModulationPskUserDataTable { get; set; }
        public ObservableCollection<ModulationAmplHopData> ModulationAmplHopDataTable { get; set; }
        public ObservableCollection<ModulationFreqHopData> ModulationFreqHopDataTable { get; set; }
        public ObservableCollection<ModulationQamData> ModulationQamDataTable { get; set; }
        public ObservableCollection<ModulationQamUserData> ModulationQamUserDataTable { get; set; }

        /// <summary>
        /// Pulse composer rows, split by transition type into separate linear and fast tables.
        /// </summary>
        public ObservableCollection<PulseComposerLinear> PulseComposerTransitionTypeLinearTable { get; set; }
        public ObservableCollection<PulseComposerFast> PulseComposerTransitionTypeFastTable { get; set; }

        public ObservableCollection<WaveformGalleryData> WaveformGalleryDataTable { get; set; }
        /// <summary>
        /// The per-channel segment tables for channels 1 to 4 are distinct from SegmentTable below;
        /// the constructor does not add them to that list, so the two stay unlinked unless code
        /// fills the list.
        /// </summary>
        public ObservableCollection<SegmentData> SegmentTable_Ch1 { get; set; }
        public ObservableCollection<SegmentData> SegmentTable_Ch2 { get; set; }
        public ObservableCollection<SegmentData> SegmentTable_Ch3 { get; set; }
        public ObservableCollection<SegmentData> SegmentTable_Ch4 { get; set; }
        /// <summary>
        /// Only the inner collections raise change notifications; adding or removing entries in
        /// these List wrappers raises none.
        /// </summary>
        public List<ObservableCollection<SegmentData>> SegmentTable { get; set; }
        public List<ObservableCollection<TaskTableData>> TaskTable { get; set; }

        /// <summary>
        /// Wave point sets per generation mode; each List starts empty, so an index such as
        /// StandardWave[0] throws until an entry is added.
        /// </summary>
        public List<ObservableCollection<WavePoints>> StandardWave { get; set; }
        public List<ObservableCollection<WavePoints>> ModulationWave { get; set; }
        public List<ObservableCollection<WavePoints>> PulseWave { get; set; }
        public List<ObservableCollection<WavePoints>> ArbitraryWave { get; set; }
        public List<ObservableCollection<WavePoints>> AdcWave { get; set; }

        /// <summary>
        /// Sequence data exists for channels 1 and 2 only, unlike the four segment channels.
        /// </summary>
        public List<ObservableCollection<SequenceData>> SequenceTableList_Ch1 { get; set; }
        public List<ObservableCollection<SequenceData>> SequenceTableList_Ch2 { get; set; }
        public ObservableCollection<string> SequenceTableChangeNumberValues_Ch1 { get; set; }
        public ObservableCollection<string> SequenceTableChangeNumberValues_Ch2 { get; set; }

        public ObservableCollection<SequenceSummaryData> SequenceTableSummary_Ch1 { get; set; } //for Show/Hide
        public ObservableCollection<SequenceSummaryData> SequenceTableSummary_Ch2 { get; set; } //for Show/Hide

        public ObservableCollection<AdvSequenceData> AdvSequenceTable_Ch1 { get; set; } //for Adv. Sequence Mode
        public ObservableCollection<AdvSequenceData> AdvSequenceTable_Ch2 { get; set; } //for Adv. Sequence Mode

        //selected active sequence
        public uint ActiveSequence_Ch1 { get; set; }
        /// <summary>
        /// Active sequence numbers are uint, so they cannot go negative; nothing here checks them
        /// against the sequence list lengths.
        /// </summary>
        public uint ActiveSequence_Ch2 { get; set; }

        public ObservableCollection<AdvancedPulseComposerLinear> AdvancedPulseEditorTransitionTypeLinearTable { get; set; }
        public ObservableCollection<AdvancedPulseComposerFast> AdvancedPulseEditorTransitionTypeFastTable { get; set; }

        /// <summary>
        /// Creates each collection with no dependency between the assignments, so their order can
        /// change freely.
        /// </summary>
        public ObservableCollectionData()
        {
            ModulationAskDataTable = new ObservableCollection<ModulationAskData>();
            ModulationFskDataTable = new ObservableCollection<ModulationFskData>();
            ModulationPskDataTable = new ObservableCollection<ModulationPskData>();
            ModulationPskUserDataTable = new ObservableCollection<ModulationPskUserData>();
            ModulationAmplHopDataTable = new ObservableCollection<ModulationAmplHopData>();
            ModulationFreqHopDataTable = new ObservableCollection<ModulationFreqHopData>();
            ModulationQamDataTable = new ObservableCollection<ModulationQamData>();
            ModulationQamUserDataTable = new ObservableCollection<ModulationQamUserData>();

            PulseComposerTransitionTypeLinearTable = new ObservableCollection<PulseComposerLinear>();
            PulseComposerTransitionTypeFastTable = new ObservableCollection<PulseComposerFast>();

            WaveformGalleryDataTable = new ObservableCollection<WaveformGalleryData>();
            SegmentTable = new List<ObservableCollection<SegmentData>>(); // for mode switch
            TaskTable = new List<ObservableCollection<TaskTableData>>(); // for mode switch
            StandardWave = new List<ObservableCollection<WavePoints>>(); // for mode switch
            ModulationWave = new List<ObservableCollection<WavePoints>>(); // for mode switch
            PulseWave = new List<ObservableCollection<WavePoints>>(); // for mode switch
            ArbitraryWave = new List<ObservableCollection<WavePoints>>(); // for mode switch
            AdcWave = new List<ObservableCollection<WavePoints>>(); // for mode switch

            SegmentTable_Ch1 = new ObservableCollection<SegmentData>();
            SegmentTable_Ch2 = new ObservableCollection<SegmentData>();
            SegmentTable_Ch3 = new ObservableCollection<SegmentData>();
            SegmentTable_Ch4 = new ObservableCollection<SegmentData>();

            SequenceTableList_Ch1 = new List<ObservableCollection<SequenceData>>();
            SequenceTableList_Ch2 = new List<ObservableCollection<SequenceData>>();

            SequenceTableChangeNumberValues_Ch1 = new ObservableCollection<string>();
            SequenceTableChangeNumberValues_Ch2 = new ObservableCollection<string>();

            SequenceTableSummary_Ch1 = new ObservableCollection<SequenceSummaryData>();
            SequenceTableSummary_Ch2 = new ObservableCollection<SequenceSummaryData>();

            AdvSequenceTable_Ch1 = new ObservableCollection<AdvSequenceData>();
            AdvSequenceTable_Ch2 = new ObservableCollection<AdvSequenceData>();

            // Starting at 1 rather than 0 means a fresh instance already names a first sequence
            // even though both sequence lists are empty.
            ActiveSequence_Ch1 = 1;
            ActiveSequence_Ch2 = 1;

            // The advanced pulse editor keeps its own linear and fast tables, separate from the
            // pulse composer tables created above.
            AdvancedPulseEditorTransitionTypeLinearTable = new ObservableCollection<AdvancedPulseComposerLinear>(); // for Advanced Pulse Composer
            AdvancedPulseEditorTransitionTypeFastTable = new ObservableCollection<AdvancedPulseComposerFast>(); // for Advanced Pulse Composer
        }
    }
}
