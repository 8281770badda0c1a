// Stand-in for ScottPlot 4's WinForms control, which is not served here: only the members the
// program calls. ZedGraph's control draws the plot and pans and zooms it with the mouse.
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace ScottPlot
{
    public class FormsPlot : ZedGraphControl
    {
        public Plot Plot { get; private set; }

        /// <summary>
        /// Raised whenever the shown limits change: after a pan or zoom with the mouse, and after
        /// a Render or Refresh that changed them.
        /// </summary>
        public event EventHandler AxesChanged;

        private AxisLimits shownLimits;
        private Point mouse;

        public FormsPlot()
        {
            Reset();
            // ZedGraph draws its zoom box with Windows GDI, which Mono lacks, so the left button
            // pans and the wheel zooms.
            ZoomButtons = ZoomButtons2 = MouseButtons.None;
            PanButtons = MouseButtons.Left;
            PanModifierKeys = Keys.None;
            ZoomEvent += (sender, oldState, newState) => RaiseIfAxesChanged();
        }

        /// <summary>
        /// A fresh empty plot: no plottables, labels or locks.
        /// </summary>
        public void Reset()
        {
            GraphPane = new GraphPane(GraphPane.Rect, "", "", "");
            Plot = new Plot(GraphPane);
        }

        public void Render()
        {
            // ZedGraph moves both y axes together, so a lock on either keeps them both fixed.
            IsEnableVZoom = IsEnableVPan = !(Plot.YAxis.Locked || Plot.YAxis2.Locked);
            AxisChange();
            Invalidate();
            RaiseIfAxesChanged();
        }

        /// <summary>
        /// The plot fills the bounds it is given, so it scales and anchors with the form.
        /// </summary>
        public override bool AutoSize
        {
            get => false;
            set { }
        }

        public new void Refresh()
        {
            Render();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            mouse = e.Location;
            base.OnMouseMove(e);
        }

        /// <summary>
        /// The last mouse position over the control, in the units of the given axes.
        /// </summary>
        public (double x, double y) GetMouseCoordinates(int xAxisIndex = 0, int yAxisIndex = 0)
        {
            GraphPane.ReverseTransform(mouse, out double x, out double x2, out double y, out double y2);
            return (x, yAxisIndex == 1 ? y2 : y);
        }

        private void RaiseIfAxesChanged()
        {
            AxisLimits limits = Plot.GetAxisLimits();
            if (limits.Equals(shownLimits))
            {
                return;
            }
            shownLimits = limits;
            AxesChanged?.Invoke(this, EventArgs.Empty);
            // A handler may move the limits again; show where they ended.
            shownLimits = Plot.GetAxisLimits();
            if (!shownLimits.Equals(limits))
            {
                AxisChange();
                Invalidate();
            }
        }
    }
}
