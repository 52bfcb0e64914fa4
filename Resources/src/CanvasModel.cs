/*
 * Holds the canvas settings as a flat set of auto-properties with no logic. Numbers are doubles (a
 * few are longs), text settings are strings whose names end in NodeCategory, and switches are
 * bools. ConfigurationFactory builds it and uses XmlSerializer to write and read each public
 * property as an XML element named after it, so the property names are the stored format. Nothing
 * here validates, clamps or links one property to another.
 */
namespace Resources
{
    /// <summary>
    /// Has no constructor or methods, so XmlSerializer builds it through the implicit parameterless
    /// constructor. An element missing from a loaded file leaves that property at 0, null or false.
    /// </summary>
    public class CanvasModel
    {
        #region `DAC` properties
        /// <summary>
        /// Most settings come as a Value and NodeCategory pair sharing a stem, as here. The two are
        /// independent properties: setting one never changes the other, and each is saved as its
        /// own element.
        /// </summary>
        public double FrequencyValue { get; set; }
        /// <summary>
        /// Starts null. XmlSerializer writes no element for a null string, so the category appears
        /// in the saved file only once assigned, and loading such a file leaves it null again.
        /// </summary>
        public string FrequencyNodeCategory { get; set; }

        public double AmplitudeValue { get; set; }
        public string AmplitudeNodeCategory { get; set; }

        public double OffsetValue { get; set; }
        public string OffsetNodeCategory { get; set; }
        #endregion

        #region `Standard` properties
        // `Sine waveform` properties
        public double StandardSinePhaseValue { get; set; }

        // `Triangle waveform` properties
        public double StandardTrianglePhaseValue { get; set; }

        // `DutyCycle waveform` properties
        public double StandardDutyCycleValue { get; set; }

        // `DC waveform` properties
        public double StandardDcValue { get; set; }
        /// <summary>
        /// The only Standard setting in this group with a category string; the sine phase, triangle
        /// phase and duty-cycle values above are bare numbers.
        /// </summary>
        public string StandardDcNodeCategory { get; set; }

        // `Transient waveform` properties
        public double StandardFallValue { get; set; }

        /// <summary>
        /// Rise, fall and delay are three unrelated doubles; no ordering or sum between them is
        /// kept here.
        /// </summary>
        public double StandardRiseValue { get; set; }

        public double StandardDelayValue { get; set; }

        // `Interpolation waveform` properties
        public double StandardSincValue { get; set; }

        /// <summary>
        /// The Gaussian and exponential exponents, like the sinc value above, have no category
        /// string and no range check. Zero, negative values or NaN are stored and saved as given,
        /// with NaN written as the text NaN.
        /// </summary>
        public double StandardGaussianExponentValue { get; set; }

        public double StandardExponentialExponentValue { get; set; }
        #endregion

        #region `Modulation` properties
        // `AM waveform` properties
        public double StandardModulationAmFrequencyValue { get; set; }
        /// <summary>
        /// Each modulation frequency is a pair, and every pair is persisted as two elements that
        /// load back independently.
        /// </summary>
        public string StandardModulationAmFrequencyNodeCategory { get; set; }


        // `FM waveform` properties
        public double StandardModulationFmFrequencyValue { get; set; }
        public string StandardModulationFmFrequencyNodeCategory { get; set; }

        public double StandardModulationCarrierFrequencyValue { get; set; }
        public string StandardModulationCarrierFrequencyNodeCategory { get; set; }

        /// <summary>
        /// No category string goes with this depth value, so only the number is persisted.
        /// </summary>
        public double StandardModulationDepthValue { get; set; }

        // Deviation(-x...+x)
        public double StandardModulationDeviationValue { get; set; }
        /// <summary>
        /// A single double; the class keeps no separate bound for the plus/minus span, only the
        /// number as assigned.
        /// </summary>
        public string StandardModulationDeviationNodeCategory { get; set; }

        public double StandardModulationFmMarkerValue { get; set; }
        public string StandardModulationFmMarkerNodeCategory { get; set; }


        // `Sweep waveform` properties
        public double StandardModulationStartFrequencySweepValue { get; set; }
        /// <summary>
        /// Sweep and chirp start and stop frequencies are four separate pairs. Nothing requires
        /// start below stop, so start 10 with stop 1 is stored and reloaded unchanged.
        /// </summary>
        public string StandardModulationStartFrequencySweepNodeCategory { get; set; }

        public double StandardModulationStartFrequencyChirpValue { get; set; }
        public string StandardModulationStartFrequencyChirpNodeCategory { get; set; }

        public double StandardModulationStopFrequencySweepValue { get; set; }
        public string StandardModulationStopFrequencySweepNodeCategory { get; set; }

        public double StandardModulationStopFrequencyChirpValue { get; set; }
        public string StandardModulationStopFrequencyChirpNodeCategory { get; set; }

