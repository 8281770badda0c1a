namespace PF2_PCApp
{
    partial class ZoomControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.allowYAxisZoom = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.rb_extents = new System.Windows.Forms.RadioButton();
            this.rb_custom = new System.Windows.Forms.RadioButton();
            this.rb_week = new System.Windows.Forms.RadioButton();
            this.rb_month = new System.Windows.Forms.RadioButton();
            this.rb_day = new System.Windows.Forms.RadioButton();
            this.allowYZoomToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.allowYAxisZoom);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePickerEnd);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePickerStart);
            this.groupBox1.Controls.Add(this.rb_extents);
            this.groupBox1.Controls.Add(this.rb_custom);
            this.groupBox1.Controls.Add(this.rb_week);
            this.groupBox1.Controls.Add(this.rb_month);
            this.groupBox1.Controls.Add(this.rb_day);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 265);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zoom Settings";
            // 
            // allowYAxisZoom
            // 
            this.allowYAxisZoom.AutoSize = true;
            this.allowYAxisZoom.Location = new System.Drawing.Point(96, 229);
            this.allowYAxisZoom.Name = "allowYAxisZoom";
            this.allowYAxisZoom.Size = new System.Drawing.Size(122, 19);
            this.allowYAxisZoom.TabIndex = 30;
            this.allowYAxisZoom.Text = "Allow Y axis zoom";
            this.allowYZoomToolTip.SetToolTip(this.allowYAxisZoom, "Checking this box enables zooming on the Y axis in addition to the X axis. This lets you zoom in on fine details when needed.");
            this.allowYAxisZoom.UseVisualStyleBackColor = true;
            this.allowYAxisZoom.CheckedChanged += new System.EventHandler(this.allowYAxisZoom_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "End Date";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(110, 191);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(111, 23);
            this.dateTimePickerEnd.TabIndex = 8;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Start Date";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(110, 162);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(111, 23);
            this.dateTimePickerStart.TabIndex = 6;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            // 
            // rb_extents
            // 
            this.rb_extents.AutoSize = true;
            this.rb_extents.Checked = true;
            this.rb_extents.Location = new System.Drawing.Point(96, 112);
            this.rb_extents.Name = "rb_extents";
            this.rb_extents.Size = new System.Drawing.Size(44, 19);
            this.rb_extents.TabIndex = 5;
            this.rb_extents.TabStop = true;
            this.rb_extents.Text = "Full";
            this.rb_extents.UseVisualStyleBackColor = true;
            this.rb_extents.CheckedChanged += new System.EventHandler(this.rb_extents_CheckedChanged);
            // 
            // rb_custom
            // 
            this.rb_custom.AutoSize = true;
            this.rb_custom.Location = new System.Drawing.Point(96, 137);
            this.rb_custom.Name = "rb_custom";
            this.rb_custom.Size = new System.Drawing.Size(67, 19);
            this.rb_custom.TabIndex = 4;
            this.rb_custom.Text = "Custom";
            this.rb_custom.UseVisualStyleBackColor = true;
            this.rb_custom.CheckedChanged += new System.EventHandler(this.rb_custom_CheckedChanged);
            // 
            // rb_week
            // 
            this.rb_week.AutoSize = true;
            this.rb_week.Location = new System.Drawing.Point(96, 62);
            this.rb_week.Name = "rb_week";
            this.rb_week.Size = new System.Drawing.Size(63, 19);
            this.rb_week.TabIndex = 2;
            this.rb_week.Text = "1 Week";
            this.rb_week.UseVisualStyleBackColor = true;
            this.rb_week.CheckedChanged += new System.EventHandler(this.rb_week_CheckedChanged);
            // 
            // rb_month
            // 
            this.rb_month.AutoSize = true;
            this.rb_month.Location = new System.Drawing.Point(96, 87);
            this.rb_month.Name = "rb_month";
            this.rb_month.Size = new System.Drawing.Size(70, 19);
            this.rb_month.TabIndex = 3;
            this.rb_month.Text = "1 Month";
            this.rb_month.UseVisualStyleBackColor = true;
            this.rb_month.CheckedChanged += new System.EventHandler(this.rb_month_CheckedChanged);
            // 
            // rb_day
            // 
            this.rb_day.AutoSize = true;
            this.rb_day.Location = new System.Drawing.Point(96, 37);
            this.rb_day.Name = "rb_day";
            this.rb_day.Size = new System.Drawing.Size(54, 19);
            this.rb_day.TabIndex = 1;
            this.rb_day.Text = "1 Day";
            this.rb_day.UseVisualStyleBackColor = true;
            this.rb_day.CheckedChanged += new System.EventHandler(this.rb_day_CheckedChanged);
            // 
            // ZoomControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 289);
            this.Controls.Add(this.groupBox1);
            this.Name = "ZoomControl";
            this.Text = "Zoom Control";
            this.Deactivate += new System.EventHandler(this.ZoomControl_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZoomControl_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZoomControl_FormClosed);
            this.Load += new System.EventHandler(this.ZoomControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_day;
        private System.Windows.Forms.RadioButton rb_week;
        private System.Windows.Forms.RadioButton rb_month;
        private System.Windows.Forms.RadioButton rb_custom;
        private System.Windows.Forms.RadioButton rb_extents;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox allowYAxisZoom;
        private System.Windows.Forms.ToolTip allowYZoomToolTip;
    }
}
