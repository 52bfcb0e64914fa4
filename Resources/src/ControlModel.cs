using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// Plain auto-properties with no change notification. The view only sees new values if the
    /// ViewModel raises notifications itself when it copies them.
    /// </summary>
    public class ControlModel // Linking data from _ComfortControl.xaml to match ViewModel
    {
        public bool IsChannelCoupleChecked { get; set; } //Checkboxes
        public bool IsMarkerDelayChecked { get; set; } //Checkboxes
        public bool IsSyncOutChecked { get; set; } //Checkboxes
        public bool IsClocksChecked { get; set; } //Checkboxes
        public bool IsXInstChecked { get; set; } //Checkboxes
        public bool IsInfoChecked { get; set; } //Checkboxes
        public bool IsSamplingModeChecked { get; set; } //Checkbox
    }
}
