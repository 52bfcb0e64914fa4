namespace Resources
{
    using System.ComponentModel;

    /// <summary>
    /// This is a wrapper class for strings it implements property 
    /// needed for the grid and validation
    /// </summary>
    public class AdvancedPulseComposerFast : INotifyPropertyChanged
    {
        /// <summary>
        /// indicate Step
        /// </summary>
        private string step;

        /// <summary>
        /// indicate level
        /// </summary>
        private string level;

        /// <summary>
        /// Indicate duration
        /// </summary>
        private string duration;

        /// <summary>
        /// Indicate pattern duration
        /// </summary>
        private string patternDuration;

        /// <summary>
        /// Initializes a new instance of the AdvancedPulseComposerFast class
        /// </summary>
        /// <param name="step">Step number</param>
        /// <param name="level">Level</param>
        /// <param name="duration">Duration</param>
        /// <param name="patternDuration">Duration of all pattern</param>
        public AdvancedPulseComposerFast(string step, string level, string duration, string patternDuration)
        {
            // Each assignment goes through its setter, so PropertyChanged is raised here, though
            // no handler can be attached yet during construction.
            this.Step = step;
            this.Level = level;
            this.Duration = duration;
            this.PatternDuration = patternDuration;
        }

        /// <summary>
        /// Initializes a new instance of the AdvancedPulseComposerFast class
        /// </summary>
        public AdvancedPulseComposerFast()
        {
            // Fields start as empty strings rather than null, so a grid bound to a new row shows
            // blank cells.
            this.Step = string.Empty;
            this.Level = string.Empty;
            this.Duration = string.Empty;
            this.PatternDuration = string.Empty;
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
        /// Gets or sets Level
        /// </summary>
        public string Level
        {
            get
            {
                return this.level;
            }

            set
            {
                this.level = value;
                this.OnPropertyChanged("Level");
            }
        }

        /// <summary>
        /// Gets or sets Duration
        /// </summary>
        public string Duration
        {
            get
            {
                return this.duration;
            }

            set
            {
                this.duration = value;
                this.OnPropertyChanged("Duration");
            }
        }

        /// <summary>
        /// Gets or sets PatternDuration
        /// </summary>
        public string PatternDuration
        {
            get
            {
                return this.patternDuration;
            }

            set
            {
                this.patternDuration = value;
                this.OnPropertyChanged("PatternDuration");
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
                // The propertyName passed in must match the property's name exactly, or bindings
                // to that property will not refresh.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
