using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// Wave composer state. Both advanced flags start false.
    /// </summary>
    public class WaveComposerModel //Linking data from _ComfortWaveComposer.xaml to match ViewModel
    {
        public bool IsAdvancedMarkersChecked { get; set; } //Checkboxes
        public bool IsAdvancedConfigChecked { get; set; } //Checkboxes
    }
}
