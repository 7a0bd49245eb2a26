// Stands in for DevExpress WPF controls: ChartControl, its diagrams, series, legends and titles (they keep their data and draw nothing).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Charts
{
    [ContentProperty("Diagram")]
    public class ChartControl : Control
    {
        public ChartControl()
        {
            Titles = new ObservableCollection<Title>();
            Legends = new ObservableCollection<Legend>();
        }

        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(object), typeof(ChartControl));

        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public Diagram Diagram { get; set; }

        public Legend Legend { get; set; }

        public ObservableCollection<Legend> Legends { get; }

        public ObservableCollection<Title> Titles { get; }

        // Nothing is drawn, so no point of a series lies under the position.
        public ChartHitInfo CalcHitInfo(Point point)
        {
            return new ChartHitInfo();
        }
    }

    public class ChartHitInfo
    {
        public SeriesPoint SeriesPoint { get; internal set; }
    }

    public class SeriesPoint
    {
        public object Tag { get; set; }

        public Series Series { get; internal set; }
    }

    public class Title : ContentControl
    {
    }

    public class Legend : ContentControl
    {
    }

    [ContentProperty("Series")]
    public abstract class Diagram : Control
    {
        protected Diagram()
        {
            Series = new ObservableCollection<Series>();
        }

        public ObservableCollection<Series> Series { get; }

        public string SeriesDataMember { get; set; }

        public Series SeriesTemplate { get; set; }
    }

    public class XYDiagram2D : Diagram
    {
    }

    public class SimpleDiagram2D : Diagram
    {
    }

    public abstract class Series : Control
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(object), typeof(Series));

        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public string DisplayName { get; set; }

        public string ArgumentDataMember { get; set; }

        public string ValueDataMember { get; set; }

        public bool Visible { get; set; } = true;
    }

    public abstract class XYSeries2D : Series
    {
    }

    public class BarSideBySideSeries2D : XYSeries2D
    {
    }

    public class LineSeries2D : XYSeries2D
    {
        public bool MarkerVisible { get; set; }
    }

    public class PieSeries2D : Series
    {
    }
}
