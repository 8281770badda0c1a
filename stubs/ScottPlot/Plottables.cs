// Stand-in for ScottPlot 4's plottables, which are not served here: only the members the program
// calls. Each keeps its data in a ZedGraph curve and hands its look on to that curve.
using System;
using System.Drawing;
using ZedGraph;

namespace ScottPlot.Plottable
{
    public abstract class CurvePlottable
    {
        internal readonly LineItem Curve;
        private MarkerShape markerShape;

        protected CurvePlottable(double[] xs, double[] ys, string label)
        {
            IPointList points = xs != null && ys != null ? new PointPairList(xs, ys) : new PointPairList();
            Curve = new LineItem(label ?? "", points, Color.Black, SymbolType.None);
            Curve.Label.IsVisible = label != null;
        }

        public Color Color
        {
            get => Curve.Color;
            set
            {
                Curve.Color = value;
                Curve.Symbol.Fill.Color = value;
            }
        }

        public MarkerShape MarkerShape
        {
            get => markerShape;
            set
            {
                markerShape = value;
                Curve.Symbol.Type = value == MarkerShape.none ? SymbolType.None : SymbolType.Circle;
                Curve.Symbol.Fill.Type = value == MarkerShape.filledCircle ? FillType.Solid : FillType.None;
            }
        }

        /// <summary>
        /// 0 draws against the left y axis, 1 against the right one.
        /// </summary>
        public int YAxisIndex
        {
            get => Curve.IsY2Axis ? 1 : 0;
            set => Curve.IsY2Axis = value == 1;
        }
    }

    public class SignalPlotXY : CurvePlottable
    {
        public readonly double[] Xs;
        public readonly double[] Ys;

        internal SignalPlotXY(double[] xs, double[] ys, string label) : base(xs, ys, label)
        {
            Xs = xs;
            Ys = ys;
        }

        /// <summary>
        /// The point whose X is nearest to x, whatever the order of Xs.
        /// </summary>
        public (double x, double y, int index) GetPointNearestX(double x)
        {
            int nearest = 0;
            for (int i = 1; i < Xs.Length; i++)
            {
                if (Math.Abs(Xs[i] - x) < Math.Abs(Xs[nearest] - x))
                {
                    nearest = i;
                }
            }
            return (Xs[nearest], Ys[nearest], nearest);
        }
    }

    public class ScatterPlot : CurvePlottable
    {
        public enum NanBehavior { Gap }

        public readonly double[] Xs;
        public readonly double[] Ys;

        /// <summary>
        /// ZedGraph breaks a line at every NaN point, which is the gap asked for.
        /// </summary>
        public NanBehavior OnNaN { get; set; } = NanBehavior.Gap;

        internal ScatterPlot(double[] xs, double[] ys, string label) : base(xs, ys, label)
        {
            Xs = xs;
            Ys = ys;
        }
    }

    public class MarkerPlot : CurvePlottable
    {
        private readonly PointPair point;

        internal MarkerPlot(double x, double y) : base(new[] { x }, new[] { y }, null)
        {
            point = Curve.Points[0];
            Curve.Line.IsVisible = false;
            MarkerShape = MarkerShape.filledCircle;
        }

        public double X
        {
            get => point.X;
            set => point.X = value;
        }

        public double Y
        {
            get => point.Y;
            set => point.Y = value;
        }

        public float MarkerSize
        {
            get => Curve.Symbol.Size;
            set => Curve.Symbol.Size = value;
        }

        public bool IsVisible
        {
            get => Curve.IsVisible;
            set => Curve.IsVisible = value;
        }
    }
}
