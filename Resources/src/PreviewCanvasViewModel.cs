/*
 * Holds three static settings that any code can read or write; setting them raises no change
 * notification.
 */
#region Usings
using System.Windows.Media;
#endregion

namespace Resources
{
    public static class PreviewCanvasViewModel
    {
        #region Properties

        public static bool IsArbitraryChecked { get; set; }

        public static bool IsDacAmplitudeToggle { get; set; }

        public static Brush StatusBarChartAxisForeground { get; set; } 
        #endregion
    }
}
