namespace Resources
{
    /// <summary>
    /// Mode flags are independent bools. Nothing here stops several modes from being checked at
    /// once.
    /// </summary>
    public class ModeModel // Linking data from _ComfortMode.xaml to match ViewModel
    {
        public bool IsStandardChecked { get; set; } // Checkbox
        public bool IsModulationChecked { get; set; } // Checkbox
        public bool IsPulseChecked { get; set; } // Checkbox
        public bool IsArbitraryChecked { get; set; } // Checkbox
        public bool IsSequenceChecked { get; set; } // Checkbox
        public bool IsTaskChecked { get; set; } // Checkbox
        public bool IsAdvSequenceChecked { get; set; } // Checkbox
        public bool IsContinuousChecked { get; set; } // Checkbox
        public bool IsTriggerChecked { get; set; } // Checkbox
        public bool IsGatedChecked { get; set; } // Checkbox
    }
}