        public double StandardModulationSweepTimeValue { get; set; }
        public string StandardModulationSweepTimeNodeCategory { get; set; }

        public double StandardModulationSweepMarkerValue { get; set; }
        public string StandardModulationSweepMarkerNodeCategory { get; set; }


        // `Chirp waveform` properties
        public double StandardModulationChirpPulseWidthValue { get; set; }
        public string StandardModulationChirpPulseWidthNodeCategory { get; set; }
        public double StandardModulationChirpPulseRepetitionValue { get; set; }
        public string StandardModulationChirpPulseRepetitionNodeCategory { get; set; }
        /// <summary>
        /// Unlike the chirp pulse width and repetition just above, the chirp AM depth has no
        /// category string.
        /// </summary>
        public double StandardModulationChirpAmDepthValue { get; set; }


        // `ASK waveform` properties
        public double StandardModulationAskMarkerValue { get; set; }

        /// <summary>
        /// The ASK start and shifted amplitudes are separate pairs; no relation between the two
        /// levels is kept.
        /// </summary>
        public double StandardModulationAskStartAmplitudeValue { get; set; }
        public string StandardModulationAskStartAmplitudeNodeCategory { get; set; }

        public double StandardModulationAskShiftedAmplitudeValue { get; set; }
        public string StandardModulationAskShiftedAmplitudeNodeCategory { get; set; }

        public double StandardModulationAskBaudValue { get; set; }
        public string StandardModulationAskBaudNodeCategory { get; set; }

        // `FSK waveform` properties
        public double StandardModulationFskShiftedFrequencyValue { get; set; }
        public string StandardModulationFskShiftedFrequencyNodeCategory { get; set; }

        public double StandardModulationFskBaudValue { get; set; }
        public string StandardModulationFskBaudNodeCategory { get; set; }

        /// <summary>
        /// The FSK marker is a bare double, like the other marker values in this region.
        /// </summary>
        public double StandardModulationFskMarkerValue { get; set; }

        public double StandardModulationAmplHopMarkerValue { get; set; }

        public double StandardModulationAmplHopDwellTimeValue { get; set; }
        /// <summary>
        /// This category has DwellType in its name while sitting beside a dwell time value. A
        /// DwellTime category for the amplitude hop is declared a few lines down as a distinct
        /// element.
        /// </summary>
        public string StandardModulationAmplHopDwellTypeNodeCategory { get; set; }

        public double StandardModulationFreqHopDwellTimeValue { get; set; }
        public string StandardModulationFreqHopDwellTimeNodeCategory { get; set; }

        /// <summary>
        /// With this line and the next, each hop kind has both a DwellTime and a DwellType category
        /// string: four separate properties, each saved on its own.
        /// </summary>
        public string StandardModulationAmplHopDwellTimeNodeCategory { get; set; }
        public string StandardModulationFreqHopDwellTypeNodeCategory { get; set; }

        public double StandardModulationFreqHopMarkerValue { get; set; }

        public double StandardModulationPskMarkerValue { get; set; }

        public double StandardModulationPskBaudValue { get; set; }
        public string StandardModulationPskBaudNodeCategory { get; set; }

        public double StandardModulationPskStartPhaseValue { get; set; }

        public double StandardModulationPskShiftedPhaseValue { get; set; }

        /// <summary>
        /// Symbol size is a double, like the QAM one below, so a fractional size is stored as
        /// given; nothing rounds it.
        /// </summary>
        public double StandardModulationPskSymbolSizeValue { get; set; }

        /// <summary>
        /// Declared after the PSK group, but placement inside the class affects neither access nor
        /// what is saved.
        /// </summary>
        public double StandardModulationAmplHopAmplitudeValue { get; set; }


        // `QAM waveform` properties
        public double StandardModulationQamMarkerValue { get; set; }
        public double StandardModulationQamBaudValue { get; set; }
        public string StandardModulationQamBaudNodeCategory { get; set; }
        public double StandardModulationQamSymbolSizeValue { get; set; }


        /// <summary>
        /// From here to the end of the region the settings are category strings only, with no
        /// numeric partner; each stays null until set.
        /// </summary>
        public string StandardModulationAmShapeNodeCategory { get; set; }
        public string StandardModulationFmShapeNodeCategory { get; set; }
        public string StandardModulationCarrierShapeNodeCategory { get; set; }
        public string StandardModulationSweepTypeSweepNodeCategory { get; set; }
        public string StandardModulationSweepTypeChirpNodeCategory { get; set; }
        public string StandardModulationSweepDirectionSweepNodeCategory { get; set; }
        public string StandardModulationSweepDirectionChirpNodeCategory { get; set; }
        public string StandardModulationChirpAmShapeNodeCategory { get; set; }
        public string StandardModulationChirpAmDirectionNodeCategory { get; set; }
        public string StandardModulationPskControlNodeCategory { get; set; }
        public string StandardModulationPskTypeNodeCategory { get; set; }
        public string StandardModulationQamControlNodeCategory { get; set; }
        public string StandardModulationQamTypeNodeCategory { get; set; }

