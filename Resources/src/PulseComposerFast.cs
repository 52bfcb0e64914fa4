/*
 * Defines two bindable row types, each with seven string properties whose setters raise
 * PropertyChanged so that a bound view refreshes. PulseComposerFast holds a step plus level,
 * duration and pattern duration entries, and each entry is paired with a matching Value string.
 * PulseComposerLinear follows the same layout with initial level, final level and transition time.
 * Both keep every entry as text, so any parsing or range checking happens in the code that reads
 * them. Each type has a full constructor and a parameterless one that sets every property to an
 * empty string.
 */
using System.ComponentModel;

namespace Resources
{
    public class PulseComposerFast : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns through the properties in parameter order. All seven parameters are strings, so
        /// swapped arguments still compile. The change events raised here reach no handler, because
        /// none can be attached before construction ends.
        /// </summary>
        public PulseComposerFast(string step,string level,string levelValue,string duration,string durationValue,string patternDuration,string patternDurationValue)
        {
            Step = step;
            Level = level;
            LevelValue = levelValue;
            Duration = duration;
            DurationValue = durationValue;
            PatternDuration = patternDuration;
            PatternDurationValue = patternDurationValue;
        }
        /// <summary>
        /// Uses empty strings rather than null, so a new row shows blank cells in a bound view and
        /// readers never get null from this constructor.
        /// </summary>
        public PulseComposerFast()
        {
            Step = "";
            Level = "";
            LevelValue = "";
            Duration = "";
            DurationValue = "";
            PatternDuration = "";
            PatternDurationValue = "";
        }
        private string step;
        public string Step
        {
            get { return step; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged, and
            // every setter in both classes does the same.
            set
            {
                step = value;
                OnPropertyChanged("Step");
            }
        }

        private string level;
        public string Level
        {
            get { return level; }
            set
            {
                level = value;
                OnPropertyChanged("Level");
            }
        }

        private string levelValue;
        public string LevelValue
        {
            get { return levelValue; }
            set
            {
                levelValue = value;
                OnPropertyChanged("LevelValue");
            }
        }

        private string duration;
        public string Duration
        {
            get { return duration; }
            set
            {
                duration = value;
                OnPropertyChanged("Duration");
            }
        }

        private string durationValue;
        public string DurationValue
        {
            get { return durationValue; }
            set
            {
                durationValue = value;
                OnPropertyChanged("DurationValue");
            }
        }

        private string patternDuration;
        public string PatternDuration
        {
            get { return patternDuration; }
            set
            {
                patternDuration = value;
                OnPropertyChanged("PatternDuration");
            }
        }

        private string patternDurationValue;
        public string PatternDurationValue
        {
            get { return patternDurationValue; }
            set
            {
                patternDurationValue = value;
                OnPropertyChanged("PatternDurationValue");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event carries the literal property name, so renaming a property without updating its
        /// string stops bindings from refreshing.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Has the same structure as PulseComposerFast, with initial level, final level and transition
    /// time fields, each paired with a matching Value string.
    /// </summary>
    public class PulseComposerLinear : INotifyPropertyChanged
    {
        /// <summary>
        /// Arguments run step first, then the initial level, final level and transition time pairs,
        /// with each name before its value string.
        /// </summary>
        public PulseComposerLinear(string step, string initialLevel, string initialLevelValue, string finalLevel, string finalLevelValue, string transitionTime, string transitionTimeValue)
        {
            Step = step;
            InitialLevel = initialLevel;
            InitialLevelValue = initialLevelValue;
            FinalLevel = finalLevel;
            FinalLevelValue = finalLevelValue;
            TransitionTime = transitionTime;
            TransitionTimeValue = transitionTimeValue;
        }
        /// <summary>
        /// Uses empty-string defaults, as PulseComposerFast does, so a new row has no null
        /// properties.
        /// </summary>
        public PulseComposerLinear()
        {
            Step = "";
            InitialLevel = "";
            InitialLevelValue = "";
            FinalLevel = "";
            FinalLevelValue = "";
            TransitionTime = "";
            TransitionTimeValue = "";
        }
        private string step;
        public string Step
        {
            get { return step; }
            set
            {
                step = value;
                OnPropertyChanged("Step");
            }
        }

        private string initialLevel;
        public string InitialLevel
        {
            get { return initialLevel; }
            set
            {
                initialLevel = value;
                OnPropertyChanged("InitialLevel");
            }
        }

        private string initialLevelValue;
        public string InitialLevelValue
        {
            get { return initialLevelValue; }
            set
            {
                initialLevelValue = value;
                OnPropertyChanged("InitialLevelValue");
            }
        }

        private string finalLevel;
        public string FinalLevel
        {
            get { return finalLevel; }
            set
            {
                finalLevel = value;
                OnPropertyChanged("FinalLevel");
            }
        }

        private string finalLevelValue;
        public string FinalLevelValue
        {
            get { return finalLevelValue; }
            set
            {
                finalLevelValue = value;
                OnPropertyChanged("FinalLevelValue");
            }
        }

        private string transitionTime;
        public string TransitionTime
        {
            get { return transitionTime; }
            set
            {
                transitionTime = value;
                OnPropertyChanged("TransitionTime");
            }
        }

        private string transitionTimeValue;
        public string TransitionTimeValue
        {
            get { return transitionTimeValue; }
            set
            {
                transitionTimeValue = value;
                OnPropertyChanged("TransitionTimeValue");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers, setting a property only updates its field.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
