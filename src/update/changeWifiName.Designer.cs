namespace AtmosphericAmmonia_up.update
{
    partial class changeWifiName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(changeWifiName));
            this.label2 = new System.Windows.Forms.Label();
            this.wifiPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.wifiName = new System.Windows.Forms.TextBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("思源黑体 CN Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(57, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Wi-Fi Password:";
            // 
            // wifiPassword
            // 
            this.wifiPassword.Location = new System.Drawing.Point(204, 108);
            this.wifiPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wifiPassword.Name = "wifiPassword";
            this.wifiPassword.Size = new System.Drawing.Size(210, 29);
            this.wifiPassword.TabIndex = 8;
            this.wifiPassword.Text = "123456789";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("思源黑体 CN Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(57, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 7;
            this.label1.Text = "Wi-Fi Name:";
            // 
            // wifiName
            // 
            this.wifiName.Location = new System.Drawing.Point(204, 52);
            this.wifiName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wifiName.Name = "wifiName";
            this.wifiName.Size = new System.Drawing.Size(210, 29);
            this.wifiName.TabIndex = 6;
            this.wifiName.Text = "hex123456";
            // 
            // uiButton1
            // 
            this.uiButton1.BackColor = System.Drawing.Color.White;
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(44)))), ((int)(((byte)(103)))));
            this.uiButton1.Font = new System.Drawing.Font("思源黑体 CN", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Location = new System.Drawing.Point(463, 70);
            this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Radius = 20;
            this.uiButton1.RectColor = System.Drawing.Color.White;
            this.uiButton1.Size = new System.Drawing.Size(98, 53);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.TabIndex = 32;
            this.uiButton1.Text = "Apply";
            this.uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // changeWifiName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(619, 195);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wifiPassword);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wifiName);
            this.Font = new System.Drawing.Font("思源黑体 CN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "changeWifiName";
            this.Text = "Change Wifi Name";
            this.Load += new System.EventHandler(this.changeWifiName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox wifiPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox wifiName;
        private Sunny.UI.UIButton uiButton1;
    }
}
