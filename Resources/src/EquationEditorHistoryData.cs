/*
 * Holds one equation-history string and raises PropertyChanged, named after its property, each
 * time the value is assigned.
 */
namespace Resources
{
    using System.ComponentModel;

    public class EquationEditorHistoryData : INotifyPropertyChanged
    {
        private string _name;

        public string EquationEditorEquationsHistory
        {
            get { return _name; }

            set
            {
                _name = value;
                this.OnPropertyChanged("EquationEditorEquationsHistory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Without subscribers the event is null, so nothing is raised; assigning the same
            // value again still notifies.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
