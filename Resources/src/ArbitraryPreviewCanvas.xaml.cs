/*
 * Hosts a Syncfusion chart that previews a waveform. When the control loads, the line series is
 * pointed at the Wave collection, and the axis and line-brush dependency properties are copied
 * into the chart. Callers can then add, remove or reset zoom. Replacing Wave only raises
 * PropertyChanged; the series reads Wave in the Loaded handler, so the collection should be
 * assigned before the control loads.
 */
using Syncfusion.UI.Xaml.Charts;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Resources
{
    /// <summary>
    /// Interaction logic for ArbitraryPreviewCanvas.xaml
    /// </summary>
    public partial class ArbitraryPreviewCanvas : UserControl, INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Backing store for Wave; it stays null until a caller assigns a collection.
        /// </summary>
        ObservableCollection<WavePoints> wave;

        #endregion

        #region Constructor

        public ArbitraryPreviewCanvas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on each Loaded event and reads every value at that moment, so XAxisValue,
        /// YAxisValue and LineForegroundValue must already be set, directly or by binding, to reach
        /// the chart.
        /// </summary>
        private void ArbitraryPreviewCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            ChartLine.ItemsSource = Wave;
            ChartXAxis = XAxisValue;
            ChartYAxis = YAxisValue;
            ChartLine.Interior = LineForegroundValue;
        }

        #endregion

        #region Properties

        public ObservableCollection<WavePoints> Wave
        {
            get { return wave; }
            set
            {
                // Reference comparison: assigning the same collection again raises no
                // notification.
                if (wave != value)
                {
                    wave = value;
                        OnPropertyChanged("Wave");
                }
            }
        }

        /// <summary>
        /// Registered under the name XAxisValue, matching the CLR wrapper, so XAML bindings target
        /// that name; the empty metadata leaves the default null.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register("XAxisValue", typeof(NumericalAxis), typeof(ArbitraryPreviewCanvas), new PropertyMetadata());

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
            DependencyProperty.Register("YAxisValue", typeof(NumericalAxis), typeof(ArbitraryPreviewCanvas), new PropertyMetadata());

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

        public static readonly DependencyProperty LineForegroundProperty =
            DependencyProperty.Register("LineForegroundValue", typeof(Brush), typeof(ArbitraryPreviewCanvas), new PropertyMetadata());

        public Brush LineForegroundValue
        {
            get
            {
                return (Brush)GetValue(LineForegroundProperty);
            }
            set
            {
                SetValue(LineForegroundProperty, value);
            }
        }

        #endregion

        #region Syncfusion

        /// <summary>
        /// Any exception from adding the behaviour is swallowed, and the caller gets no signal that
        /// zoom was not attached.
        /// </summary>
        public void AddZoom(ChartZoomPanBehavior behaviour)
        {
            try
            {
                Chart.Behaviors.Add(behaviour);
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes by position in Chart.Behaviors, not by instance; an index outside the collection
        /// throws.
        /// </summary>
        public void RemoveZoom(int i)
        {
            Chart.Behaviors.RemoveAt(i);
        }

        /// <summary>
        /// A zoom factor of 1 with position 0 shows each axis's whole range, which undoes any zoom
        /// or pan on both axes.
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
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null dereference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