        #endregion

        #region `Pulse` properties
        /// <summary>
        /// Pulse period, width, high and low levels are independent pairs. Nothing keeps the width
        /// within the period or the high level above the low.
        /// </summary>
        public double StandardPulsePeriodValue { get; set; }
        public string StandardPulsePeriodNodeCategory { get; set; }

        public double StandardPulseWidthValue { get; set; }
        public string StandardPulseWidthNodeCategory { get; set; }

        public double StandardPulseHighLevelValue { get; set; }
        public string StandardPulseHighLevelNodeCategory { get; set; }

        public double StandardPulseLowLevelValue { get; set; }
        public string StandardPulseLowLevelNodeCategory { get; set; }

        public double StandardPulseBaudValue { get; set; }
        public string StandardPulseBaudNodeCategory { get; set; }

        public double StandardPulseLengthValue { get; set; }
        public string StandardPulseLengthNodeCategory { get; set; }

        public double StandardPulsePreambleValue { get; set; }
        public string StandardPulsePreambleNodeCategory { get; set; }

        public double StandardPulsePatternHighLevelValue { get; set; }
        public string StandardPulsePatternHighLevelNodeCategory { get; set; }

        public double StandardPulsePatternLowLevelValue { get; set; }
        public string StandardPulsePatternLowLevelNodeCategory { get; set; }

        /// <summary>
        /// The loop count is a double with no category, so a value such as 2.5 is stored and saved
        /// as is.
        /// </summary>
        public double StandardPulsePatternLoopsValue { get; set; }

        /// <summary>
        /// Leading and trailing edges are kept both in seconds and in percent as separate values.
        /// Setting one does not recompute the other, so the two forms can disagree.
        /// </summary>
        public double StandardPulseLeadingEdgeSecondsValue { get; set; }
        public string StandardPulseLeadingEdgeSecondsNodeCategory { get; set; }

        public double StandardPulseLeadingEdgePercentsValue { get; set; }

        public double StandardPulseTrailingEdgeSecondsValue { get; set; }
        public string StandardPulseTrailingEdgeSecondsNodeCategory { get; set; }

        public double StandardPulseTrailingEdgePercentsValue { get; set; }

        /// <summary>
        /// Three category strings with no numeric partner for the pulse level control and pattern.
        /// </summary>
        public string StandardPulseLevelControlNodeCategory { get; set; }
        public string StandardPulsePatternTypeNodeCategory { get; set; }
        public string StandardPulsePatternLevelsNodeCategory { get; set; }

        #endregion

        #region `Advanced user`


        /// <summary>
        /// From and To are longs, so the marker range holds whole numbers in the signed 64-bit
        /// range. The class keeps no relation between them, and From greater than To is stored as
        /// is.
        /// </summary>
        public long AdvancedUserMarkersFromValue { get; set; }
        public long AdvancedUserMarkersToValue { get; set; }
        /// <summary>
        /// Category strings with no numeric partner; nothing in this class ties them to the From/To
        /// values.
        /// </summary>
        public string Parameter1CBNodeCategory { get; set; }
        public string Parameter2CBNodeCategory { get; set; }

        #endregion

        #region `Control`
        // `Trigger continous` Properties
        public double ControlContinuousLevelValue { get; set; }
        public string ControlContinuousLevelNodeCategory { get; set; }

        // `Trigger` Properties
        public double ControlTriggerLevelValue { get; set; }
        /// <summary>
        /// The trigger level pair, separate from the continuous level pair above; both are kept
        /// even though they are in different sections.
        /// </summary>
        public string ControlTriggerLevelNodeCategory { get; set; }

        /// <summary>
        /// The Ext1 and Ext2 levels have no category beside them. Their
        /// ControlTriggerExt1TrigLevelNodeCategory and Ext2 counterparts are declared in the Simple
        /// Control region further down. Regions change neither access nor the XML, where all
        /// members sit at one level.
        /// </summary>
        public double ControlTriggerExt1TrigLevelValue { get; set; }
        public double ControlTriggerExt2TrigLevelValue { get; set; }

        /// <summary>
        /// Enable and disable sources are two independent strings; both can hold the same category
        /// at once.
        /// </summary>
        public string ControlTriggerEnableSignalSourceNodeCategory { get; set; }
        public string ControlTriggerDisableSignalSourceNodeCategory { get; set; }

        public double ControlTriggerTimerValue { get; set; }
        public string ControlTriggerTimerNodeCategory { get; set; }

