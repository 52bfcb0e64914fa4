namespace Resources
{
    /// <summary>
    /// Quickstart page state. The markers flag starts false.
    /// </summary>
    public class QuickstartModel //Linking data from _ComfortQuickstart.xaml to match ViewModel
    {
        public bool IsMarkersChecked { get; set; } //Checkboxes
    }
}
