using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// Tab selection flags all start false. Nothing here enforces a single selected tab.
    /// </summary>
    public class TabModel //Linking data from _ComfortSetTabs.cs to match ViewModel
    {
        public bool IsQuickstartTabChecked { get; set; } //Checkbox
        public bool IsWaveComposerTabChecked { get; set; } //Checkbox
        public bool IsScenarioComposerTabChecked { get; set; } //Checkbox
        public bool IsControlTabChecked { get; set; } //Checkbox
        public bool IsWizardsTabChecked { get; set; } //Checkbox
        public bool IsAddonsTabChecked { get; set; } //Checkbox
        public bool IsSystemTabChecked { get; set; } //Checkbox
        public bool IsDigitizerTabChecked { get; set; } //Checkbox
    }
}