        /// <summary>
        /// Two separate delays, with and without Int in the name, each a plain double with no
        /// category.
        /// </summary>
        public double ControlTriggerDelayValue { get; set; }
        public double ControlTriggerIntDelayValue { get; set; }

        public double ControlTriggerCountValue { get; set; }

        /// <summary>
        /// High-pass, low-pass and holdoff times each pair a double with a category string; each
        /// pair is saved and restored independently.
        /// </summary>
        public double ControlTriggerHighPassTimeValue { get; set; }
        public string ControlTriggerHighPassTimeNodeCategory { get; set; }

        public double ControlTriggerLowPassTimeValue { get; set; }
        public string ControlTriggerLowPassTimeNodeCategory { get; set; }

        public double ControlTriggerHoldoffTimeValue { get; set; }
        public string ControlTriggerHoldoffTimeNodeCategory { get; set; }

        #region `Channel properties`
        /// <summary>
        /// The general channel offset and skew pairs sit beside the Ch1Ch2 and Ch3Ch4 offsets
        /// below. All are independent; none is derived from another.
        /// </summary>
        public double ControlChannelOffsetValue { get; set; }
        public string ControlChannelOffsetNodeCategory { get; set; }

        public double ControlChannelSkewValue { get; set; }
        public string ControlChannelSkewNodeCategory { get; set; }

        public double ControlChannelOffsetCh1Ch2Value { get; set; }
        public string ControlChannelOffsetCh1Ch2NodeCategory { get; set; }

        public double ControlChannelOffsetCh3Ch4Value { get; set; }
        public string ControlChannelOffsetCh3Ch4NodeCategory { get; set; }
        #endregion

        #region `Sync properties`
        public double ControlSyncPositionValue { get; set; }
        public string ControlSyncPositionNodeCategory { get; set; }

        public double ControlSyncWidthValue { get; set; }
        public string ControlSyncWidthNodeCategory { get; set; }
        #endregion

        #region `Marker properties`
        /// <summary>
        /// The marker block is a grid. For each of delay, position, width, high and low there is
        /// one double per channel and marker (Ch1/Ch2 by Marker1/Marker2), twenty values in all.
        /// </summary>
        public double ControlMarkerDelayCh1Marker1Value { get; set; }
        public double ControlMarkerDelayCh1Marker2Value { get; set; }
        public double ControlMarkerDelayCh2Marker1Value { get; set; }
        public double ControlMarkerDelayCh2Marker2Value { get; set; }

        public double ControlMarkerPositionCh1Marker1Value { get; set; }
        public double ControlMarkerPositionCh1Marker2Value { get; set; }
        public double ControlMarkerPositionCh2Marker1Value { get; set; }
        public double ControlMarkerPositionCh2Marker2Value { get; set; }

        public double ControlMarkerWidthCh1Marker1Value { get; set; }
        public double ControlMarkerWidthCh1Marker2Value { get; set; }
        public double ControlMarkerWidthCh2Marker1Value { get; set; }
        public double ControlMarkerWidthCh2Marker2Value { get; set; }

        public double ControlMarkerHighCh1Marker1Value { get; set; }
        public double ControlMarkerHighCh1Marker2Value { get; set; }
        public double ControlMarkerHighCh2Marker1Value { get; set; }
        public double ControlMarkerHighCh2Marker2Value { get; set; }

        public double ControlMarkerLowCh1Marker1Value { get; set; }
        public double ControlMarkerLowCh1Marker2Value { get; set; }
        public double ControlMarkerLowCh2Marker1Value { get; set; }
        public double ControlMarkerLowCh2Marker2Value { get; set; }

        /// <summary>
        /// The twenty category strings below follow the same stems in the same order, with
        /// NodeCategory in place of Value; a value and its category are matched only by name.
        /// </summary>
        public string ControlMarkerDelayCh1Marker1NodeCategory { get; set; }
        public string ControlMarkerDelayCh1Marker2NodeCategory { get; set; }
        public string ControlMarkerDelayCh2Marker1NodeCategory { get; set; }
        public string ControlMarkerDelayCh2Marker2NodeCategory { get; set; }

        public string ControlMarkerPositionCh1Marker1NodeCategory { get; set; }
        public string ControlMarkerPositionCh1Marker2NodeCategory { get; set; }
        public string ControlMarkerPositionCh2Marker1NodeCategory { get; set; }
        public string ControlMarkerPositionCh2Marker2NodeCategory { get; set; }

        public string ControlMarkerWidthCh1Marker1NodeCategory { get; set; }
        public string ControlMarkerWidthCh1Marker2NodeCategory { get; set; }
        public string ControlMarkerWidthCh2Marker1NodeCategory { get; set; }
        public string ControlMarkerWidthCh2Marker2NodeCategory { get; set; }

