/*
 * Holds one open-or-closed flag for each editable field's drop-down, grouped into the standard,
 * modulation, pulse, advanced, control and NCO parameter areas. Every flag is a public read-write
 * bool that starts false. Nothing ties the flags together, so any number can be true at once and
 * opening one never closes another. The class implements no change notification, so setting a flag
 * from code tells no bound view.
 */
namespace Resources
{
    public class CanvasDropDownModel
    {
        #region Standart DropDownOpens

        /// <summary>
        /// Standard waveform fields: frequency, amplitude and offset, and a standard DC field that
        /// is separate from the advanced DC flag further down.
        /// </summary>
        public bool IsFrequencyDropDownOpen { get; set; } = false;

        public bool IsAmplitudeDropDownOpen { get; set; } = false;

        public bool IsOffsetDropDownOpen { get; set; } = false;

        public bool IsStandardDcDropDownOpen { get; set; } = false;

        #endregion

        #region Standart Modulation DropDownOpens

        /// <summary>
        /// The modulation group opens with AM and FM frequency, carrier frequency, deviation and
        /// the FM marker, then moves to the chirp and sweep settings.
        /// </summary>
        public bool IsStandardModulationAmFrequencyDropDownOpen { get; set; } = false;

        public bool IsStandardModulationFmFrequencyDropDownOpen { get; set; } = false;

        public bool IsStandardModulationCarrierFrequencyDropDownOpen { get; set; } = false;

        public bool IsStandardModulationDeviationDropDownOpen { get; set; } = false;

        public bool IsStandardModulationFmMarkerDropDownOpen { get; set; } = false;

        /// <summary>
        /// Chirp and sweep keep separate start and stop flags. The start flags run chirp then sweep
        /// and the stop flags run sweep then chirp, so each mode's drop-downs open independently of
        /// the other mode's.
        /// </summary>
        public bool IsStandardModulationStartFrequencyChirpDropDownOpen { get; set; } = false;

        public bool IsStandardModulationStartFrequencySweepDropDownOpen { get; set; } = false;

        public bool IsStandardModulationStopFrequencySweepDropDownOpen { get; set; } = false;

        public bool IsStandardModulationStopFrequencyChirpDropDownOpen { get; set; } = false;

        /// <summary>
        /// Sweep time and sweep marker are separate from the chirp pulse width and pulse repetition
        /// flags that follow.
        /// </summary>
        public bool IsStandardModulationSweepTimeDropDownOpen { get; set; } = false;

        public bool IsStandardModulationSweepMarkerDropDownOpen { get; set; } = false;

        public bool IsStandardModulationChirpPulseWidthDropDownOpen { get; set; } = false;

        public bool IsStandardModulationChirpPulseRepetitionDropDownOpen { get; set; } = false;

        /// <summary>
        /// ASK has three flags (start amplitude, shifted amplitude, baud) and FSK has two (shifted
        /// frequency, baud). PSK and QAM further down track only baud.
        /// </summary>
        public bool IsStandardModulationAskStartAmplitudeDropDownOpen { get; set; } = false;

        public bool IsStandardModulationAskShiftedAmplitudeDropDownOpen { get; set; } = false;

        public bool IsStandardModulationAskBaudDropDownOpen { get; set; } = false;

        public bool IsStandardModulationFskShiftedFrequencyDropDownOpen { get; set; } = false;

        public bool IsStandardModulationFskBaudDropDownOpen { get; set; } = false;

        /// <summary>
        /// AmplHop and FreqHop dwell times each get their own flag rather than sharing one.
        /// </summary>
        public bool IsStandardModulationAmplHopDwellTimeDropDownOpen { get; set; } = false;

        public bool IsStandardModulationFreqHopDwellTimeDropDownOpen { get; set; } = false;

        public bool IsStandardModulationPskBaudDropDownOpen { get; set; } = false;

        public bool IsStandardModulationQamBaudDropDownOpen { get; set; } = false;

        #endregion

        #region StandardPulse DropDownOpens

        /// <summary>
        /// Eleven pulse flags in order: period, width, high and low level, then baud, length and
        /// preamble, then the pattern high and low levels, and last the leading and trailing edge
        /// times.
        /// </summary>
        public bool IsStandardPulsePeriodDropDownOpen { get; set; } = false;

        public bool IsStandardPulseWidthDropDownOpen { get; set; } = false;

        public bool IsStandardPulseHighLevelDropDownOpen { get; set; } = false;

        public bool IsStandardPulseLowLevelDropDownOpen { get; set; } = false;

        public bool IsStandardPulseBaudDropDownOpen { get; set; } = false;

        public bool IsStandardPulseLengthDropDownOpen { get; set; } = false;

        public bool IsStandardPulsePreambleDropDownOpen { get; set; } = false;

        public bool IsStandardPulsePatternHighLevelDropDownOpen { get; set; } = false;

        public bool IsStandardPulsePatternLowLevelDropDownOpen { get; set; } = false;

        public bool IsStandardPulseLeadingEdgeSecondsDropDownOpen { get; set; } = false;

