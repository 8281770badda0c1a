/*
 * A dialog that edits zoom settings held in static fields of Form1 and notifies its owner through
 * transferDel. Load copies the two OLE Automation dates and Form1's flags into the controls while
 * disable_interrupts is set, so the resulting change events do not echo back. Afterwards, every
 * radio, checkbox or valid date change writes all settings to Form1 and calls transferDel(false).
 * Closing, including the automatic close on deactivation, calls transferDel(true).
 */
using System;
using System.Windows.Forms;

namespace PF2_PCApp
{
    public partial class ZoomControl : Form
    {
        private DataTransfer transferDel;
        /// <summary>
        /// These are static, so every new instance overwrites the dates seen by any other instance.
        /// </summary>
        static double startDate;
        static double endDate;
        static bool disable_interrupts; // Stop event handler feedback load
        public ZoomControl(DataTransfer transferDel, double dataStartDate, double dataEndDate)
        {
            InitializeComponent();
            this.transferDel = transferDel;
            startDate = dataStartDate;
            endDate = dataEndDate;
        }
        private void ZoomControl_Load(object sender, EventArgs e)
        {
            // A value outside the OLE Automation date range throws here, before the year check
            // runs.
            DateTime sDate = DateTime.FromOADate(startDate);
            DateTime eDate = DateTime.FromOADate(endDate);

            disable_interrupts = true;
            // Out-of-range years fall back to recent dates; for example, 0.0 converts to
            // 1899-12-30, so the picker shows yesterday.
            if (sDate.Year >= 2020 && sDate.Year < 2220)
            {
                dateTimePickerStart.Value = sDate;
            }
            else
            {
                dateTimePickerStart.Value = DateTime.Now.AddDays(-1);
            }
            if (eDate.Year >= 2020 && eDate.Year < 2220)
            {
                dateTimePickerEnd.Value = eDate;
            }
            else
            {
                dateTimePickerEnd.Value = DateTime.Now;
            }

            // Checking a radio button unchecks its siblings, so if several flags are true, the
            // last one assigned stays checked; if none is true, no button stays checked.
            rb_day.Checked = Form1.zoom_day;
            rb_week.Checked = Form1.zoom_week;
            rb_month.Checked = Form1.zoom_month;
            rb_extents.Checked = Form1.zoom_full;
            rb_custom.Checked = Form1.zoom_custom;
            allowYAxisZoom.Checked = Form1.y_zoom_allowed;
            disable_interrupts = false;
        }
        private void ZoomControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(!disable_interrupts)
            {
                transferDel(true);
            }
        }
        /// <summary>
        /// A switch raises CheckedChanged on both the old and new button, so Form1 is updated
        /// twice.
        /// </summary>
        private void rb_day_CheckedChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts) { updateMainFormSettings(); }
        }
        private void rb_week_CheckedChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts) { updateMainFormSettings(); }
        }
        private void rb_month_CheckedChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts) { updateMainFormSettings(); }
        }
        private void rb_extents_CheckedChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts) { updateMainFormSettings(); }
        }
        private void rb_custom_CheckedChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts) { updateMainFormSettings(); }
        }
        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts)
            {
                // Only a start strictly before the end is forwarded; with equal or reversed dates,
                // Form1 keeps its last valid range.
                if (dateTimePickerStart.Value < dateTimePickerEnd.Value)
                {
                    updateMainFormSettings();
                }     
            }
        }
        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts)
            {
                if (dateTimePickerStart.Value < dateTimePickerEnd.Value)
                {
                    updateMainFormSettings();
                }
            }
        }
        /// <summary>
        /// Copies every control, not just the one that changed, so Form1 always holds a consistent
        /// snapshot.
        /// </summary>
        private void updateMainFormSettings()
        {
            Form1.zoom_day = rb_day.Checked;
            Form1.zoom_week = rb_week.Checked;
            Form1.zoom_month= rb_month.Checked;
            Form1.zoom_full = rb_extents.Checked;
            Form1.zoom_custom = rb_custom.Checked;
            Form1.customZoomStartDate = dateTimePickerStart.Value;
            Form1.customZoomEndDate = dateTimePickerEnd.Value;
            Form1.y_zoom_allowed = allowYAxisZoom.Checked;
            transferDel(false);
        }
        private void ZoomControl_Deactivate(object sender, EventArgs e)
        {
            // Clicking outside the dialog dismisses it, which then raises FormClosed.
            Close();
        }

        private void ZoomControl_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void allowYAxisZoom_CheckedChanged(object sender, EventArgs e)
        {
            if (!disable_interrupts) { updateMainFormSettings(); }
        }
    }
}
