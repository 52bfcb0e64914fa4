/*
 * Holds the digitizer panel state as plain auto-properties: checkbox flags, toggle states and, for
 * most numeric settings, a triple of category string, double value and drop-down open flag. The
 * class raises no change notifications and validates nothing, so any value, range or combination
 * can be stored. Every member starts at its type default (false, 0, null) except the three toggles
 * initialised to true.
 */
using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// A fresh instance shows both channel views and the frame plot, with every other toggle off,
    /// all numbers 0 and all categories null.
    /// </summary>
    public class DigitizerModel // Linking data from _ComfortDigitizer.xaml to match ViewModel
    {
        /// <summary>
        /// Section flags; nothing here makes them mutually exclusive, so several can be true at
        /// once.
        /// </summary>
        public bool IsDigitizerAcquisitionChecked { get; set; } //Checkboxes
        public bool IsDigitizerPlotFramesChecked { get; set; } //Checkboxes
        public bool IsDigitizerClearFramesChecked { get; set; } //Checkboxes
        public bool IsDigitizerConfigureChecked { get; set; } //Checkboxes
        public bool IsDigitizerPreTriggerChecked { get; set; } //Checkboxes
        public bool IsDigitizerVerticalCh1Checked { get; set; } //Checkboxes

        public bool IsDigitizerScopeChecked { get; set; } //Checkbox
        public bool IsDigitizerPulseCounterChecked { get; set; } //Checkboxes

        /// <summary>
        /// Sample clock setting: the category string and the double value are independent, so
        /// keeping their pairing consistent is up to the code that sets them; the drop-down flag is
        /// a separate bool.
        /// </summary>
        public string DigitizerSampleClockNodeCategory { get; set; }
        public double DigitizerSampleClockValue { get; set; }
        public bool IsDigitizerSampleClockDropDownOpen { get; set; }

        public bool IsDigitizerModeSingleToggleChecked { get; set; }

        public bool IsDigitizerMarkingModeOnToggleChecked { get; set; }

        /// <summary>
        /// Channel 2 configuration: state defaults off, view defaults on. The three full-scale
        /// toggles are independent bools, so the class does not stop more than one being true or
        /// all being false.
        /// </summary>
        public bool IsDigitizerConfigurationChannel2StateOnToggleChecked { get; set; }
        public bool IsDigitizerConfigurationChannel2ViewOnToggleChecked { get; set; } = true;
        public bool IsDigitizerConfigurationChannel2FullScale250mVppToggleChecked { get; set; }
        public bool IsDigitizerConfigurationChannel2FullScale400mVppToggleChecked { get; set; }
        public bool IsDigitizerConfigurationChannel2FullScale500mVppToggleChecked { get; set; }
        public string DigitizerConfigurationOffsetChannel2NodeCategory { get; set; }
        public double DigitizerConfigurationOffsetChannel2Value { get; set; }
        public bool IsDigitizerConfigurationOffsetChannel2DropDownOpen { get; set; }

        /// <summary>
        /// Channel 1 mirrors the channel 2 group member for member, including the view toggle
        /// defaulting to true and the unconstrained full-scale trio.
        /// </summary>
        public bool IsDigitizerConfigurationChannel1StateOnToggleChecked { get; set; }
        public bool IsDigitizerConfigurationChannel1ViewOnToggleChecked { get; set; } = true;
        public bool IsDigitizerConfigurationChannel1FullScale250mVppToggleChecked { get; set; }
        public bool IsDigitizerConfigurationChannel1FullScale400mVppToggleChecked { get; set; }
        public bool IsDigitizerConfigurationChannel1FullScale500mVppToggleChecked { get; set; }
        public string DigitizerConfigurationOffsetChannel1NodeCategory { get; set; }
        public double DigitizerConfigurationOffsetChannel1Value { get; set; }
        public bool IsDigitizerConfigurationOffsetChannel1DropDownOpen { get; set; }

        /// <summary>
        /// Acquisition settings: frame counts and the first-frame index are stored as double, so
        /// fractional or negative values are accepted unchanged.
        /// </summary>
        public bool IsDigitizerAcquisitionCaptureStateStartToggleChecked { get; set; }
        public double DigitizerAcquisitionFrameSizeValue { get; set; }
        public bool IsDigitizerAcquisitionFrameSizeDropDownOpen { get; set; }
        public string DigitizerAcquisitionFrameSizeNodeCategory { get; set; }
        public double DigitizerAcquisitionFrameAllocationNumberOfFramesValue { get; set; }
        public double DigitizerAcquisitionFirstFrameValue { get; set; }
        public double DigitizerAcquisitionFrameForCaptureNumberOfFramesValue { get; set; }

        /// <summary>
        /// Plot-frames group; show-frames starts true. The From and To bounds carry no ordering
        /// check, so From may exceed To.
        /// </summary>
        public double DigitizerPlotFramesHeaderFramesValue { get; set; }
        public bool IsDigitizerPlotFramesPlotShowFramesOnToggleChecked { get; set; } = true;
        public double DigitizerPlotFramesPlotFrameFromValue { get; set; }
        public double DigitizerPlotFramesPlotFrameToValue { get; set; }
        public string DigitizerPlotFramesPlotModeNodeCategory { get; set; }
        /// <summary>
        /// Partial-mode bounds each get their own value, drop-down flag and category, unlike the
        /// whole-frame bounds above, which are bare doubles.
        /// </summary>
        public double DigitizerPlotFramesPlotPartialModeFromValue { get; set; }
        public bool IsDigitizerPlotFramesPlotPartialModeFromDropDownOpen { get; set; }
        public string DigitizerPlotFramesPlotPartialModeFromNodeCategory { get; set; }
        public double DigitizerPlotFramesPlotPartialModeToValue { get; set; }
        public bool IsDigitizerPlotFramesPlotPartialModeToDropDownOpen { get; set; }
        public string DigitizerPlotFramesPlotPartialModeToNodeCategory { get; set; }

        /// <summary>
        /// Clear-frames range and DAC value, again bare doubles with no range or order enforced.
        /// </summary>
        public double DigitizerClearFramesFrameFromValue { get; set; }
        public double DigitizerClearFramesFrameToValue { get; set; }
        public string DigitizerClearFramesModeNodeCategory { get; set; }
        public double DigitizerClearFramesDacValueValue { get; set; }

        /// <summary>
        /// Trigger source per channel is held only as a category string, null until set.
        /// </summary>
        public string DigitizerTriggerConfigureTriggerSourceCh1NodeCategory { get; set; }
        public string DigitizerTriggerConfigureTriggerSourceCh2NodeCategory { get; set; }

        /// <summary>
        /// Self-trigger levels for channels 1 and 2, each as value, drop-down flag and category.
        /// </summary>
        public double DigitizerTriggerConfigureSelfCh1LevelValue { get; set; }
        public bool IsDigitizerTriggerConfigureSelfCh1LevelDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureSelfCh1LevelNodeCategory { get; set; }

        public double DigitizerTriggerConfigureSelfCh2LevelValue { get; set; }
        public bool IsDigitizerTriggerConfigureSelfCh2LevelDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureSelfCh2LevelNodeCategory { get; set; }

        /// <summary>
        /// External trigger levels 1 and 2 follow the same triple layout.
        /// </summary>
        public double DigitizerTriggerConfigureExtLevel1Value { get; set; }
        public bool IsDigitizerTriggerConfigureExtLevel1DropDownOpen { get; set; }
        public string DigitizerTriggerConfigureExtLevel1NodeCategory { get; set; }

        public double DigitizerTriggerConfigureExtLevel2Value { get; set; }
        public bool IsDigitizerTriggerConfigureExtLevel2DropDownOpen { get; set; }
        public string DigitizerTriggerConfigureExtLevel2NodeCategory { get; set; }
        /// <summary>
        /// Trigger type and window start and stop are category strings with no numeric partner.
        /// </summary>
        public string DigitizerTriggerConfigureExtTriggerTypeNodeCategory { get; set; }
        public string DigitizerTriggerConfigureWindowStartNodeCategory { get; set; }
        public string DigitizerTriggerConfigureWindowStopNodeCategory { get; set; }
        /// <summary>
        /// Slope toggles for the external input and each channel default to false.
        /// </summary>
        public bool IsDigitizerTriggerConfigureExtSlopePosToggleChecked { get; set; }
        public bool IsDigitizerTriggerConfigureExtCh1SlopePosToggleChecked { get; set; }
        public bool IsDigitizerTriggerConfigureExtCh2SlopePosToggleChecked { get; set; }

        /// <summary>
        /// Width, delay and holdoff each repeat the value, drop-down and category triple.
        /// </summary>
        public double DigitizerTriggerConfigureExtWidthValue { get; set; }
        public bool IsDigitizerTriggerConfigureExtWidthDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureExtWidthNodeCategory { get; set; }

        public double DigitizerTriggerConfigureExtDelayValue { get; set; }
        public bool IsDigitizerTriggerConfigureExtDelayDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureExtDelayNodeCategory { get; set; }


        public double DigitizerTriggerConfigureExtHoldoffValue { get; set; }
        public bool IsDigitizerTriggerConfigureExtHoldoffDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureExtHoldoffNodeCategory { get; set; }

        /// <summary>
        /// Pre-trigger size is a bare double without a category or drop-down.
        /// </summary>
        public double DigitizerPreTriggerSizeValue { get; set; }

        /// <summary>
        /// Four task-to-ADC groups, channels 1 to 4, share one layout; adding a channel means
        /// adding another full triple.
        /// </summary>
        public double DigitizerTriggerConfigureTaskCh1ToAdcValue { get; set; }
        public bool IsDigitizerTriggerConfigureTaskCh1ToAdcDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureTaskCh1ToAdcNodeCategory { get; set; }

        public double DigitizerTriggerConfigureTaskCh2ToAdcValue { get; set; }
        public bool IsDigitizerTriggerConfigureTaskCh2ToAdcDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureTaskCh2ToAdcNodeCategory { get; set; }

        public double DigitizerTriggerConfigureTaskCh3ToAdcValue { get; set; }
        public bool IsDigitizerTriggerConfigureTaskCh3ToAdcDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureTaskCh3ToAdcNodeCategory { get; set; }

        public double DigitizerTriggerConfigureTaskCh4ToAdcValue { get; set; }
        public bool IsDigitizerTriggerConfigureTaskCh4ToAdcDropDownOpen { get; set; }
        public string DigitizerTriggerConfigureTaskCh4ToAdcNodeCategory { get; set; }
    }
}
