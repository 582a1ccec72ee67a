namespace AtmosphericAmmonia_up
{
    partial class Form1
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
            this.label_language = new System.Windows.Forms.Label();
            this.label_serial_port = new System.Windows.Forms.Label();
            this.label_baud = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.label_concentration_ug = new System.Windows.Forms.Label();
            this.label_concentration_ppbv = new System.Windows.Forms.Label();
            this.label_transmittance = new System.Windows.Forms.Label();
            this.label_time = new System.Windows.Forms.Label();
            this.label_alarm = new System.Windows.Forms.Label();
            this.comboBox_language = new System.Windows.Forms.ComboBox();
            this.comboBox_serial_port = new System.Windows.Forms.ComboBox();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.textBox_version = new System.Windows.Forms.TextBox();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.textBox_concentration_ug = new System.Windows.Forms.TextBox();
            this.textBox_concentration_ppbv = new System.Windows.Forms.TextBox();
            this.textBox_transmittance = new System.Windows.Forms.TextBox();
            this.textBox_time = new System.Windows.Forms.TextBox();
            this.textBox_alarm = new System.Windows.Forms.TextBox();
            this.uiButton_scan = new Sunny.UI.UIButton();
            this.uiButton_connect = new Sunny.UI.UIButton();
            this.uiButton_vendor = new Sunny.UI.UIButton();
            this.uiButton_update = new Sunny.UI.UIButton();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_language
            // 
            this.label_language.Location = new System.Drawing.Point(20, 20);
            this.label_language.Name = "label_language";
            this.label_language.Size = new System.Drawing.Size(130, 22);
            this.label_language.Text = "Language/语言:";
            // 
            // label_serial_port
            // 
            this.label_serial_port.Location = new System.Drawing.Point(20, 60);
            this.label_serial_port.Name = "label_serial_port";
            this.label_serial_port.Size = new System.Drawing.Size(60, 22);
            this.label_serial_port.Text = "Port:";
            // 
            // label_baud
            // 
            this.label_baud.Location = new System.Drawing.Point(250, 60);
            this.label_baud.Name = "label_baud";
            this.label_baud.Size = new System.Drawing.Size(60, 22);
            this.label_baud.Text = "Baud:";
            // 
            // label_version
            // 
            this.label_version.Location = new System.Drawing.Point(20, 100);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(90, 22);
            this.label_version.Text = "Version:";
            // 
            // label_name
            // 
            this.label_name.Location = new System.Drawing.Point(330, 100);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(60, 22);
            this.label_name.Text = "Name:";
            // 
            // label_concentration_ug
            // 
            this.label_concentration_ug.Location = new System.Drawing.Point(20, 45);
            this.label_concentration_ug.Name = "label_concentration_ug";
            this.label_concentration_ug.Size = new System.Drawing.Size(200, 22);
            this.label_concentration_ug.Text = "Concentration(μg/m³):";
            // 
            // label_concentration_ppbv
            // 
            this.label_concentration_ppbv.Location = new System.Drawing.Point(20, 85);
            this.label_concentration_ppbv.Name = "label_concentration_ppbv";
            this.label_concentration_ppbv.Size = new System.Drawing.Size(200, 22);
            this.label_concentration_ppbv.Text = "Concentration(ppbv):";
            // 
            // label_transmittance
            // 
            this.label_transmittance.Location = new System.Drawing.Point(20, 125);
            this.label_transmittance.Name = "label_transmittance";
            this.label_transmittance.Size = new System.Drawing.Size(200, 22);
            this.label_transmittance.Text = "Transmittance:";
            // 
            // label_time
            // 
            this.label_time.Location = new System.Drawing.Point(20, 165);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(200, 22);
            this.label_time.Text = "Instrument time:";
            // 
            // label_alarm
            // 
            this.label_alarm.Location = new System.Drawing.Point(20, 205);
            this.label_alarm.Name = "label_alarm";
            this.label_alarm.Size = new System.Drawing.Size(200, 22);
            this.label_alarm.Text = "Alarms:";
            // 
            // comboBox_language
            // 
            this.comboBox_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_language.Location = new System.Drawing.Point(150, 16);
            this.comboBox_language.Name = "comboBox_language";
            this.comboBox_language.Size = new System.Drawing.Size(120, 25);
            // 
            // comboBox_serial_port
            // 
            this.comboBox_serial_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_serial_port.Location = new System.Drawing.Point(80, 56);
            this.comboBox_serial_port.Name = "comboBox_serial_port";
            this.comboBox_serial_port.Size = new System.Drawing.Size(150, 25);
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.Location = new System.Drawing.Point(310, 56);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(100, 25);
            this.comboBox_language.SelectedIndexChanged += new System.EventHandler(this.comboBox_language_SelectedIndexChanged);
            this.comboBox_baud.TextChanged += new System.EventHandler(this.comboBox_baud_TextChanged);
            // 
            // textBox_version
            // 
            this.textBox_version.Location = new System.Drawing.Point(110, 96);
            this.textBox_version.Name = "textBox_version";
            this.textBox_version.ReadOnly = true;
            this.textBox_version.Size = new System.Drawing.Size(200, 25);
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(390, 96);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.ReadOnly = true;
            this.textBox_name.Size = new System.Drawing.Size(200, 25);
            // 
            // textBox_concentration_ug
            // 
            this.textBox_concentration_ug.Location = new System.Drawing.Point(230, 41);
            this.textBox_concentration_ug.Name = "textBox_concentration_ug";
            this.textBox_concentration_ug.ReadOnly = true;
            this.textBox_concentration_ug.Size = new System.Drawing.Size(200, 25);
            // 
            // textBox_concentration_ppbv
            // 
            this.textBox_concentration_ppbv.Location = new System.Drawing.Point(230, 81);
            this.textBox_concentration_ppbv.Name = "textBox_concentration_ppbv";
            this.textBox_concentration_ppbv.ReadOnly = true;
            this.textBox_concentration_ppbv.Size = new System.Drawing.Size(200, 25);
            // 
            // textBox_transmittance
            // 
            this.textBox_transmittance.Location = new System.Drawing.Point(230, 121);
            this.textBox_transmittance.Name = "textBox_transmittance";
            this.textBox_transmittance.ReadOnly = true;
            this.textBox_transmittance.Size = new System.Drawing.Size(200, 25);
            // 
            // textBox_time
            // 
            this.textBox_time.Location = new System.Drawing.Point(230, 161);
            this.textBox_time.Name = "textBox_time";
            this.textBox_time.ReadOnly = true;
            this.textBox_time.Size = new System.Drawing.Size(200, 25);
            // 
            // textBox_alarm
            // 
            this.textBox_alarm.Location = new System.Drawing.Point(20, 230);
            this.textBox_alarm.Multiline = true;
            this.textBox_alarm.Name = "textBox_alarm";
            this.textBox_alarm.ReadOnly = true;
            this.textBox_alarm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_alarm.Size = new System.Drawing.Size(570, 120);
            // 
            // uiButton_scan
            // 
            this.uiButton_scan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_scan.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_scan.ForeColor = System.Drawing.Color.White;
            this.uiButton_scan.Location = new System.Drawing.Point(430, 52);
            this.uiButton_scan.Name = "uiButton_scan";
            this.uiButton_scan.Radius = 13;
            this.uiButton_scan.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_scan.Size = new System.Drawing.Size(80, 32);
            this.uiButton_scan.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_scan.Text = "Scan";
            this.uiButton_scan.Click += new System.EventHandler(this.uiButton_scan_Click);
            // 
            // uiButton_connect
            // 
            this.uiButton_connect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_connect.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_connect.ForeColor = System.Drawing.Color.White;
            this.uiButton_connect.Location = new System.Drawing.Point(520, 52);
            this.uiButton_connect.Name = "uiButton_connect";
            this.uiButton_connect.Radius = 13;
            this.uiButton_connect.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_connect.Size = new System.Drawing.Size(90, 32);
            this.uiButton_connect.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_connect.Text = "Connect";
            this.uiButton_connect.Click += new System.EventHandler(this.uiButton_connect_Click);
            // 
            // uiButton_vendor
            // 
            this.uiButton_vendor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_vendor.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_vendor.ForeColor = System.Drawing.Color.White;
            this.uiButton_vendor.Location = new System.Drawing.Point(20, 520);
            this.uiButton_vendor.Name = "uiButton_vendor";
            this.uiButton_vendor.Radius = 13;
            this.uiButton_vendor.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_vendor.Size = new System.Drawing.Size(120, 32);
            this.uiButton_vendor.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_vendor.Text = "Vendor";
            this.uiButton_vendor.Click += new System.EventHandler(this.uiButton_vendor_Click);
            // 
            // uiButton_update
            // 
            this.uiButton_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_update.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_update.ForeColor = System.Drawing.Color.White;
            this.uiButton_update.Location = new System.Drawing.Point(160, 520);
            this.uiButton_update.Name = "uiButton_update";
            this.uiButton_update.Radius = 13;
            this.uiButton_update.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_update.Size = new System.Drawing.Size(120, 32);
            this.uiButton_update.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_update.Text = "Update";
            this.uiButton_update.Click += new System.EventHandler(this.uiButton_update_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_concentration_ug);
            this.uiGroupBox1.Controls.Add(this.textBox_concentration_ug);
            this.uiGroupBox1.Controls.Add(this.label_concentration_ppbv);
            this.uiGroupBox1.Controls.Add(this.textBox_concentration_ppbv);
            this.uiGroupBox1.Controls.Add(this.label_transmittance);
            this.uiGroupBox1.Controls.Add(this.textBox_transmittance);
            this.uiGroupBox1.Controls.Add(this.label_time);
            this.uiGroupBox1.Controls.Add(this.textBox_time);
            this.uiGroupBox1.Controls.Add(this.label_alarm);
            this.uiGroupBox1.Controls.Add(this.textBox_alarm);
            this.uiGroupBox1.FillColor = System.Drawing.Color.White;
            this.uiGroupBox1.Location = new System.Drawing.Point(20, 140);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(188)))), ((int)(((byte)(225)))));
            this.uiGroupBox1.RectSize = 2;
            this.uiGroupBox1.Size = new System.Drawing.Size(610, 365);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.Text = "Monitoring";
            this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(650, 570);
            this.Controls.Add(this.label_language);
            this.Controls.Add(this.label_serial_port);
            this.Controls.Add(this.label_baud);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.comboBox_language);
            this.Controls.Add(this.comboBox_serial_port);
            this.Controls.Add(this.comboBox_baud);
            this.Controls.Add(this.textBox_version);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.uiButton_scan);
            this.Controls.Add(this.uiButton_connect);
            this.Controls.Add(this.uiButton_vendor);
            this.Controls.Add(this.uiButton_update);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "Form1";
            this.Text = "AtmosphericAmmonia_up";
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_language;
        private System.Windows.Forms.Label label_serial_port;
        private System.Windows.Forms.Label label_baud;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_concentration_ug;
        private System.Windows.Forms.Label label_concentration_ppbv;
        private System.Windows.Forms.Label label_transmittance;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Label label_alarm;
        private System.Windows.Forms.ComboBox comboBox_language;
        private System.Windows.Forms.ComboBox comboBox_serial_port;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.TextBox textBox_version;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.TextBox textBox_concentration_ug;
        private System.Windows.Forms.TextBox textBox_concentration_ppbv;
        private System.Windows.Forms.TextBox textBox_transmittance;
        private System.Windows.Forms.TextBox textBox_time;
        private System.Windows.Forms.TextBox textBox_alarm;
        private Sunny.UI.UIButton uiButton_scan;
        private Sunny.UI.UIButton uiButton_connect;
        private Sunny.UI.UIButton uiButton_vendor;
        private Sunny.UI.UIButton uiButton_update;
        private Sunny.UI.UIGroupBox uiGroupBox1;
    }
}
