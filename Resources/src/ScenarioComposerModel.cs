using System.Runtime.CompilerServices;

namespace Resources
{
    /// <summary>
    /// Scenario composer state. Preview starts false.
    /// </summary>
    public class ScenarioComposerModel //Linking data from _ComfortScenarioComposer.xaml to match ViewModel
    {
        public bool IsPreviewChecked { get; set; }
    }
}
