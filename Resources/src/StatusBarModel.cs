using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// Status bar texts start null until the ViewModel fills them.
    /// </summary>
    public class StatusBarModel // Linking data from _ComfortStatusbar.xaml to match ViewModel
    {
        public string CommunicationModeStatusBar { get; set; }
        public string DeviceModeStatusBar { get; set; }
        public string ActiveChannelStatusBar { get; set; } // Ch 1, Ch 2, Ch 1 & 2
        public string ActiveSegmentStatusBar { get; set; }
        public string ActiveSequenceStatusBar { get; set; }
        /// <summary>
        /// Three view flags are independent bools. Nothing here keeps them exclusive.
        /// </summary>
        public bool IsViewAllVerticalChecked { get; set; } // Checkbox
        public bool IsViewAllChecked { get; set; } // Checkbox
        public bool IsViewOneChecked { get; set; } // Checkbox
    }
}
