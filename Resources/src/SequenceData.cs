namespace Resources
{
    using System.ComponentModel;

    /// <summary>
    /// Defines the data held by a sequence table element.
    /// </summary>
    public class SequenceData : INotifyPropertyChanged
    {
        #region Private members

        /// <summary>
        /// Holds step number.
        /// </summary>
        private uint step;

        /// <summary>
        /// Holds name.
        /// </summary>
        private string segmentName;

        /// <summary>
        /// Holds segment number.
        /// </summary>
        private uint segmentNumber;

        /// <summary>
        /// Holds loops.
        /// </summary>
        private uint loops;

        /// <summary>
        /// Holds jump.
        /// </summary>
        private uint jump;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the step number.
        /// </summary>
        public uint Step
        {
            get
            {
                return this.step;
            }

            set
            {
                // No range check against the table size; any uint is accepted and announced.
                this.step = value;
                this.OnPropertyChanged("Step");
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string SegmentName
        {
            get
            {
                return this.segmentName;
            }

            set
            {
                this.segmentName = value;
                this.OnPropertyChanged("SegmentName");
            }
        }

        /// <summary>
        /// Gets or sets the segment number.
        /// </summary>
        public uint SegmentNumber
        {
            get
            {
                return this.segmentNumber;
            }

            set
            {
                // This number is stored separately from the segment name, and nothing here keeps
                // the two in agreement.
                this.segmentNumber = value;
                this.OnPropertyChanged("SegmentNumber");
            }
        }

        /// <summary>
        /// Gets or sets the loops.
        /// </summary>
        public uint Loops
        {
            get
            {
                return this.loops;
            }

            set
            {
                // Stored as given. Any meaning of zero, such as repeat-forever, is left to the
                // code that reads the row.
                this.loops = value;
                this.OnPropertyChanged("Loops");
            }
        }

        /// <summary>
        /// Gets or sets the jump.
        /// </summary>
        public uint Jump
        {
            get
            {
                return this.jump;
            }

            set
            {
                // Stored as given. Whether the jump refers to a valid step is not checked here.
                this.jump = value;
                this.OnPropertyChanged("Jump");
            }
        }


        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initializes new instance of <see cref="SequenceData"/> class.
        /// </summary>
        public SequenceData(uint step, string segmentName, uint segmentNumber, uint loops, uint jump)
        {
            // Goes through the setters, so each field raises a notification during construction.
            this.Step = step;
            this.SegmentName = segmentName;
            this.SegmentNumber = segmentNumber;
            this.Loops = loops;
            this.Jump = jump;
        }

        /// <summary>
        /// Initializes new instance of <see cref="SequenceData"/> class.
        /// </summary>
        public SequenceData()
        {
            // Every number starts at zero and the name at null, so readers of a default row must
            // allow for a null name.
            this.Step = 0;
            this.SegmentName = null;
            this.SegmentNumber = 0;
            this.Loops = 0;
            this.Jump = 0;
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
