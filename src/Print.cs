/*
 * While the window is open, it is subscribed to show_print_parameter with ShowPrintFlag set;
 * closing undoes both. Each button sends a fixed 8-byte request whose fourth byte is 1 to 5, and
 * the reply handler receives 0 to 4 in the same order. The reply handler copies the matching data
 * from data_collection into curve, lists it in the text box and repaints. Paint then scales curve
 * to fill the panel.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Print screen of the spectrum group (0x3_): asks the instrument for a spectrum, its 1F and k
    /// values or its version text, draws the curve and lists the values.
    /// </summary>
    public partial class Print : Form
    {
        /// <summary>
        /// Empty until a spectrum arrives, so Paint draws nothing at first and after a 1F/k or
        /// version reply.
        /// </summary>
        private float[] curve = new float[0];

        public Print()
        {
            InitializeComponent();
            // Language is read once here, so an open window keeps its labels if the language is
            // switched later.
            if (data_collection.Language_Flag == "Chinese")
            {
                uiButton_real_time.Text = "实时光谱";
                uiButton_calibration.Text = "标定光谱";
                uiButton_run.Text = "运行光谱";
                uiButton_1F_k.Text = "1F和k";
                uiButton_version.Text = "版本";
                Text = "打印";
            }
        }

        private void Print_Load(object sender, EventArgs e)
        {
            data_collection.ShowPrintFlag = true;
            // Subscribing on Load and unsubscribing on FormClosing keeps a closed window from
            // receiving further replies.
            Form1.serialconnection.show_print_parameter += this.printParameter;
        }

        private void Print_FormClosing(object sender, FormClosingEventArgs e)
        {
            data_collection.ShowPrintFlag = false;
            Form1.serialconnection.show_print_parameter -= this.printParameter;
        }

        /// <summary>
        /// The 0x2_ replies answer 0x12 requests, so the 0x3_ replies answer 0x22 requests:
        /// 5A A5 22 0N, no payload, CRC low byte first.
        /// </summary>
        private void request(byte command)
        {
            byte[] array = new byte[] { 90, 165, 34, command, 0, 0, 0, 0 };
            // The CRC covers the first six bytes, including the two zeros, and fills the last two.
            // A CRC of 0x1234 puts 0x34 at index 6 and 0x12 at index 7.
            ushort crc = Base.getCRC16(array, 6);
            array[6] = (byte)(crc & 255);
            array[7] = (byte)(crc >> 8);
            Base.sendData(array, 8);
        }

        private void uiButton_real_time_Click(object sender, EventArgs e)
        {
            request(1);
        }

        private void uiButton_calibration_Click(object sender, EventArgs e)
        {
            request(2);
        }

        private void uiButton_run_Click(object sender, EventArgs e)
        {
            request(3);
        }

        private void uiButton_1F_k_Click(object sender, EventArgs e)
        {
            request(4);
        }

        private void uiButton_version_Click(object sender, EventArgs e)
        {
            request(5);
        }

        /// <summary>
        /// Raised on a pool thread: 0 real-time spectrum, 1 calibration spectrum, 2 run spectrum,
        /// 3 the 1F and k values, 4 the version text.
        /// </summary>
        private void printParameter(object obj)
        {
            try
            {
                BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
                {
                    StringBuilder text = new StringBuilder();
                    switch ((int)obj)
                    {
                        case 0:
                            // A copy is held so a later frame overwriting the shared array cannot
                            // change a curve being drawn.
                            curve = (float[])data_collection.real_time_spectrum.Clone();
                            break;
                        case 1:
                            curve = (float[])data_collection.calibration_spectra.Clone();
                            break;
                        case 2:
                            curve = (float[])data_collection.run_spectra.Clone();
                            break;
                        case 3:
                            curve = new float[0];
                            // Exactly ten pairs are listed, so both arrays must hold at least ten
                            // values.
                            for (int k = 0; k < 10; k++)
                                text.AppendLine("1F[" + k + "] = " + data_collection._1F_value[k] + "    k[" + k + "] = " + data_collection.k_value[k]);
                            break;
                        case 4:
                            curve = new float[0];
                            // Trailing NUL padding is removed, so "V1.0\0\0" shows as "V1.0".
                            text.Append(data_collection.Version.TrimEnd('\0'));
                            break;
                    }
                    // Only the spectrum cases add lines here, as "index: value", because the other
                    // cases emptied curve.
                    for (int m = 0; m < curve.Length; m++)
                        text.AppendLine(m + ": " + curve[m]);
                    textBox_values.Text = text.ToString();
                    panel_curve.Invalidate();
                }));
            }
            catch
            {
            }
        }

        private void panel_curve_Paint(object sender, PaintEventArgs e)
        {
            // DrawLines needs at least two points.
            if (curve.Length < 2)
                return;
            float min = float.MaxValue, max = float.MinValue;
            foreach (float value in curve)
            {
                min = Math.Min(min, value);
                max = Math.Max(max, value);
            }
            // A flat curve gets range 1 to avoid dividing by zero, and every point then sits on
            // the bottom edge.
            float range = max > min ? max - min : 1;
            int width = panel_curve.ClientSize.Width - 1, height = panel_curve.ClientSize.Height - 1;
            PointF[] points = new PointF[curve.Length];
            for (int m = 0; m < curve.Length; m++)
                points[m] = new PointF(m * width / (float)(curve.Length - 1), height - (curve[m] - min) * height / range);
            e.Graphics.DrawLines(Pens.RoyalBlue, points);
        }
    }
}
