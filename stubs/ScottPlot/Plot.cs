// Stand-in for ScottPlot 4's Plot and the types it takes, which are not served here: only the
// members the program calls, kept in a ZedGraph GraphPane.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using ScottPlot.Plottable;
using ZedGraph;

namespace ScottPlot
{
    public enum Alignment { UpperLeft }

    public enum LineStyle { Solid, Dash }

    public enum MarkerShape { none, openCircle, filledCircle }

    public struct AxisLimits
    {
        public readonly double XMin, XMax, YMin, YMax;

        public AxisLimits(double xMin, double xMax, double yMin, double yMax)
        {
            XMin = xMin;
            XMax = xMax;
            YMin = yMin;
            YMax = yMax;
        }
    }

    public class Plot
    {
        private readonly GraphPane pane;

        public Axis XAxis { get; }
        public Axis YAxis { get; }
        public Axis YAxis2 { get; }
        public Axis RightAxis => YAxis2;

        internal Plot(GraphPane pane)
        {
            this.pane = pane;
            pane.Legend.IsVisible = false;
            XAxis = new Axis(pane, pane.XAxis, true);
            YAxis = new Axis(pane, pane.YAxis, false);
            YAxis2 = new Axis(pane, pane.Y2Axis, false);
        }

        /// <summary>
        /// Returns nothing, unlike ScottPlot 4, whose AddVerticalLine returns the added line so
        /// that it can be changed later; here the line can't be reached again once added.
        /// </summary>
        public void AddVerticalLine(double x, Color color, float width, LineStyle style)
        {
            LineObj line = new LineObj(color, x, 0, x, 1);
            line.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            line.Line.Width = width;
            line.Line.Style = style == LineStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
            line.IsClippedToChartRect = true;
            pane.GraphObjList.Add(line);
        }

        public SignalPlotXY AddSignalXY(double[] xs, double[] ys, string label = null)
        {
            return Add(new SignalPlotXY(xs, ys, label));
        }

        public ScatterPlot AddScatter(double[] xs, double[] ys, float lineWidth = 1, float markerSize = 5,
            MarkerShape markerShape = MarkerShape.filledCircle, LineStyle lineStyle = LineStyle.Solid, string label = null)
        {
            ScatterPlot scatter = Add(new ScatterPlot(xs, ys, label));
            scatter.MarkerShape = markerShape;
            scatter.Curve.Symbol.Size = markerSize;
            scatter.Curve.Line.Width = lineWidth;
            scatter.Curve.Line.IsVisible = lineWidth > 0;
            scatter.Curve.Line.Style = lineStyle == LineStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
            return scatter;
        }

        public MarkerPlot AddPoint(double x, double y)
        {
            return Add(new MarkerPlot(x, y));
        }

        private T Add<T>(T plottable) where T : CurvePlottable
        {
            pane.CurveList.Add(plottable.Curve);
            return plottable;
        }

        public void Remove(CurvePlottable plottable)
        {
            pane.CurveList.Remove(plottable.Curve);
        }

        public void Title(string label, bool bold = true)
        {
            pane.Title.Text = label;
            pane.Title.FontSpec.IsBold = bold;
        }

        public void XLabel(string label) => XAxis.Label(label);

        public void YLabel(string label) => YAxis.Label(label);

        /// <summary>
        /// Fits each axis to the valid points of the visible curves on it, with a small margin.
        /// </summary>
        public void AxisAuto()
        {
            List<(bool right, PointPair point)> points = new List<(bool, PointPair)>();
            foreach (CurveItem curve in pane.CurveList.Where(c => c.IsVisible))
            {
                for (int i = 0; i < curve.Points.Count; i++)
                {
                    if (!curve.Points[i].IsInvalid)
                    {
                        points.Add((curve.IsY2Axis, curve.Points[i]));
                    }
                }
            }
            XAxis.Fit(points.Select(p => p.point.X), 0.05);
            YAxis.Fit(points.Where(p => !p.right).Select(p => p.point.Y), 0.1);
            YAxis2.Fit(points.Where(p => p.right).Select(p => p.point.Y), 0.1);
        }

        public AxisLimits GetAxisLimits()
        {
            return new AxisLimits(XAxis.Dims.Min, XAxis.Dims.Max, YAxis.Dims.Min, YAxis.Dims.Max);
        }

        public void SetAxisLimits(AxisLimits limits)
        {
            XAxis.Dims.SetAxis(limits.XMin, limits.XMax);
            YAxis.Dims.SetAxis(limits.YMin, limits.YMax);
        }

        public Legend Legend()
        {
            pane.Legend.IsVisible = true;
            return new Legend(pane.Legend);
        }
    }

    public class Legend
    {
        private readonly ZedGraph.Legend legend;

        internal Legend(ZedGraph.Legend legend)
        {
            this.legend = legend;
        }

        /// <summary>
        /// The getter always reports UpperLeft and the setter ignores the value it is given, always
        /// placing the legend inside the top left corner; ScottPlot 4 stores the alignment and
        /// places the legend where it says.
        /// </summary>
        public Alignment Location
        {
            get => Alignment.UpperLeft;
            set => legend.Position = LegendPos.InsideTopLeft;
        }
    }

    public class Axis
    {
        private readonly ZedGraph.Axis axis;

        public AxisDims Dims { get; }

        internal bool Locked { get; private set; }

        internal Axis(GraphPane pane, ZedGraph.Axis axis, bool horizontal)
        {
            this.axis = axis;
            Dims = new AxisDims(pane, axis, horizontal);
        }

        public void Label(string label) => axis.Title.Text = label;

        public void Ticks(bool enable) => axis.IsVisible = enable;

        public void LockLimits(bool locked = true) => Locked = locked;

        public void TickLabelFormat(string format, bool dateTimeFormat)
        {
            axis.Type = dateTimeFormat ? AxisType.Date : AxisType.Linear;
            axis.Scale.Format = format;
        }

        internal void Fit(IEnumerable<double> values, double margin)
        {
            if (!values.Any())
            {
                return;
            }
            double min = values.Min();
            double max = values.Max();
            double pad = max > min ? (max - min) * margin / 2 : 0.5;
            Dims.SetAxis(min - pad, max + pad);
        }
    }

    public class AxisDims
    {
        private readonly GraphPane pane;
        private readonly ZedGraph.Axis axis;
        private readonly bool horizontal;

        internal AxisDims(GraphPane pane, ZedGraph.Axis axis, bool horizontal)
        {
            this.pane = pane;
            this.axis = axis;
            this.horizontal = horizontal;
        }

        public double Min => axis.Scale.Min;
        public double Max => axis.Scale.Max;
        public double Span => Max - Min;
        public double PxPerUnit => (horizontal ? pane.Chart.Rect.Width : pane.Chart.Rect.Height) / Span;

        public void SetAxis(double min, double max)
        {
            axis.Scale.Min = min;
            axis.Scale.Max = max;
        }
    }
}