        public string ControlMarkerHighCh1Marker1NodeCategory { get; set; }
        public string ControlMarkerHighCh1Marker2NodeCategory { get; set; }
        public string ControlMarkerHighCh2Marker1NodeCategory { get; set; }
        public string ControlMarkerHighCh2Marker2NodeCategory { get; set; }

        public string ControlMarkerLowCh1Marker1NodeCategory { get; set; }
        public string ControlMarkerLowCh1Marker2NodeCategory { get; set; }
        public string ControlMarkerLowCh2Marker1NodeCategory { get; set; }
        public string ControlMarkerLowCh2Marker2NodeCategory { get; set; }

        /// <summary>
        /// Declared in the marker region but named AdvancedUser. Like the From/To pair, these are
        /// longs, so only whole numbers fit.
        /// </summary>
        public long AdvancedUserMarkersParameter1Value { get; set; }
        public long AdvancedUserMarkersParameter2Value { get; set; }
        #endregion

        #region `Clocks`
        /// <summary>
        /// External sample clock and reference clock frequencies are separate pairs; neither is
        /// derived from the other or from the divider.
        /// </summary>
        public double ControlClocksExtSclkFreqValue { get; set; }
        public string ControlClocksExtSclkFreqNodeCategory { get; set; }

        public double ControlClocksExtRefClockFreqValue { get; set; }
        public string ControlClocksExtRefClockFreqNodeCategory { get; set; }

        /// <summary>
        /// The divider is a bare double with no category; any number, including 0, is stored as
        /// assigned.
        /// </summary>
        public double ControlClocksDividerValue { get; set; }
        #endregion


        #region `Instrument Couple Properties`
        /// <summary>
        /// Instrument couple offset and skew pairs, separate from the channel offset and skew
        /// above.
        /// </summary>
        public double ControlInstrumentCoupleOffsetValue { get; set; }
        public string ControlInstrumentCoupleOffsetNodeCategory { get; set; }

        public double ControlInstrumentCoupleSkewValue { get; set; }
        public string ControlInstrumentCoupleSkewNodeCategory { get; set; }
        #endregion
        #endregion


        #region `Simple/Advanced`

        #region `Simple`

        #region `Scenario elements`
        // `Length` or `Duration`
        public double WaveformLengthValue { get; set; }
        /// <summary>
        /// Length and duration are two independent pairs. The bools WaveformLengthEnable,
        /// DurationEnable and IsLengthDurationToggle further down are separate too, so the class
        /// never derives one from the other or picks which applies.
        /// </summary>
        public string WaveformLengthNodeCategory { get; set; }

        public double DurationValue { get; set; }
        public string DurationNodeCategory { get; set; }

        /// <summary>
        /// Anchor start and end are separate pairs; an end below the start is stored unchanged.
        /// </summary>
        public double AnchorStartValue { get; set; }
        public string AnchorStartNodeCategory { get; set; }

        public double AnchorEndValue { get; set; }
        public string AnchorEndNodeCategory { get; set; }
        #endregion

        #region `Standard`
        // `Sine waveform` properties
        // `Cycles`
        public double AdvancedSineCyclesValue { get; set; }

        // `Triangle waveform` properties
        // `Cycles`
        public double AdvancedTriangleCyclesValue { get; set; }

        // `DutyCycle waveform` properties
        // `Pulsecount`
        public double AdvancedDutyCycleValue { get; set; }

        // `DC waveform` properties 
        // `DC Level`
        public double AdvancedDcValue { get; set; }
        /// <summary>
        /// The Advanced DC level pair is distinct from the Standard DC pair near the top; changing
        /// one leaves the other as it was.
        /// </summary>
        public string AdvancedDcNodeCategory { get; set; }

        // `Square waveform` properties
        // `Cycles`
        public double AdvancedSquareCyclesValue { get; set; }

        // `Ramp waveform` properties
        // `Cycles`
        public double AdvancedRampCyclesValue { get; set; }

        // `Transient waveform` properties
        // `Fall`
        public double AdvancedFallValue { get; set; }

        // `Rise`
        public double AdvancedRiseValue { get; set; }

        // `Delay`
        public double AdvancedDelayValue { get; set; }

        // `Sclk`
        public double AdvancedSclkValue { get; set; }
        /// <summary>
        /// The sample clock pair stored among the transient settings; it has no link to the
        /// clock-frequency properties in the Control region.
        /// </summary>
        public string AdvancedSclkNodeCategory { get; set; }

        // `Interpolation waveform` properties
        // `Cycles`
        public double AdvancedSincCyclesValue { get; set; }

        // `Sinc`
        public double AdvancedSincValue { get; set; }

        // `Cycles`
        public double AdvancedGaussianCyclesValue { get; set; }

        // `Gauss Exponent`
        public double AdvancedGaussianExponentValue { get; set; }

        // `Cycles`
        public double AdvancedExponentialCyclesValue { get; set; }

