/*
 * Holds radar add-on settings as plain auto-properties with no validation or change notification.
 * Most numeric settings are triples of double value, drop-down open flag and category string;
 * coded-modulation choices and several selectors are category strings only, and the option flags
 * are bools. Every member starts at its type default: 0, false or null.
 */
using System.Runtime.CompilerServices;

namespace Resources
{
    public class RadarModel // Linking data from _ComfortRadar.xaml to match ViewModel
    {
        /// <summary>
        /// Rise and fall time each use the full triple.
        /// </summary>
        public string AddonsRadarPulseParametersRiseTimeNodeCategory { get; set; }
        public double AddonsRadarPulseParametersRiseTimeValue { get; set; }
        public bool IsAddonsRadarPulseParametersRiseTimeDropDownOpen { get; set; }
        public string AddonsRadarPulseParametersFallTimeNodeCategory { get; set; }
        public double AddonsRadarPulseParametersFallTimeValue { get; set; }
        public bool IsAddonsRadarPulseParametersFallTimeDropDownOpen { get; set; }

        /// <summary>
        /// Step size has a full triple, while the number of steps is a bare double, so fractional
        /// counts are stored as given.
        /// </summary>
        public double AddonsRadarPulseModulationStepSizeValue { get; set; }
        public bool IsAddonsRadarPulseModulationStepSizeDropDownOpen { get; set; }
        public string AddonsRadarPulseModulationStepSizeNodeCategory { get; set; }
        public double AddonsRadarPulseModulationNumOfStepsValue { get; set; }
        /// <summary>
        /// The frequency-sweep category string sits apart below; it pairs with this value by name,
        /// not by position.
        /// </summary>
        public double AddonsRadarPulseModulationModTypeFreqSweepValue { get; set; }
        public bool IsAddonsRadarPulseModulationModTypeFreqSweepDropDownOpen { get; set; }

        public string AddonsRadarPulseModulationModTypeFreqSweepNodeCategory { get; set; }

        /// <summary>
        /// Number of pulses is a bare double; pulse width, Pri, staggering, initial delay and dead
        /// time each carry a full triple.
        /// </summary>
        public double AddonsRadarPulseSequenceNumOfPulsesValue { get; set; }
        public double AddonsRadarPulseSequencePulseWidthValue { get; set; }
        public bool IsAddonsRadarPulseSequencePulseWidthDropDownOpen { get; set; }

        public string AddonsRadarPulseSequencePulseWidthNodeCategory { get; set; }

        public double AddonsRadarPulseSequencePriValue { get; set; }
        public bool IsAddonsRadarPulseSequencePriDropDownOpen { get; set; }
        public string AddonsRadarPulseSequencePriNodeCategory { get; set; }
        public double AddonsRadarPulseSequenceStaggeringValue { get; set; }
        public bool IsAddonsRadarPulseSequenceStaggeringDropDownOpen { get; set; }
        public string AddonsRadarPulseSequenceStaggeringNodeCategory { get; set; }
        public double AddonsRadarPulseSequenceInitialDelayValue { get; set; }
        public bool IsAddonsRadarPulseSequenceInitialDelayDropDownOpen { get; set; }
        public string AddonsRadarPulseSequenceInitialDelayNodeCategory { get; set; }
        public double AddonsRadarPulseSequenceDeadTimeValue { get; set; }
        public bool IsAddonsRadarPulseSequenceDeadTimeDropDownOpen { get; set; }
        public string AddonsRadarPulseSequenceDeadTimeNodeCategory { get; set; }

        /// <summary>
        /// RF carrier and offset frequency use triples; the option flags between them are
        /// independent bools that default to false.
        /// </summary>
        public double AddonsRadarRfCarrierValue { get; set; }
        public bool IsAddonsRadarRfCarrierDropDownOpen { get; set; }
        public string AddonsRadarRfCarrierNodeCategory { get; set; }
        public bool IsAddonsRadarAddNoiseChecked { get; set; }
        public bool IsAddonsRadarRfKeepCoherenceChecked { get; set; }
        public bool IsAddonsRadarRfFrequencyHoppingChecked { get; set; }
        public bool IsAddonsRadarRfSpectrumReversedChecked { get; set; }
        public bool IsAddonsRadarRfSignalRfIfChecked { get; set; }
        public double AddonsRadarRfOffsetFrequencyValue { get; set; }
        public bool IsAddonsRadarRfOffsetFrequencyDropDownOpen { get; set; }
        public string AddonsRadarRfOffsetFrequencyNodeCategory { get; set; }
        public bool IsAddonsRadarRfWaveformDefinitionFileChecked { get; set; }
        /// <summary>
        /// Selector and code-family choices are held only as category strings; Barker, Frank and P1
        /// to P4 codes each have their own string, and nothing links them to the chosen modulation
        /// type.
        /// </summary>
        public string AddonsRadarDefineNodeCategory { get; set; }
        public string AddonsRadarIqSelectNodeCategory { get; set; }
        public string AddonsRadarPulseParametersPulseShapeNodeCategory { get; set; }
        public string AddonsRadarPulseModulationModTypeNodeCategory { get; set; }
        public string AddonsRadarPulseModulationModTypeSweepTypeNodeCategory { get; set; }
        public string AddonsRadarPulseModulationBarkerCodesNodeCategory { get; set; }
        public string AddonsRadarPulseModulationFrankCodesNodeCategory { get; set; }
        public string AddonsRadarPulseModulationP1CodesNodeCategory { get; set; }
        public string AddonsRadarPulseModulationP2CodesNodeCategory { get; set; }
        public string AddonsRadarPulseModulationP3CodesNodeCategory { get; set; }
        public string AddonsRadarPulseModulationP4CodesNodeCategory { get; set; }

        /// <summary>
        /// Noise level is a bare double, while bandwidth has the full triple.
        /// </summary>
        public double AddonsRadarNoiseLevelValue { get; set; }
        public double AddonsRadarNoiseBandWidthValue { get; set; }
        public bool IsAddonsRadarNoiseBandWidthDropDownOpen { get; set; }
        public string AddonsRadarNoiseBandWidthNodeCategory { get; set; }
    }
}
