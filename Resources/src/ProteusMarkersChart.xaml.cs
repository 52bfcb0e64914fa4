/*
 * Chart control whose constructor, after loading the XAML, exposes its named axes and step-line
 * series as public properties; its Y-axis label handler shows only the end labels, as level names.
 */
namespace Resources
{
    using System.Windows.Controls;
    using Syncfusion.UI.Xaml.Charts;

    /// <summary>
    /// Interaction logic for ProteusMarkersChart.xaml
    /// </summary>
    public partial class ProteusMarkersChart : UserControl
    {
        public ProteusMarkersChart()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, which creates the named elements these properties
            // point to.
            this.xAxis = this.marker_xAxis;
            this.yAxis = this.marker_yAxis;
            this.line = this.marker_line;
        }

        //// X axis of chart
        public NumericalAxis xAxis { get; set; }

        //// Y axis of chart
        public NumericalAxis yAxis { get; set; }

        //// Line of chart
        public FastStepLineBitmapSeries line { get; set; }

        private void yAxis_LabelCreated(object sender, LabelCreatedEventArgs e)
        {
            NumericalAxis numAxis = sender as NumericalAxis;
            var labelContent = e.AxisLabel.LabelContent.ToString();

            if (!labelContent.Equals(numAxis.Minimum.ToString()) && !labelContent.Equals(numAxis.Maximum.ToString()))
            {
                e.AxisLabel.LabelContent = string.Empty;
            }
            else
            {
                // An end label reading "0" becomes the low text; any other end label, such as a
                // Maximum of 1, becomes the high text.
                e.AxisLabel.LabelContent = e.AxisLabel.LabelContent.ToString() == "0" ? "Low\nLevel" : "High\nLevel";
                numAxis.FontSize = 12;
            }
        }
    }
}