        public bool IsStandardPulseTrailingEdgeSecondsDropDownOpen { get; set; } = false;
        #endregion

        #region Advanced DropDownOpens

        /// <summary>
        /// Advanced flags cover Sclk, the anchor start and end, waveform length, duration, and an
        /// advanced DC field kept apart from the standard one.
        /// </summary>
        public bool IsAdvancedSclkDropDownOpen { get; set; } = false;

        public bool IsAnchorStartDropDownOpen { get; set; } = false;

        public bool IsAnchorEndDropDownOpen { get; set; } = false;

        public bool IsWaveformLengthDropDownOpen { get; set; } = false;

        public bool IsDurationDropDownOpen { get; set; } = false;

        public bool IsAdvancedDcDropDownOpen { get; set; } = false;

        #endregion

        #region Control DropDownOpens

        #region Control_Trigger DropDownOpens

        /// <summary>
        /// Trigger flags: continuous level, trigger level, timer, high-pass, low-pass and holdoff
        /// times, plus separate Ext1 and Ext2 trigger levels.
        /// </summary>
        public bool IsControlContinuousLevelDropDownOpen { get; set; } = false;

        /// <summary>
        /// This name has no DropDownOpen suffix, unlike its neighbours, but it is set up the same
        /// way: a public settable bool starting false.
        /// </summary>
        public bool IsControlTriggerInputParamtersLevelValue { get; set; } = false;

        public bool IsControlTriggerLevelDropDownOpen { get; set; } = false;

        public bool IsControlTriggerTimerDropDownOpen { get; set; } = false;

        public bool IsControlTriggerHighPassTimeDropDownOpen { get; set; } = false;

        public bool IsControlTriggerLowPassTimeDropDownOpen { get; set; } = false;

        public bool IsControlTriggerHoldoffTimeDropDownOpen { get; set; } = false;

        public bool IsControlTriggerExt1TrigLevelDropDownOpen { get; set; } = false;

        public bool IsControlTriggerExt2TrigLevelDropDownOpen { get; set; } = false;

        #endregion

        #region Control_Channel DropDownOpens

        /// <summary>
        /// Channel flags: one offset and one skew, plus an offset flag for each channel pair,
        /// Ch1Ch2 and Ch3Ch4.
        /// </summary>
        public bool IsControlChannelOffsetDropDownOpen { get; set; } = false;

        public bool IsControlChannelSkewDropDownOpen { get; set; } = false;

        public bool IsControlChannelOffsetCh1Ch2DropDownOpen { get; set; } = false;

        public bool IsControlChannelOffsetCh3Ch4DropDownOpen { get; set; } = false;

        #endregion

        #region Control_Sync DropDownOpens

        /// <summary>
        /// Sync has only two flags, position and width.
        /// </summary>
        public bool IsControlSyncPositionDropDownOpen { get; set; } = false;

        public bool IsControlSyncWidthDropDownOpen { get; set; } = false;

        #endregion

        #region Control_Marker DropDownOpens

        /// <summary>
        /// Marker flags form a grid of five settings (delay, position, width, high, low), each with
        /// four flags in the order Ch1Marker1, Ch1Marker2, Ch2Marker1, Ch2Marker2, which makes
        /// twenty in all.
        /// </summary>
        public bool IsControlMarkerDelayCh1Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerDelayCh1Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerDelayCh2Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerDelayCh2Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerPositionCh1Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerPositionCh1Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerPositionCh2Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerPositionCh2Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerWidthCh1Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerWidthCh1Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerWidthCh2Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerWidthCh2Marker2DropDownOpen { get; set; } = false;

        /// <summary>
        /// The high and low blocks keep the same four-flag order as delay, position and width, so
        /// new marker settings should follow it too.
        /// </summary>
        public bool IsControlMarkerHighCh1Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerHighCh1Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerHighCh2Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerHighCh2Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerLowCh1Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerLowCh1Marker2DropDownOpen { get; set; } = false;

        public bool IsControlMarkerLowCh2Marker1DropDownOpen { get; set; } = false;

        public bool IsControlMarkerLowCh2Marker2DropDownOpen { get; set; } = false;

        #endregion

        #region Control_Clocks DropDownOpens
        /// <summary>
        /// Clock flags for the ExtSclk frequency and the ExtRefClock frequency.
        /// </summary>
        public bool IsControlClocksExtSclkFreqDropDownOpen { get; set; } = false;

        public bool IsControlClocksExtRefClockFreqDropDownOpen { get; set; } = false;
        #endregion

        #region Control_Instrument Couple DropDownOpens
        /// <summary>
        /// Instrument-couple offset and skew are separate from the channel offset and skew flags
        /// above, so each keeps its own open state.
        /// </summary>
        public bool IsControlInstrumentCoupleOffsetDropDownOpen { get; set; } = false;

        public bool IsControlInstrumentCoupleSkewDropDownOpen { get; set; } = false;
        #endregion

        #endregion

        #region Control NCO Properties

        /// <summary>
        /// The NCO frequency flag sits in its own region after the Control region closes.
        /// </summary>
        public bool IsNcoFreqDropDownOpen { get; set; } = false;

        #endregion
        
    }
}
