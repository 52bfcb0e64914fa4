namespace Resources
{
    using System.ComponentModel;

    /// <summary>
    /// Defines the data held by a segment table element.
    /// </summary>
    public class SegmentData : INotifyPropertyChanged
    {
        #region Private members

        /// <summary>
        /// Holds the name.
        /// </summary>
        private string segmentName;
        
        /// <summary>
        /// Holds the number.
        /// </summary>
        private uint segmentNumber;
        
        /// <summary>
        /// Holds the length.
        /// </summary>
        private long segmentSize;

        #endregion
        
        #region Properties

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
                // No equality check is made, so assigning the same name still raises a
                // notification.
                this.segmentName = value;
                this.OnPropertyChanged("SegmentName");
            }
        }
        
        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        public uint SegmentNumber
        {
            get
            {
                return this.segmentNumber;
            }

            set
            {
                this.segmentNumber = value;
                this.OnPropertyChanged("SegmentNumber");
            }
        }
        
        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        public long SegmentSize
        {
            get
            {
                return this.segmentSize;
            }

            set
            {
                // Held as a long so sizes above the uint range fit, while the segment number is a
                // uint.
                this.segmentSize = value;
                this.OnPropertyChanged("SegmentSize");
            }
        }

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initializes new instance of <see cref="SegmentData"/> class.
        /// </summary>
        public SegmentData(string segmentName, uint segmentNumber, long segmentSize)
        {
            // Goes through the setters, so each field raises a notification; nothing is listening
            // yet during construction.
            this.SegmentName = segmentName;
            this.SegmentNumber = segmentNumber;
            this.SegmentSize = segmentSize;
        }

        /// <summary>
        /// Initializes new instance of <see cref="SegmentData"/> class.
        /// </summary>
        public SegmentData()
        {
            // The name starts as null rather than empty, so bindings and code reading a default
            // row must allow for null.
            this.SegmentName = null;
            this.SegmentNumber = 0;
            this.SegmentSize = 0;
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
            // The handler is read from the field and then invoked. Subscribing or unsubscribing on
            // another thread between the check and the call is not guarded against.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