        // `Exponential Exponent`
        public double AdvancedExponentialExponentValue { get; set; }

        //`Sin waivform` properties
        public double AdvancedSinePhaseValue { get; set; }

        // `Tri waveform` properties
        public double AdvancedTrianglePhaseValue { get; set; }

        // `DAC` section properties
        public double DacAmplitudeMaxValue { get; set; }

        /// <summary>
        /// Maximum and minimum are separate doubles with no ordering kept between them.
        /// IsDacAmplitudeToggle further down is another unrelated property.
        /// </summary>
        public double DacAmplitudeMinValue { get; set; }

        /// <summary>
        /// NCO frequency pair, stored alongside the separate SourceModeNodeCategory string below.
        /// </summary>
        public double NcoFreqValue { get; set; }
        public string NcoFreqNodeCategory { get; set; }

        public string SourceModeNodeCategory { get; set; }

        #endregion

        #region `Pulse`
        // `Composer` section.
        // `Pulse Level units`
        public string AdvancedPulseEditorLevelUnitsNodeCategory { get; set; }

        // `Pulse Pulse length`
        public double AdvancedPulseEditorPulseLengthDurationValue { get; set; }
        /// <summary>
        /// Pulse editor length, resolution and cumulative widths pair doubles with category
        /// strings; each pair is saved on its own.
        /// </summary>
        public string AdvancedPulseEditorPulseLengthDurationNodeCategory { get; set; }

        // `Pulse Resolution`
        public double AdvancedPulseEditorResolutionValue { get; set; }
        public string AdvancedPulseEditorResolutionNodeCategory { get; set; }

        // `Pulse Cumulative Width`
        public double AdvancedPulseEditorCumulativeFastValue { get; set; }
        /// <summary>
        /// The fast and linear cumulative widths are two stored pairs. The transition-type bools
        /// further down do not select between them inside this class.
        /// </summary>
        public string AdvancedPulseEditorCumulativeFastNodeCategory { get; set; }

        public double AdvancedPulseEditorCumulativeLinearValue { get; set; }
        public string AdvancedPulseEditorCumulativeLinearNodeCategory { get; set; }

        // `Pulse Length units` & `Pulse Time units`
        public string AdvancedPulseEditorLengthUnitsNodeCategory { get; set; }
        /// <summary>
        /// Length units and time units are two separate strings, so they can name different
        /// categories.
        /// </summary>
        public string AdvancedPulseEditorTimeUnitsNodeCategory { get; set; }
        #endregion

        #region `Control`

        // `Trigger continous` Properties
        // `Source`
        public string ControlContinuousSourceNodeCategory { get; set; }

        // `Enable signal source`
        public string ControlContinuousEnableNodeCategory { get; set; }

        // `Trigger` Properties
        // `Level`
        public string ControlTriggerExt1TrigLevelNodeCategory { get; set; }
        /// <summary>
        /// Category strings for the Ext1 and Ext2 level values declared in the first Control
        /// region.
        /// </summary>
        public string ControlTriggerExt2TrigLevelNodeCategory { get; set; }

        // `Impedance`
        public string ControlTriggerInputParamtersImpedanceTrig1NodeCategory { get; set; }
        /// <summary>
        /// The name as spelled is the XML element name, so any change to it changes the stored
        /// format and leaves this property unfilled when an older file is loaded.
        /// </summary>
        public string ControlTriggerInputParamtersImpedanceTrig2NodeCategory { get; set; }

        // `Slope`
        public string ControlTriggerSlopeNodeCategory { get; set; }

        // `Input`
        public string ControlTriggerInputNodeCategory { get; set; }

        // `Holdoff`
        public string ControlTriggerHoldoffNodeCategory { get; set; }


        // `Gated Slope` Properties
        // `Slope`
        public string ControlGatedSlopeNodeCategory { get; set; }

        #region `Sync properties`
        // `Type`
        public string ControlSyncTypeNodeCategory { get; set; }

        // `Source`
        public string ControlSyncSourceNodeCategory { get; set; }
        #endregion


        #region `Instance Couple Properties`

        // `Topology`
        // `Role`
        public string ControlInstrumentCoupleRoleNodeCategory { get; set; }


        // `Sample Clock Ch1`
        // `Mode`
        public string ControlSamplingModeCh1NodeCategory { get; set; }

        // `Sample Clock Ch2`
        // `Mode`
        public string ControlSamplingModeCh2NodeCategory { get; set; }
        #endregion
        #endregion

        #endregion

        #region `Advanced`

        #region `Standard`
        // `Sequencer mode` section.
        public double SequenceOnceCountValue { get; set; }

        /// <summary>
        /// Sequence and AdvSequence once-count and sync-lock values are parallel doubles; writing
        /// one never updates its counterpart.
        /// </summary>
        public double AdvSequenceOnceCountValue { get; set; }

