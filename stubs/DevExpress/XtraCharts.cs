// Stand-in for DevExpress.XtraCharts: the chart keeps its series and their points and hands the
// drawing to a ZedGraph control: a line a series over its arguments (dates or text), or the slices
// of a pie series.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Line,
        Spline,
        StepLine,
        Pie
    }

    public enum TaskLinkType
    {
        FinishToFinish,
        FinishToStart,
        StartToFinish,
        StartToStart
    }

    public class SeriesViewBase : ISupportInitialize
    {
        internal virtual ViewType ViewType
        {
            get { return ViewType.Line; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class StepLineSeriesView : SeriesViewBase
    {
        internal override ViewType ViewType
        {
            get { return ViewType.StepLine; }
        }
    }

    public class PointSeriesLabel : ISupportInitialize
    {
        public bool LineVisible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class ScrollableAxisRange : AxisRange
    {
        public ScrollableAxisRange()
        {
            ScrollingRange = new AxisRange();
        }

        public AxisRange ScrollingRange { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            Range = new ScrollableAxisRange();
        }

        public ScrollableAxisRange Range { get; private set; }
        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public XYDiagram()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A point: its argument (a date or a text) and its values.
    /// </summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = Array.ConvertAll(values, Convert.ToDouble);
        }

        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal ChartControl Chart { get; set; }

        public new void Add(SeriesPoint point)
        {
            // Only Add and AddRange redraw in this stub; Remove, Insert, Clear or a call made
            // through List<SeriesPoint> leave the chart as last drawn, while DevExpress redraws on
            // any change of the points.
            base.Add(point);
            if (Chart != null)
            {
                Chart.Redraw();
            }
        }

        public new void AddRange(IEnumerable<SeriesPoint> points)
        {
            base.AddRange(points);
            if (Chart != null)
            {
                Chart.Redraw();
            }
        }
    }

    public class Series : ISupportInitialize
    {
        private ViewType viewType;
        private SeriesViewBase view;

        public Series()
        {
            Points = new SeriesPointCollection();
        }

        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            // View stays null after this constructor in this stub, while DevExpress creates a view
            // of the given type.
            this.viewType = viewType;
        }

        public string Name { get; set; }
        public PointSeriesLabel Label { get; set; }
        public SeriesPointCollection Points { get; private set; }

        public SeriesViewBase View
        {
            get { return view; }
            set
            {
                view = value;
                if (value != null)
                {
                    viewType = value.ViewType;
                }
            }
        }

        public ViewType ViewType
        {
            get { return viewType; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl chart;

        internal SeriesCollection(ChartControl chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get { return Find(series => series.Name == name); }
        }

        public new void Add(Series series)
        {
            series.Points.Chart = chart;
            base.Add(series);
            chart.Redraw();
        }

        public new void Clear()
        {
            base.Clear();
            chart.Redraw();
        }
    }

    public class ChartControl : UserControl, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrchid, Color.Goldenrod, Color.Teal, Color.Crimson, Color.SlateGray };
        private readonly ZedGraphControl graph = new ZedGraphControl();

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SeriesTemplate = new Series();
            graph.Dock = DockStyle.Fill;
            graph.GraphPane.Title.IsVisible = false;
            graph.GraphPane.XAxis.Title.IsVisible = false;
            graph.GraphPane.YAxis.Title.IsVisible = false;
            // The hidden title would hold the magnitude (10^3), so the labels show whole values.
            graph.GraphPane.YAxis.Scale.MagAuto = false;
            Controls.Add(graph);
        }

        /// <summary>
        /// Diagram is only stored in this stub and Redraw never reads it, so axis settings such as
        /// SideMarginsEnabled change nothing, unlike DevExpress.
        /// </summary>
        public object Diagram { get; set; }
        public SeriesCollection Series { get; private set; }
        public Series SeriesTemplate { get; private set; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series series in value)
                {
                    Series.Add(series);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Rebuilds the ZedGraph curves from the series.
        /// </summary>
        internal void Redraw()
        {
            GraphPane pane = graph.GraphPane;
            pane.CurveList.Clear();
            pane.XAxis.IsVisible = true;
            pane.YAxis.IsVisible = true;
            List<string> labels = new List<string>();
            bool dates = false;
            foreach (Series series in Series)
            {
                foreach (SeriesPoint point in series.Points)
                {
                    if (point.Argument is DateTime)
                    {
                        dates = true;
                    }
                    else if (!labels.Contains(Convert.ToString(point.Argument)))
                    {
                        labels.Add(Convert.ToString(point.Argument));
                    }
                }
            }
            pane.XAxis.Type = dates ? AxisType.Date : AxisType.Text;
            pane.XAxis.Scale.TextLabels = labels.ToArray();
            for (int i = 0; i < Series.Count; i++)
            {
                Series series = Series[i];
                Color color = Palette[i % Palette.Length];
                if (series.ViewType == ViewType.Pie)
                {
                    pane.XAxis.IsVisible = false;
                    pane.YAxis.IsVisible = false;
                    for (int p = 0; p < series.Points.Count; p++)
                    {
                        SeriesPoint point = series.Points[p];
                        pane.AddPieSlice(point.Values[0], Palette[p % Palette.Length], 0, Convert.ToString(point.Argument) + " (" + point.Values[0] + ")");
                    }
                    continue;
                }
                PointPairList list = new PointPairList();
                foreach (SeriesPoint point in series.Points)
                {
                    double x = point.Argument is DateTime ? new XDate((DateTime)point.Argument).XLDate : labels.IndexOf(Convert.ToString(point.Argument)) + 1;
                    list.Add(x, point.Values.Length > 0 ? point.Values[0] : 0);
                }
                LineItem curve = pane.AddCurve(series.Name, list, color, SymbolType.Circle);
                curve.Line.IsSmooth = series.ViewType == ViewType.Spline;
                if (series.ViewType == ViewType.StepLine)
                {
                    curve.Line.StepType = StepType.ForwardStep;
                }
            }
            graph.AxisChange();
            graph.Invalidate();
        }
    }
}
