// Stand-in for Syncfusion's WPF chart: a renderer that is not served here. It draws nothing; its
// members only hold what they are given.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Charts")]

namespace Syncfusion.UI.Xaml.Charts
{
    [ContentProperty("Series")]
    public class SfChart : Control
    {
        public Watermark Watermark { get; set; }

        public NumericalAxis PrimaryAxis { get; set; }

        public NumericalAxis SecondaryAxis { get; set; }

        public Collection<ChartZoomPanBehavior> Behaviors { get; } = new Collection<ChartZoomPanBehavior>();

        public Collection<FastStepLineBitmapSeries> Series { get; } = new Collection<FastStepLineBitmapSeries>();
    }

    public class Watermark : ContentControl
    {
    }

    public class NumericalAxis : Control
    {
        public double? Minimum { get; set; }

        public double? Maximum { get; set; }

        public double ZoomFactor { get; set; } = 1;

        public double ZoomPosition { get; set; }

        /// <summary>
        /// Nothing in this stub raises LabelCreated, so its handlers never run; Syncfusion's axis
        /// raises it for each label it creates.
        /// </summary>
        public event EventHandler<LabelCreatedEventArgs> LabelCreated;
    }

    public class LabelCreatedEventArgs : EventArgs
    {
        public ChartAxisLabel AxisLabel { get; set; }
    }

    public class ChartAxisLabel
    {
        public object LabelContent { get; set; }
    }

    public class FastStepLineBitmapSeries : Control
    {
        public IEnumerable ItemsSource { get; set; }

        public Brush Interior { get; set; }
    }

    public class ChartZoomPanBehavior
    {
    }
}