        public double SequenceSyncLockValue { get; set; }

        public double AdvSequenceSyncLockValue { get; set; }

        /// <summary>
        /// Mode categories for the two sequence variants, kept apart the same way as the values
        /// above.
        /// </summary>
        public string AdvancedSequenceModeNodeCategory { get; set; }

        public string AdvancedAdvSequenceModeNodeCategory { get; set; }
        #endregion

        #region `Pulse Editor`
        /// <summary>
        /// Both enable flags start false and are independent, so both can be true, or both false,
        /// after a load.
        /// </summary>
        public bool WaveformLengthEnable { get; set; }

        public bool DurationEnable { get; set; }

        /// <summary>
        /// Jump source and source are two separate category strings, each null until set.
        /// </summary>
        public string SequenceJumpSourceNodeCategory { get; set; }
        public string SequenceSourceNodeCategory { get; set; }

        // `Elements`.
        public string ArbitraryTimingNodeCategory { get; set; }

        /// <summary>
        /// Arbitrary and sequence timing and source categories are four independent strings.
        /// </summary>
        public string ArbitrarySourceNodeCategory { get; set; }

        public string SequenceTimingNodeCategory { get; set; }

        #endregion

        #region `Control`

        // `Trigger` Section.
        // `Ext1 Trig` subsection.
        // `Polarity`
        public string ControlTriggerExternTrig1PolarityNodeCategory { get; set; }

        // `Idle waveform`
        public string ControlTriggerExternTrig1IdleWaveformNodeCategory { get; set; }

        // `AbortJump mode`
        public string ControlTriggerExternTrig1AbortJumpModeNodeCategory { get; set; }

        // `Pulse detect width`
        public double ControlTriggerExternTrig1PulseDetectWidthValue { get; set; }

        // `DC level`
        public double ControlTriggerExternTrig1DcLevelValue { get; set; }

        // `Loops count`
        public double ControlTriggerExternTrig1LoopsCountValue { get; set; }

        // `Ext2 Trig` subsection.
        // `Polarity`
        public string ControlTriggerExternTrig2PolarityNodeCategory { get; set; }

        // `Idle waveform`
        public string ControlTriggerExternTrig2IdleWaveformNodeCategory { get; set; }

        // `AbortJump mode`
        public string ControlTriggerExternTrig2AbortJumpModeNodeCategory { get; set; }

        // `Pulse detect width`
        public double ControlTriggerExternTrig2PulseDetectWidthValue { get; set; }

        // `DC level`
        public double ControlTriggerExternTrig2DcLevelValue { get; set; }

        // `Loops count`
        public double ControlTriggerExternTrig2LoopsCountValue { get; set; }

        // `IntTrig` subsection.
        // `Idle waveform`
        public string ControlTriggerInternTrigIdleWaveformNodeCategory { get; set; }

        // `Mode`
        public string ControlTriggerInternTrigModeNodeCategory { get; set; }

        // `Period`
        public double ControlTriggerInternTrigPeriodValue { get; set; }

        // `DC level`
        public double ControlTriggerInternTrigDcLevelValue { get; set; }

        // `Loops count`
        public double ControlTriggerInternTrigLoopsCountValue { get; set; }

        // `CPU Trig` subsection.
        // `Idle waveform`
        public string ControlTriggerCpuIdleWaveformNodeCategory { get; set; }

        // `DC level`
        public double ControlTriggerCpuDcLevelValue { get; set; }

        // `Loops count`
        public double ControlTriggerCpuLoopsCountValue { get; set; }

        // `Clocks frequency` section.
        public bool IsControlSclkFeedSeparateCommonToggleChecked { get; set; }

        // `SYNC state` subsection.
        public bool IsControlSyncStateOnOffToggleChecked { get; set; }

        // `MARKERS` section.
        // `CH1`
        public bool IsControlMarkersCh1StateToggleChecked { get; set; }

        // `CH2`
        public bool IsControlMarkersCh2StateToggleChecked { get; set; }

        // `Ch1 Marker type` subsection.
        public bool IsControlMarkersCh1MarkerTypeToggleChecked { get; set; }

        // `Ch2 Marker type` subsection.
        public bool IsControlMarkersCh2MarkerTypeToggleChecked { get; set; }

        // ` Ch1 View` subsection.
        public bool IsControlMarkersCh1ViewMarker2ToggleChecked { get; set; }

        /// <summary>
        /// The Marker1 and Marker2 view toggles are independent bools for each channel; neither
        /// depends on the channel state toggles above.
        /// </summary>
        public bool IsControlMarkersCh1ViewMarker1ToggleChecked { get; set; }

        // ` Ch2 View` subsection.
        public bool IsControlMarkersCh2ViewMarker2ToggleChecked { get; set; }

        public bool IsControlMarkersCh2ViewMarker1ToggleChecked { get; set; }

