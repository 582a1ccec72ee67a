/*
 * Shows a read-only temperature control window. The constructor copies the PID values from
 * data_collection once and picks the labels' language. Load raises ShowTemperatureFlag and
 * subscribes UI_update to the serial connection's show_temperature_parameter event, and
 * FormClosing undoes both in reverse. Each event then refreshes the temperatures and TEC currents
 * on the UI thread.
 */
using System;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Temperature control: the PID parameters read by the 0x12 0x07 request, and the live laser
    /// and detector temperatures with their four TEC drive currents.
    /// </summary>
    public partial class temperatureControl : Form
    {
        public temperatureControl()
        {
            InitializeComponent();
            if (data_collection.Language_Flag == "Chinese")
            {
                label_LD_First.Text = "激光器一级:";
                label_LD_Second.Text = "激光器二级:";
                label_Detector_First.Text = "探测器一级:";
                label_Detector_Second.Text = "探测器二级:";
                label_temp.Text = "温度";
                label_TEC.Text = "TEC驱动电流";
                Text = "温控设置";
            }
            // These boxes are filled only here, so they keep the values present at construction
            // time.
            LD_First_P.Text = data_collection.LD_First_P.ToString();
            LD_First_I.Text = data_collection.LD_First_I.ToString();
            LD_First_D.Text = data_collection.LD_First_D.ToString();
            LD_Second_P.Text = data_collection.LD_Second_P.ToString();
            LD_Second_I.Text = data_collection.LD_Second_I.ToString();
            LD_Second_D.Text = data_collection.LD_Second_D.ToString();
            Detector_First_P.Text = data_collection.Detector_First_P.ToString();
            Detector_First_I.Text = data_collection.Detector_First_I.ToString();
            Detector_First_D.Text = data_collection.Detector_First_D.ToString();
            Detector_Second_P.Text = data_collection.Detector_Second_P.ToString();
            Detector_Second_I.Text = data_collection.Detector_Second_I.ToString();
            Detector_Second_D.Text = data_collection.Detector_Second_D.ToString();
        }

        private void temperatureControl_Load(object sender, EventArgs e)
        {
            data_collection.ShowTemperatureFlag = true;
            // Must be paired with the removal in FormClosing; subscribing twice would run
            // UI_update twice for every event.
            Form1.serialconnection.show_temperature_parameter += this.UI_update;
        }

        private void temperatureControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            data_collection.ShowTemperatureFlag = false;
            // Without this removal the event would keep calling UI_update on a closed form.
            Form1.serialconnection.show_temperature_parameter -= this.UI_update;
        }

        private void UI_update(object obj)
        {
            try
            {
                // BeginInvoke queues the block onto the form's UI thread and returns at once, so
                // the event's raiser is not blocked. The fields are read when the block runs, not
                // when the event fired. If the form's handle is gone, the exception is swallowed
                // by the empty catch.
                BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
                {
                    LD_First_Temp_value.Text = data_collection.LD_First_Temp_value.ToString("F3");
                    LD_Second_Temp_value.Text = data_collection.LD_Second_Temp_value.ToString("F3");
                    Detector_First_Temp_value.Text = data_collection.Detector_First_Temp_value.ToString("F3");
                    Detector_Second_Temp_value.Text = data_collection.Detector_Second_Temp_value.ToString("F3");
                    LD_First_TEC_Current.Text = data_collection.LD_First_TEC_Current.ToString("F3");
                    LD_Second_TEC_Current.Text = data_collection.LD_Second_TEC_Current.ToString("F3");
                    Detector_First_TEC_Current.Text = data_collection.Detector_First_TEC_Current.ToString("F3");
                    Detector_Second_TEC_Current.Text = data_collection.Detector_Second_TEC_Current.ToString("F3");
                }));
            }
            catch
            {
            }
        }
    }
}
