namespace AtmosphericAmmonia_up.update
{
    partial class Update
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
            this.label_IP = new System.Windows.Forms.Label();
            this.comboBox_IP = new System.Windows.Forms.ComboBox();
            this.label_MCU = new System.Windows.Forms.Label();
            this.comboBox_MCU = new System.Windows.Forms.ComboBox();
            this.label_file = new System.Windows.Forms.Label();
            this.textBox_file = new System.Windows.Forms.TextBox();
            this.uiButton_open = new Sunny.UI.UIButton();
            this.uiButton_update = new Sunny.UI.UIButton();
            this.uiButton_wifi = new Sunny.UI.UIButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBox_read = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_IP
            // 
            this.label_IP.Location = new System.Drawing.Point(20, 20);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new System.Drawing.Size(110, 22);
            this.label_IP.Text = "Local address:";
            // 
            // comboBox_IP
            // 
            this.comboBox_IP.Location = new System.Drawing.Point(130, 16);
            this.comboBox_IP.Name = "comboBox_IP";
            this.comboBox_IP.Size = new System.Drawing.Size(180, 25);
            // 
            // label_MCU
            // 
            this.label_MCU.Location = new System.Drawing.Point(330, 20);
            this.label_MCU.Name = "label_MCU";
            this.label_MCU.Size = new System.Drawing.Size(60, 22);
            this.label_MCU.Text = "Board:";
            // 
            // comboBox_MCU
            // 
            this.comboBox_MCU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MCU.Location = new System.Drawing.Point(390, 16);
            this.comboBox_MCU.Name = "comboBox_MCU";
            this.comboBox_MCU.Size = new System.Drawing.Size(160, 25);
            // 
            // label_file
            // 
            this.label_file.Location = new System.Drawing.Point(20, 60);
            this.label_file.Name = "label_file";
            this.label_file.Size = new System.Drawing.Size(110, 22);
            this.label_file.Text = "Firmware:";
            // 
            // textBox_file
            // 
            this.textBox_file.Location = new System.Drawing.Point(130, 56);
            this.textBox_file.Name = "textBox_file";
            this.textBox_file.Size = new System.Drawing.Size(330, 25);
            // 
            // uiButton_open
            // 
            this.uiButton_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_open.FillColor = System.Drawing.Color.White;
            this.uiButton_open.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_open.Location = new System.Drawing.Point(470, 52);
            this.uiButton_open.Name = "uiButton_open";
            this.uiButton_open.Radius = 13;
            this.uiButton_open.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_open.RectSize = 2;
            this.uiButton_open.Size = new System.Drawing.Size(80, 32);
            this.uiButton_open.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_open.Text = "Open";
            this.uiButton_open.Click += new System.EventHandler(this.uiButton_open_Click);
            // 
            // uiButton_update
            // 
            this.uiButton_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_update.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_update.ForeColor = System.Drawing.Color.White;
            this.uiButton_update.Location = new System.Drawing.Point(20, 96);
            this.uiButton_update.Name = "uiButton_update";
            this.uiButton_update.Radius = 13;
            this.uiButton_update.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_update.Size = new System.Drawing.Size(110, 32);
            this.uiButton_update.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_update.Text = "Update";
            this.uiButton_update.Click += new System.EventHandler(this.uiButton_update_Click);
            // 
            // uiButton_wifi
            // 
            this.uiButton_wifi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_wifi.FillColor = System.Drawing.Color.White;
            this.uiButton_wifi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_wifi.Location = new System.Drawing.Point(140, 96);
            this.uiButton_wifi.Name = "uiButton_wifi";
            this.uiButton_wifi.Radius = 13;
            this.uiButton_wifi.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton_wifi.RectSize = 2;
            this.uiButton_wifi.Size = new System.Drawing.Size(130, 32);
            this.uiButton_wifi.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton_wifi.Text = "Wi-Fi name";
            this.uiButton_wifi.Click += new System.EventHandler(this.uiButton_wifi_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(20, 140);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(530, 22);
            // 
            // textBox_read
            // 
            this.textBox_read.Location = new System.Drawing.Point(20, 172);
            this.textBox_read.Multiline = true;
            this.textBox_read.Name = "textBox_read";
            this.textBox_read.ReadOnly = true;
            this.textBox_read.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_read.Size = new System.Drawing.Size(530, 200);
            // 
            // Update
            // 
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(570, 390);
            this.Controls.Add(this.label_IP);
            this.Controls.Add(this.comboBox_IP);
            this.Controls.Add(this.label_MCU);
            this.Controls.Add(this.comboBox_MCU);
            this.Controls.Add(this.label_file);
            this.Controls.Add(this.textBox_file);
            this.Controls.Add(this.uiButton_open);
            this.Controls.Add(this.uiButton_update);
            this.Controls.Add(this.uiButton_wifi);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.textBox_read);
            this.Name = "Update";
            this.Text = "Firmware update";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Update_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.ComboBox comboBox_IP;
        private System.Windows.Forms.Label label_MCU;
        private System.Windows.Forms.ComboBox comboBox_MCU;
        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.TextBox textBox_file;
        private Sunny.UI.UIButton uiButton_open;
        private Sunny.UI.UIButton uiButton_update;
        private Sunny.UI.UIButton uiButton_wifi;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox textBox_read;
    }
}
