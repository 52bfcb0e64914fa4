namespace Resources
{
    using System.ComponentModel;

    /// <summary>
    /// Defines the data held by a sequence summary table element.
    /// </summary>
    public class SequenceSummaryData : INotifyPropertyChanged
    {
        #region Private members

        /// <summary>
        /// There is no constructor, so every field starts at its default: a null name and zero for
        /// the numbers.
        /// </summary>
        private string sequenceName;

        private uint sequenceNumber;

        /// <summary>
        /// Steps and duration are uints, while the length in points is a long so that large point
        /// counts fit.
        /// </summary>
        private uint sequenceLengthInSteps;

        private long sequenceLengthInPoints;

        private uint sequenceLengthInDuration;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string SequenceName
        {
            get
            {
                return this.sequenceName;
            }

            set
            {
                this.sequenceName = value;
                this.OnPropertyChanged("SequenceName");
            }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        public uint SequenceNumber
        {
            get
            {
                return this.sequenceNumber;
            }

            set
            {
                this.sequenceNumber = value;
                this.OnPropertyChanged("SequenceNumber");
            }
        }

        /// <summary>
        /// Gets or sets the length in steps.
        /// </summary>
        public uint SequenceLengthInSteps
        {
            get
            {
                return this.sequenceLengthInSteps;
            }

            set
            {
                // No relation to the sequence table is enforced; this value is set from outside.
                this.sequenceLengthInSteps = value;
                this.OnPropertyChanged("SequenceLengthInSteps");
            }
        }

        /// <summary>
        /// Gets or sets the length in points.
        /// </summary>
        public long SequenceLengthInPoints
        {
            get
            {
                return this.sequenceLengthInPoints;
            }

            set
            {
                this.sequenceLengthInPoints = value;
                this.OnPropertyChanged("SequenceLengthInPoints");
            }
        }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        public uint SequenceLengthInDuration
        {
            get
            {
                return this.sequenceLengthInDuration;
            }

            set
            {
                // Whole units only; any fractional duration is dropped by whoever fills this
                // field.
                this.sequenceLengthInDuration = value;
                this.OnPropertyChanged("SequenceLengthInDuration");
            }
        }

        #endregion

        #region Interface implementations

        /// <summary>
        /// Occurs when a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private functions

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="propertyName"></param>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Notifies on every set, even when the value is unchanged.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
