namespace Resources
{
    using System.ComponentModel;

    /// <summary>
    /// This is a wrapper class for strings it implements property 
    /// needed for the grid and validation
    /// </summary>
    public class AdvancedPulseComposerLinear : INotifyPropertyChanged
    {
        /// <summary>
        /// indicate Step
        /// </summary>
        private string step;

        /// <summary>
        /// indicate initial level
        /// </summary>
        private string initialLevel;

        /// <summary>
        /// Indicate final level
        /// </summary>
        private string finalLevel;

        /// <summary>
        /// Indicate transition time
        /// </summary>
        private string transitionTime;

        /// <summary>
        /// Initializes a new instance of the AdvancedPulseComposerLinear class
        /// </summary>
        /// <param name="step">Step number</param>
        /// <param name="initialLevel">initial Level</param>
        /// <param name="finalLevel">final Level</param>
        /// <param name="transitionTime">Transition Time</param>
        public AdvancedPulseComposerLinear(string step, string initialLevel, string finalLevel, string transitionTime)
        {
            // Each assignment goes through its setter, so PropertyChanged is raised here, though
            // no handler can be attached yet during construction.
            this.Step = step;
            this.InitialLevel = initialLevel;
            this.FinalLevel = finalLevel;
            this.TransitionTime = transitionTime;
        }

        /// <summary>
        /// Initializes a new instance of the AdvancedPulseComposerLinear class
        /// </summary>
        public AdvancedPulseComposerLinear()
        {
            // Fields start as empty strings rather than null, so a grid bound to a new row shows
            // blank cells.
            this.Step = string.Empty;
            this.InitialLevel = string.Empty;
            this.FinalLevel = string.Empty;
            this.TransitionTime = string.Empty;
        }

        /// <summary>
        /// PropertyChanged Event Handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets Step
        /// </summary>
        public string Step
        {
            get
            {
                return this.step;
            }

            set
            {
                this.step = value;
                this.OnPropertyChanged("Step");
            }
        }

        /// <summary>
        /// Gets or sets initalLevel
        /// </summary>
        public string InitialLevel
        {
            get
            {
                return this.initialLevel;
            }

            set
            {
                this.initialLevel = value;
                // The name passed here must stay equal to the property name, or bound grid cells
                // will not update when it changes.
                this.OnPropertyChanged("InitialLevel");
            }
        }

        /// <summary>
        /// Gets or sets  finalLevel
        /// </summary>
        public string FinalLevel
        {
            get
            {
                return this.finalLevel;
            }

            set
            {
                this.finalLevel = value;
                this.OnPropertyChanged("FinalLevel");
            }
        }

        /// <summary>
        /// Gets or sets TransitionTime
        /// </summary>
        public string TransitionTime
        {
            get
            {
                return this.transitionTime;
            }

            set
            {
                this.transitionTime = value;
                this.OnPropertyChanged("TransitionTime");
            }
        }

        /// <summary>
        /// This method is used to send notification 
        /// when the property of the object is changed
        /// </summary>
        /// <param name="propertyName">Name of the property that
        /// has been changed</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Raises the event only when at least one handler is attached, so having no
            // subscribers is not an error.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
