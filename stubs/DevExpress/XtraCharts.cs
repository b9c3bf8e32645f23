// Stand-in for the DevExpress WinForms chart (XtraCharts), which can't be had here. Written from
// what ViewTestForm calls, on System.Windows.Forms: it draws each series as a line over the time
// range set on the X axis, against the primary Y range or the secondary axis its view names, with
// the series names as legend. Members that only style are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum AggregateFunction { None }
    public enum AxisAlignment { Near }
    public enum DateTimeGridAlignment { Second }
    public enum DateTimeMeasureUnit { Millisecond }
    public enum FillMode { Solid }
    public enum LegendAlignmentHorizontal { Right }
    public enum LegendDirection { RightToLeft }
    public enum ScaleMode { Automatic, Continuous }
    public enum ScaleType { DateTime }
    public enum ScrollBarAlignment { Far }

    public class DateTimeScaleOptions
    {
        public AggregateFunction AggregateFunction { get; set; }
        public bool AutoGrid { get; set; }
        public DateTimeGridAlignment GridAlignment { get; set; }
        public double GridSpacing { get; set; }
        public DateTimeMeasureUnit MeasureUnit { get; set; }
        public ScaleMode ScaleMode { get; set; }
    }

    public class AxisTitle
    {
        public bool Antialiasing { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class GridLines
    {
        public bool Visible { get; set; }
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
    }

    public class Tickmarks
    {
        public int MinorLength { get; set; }
    }

    /// <summary>
    /// The range an axis shows: the one set by SetMinMaxValues, else, when Auto is false, the
    /// serialized minimum and maximum, else the data's own range.
    /// </summary>
    public class WholeAxisRange
    {
        public WholeAxisRange()
        {
            Auto = true;
        }

        public bool Auto { get; set; }
        public bool AutoSideMargins { get; set; }
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
        public double SideMarginsValue { get; set; }
        public object MinValue { get; private set; }
        public object MaxValue { get; private set; }

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }
    }

    public class SwiftPlotDiagramAxis
    {
        public SwiftPlotDiagramAxis()
        {
            DateTimeScaleOptions = new DateTimeScaleOptions();
            GridLines = new GridLines();
            Label = new AxisLabel();
            Tickmarks = new Tickmarks();
            Title = new AxisTitle();
            WholeRange = new WholeAxisRange();
            Visible = true;
        }

        public string Name { get; set; }
        public bool Visible { get; set; }
        public AxisAlignment Alignment { get; set; }
        public int AxisID { get; set; }
        public int Thickness { get; set; }
        public bool Interlaced { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public DateTimeScaleOptions DateTimeScaleOptions { get; private set; }
        public GridLines GridLines { get; private set; }
        public AxisLabel Label { get; private set; }
        public Tickmarks Tickmarks { get; private set; }
        public AxisTitle Title { get; private set; }
        public WholeAxisRange WholeRange { get; private set; }
    }

    public class SwiftPlotDiagramSecondaryAxisY : SwiftPlotDiagramAxis, ISupportInitialize
    {
        /// <summary>
        /// This is empty in this stub, like every other BeginInit and EndInit here. DevExpress uses
        /// these calls to hold back layout and redraw until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ScrollBarOptions
    {
        public ScrollBarAlignment XAxisScrollBarAlignment { get; set; }
        public ScrollBarAlignment YAxisScrollBarAlignment { get; set; }
    }

    public class XYDiagramPane
    {
        public XYDiagramPane()
        {
            ScrollBarOptions = new ScrollBarOptions();
        }

        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
        public ScrollBarOptions ScrollBarOptions { get; private set; }
    }

    public class Diagram
    {
    }

    public class SwiftPlotDiagram : Diagram, ISupportInitialize
    {
        public SwiftPlotDiagram()
        {
            AxisX = new SwiftPlotDiagramAxis();
            AxisY = new SwiftPlotDiagramAxis();
            SecondaryAxesY = new List<SwiftPlotDiagramSecondaryAxisY>();
            DefaultPane = new XYDiagramPane();
        }

        public SwiftPlotDiagramAxis AxisX { get; private set; }
        public SwiftPlotDiagramAxis AxisY { get; private set; }
        public List<SwiftPlotDiagramSecondaryAxisY> SecondaryAxesY { get; private set; }
        public XYDiagramPane DefaultPane { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LineStyle
    {
        public int Thickness { get; set; }
    }

    public class SeriesViewBase
    {
    }

    public class SwiftPlotSeriesViewBase : SeriesViewBase
    {
        public SwiftPlotSeriesViewBase()
        {
            LineStyle = new LineStyle();
        }

        public bool Antialiasing { get; set; }
        public string AxisYName { get; set; }
        public Color Color { get; set; }
        public LineStyle LineStyle { get; private set; }
    }

    public class SwiftPlotSeriesView : SwiftPlotSeriesViewBase, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesPoint
    {
        public SeriesPoint(DateTime argument, double value)
        {
            DateTimeArgument = argument;
            Value = value;
        }

        public DateTime DateTimeArgument { get; private set; }
        public double Value { get; private set; }
    }

    public class SeriesBase
    {
        public SeriesViewBase View { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public Series()
        {
            Points = new List<SeriesPoint>();
        }

        public string Name { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public List<SeriesPoint> Points { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public class Legend
    {
        public Legend()
        {
            FillStyle = new FillStyle();
        }

        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public Color BackColor { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; }
        public FillStyle FillStyle { get; private set; }
        public bool UseCheckBoxes { get; set; }
    }

    public class EmptyChartText
    {
        public string Text { get; set; }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection();
            SeriesTemplate = new SeriesBase();
            Legend = new Legend();
            EmptyChartText = new EmptyChartText();
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }
        public SeriesBase SeriesTemplate { get; private set; }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; private set; }
        public EmptyChartText EmptyChartText { get; private set; }

        public Series[] SeriesSerializable
        {
            get
            {
                return Series.ToArray();
            }
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        /// <summary>
        /// This only repaints in this stub. DevExpress also re-reads series bound to a data source
        /// before it redraws.
        /// </summary>
        public void RefreshData()
        {
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Draws the whole chart by hand on every paint, with fixed 60 and 30 pixel margins. The
        /// pane's scrolling and zooming flags and the legend's check boxes have no effect in this
        /// stub, unlike DevExpress, where they let the user scroll, zoom and hide series.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            SwiftPlotDiagram diagram = Diagram as SwiftPlotDiagram;
            Rectangle plot = new Rectangle(60, 30, Width - 120, Height - 60);
            if (diagram == null || plot.Width <= 0 || plot.Height <= 0)
                return;
            g.DrawRectangle(Pens.Gray, plot);

            DateTime xMin = DateTime.MaxValue, xMax = DateTime.MinValue;
            foreach (Series series in Series)
                foreach (SeriesPoint point in series.Points)
                {
                    if (point.DateTimeArgument < xMin) xMin = point.DateTimeArgument;
                    if (point.DateTimeArgument > xMax) xMax = point.DateTimeArgument;
                }
            if (xMin > xMax)
            {
                TextRenderer.DrawText(g, EmptyChartText.Text, Font, plot, Color.Gray);
                return;
            }
            if (diagram.AxisX.WholeRange.MinValue is DateTime && diagram.AxisX.WholeRange.MaxValue is DateTime)
            {
                xMin = (DateTime)diagram.AxisX.WholeRange.MinValue;
                xMax = (DateTime)diagram.AxisX.WholeRange.MaxValue;
            }
            double xSpan = Math.Max((xMax - xMin).TotalMilliseconds, 1);
            // Only the two ends of the X range are labelled, as mm:ss. No grid lines or tick marks
            // are drawn, so GridSpacing, TextPattern and GridLines.Visible are ignored here, while
            // DevExpress draws labelled grid steps.
            TextRenderer.DrawText(g, xMin.ToString("mm:ss"), Font, new Point(plot.Left, plot.Bottom + 4), Color.Black);
            TextRenderer.DrawText(g, xMax.ToString("mm:ss"), Font, new Point(plot.Right - 30, plot.Bottom + 4), Color.Black);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color[] palette = { Color.RoyalBlue, Color.Red, Color.SeaGreen, Color.Fuchsia };
            int legendX = plot.Right;
            for (int i = 0; i < Series.Count; i++)
            {
                Series series = Series[i];
                SwiftPlotSeriesViewBase view = series.View as SwiftPlotSeriesViewBase;
                SwiftPlotDiagramAxis axis = diagram.AxisY;
                foreach (SwiftPlotDiagramSecondaryAxisY secondary in diagram.SecondaryAxesY)
                    if (view != null && secondary.Name == view.AxisYName)
                        axis = secondary;
                double yMin, yMax;
                YRange(axis, out yMin, out yMax);
                // A series without a view color takes a fixed four-color rotation here. DevExpress
                // takes it from the chart's palette.
                Color color = view != null && !view.Color.IsEmpty ? view.Color : palette[i % palette.Length];
                using (Pen pen = new Pen(color, view != null && view.LineStyle.Thickness > 0 ? view.LineStyle.Thickness : 1))
                {
                    List<PointF> line = new List<PointF>();
                    foreach (SeriesPoint point in series.Points)
                    {
                        float x = plot.Left + (float)((point.DateTimeArgument - xMin).TotalMilliseconds / xSpan * plot.Width);
                        float y = plot.Bottom - (float)((point.Value - yMin) / (yMax - yMin) * plot.Height);
                        line.Add(new PointF(x, Math.Max(plot.Top, Math.Min(plot.Bottom, y))));
                    }
                    g.SetClip(plot);
                    if (line.Count > 1)
                        g.DrawLines(pen, line.ToArray());
                    g.ResetClip();
                    Size text = TextRenderer.MeasureText(series.Name, Font);
                    legendX -= text.Width + 24;
                    g.DrawLine(pen, legendX, 15, legendX + 16, 15);
                    TextRenderer.DrawText(g, series.Name, Font, new Point(legendX + 18, 8), Color.Black);
                }
            }
            double primaryMin, primaryMax;
            YRange(diagram.AxisY, out primaryMin, out primaryMax);
            // The Y limits are printed only at the top and bottom, as G4 numbers. Axis titles are
            // never drawn in this stub, though DevExpress shows a title whose Visible is true.
            TextRenderer.DrawText(g, primaryMax.ToString("G4"), Font, new Point(4, plot.Top), Color.Black);
            TextRenderer.DrawText(g, primaryMin.ToString("G4"), Font, new Point(4, plot.Bottom - 14), Color.Black);
            foreach (SwiftPlotDiagramSecondaryAxisY secondary in diagram.SecondaryAxesY)
            {
                if (!secondary.Visible)
                    continue;
                double min, max;
                YRange(secondary, out min, out max);
                TextRenderer.DrawText(g, max.ToString("G4"), Font, new Point(plot.Right + 4, plot.Top), Color.Black);
                TextRenderer.DrawText(g, min.ToString("G4"), Font, new Point(plot.Right + 4, plot.Bottom - 14), Color.Black);
            }
        }

        private void YRange(SwiftPlotDiagramAxis axis, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            if (!axis.WholeRange.Auto &&
                double.TryParse(axis.WholeRange.MinValueSerializable, NumberStyles.Float, CultureInfo.InvariantCulture, out min) &&
                double.TryParse(axis.WholeRange.MaxValueSerializable, NumberStyles.Float, CultureInfo.InvariantCulture, out max) &&
                max > min)
                return;
            min = double.MaxValue;
            max = double.MinValue;
            SwiftPlotDiagram diagram = (SwiftPlotDiagram)Diagram;
            foreach (Series series in Series)
            {
                SwiftPlotSeriesViewBase view = series.View as SwiftPlotSeriesViewBase;
                string name = view == null ? null : view.AxisYName;
                bool onAxis = axis == diagram.AxisY ? name == null : name == axis.Name;
                if (!onAxis)
                    continue;
                foreach (SeriesPoint point in series.Points)
                {
                    min = Math.Min(min, point.Value);
                    max = Math.Max(max, point.Value);
                }
            }
            if (min > max)
            {
                min = 0;
                max = 1;
            }
            if (max - min < 1e-9)
                max = min + 1;
        }
    }
}
