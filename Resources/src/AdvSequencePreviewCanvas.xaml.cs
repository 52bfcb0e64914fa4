/*
 * Hosts a chart whose line series draws the Wave point collection, and exposes helpers to add or
 * remove chart behaviors and to reset the zoom on both axes. The series source is set when the
 * control loads and again whenever Wave is replaced, so the chart picks up a collection assigned
 * before or after loading. Wave also raises PropertyChanged for bindings.
 */
#region Usings
using Resources;
using Syncfusion.UI.Xaml.Charts;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace Resources
{
    #region Class "AdvSequencePreviewCanvas.xaml.cs"
    /// <summary>
    /// Interaction logic for AdvSequencePreviewCanvas.xaml
    /// </summary>
    public partial class AdvSequencePreviewCanvas : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Wave; it stays null until a collection is assigned.
        /// </summary>
        ObservableCollection<WavePoints> wave;

        #region Constructor
        public AdvSequencePreviewCanvas()
        {
            InitializeComponent();
        }
        #endregion

         private void AdvSequencePreviewCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            ChartLine.ItemsSource = Wave;
        }

        #region Attribute "Wave"
        public ObservableCollection<WavePoints> Wave
        {
            get
            {
                return wave;
            }
            set
            {
                // This is a reference comparison, so assigning the same collection instance again
                // neither raises PropertyChanged nor resets the series source.
                if (wave != value)
                {
                    wave = value;
                    OnPropertyChanged("Wave");
                    ChartLine.ItemsSource = Wave;
                }
            }
        }
        #endregion

        #region Method "AddZoom"
        /// <summary>
        /// Any exception thrown while adding the behavior is caught and discarded, so the caller
        /// cannot tell whether the behavior was added.
        /// </summary>
        public void AddZoom(ChartZoomPanBehavior behaviour)
        {
            try {
                Chart.Behaviors.Add(behaviour);
            }catch(Exception)
            {

            }
        }
        #endregion

        #region Method "RemoveZoom"
        /// <summary>
        /// Removes by position in the chart's behavior list, not by instance, and the index is not
        /// checked here.
        /// </summary>
        public void RemoveZoom(int i)
        {
            Chart.Behaviors.RemoveAt(i);
        }
        #endregion

        #region Method "ResetZoom"
        /// <summary>
        /// A zoom factor of 1 at position 0 shows the full range of each axis, which undoes zooming
        /// and panning on both axes.
        /// </summary>
        public void ResetZoom()
        {
            Chart.PrimaryAxis.ZoomFactor = 1;
            Chart.PrimaryAxis.ZoomPosition = 0;
            Chart.SecondaryAxis.ZoomFactor = 1;
            Chart.SecondaryAxis.ZoomPosition = 0;
        }
        #endregion

        #region Class Methods
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion 
    }
    #endregion
}
