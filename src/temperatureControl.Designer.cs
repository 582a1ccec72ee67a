namespace AtmosphericAmmonia_up
{
    partial class temperatureControl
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
            this.label_P = new System.Windows.Forms.Label();
            this.label_I = new System.Windows.Forms.Label();
            this.label_D = new System.Windows.Forms.Label();
            this.label_temp = new System.Windows.Forms.Label();
            this.label_TEC = new System.Windows.Forms.Label();
            this.label_LD_First = new System.Windows.Forms.Label();
            this.LD_First_P = new System.Windows.Forms.TextBox();
            this.LD_First_I = new System.Windows.Forms.TextBox();
            this.LD_First_D = new System.Windows.Forms.TextBox();
            this.LD_First_Temp_value = new System.Windows.Forms.TextBox();
            this.LD_First_TEC_Current = new System.Windows.Forms.TextBox();
            this.label_LD_Second = new System.Windows.Forms.Label();
            this.LD_Second_P = new System.Windows.Forms.TextBox();
            this.LD_Second_I = new System.Windows.Forms.TextBox();
            this.LD_Second_D = new System.Windows.Forms.TextBox();
            this.LD_Second_Temp_value = new System.Windows.Forms.TextBox();
            this.LD_Second_TEC_Current = new System.Windows.Forms.TextBox();
            this.label_Detector_First = new System.Windows.Forms.Label();
            this.Detector_First_P = new System.Windows.Forms.TextBox();
            this.Detector_First_I = new System.Windows.Forms.TextBox();
            this.Detector_First_D = new System.Windows.Forms.TextBox();
            this.Detector_First_Temp_value = new System.Windows.Forms.TextBox();
            this.Detector_First_TEC_Current = new System.Windows.Forms.TextBox();
            this.label_Detector_Second = new System.Windows.Forms.Label();
            this.Detector_Second_P = new System.Windows.Forms.TextBox();
            this.Detector_Second_I = new System.Windows.Forms.TextBox();
            this.Detector_Second_D = new System.Windows.Forms.TextBox();
            this.Detector_Second_Temp_value = new System.Windows.Forms.TextBox();
            this.Detector_Second_TEC_Current = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_P
            // 
            this.label_P.Location = new System.Drawing.Point(160, 15);
            this.label_P.Name = "label_P";
            this.label_P.Size = new System.Drawing.Size(100, 22);
            this.label_P.Text = "P";
            // 
            // label_I
            // 
            this.label_I.Location = new System.Drawing.Point(270, 15);
            this.label_I.Name = "label_I";
            this.label_I.Size = new System.Drawing.Size(100, 22);
            this.label_I.Text = "I";
            // 
            // label_D
            // 
            this.label_D.Location = new System.Drawing.Point(380, 15);
            this.label_D.Name = "label_D";
            this.label_D.Size = new System.Drawing.Size(100, 22);
            this.label_D.Text = "D";
            // 
            // label_temp
            // 
            this.label_temp.Location = new System.Drawing.Point(490, 15);
            this.label_temp.Name = "label_temp";
            this.label_temp.Size = new System.Drawing.Size(100, 22);
            this.label_temp.Text = "Temperature";
            // 
            // label_TEC
            // 
            this.label_TEC.Location = new System.Drawing.Point(600, 15);
            this.label_TEC.Name = "label_TEC";
            this.label_TEC.Size = new System.Drawing.Size(100, 22);
            this.label_TEC.Text = "TEC current";
            // 
            // label_LD_First
            // 
            this.label_LD_First.Location = new System.Drawing.Point(10, 49);
            this.label_LD_First.Name = "label_LD_First";
            this.label_LD_First.Size = new System.Drawing.Size(150, 22);
            this.label_LD_First.Text = "Laser first stage:";
            // 
            // LD_First_P
            // 
            this.LD_First_P.Location = new System.Drawing.Point(160, 45);
            this.LD_First_P.Name = "LD_First_P";
            this.LD_First_P.ReadOnly = true;
            this.LD_First_P.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_First_I
            // 
            this.LD_First_I.Location = new System.Drawing.Point(270, 45);
            this.LD_First_I.Name = "LD_First_I";
            this.LD_First_I.ReadOnly = true;
            this.LD_First_I.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_First_D
            // 
            this.LD_First_D.Location = new System.Drawing.Point(380, 45);
            this.LD_First_D.Name = "LD_First_D";
            this.LD_First_D.ReadOnly = true;
            this.LD_First_D.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_First_Temp_value
            // 
            this.LD_First_Temp_value.Location = new System.Drawing.Point(490, 45);
            this.LD_First_Temp_value.Name = "LD_First_Temp_value";
            this.LD_First_Temp_value.ReadOnly = true;
            this.LD_First_Temp_value.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_First_TEC_Current
            // 
            this.LD_First_TEC_Current.Location = new System.Drawing.Point(600, 45);
            this.LD_First_TEC_Current.Name = "LD_First_TEC_Current";
            this.LD_First_TEC_Current.ReadOnly = true;
            this.LD_First_TEC_Current.Size = new System.Drawing.Size(100, 25);
            // 
            // label_LD_Second
            // 
            this.label_LD_Second.Location = new System.Drawing.Point(10, 84);
            this.label_LD_Second.Name = "label_LD_Second";
            this.label_LD_Second.Size = new System.Drawing.Size(150, 22);
            this.label_LD_Second.Text = "Laser second stage:";
            // 
            // LD_Second_P
            // 
            this.LD_Second_P.Location = new System.Drawing.Point(160, 80);
            this.LD_Second_P.Name = "LD_Second_P";
            this.LD_Second_P.ReadOnly = true;
            this.LD_Second_P.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_Second_I
            // 
            this.LD_Second_I.Location = new System.Drawing.Point(270, 80);
            this.LD_Second_I.Name = "LD_Second_I";
            this.LD_Second_I.ReadOnly = true;
            this.LD_Second_I.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_Second_D
            // 
            this.LD_Second_D.Location = new System.Drawing.Point(380, 80);
            this.LD_Second_D.Name = "LD_Second_D";
            this.LD_Second_D.ReadOnly = true;
            this.LD_Second_D.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_Second_Temp_value
            // 
            this.LD_Second_Temp_value.Location = new System.Drawing.Point(490, 80);
            this.LD_Second_Temp_value.Name = "LD_Second_Temp_value";
            this.LD_Second_Temp_value.ReadOnly = true;
            this.LD_Second_Temp_value.Size = new System.Drawing.Size(100, 25);
            // 
            // LD_Second_TEC_Current
            // 
            this.LD_Second_TEC_Current.Location = new System.Drawing.Point(600, 80);
            this.LD_Second_TEC_Current.Name = "LD_Second_TEC_Current";
            this.LD_Second_TEC_Current.ReadOnly = true;
            this.LD_Second_TEC_Current.Size = new System.Drawing.Size(100, 25);
            // 
            // label_Detector_First
            // 
            this.label_Detector_First.Location = new System.Drawing.Point(10, 119);
            this.label_Detector_First.Name = "label_Detector_First";
            this.label_Detector_First.Size = new System.Drawing.Size(150, 22);
            this.label_Detector_First.Text = "Detector first stage:";
            // 
            // Detector_First_P
            // 
            this.Detector_First_P.Location = new System.Drawing.Point(160, 115);
            this.Detector_First_P.Name = "Detector_First_P";
            this.Detector_First_P.ReadOnly = true;
            this.Detector_First_P.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_First_I
            // 
            this.Detector_First_I.Location = new System.Drawing.Point(270, 115);
            this.Detector_First_I.Name = "Detector_First_I";
            this.Detector_First_I.ReadOnly = true;
            this.Detector_First_I.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_First_D
            // 
            this.Detector_First_D.Location = new System.Drawing.Point(380, 115);
            this.Detector_First_D.Name = "Detector_First_D";
            this.Detector_First_D.ReadOnly = true;
            this.Detector_First_D.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_First_Temp_value
            // 
            this.Detector_First_Temp_value.Location = new System.Drawing.Point(490, 115);
            this.Detector_First_Temp_value.Name = "Detector_First_Temp_value";
            this.Detector_First_Temp_value.ReadOnly = true;
            this.Detector_First_Temp_value.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_First_TEC_Current
            // 
            this.Detector_First_TEC_Current.Location = new System.Drawing.Point(600, 115);
            this.Detector_First_TEC_Current.Name = "Detector_First_TEC_Current";
            this.Detector_First_TEC_Current.ReadOnly = true;
            this.Detector_First_TEC_Current.Size = new System.Drawing.Size(100, 25);
            // 
            // label_Detector_Second
            // 
            this.label_Detector_Second.Location = new System.Drawing.Point(10, 154);
            this.label_Detector_Second.Name = "label_Detector_Second";
            this.label_Detector_Second.Size = new System.Drawing.Size(150, 22);
            this.label_Detector_Second.Text = "Detector second stage:";
            // 
            // Detector_Second_P
            // 
            this.Detector_Second_P.Location = new System.Drawing.Point(160, 150);
            this.Detector_Second_P.Name = "Detector_Second_P";
            this.Detector_Second_P.ReadOnly = true;
            this.Detector_Second_P.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_Second_I
            // 
            this.Detector_Second_I.Location = new System.Drawing.Point(270, 150);
            this.Detector_Second_I.Name = "Detector_Second_I";
            this.Detector_Second_I.ReadOnly = true;
            this.Detector_Second_I.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_Second_D
            // 
            this.Detector_Second_D.Location = new System.Drawing.Point(380, 150);
            this.Detector_Second_D.Name = "Detector_Second_D";
            this.Detector_Second_D.ReadOnly = true;
            this.Detector_Second_D.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_Second_Temp_value
            // 
            this.Detector_Second_Temp_value.Location = new System.Drawing.Point(490, 150);
            this.Detector_Second_Temp_value.Name = "Detector_Second_Temp_value";
            this.Detector_Second_Temp_value.ReadOnly = true;
            this.Detector_Second_Temp_value.Size = new System.Drawing.Size(100, 25);
            // 
            // Detector_Second_TEC_Current
            // 
            this.Detector_Second_TEC_Current.Location = new System.Drawing.Point(600, 150);
            this.Detector_Second_TEC_Current.Name = "Detector_Second_TEC_Current";
            this.Detector_Second_TEC_Current.ReadOnly = true;
            this.Detector_Second_TEC_Current.Size = new System.Drawing.Size(100, 25);
            // 
            // temperatureControl
            // 
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(720, 200);
            this.Controls.Add(this.label_P);
            this.Controls.Add(this.label_I);
            this.Controls.Add(this.label_D);
            this.Controls.Add(this.label_temp);
            this.Controls.Add(this.label_TEC);
            this.Controls.Add(this.label_LD_First);
            this.Controls.Add(this.LD_First_P);
            this.Controls.Add(this.LD_First_I);
            this.Controls.Add(this.LD_First_D);
            this.Controls.Add(this.LD_First_Temp_value);
            this.Controls.Add(this.LD_First_TEC_Current);
            this.Controls.Add(this.label_LD_Second);
            this.Controls.Add(this.LD_Second_P);
            this.Controls.Add(this.LD_Second_I);
            this.Controls.Add(this.LD_Second_D);
            this.Controls.Add(this.LD_Second_Temp_value);
            this.Controls.Add(this.LD_Second_TEC_Current);
            this.Controls.Add(this.label_Detector_First);
            this.Controls.Add(this.Detector_First_P);
            this.Controls.Add(this.Detector_First_I);
            this.Controls.Add(this.Detector_First_D);
            this.Controls.Add(this.Detector_First_Temp_value);
            this.Controls.Add(this.Detector_First_TEC_Current);
            this.Controls.Add(this.label_Detector_Second);
            this.Controls.Add(this.Detector_Second_P);
            this.Controls.Add(this.Detector_Second_I);
            this.Controls.Add(this.Detector_Second_D);
            this.Controls.Add(this.Detector_Second_Temp_value);
            this.Controls.Add(this.Detector_Second_TEC_Current);
            this.Name = "temperatureControl";
            this.Text = "Temperature control";
            this.Load += new System.EventHandler(this.temperatureControl_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.temperatureControl_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_P;
        private System.Windows.Forms.Label label_I;
        private System.Windows.Forms.Label label_D;
        private System.Windows.Forms.Label label_temp;
        private System.Windows.Forms.Label label_TEC;
        private System.Windows.Forms.Label label_LD_First;
        private System.Windows.Forms.TextBox LD_First_P;
        private System.Windows.Forms.TextBox LD_First_I;
        private System.Windows.Forms.TextBox LD_First_D;
        private System.Windows.Forms.TextBox LD_First_Temp_value;
        private System.Windows.Forms.TextBox LD_First_TEC_Current;
        private System.Windows.Forms.Label label_LD_Second;
        private System.Windows.Forms.TextBox LD_Second_P;
        private System.Windows.Forms.TextBox LD_Second_I;
        private System.Windows.Forms.TextBox LD_Second_D;
        private System.Windows.Forms.TextBox LD_Second_Temp_value;
        private System.Windows.Forms.TextBox LD_Second_TEC_Current;
        private System.Windows.Forms.Label label_Detector_First;
        private System.Windows.Forms.TextBox Detector_First_P;
        private System.Windows.Forms.TextBox Detector_First_I;
        private System.Windows.Forms.TextBox Detector_First_D;
        private System.Windows.Forms.TextBox Detector_First_Temp_value;
        private System.Windows.Forms.TextBox Detector_First_TEC_Current;
        private System.Windows.Forms.Label label_Detector_Second;
        private System.Windows.Forms.TextBox Detector_Second_P;
        private System.Windows.Forms.TextBox Detector_Second_I;
        private System.Windows.Forms.TextBox Detector_Second_D;
        private System.Windows.Forms.TextBox Detector_Second_Temp_value;
        private System.Windows.Forms.TextBox Detector_Second_TEC_Current;
    }
}
