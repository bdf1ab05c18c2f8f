// Stand-in for the LiveCharts and LiveCharts.Wpf packages, a chart renderer not served here. It
// keeps the series the client builds as plain data, and its PieChart shows each series' title and
// value as a line of text instead of drawing slices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LiveCharts
{
    public class ChartPoint
    {
        public double Y { get; set; }
    }

    public class ChartValues<T> : List<T>
    {
    }

    public class SeriesCollection : ObservableCollection<Wpf.Series>
    {
    }
}

namespace LiveCharts.Wpf
{
    public abstract class Series
    {
        public string Title { get; set; }

        public IEnumerable Values { get; set; }

        public bool DataLabels { get; set; }

        public Func<ChartPoint, string> LabelPoint { get; set; }

        public Brush Stroke { get; set; }

        /// <summary>
        /// The text the chart shows: the title, then each value through LabelPoint.
        /// </summary>
        public override string ToString()
        {
            var points = (Values ?? new object[0]).Cast<object>().Select(x => new ChartPoint { Y = Convert.ToDouble(x) });
            return Title + ": " + string.Join(", ", points.Select(x => LabelPoint != null ? LabelPoint(x) : x.Y.ToString()));
        }
    }

    public class PieSeries : Series
    {
    }

    public class PieChart : ItemsControl
    {
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register(
            nameof(Series), typeof(SeriesCollection), typeof(PieChart),
            new PropertyMetadata(null, (chart, e) => ((PieChart)chart).ItemsSource = (SeriesCollection)e.NewValue));

        public SeriesCollection Series
        {
            get { return (SeriesCollection)GetValue(SeriesProperty); }
            set { SetValue(SeriesProperty, value); }
        }
    }
}
