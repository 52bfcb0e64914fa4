/*
 * Hosts a Syncfusion chart that previews a sequence waveform with zoom controls. The Loaded
 * handler points the line series at Wave and copies the axis dependency properties into the chart.
 * Replacing Wave later also re-points the series, so a new collection assigned after load is shown
 * without another Loaded event.
 */
using Syncfusion.UI.Xaml.Charts;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System;

namespace Resources
{
    /// <summary>
    /// Interaction logic for SequencePreviewCanvas.xaml
    /// </summary>
    public partial class SequencePreviewCanvas : UserControl, INotifyPropertyChanged
    {
        #region Variables

        ObservableCollection<WavePoints> wave;

        #endregion

        #region Constructor

        public SequencePreviewCanvas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The axis values are read when the control loads, so bindings or assignments to
        /// XAxisValue and YAxisValue must be in place by then.
        /// </summary>
        private void SequencePreviewCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            ChartLine.ItemsSource = Wave;
            ChartXAxis = XAxisValue;
            ChartYAxis = YAxisValue;
        }

        #endregion

        #region Properties

        public ObservableCollection<WavePoints> Wave
        {
            get { return wave; }
            set
            {
                // Only a different reference counts as a change; assigning the same collection
                // does nothing.
                if (wave != value)
                {
                    wave = value;
                    OnPropertyChanged("Wave");
                    // Re-pointing the series here lets a replacement collection show up without
                    // the Loaded handler running again.
                    ChartLine.ItemsSource = Wave;
                }
            }
        }

        /// <summary>
        /// The default is null, and a null axis read in the Loaded handler is assigned as is.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register("XAxisValue", typeof(NumericalAxis), typeof(SequencePreviewCanvas), new PropertyMetadata());

        public NumericalAxis XAxisValue
        {
            get
            {
                return (NumericalAxis)GetValue(XAxisProperty);
            }
            set
            {
                SetValue(XAxisProperty, value);
            }
        }

        public static readonly DependencyProperty YAxisProperty =
           DependencyProperty.Register("YAxisValue", typeof(NumericalAxis), typeof(SequencePreviewCanvas), new PropertyMetadata());

        public NumericalAxis YAxisValue
        {
            get
            {
                return (NumericalAxis)GetValue(YAxisProperty);
            }
            set
            {
                SetValue(YAxisProperty, value);
            }
        }

        #endregion

        #region Syncfusion

        /// <summary>
        /// Failures while adding the behaviour are caught and discarded, so the caller cannot tell
        /// whether zoom was attached.
        /// </summary>
        public void AddZoom(ChartZoomPanBehavior behaviour)
        {
            try
            {
                Chart.Behaviors.Add(behaviour);
            }

            catch(Exception)
            {

            }

        }

        /// <summary>
        /// Index-based, so the caller must know where its behaviour sits in Chart.Behaviors; an
        /// out-of-range index throws.
        /// </summary>
        public void RemoveZoom(int i)
        {
            Chart.Behaviors.RemoveAt(i);
        }

        /// <summary>
        /// Factor 1 and position 0 on both the primary and secondary axes return the view to the
        /// full, unpanned range.
        /// </summary>
        public void ResetZoom()
        {
            Chart.PrimaryAxis.ZoomFactor = 1;
            Chart.PrimaryAxis.ZoomPosition = 0;
            Chart.SecondaryAxis.ZoomFactor = 1;
            Chart.SecondaryAxis.ZoomPosition = 0;
        }

        #endregion

        #region INotifyProperty

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            // The local copy guards against the last subscriber detaching between the check and
            // the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
