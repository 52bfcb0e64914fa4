using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// Zoom modes are separate bools with no exclusivity enforced here. All start false.
    /// </summary>
    public class ZoomModel // Linking data from _ComfortZoom.xaml to match ViewModel
    {
        public bool IsZoomXAxisChecked { get; set; } // Checkbox
        public bool IsZoomYAxisChecked { get; set; } // Checkbox
        public bool IsZoomXYAxisChecked { get; set; } // Checkbox
        public bool IsZoomResetChecked { get; set; } // Checkbox
        public bool IsZoomPanningChecked { get; set; } // Checkbox
        public bool IsZoomSelectAllChecked { get; set; } // Checkbox
    }
}
