namespace AtmosphericAmmonia_up
{
    partial class Print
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
            this.uiButton_real_time = new Sunny.UI.UIButton();
            this.uiButton_calibration = new Sunny.UI.UIButton();
            this.uiButton_run = new Sunny.UI.UIButton();
            this.uiButton_1F_k = new Sunny.UI.UIButton();
            this.uiButton_version = new Sunny.UI.UIButton();
            this.panel_curve = new System.Windows.Forms.Panel();
            this.textBox_values = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // uiButton_real_time
            // 
            this.uiButton_real_time.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_real_time.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_real_time.ForeColor = System.Drawing.Color.White;
            this.uiButton_real_time.Location = new System.Drawing.Point(20, 15);
            this.uiButton_real_time.Name = "uiButton_real_time";
            this.uiButton_real_time.Radius = 13;
            this.uiButton_real_time.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_real_time.Size = new System.Drawing.Size(140, 32);
            this.uiButton_real_time.Text = "Real-time spectrum";
            this.uiButton_real_time.Click += new System.EventHandler(this.uiButton_real_time_Click);
            // 
            // uiButton_calibration
            // 
            this.uiButton_calibration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_calibration.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_calibration.ForeColor = System.Drawing.Color.White;
            this.uiButton_calibration.Location = new System.Drawing.Point(170, 15);
            this.uiButton_calibration.Name = "uiButton_calibration";
            this.uiButton_calibration.Radius = 13;
            this.uiButton_calibration.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_calibration.Size = new System.Drawing.Size(140, 32);
            this.uiButton_calibration.Text = "Calibration spectrum";
            this.uiButton_calibration.Click += new System.EventHandler(this.uiButton_calibration_Click);
            // 
            // uiButton_run
            // 
            this.uiButton_run.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_run.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_run.ForeColor = System.Drawing.Color.White;
            this.uiButton_run.Location = new System.Drawing.Point(320, 15);
            this.uiButton_run.Name = "uiButton_run";
            this.uiButton_run.Radius = 13;
            this.uiButton_run.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_run.Size = new System.Drawing.Size(140, 32);
            this.uiButton_run.Text = "Run spectrum";
            this.uiButton_run.Click += new System.EventHandler(this.uiButton_run_Click);
            // 
            // uiButton_1F_k
            // 
            this.uiButton_1F_k.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_1F_k.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_1F_k.ForeColor = System.Drawing.Color.White;
            this.uiButton_1F_k.Location = new System.Drawing.Point(470, 15);
            this.uiButton_1F_k.Name = "uiButton_1F_k";
            this.uiButton_1F_k.Radius = 13;
            this.uiButton_1F_k.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_1F_k.Size = new System.Drawing.Size(140, 32);
            this.uiButton_1F_k.Text = "1F and k";
            this.uiButton_1F_k.Click += new System.EventHandler(this.uiButton_1F_k_Click);
            // 
            // uiButton_version
            // 
            this.uiButton_version.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_version.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_version.ForeColor = System.Drawing.Color.White;
            this.uiButton_version.Location = new System.Drawing.Point(620, 15);
            this.uiButton_version.Name = "uiButton_version";
            this.uiButton_version.Radius = 13;
            this.uiButton_version.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_version.Size = new System.Drawing.Size(140, 32);
            this.uiButton_version.Text = "Version";
            this.uiButton_version.Click += new System.EventHandler(this.uiButton_version_Click);
            // 
            // panel_curve
            // 
            this.panel_curve.BackColor = System.Drawing.Color.White;
            this.panel_curve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_curve.Location = new System.Drawing.Point(20, 60);
            this.panel_curve.Name = "panel_curve";
            this.panel_curve.Size = new System.Drawing.Size(730, 300);
            this.panel_curve.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_curve_Paint);
            // 
            // textBox_values
            // 
            this.textBox_values.Multiline = true;
            this.textBox_values.Location = new System.Drawing.Point(20, 370);
            this.textBox_values.Name = "textBox_values";
            this.textBox_values.ReadOnly = true;
            this.textBox_values.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_values.Size = new System.Drawing.Size(730, 180);
            // 
            // Print
            // 
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(770, 570);
            this.Controls.Add(this.uiButton_real_time);
            this.Controls.Add(this.uiButton_calibration);
            this.Controls.Add(this.uiButton_run);
            this.Controls.Add(this.uiButton_1F_k);
            this.Controls.Add(this.uiButton_version);
            this.Controls.Add(this.panel_curve);
            this.Controls.Add(this.textBox_values);
            this.Name = "Print";
            this.Text = "Print";
            this.Load += new System.EventHandler(this.Print_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Print_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UIButton uiButton_real_time;
        private Sunny.UI.UIButton uiButton_calibration;
        private Sunny.UI.UIButton uiButton_run;
        private Sunny.UI.UIButton uiButton_1F_k;
        private Sunny.UI.UIButton uiButton_version;
        private System.Windows.Forms.Panel panel_curve;
        private System.Windows.Forms.TextBox textBox_values;
    }
}