        // `Trigger inputs parameters` section.
        // `Type` subsection.
        // `Trigger 1`
        public bool IsControlTriggerInputParamtersTypeTrig1Checked { get; set; }

        // `Clocks` section.
        // `SCLK`
        public bool IsControlClocksSclkIntExtToggleChecked { get; set; }

        // `Sample clock OUT` subsection.
        public bool IsControlClocksSampleClockOutOnToggleChecked { get; set; }

        // `Ref clock` subsection.
        public bool IsControlClocksRefClockIntExtToggleChecked { get; set; }

        // `Ext frequency` subsection.
        public bool IsControlClocksRefClockExtFreq10MhzToggleChecked { get; set; }

        // `Instrument Couple Properties` section.
        // `OnOff`
        public bool IsControlInstrumentCoupleOnOffToggleChecked { get; set; }

        /// <summary>
        /// Edge-type flags for Ext1 and Ext2 are kept apart from the polarity and AbortJump
        /// category strings of the same triggers.
        /// </summary>
        public bool IsControlTriggerExternTrig1TypeEdgeChecked { get; set; }

        public bool IsControlTriggerExternTrig2TypeEdgeChecked { get; set; }
        #endregion 
        #endregion
        #endregion

        #region `Bool visual tree properties`

        /// <summary>
        /// A single bool for the design unit; false is its default on a new instance.
        /// </summary>
        public bool IsStandardPulseDesignUnitTimeToggleChecked { get; set; }

        /// <summary>
        /// Single, delayed and double mode are three independent bools, not one enum, so nothing
        /// keeps exactly one true. A new instance has all three false, and any combination survives
        /// a save and load.
        /// </summary>
        public bool IsStandardPulseModeSingleToggleChecked { get; set; }

        public bool IsStandardPulseModeDelayedToggleChecked { get; set; }

        public bool IsStandardPulseModeDoubleToggleChecked { get; set; }

        /// <summary>
        /// Normal, complement and inverted polarity follow the same pattern, with no exclusivity
        /// kept between the three.
        /// </summary>
        public bool IsStandardPulsePolarityNormalToggleChecked { get; set; }

        public bool IsStandardPulsePolarityComplementToggleChecked { get; set; }

        public bool IsStandardPulsePolarityInvertedToggleChecked { get; set; }


        /// <summary>
        /// Fast, linear and symmetrical transition types are likewise three separate bools.
        /// </summary>
        public bool IsStandardPulseTransitionTypeFastToggleChecked { get; set; }

        public bool IsStandardPulseTransitionTypeLinearToggleChecked { get; set; }

        public bool IsStandardPulseTransitionTypeSymmetricalToggleChecked { get; set; }

        /// <summary>
        /// Independent of the Standard pulse transition flags above and of the Advanced pulse
        /// editor flag below.
        /// </summary>
        public bool IsStandardPulseComposerTransitionTypeLinearToggleChecked { get; set; }

        /// <summary>
        /// Three unrelated toggles; each saves and loads by its own name.
        /// </summary>
        public bool IsDacAmplitudeToggle { get; set; }

        public bool IsLengthDurationToggle { get; set; }

        public bool IsPulseEditorLengthDurationToggle { get; set; }




        /// <summary>
        /// The Advanced pulse editor's linear-transition flag, separate from the composer's flag
        /// above.
        /// </summary>
        public bool IsAdvancedPulseEditorTransitionTypeLinearToggleChecked { get; set; }
        #endregion

        #region `Continous`

        /// <summary>
        /// Category strings for continuous slope, trigger mode, source and the high-pass and
        /// low-pass settings. Each has no numeric partner in this region.
        /// </summary>
        public string ControlContinuousSlopeNodeCategory { get; set; }

        public string ControlTriggerModeNodeCategory { get; set; }

        public string ControlTriggerSourceNodeCategory { get; set; }

        public string ControlTriggerHighPassNodeCategory { get; set; }

        public string ControlTriggerLowPassNodeCategory { get; set; }
        #endregion

        #region `Logger`
        /// <summary>
        /// The logger flags are ordinary properties and are written with the rest of the project. A
        /// load restores them as they were saved, including Run and Stop both true if that was the
        /// stored state.
        /// </summary>
        public bool IsLogFileMustClear { get; set; }

        public bool IsLogFileRun { get; set; }

        public bool IsLogFileStop { get; set; }

        public bool IsLogFileRunPressed { get; set; }

        /// <summary>
        /// Chart visibility is persisted like any other bool, so it comes back after a load.
        /// </summary>
        public bool IsChartVisible { get; set; }
        #endregion

        #region `AWG Configurator properties`
        /// <summary>
        /// Saved and restored like the other flags, defaulting to false.
        /// </summary>
        public bool IsConditionalStatementParametersVisible { get; set; }
        #endregion
    }
}
