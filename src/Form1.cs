/*
 * Builds the main window, fills the language, baud and port lists, and subscribes three handlers
 * to the shared serialconnection so that scan results, the main-screen flag and live readings
 * reach the controls. Scan rebuilds the port list and passes it to getSerialName. The matching
 * handler then selects the answering port and shows the version and name from data_collection.
 * Connect closes any port already open, waiting briefly for the receive side to go idle, then
 * calls getConnetcted with the chosen port name and baud. Handlers raised on other threads reach
 * the controls only through BeginInvoke.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Main window: language, serial scan and connect, and the live readings and alarms of the
    /// instrument. It owns the program's one serialConnection.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static and read only at connect time; comboBox_baud_TextChanged overwrites it whenever
        /// the box text parses as an int.
        /// </summary>
        internal static int baud = 115200;
        /// <summary>
        /// Static so other windows, such as Print, can subscribe to its events through
        /// Form1.serialconnection.
        /// </summary>
        internal static serialConnection serialconnection = new serialConnection();

        public Form1()
        {
            InitializeComponent();
            Base.init();
            comboBox_language.Items.Add("English");
            comboBox_language.Items.Add("中文");
            // Moving the index from -1 raises SelectedIndexChanged, so the labels are translated
            // at start-up; any flag value other than "Chinese" selects English.
            comboBox_language.SelectedIndex = data_collection.Language_Flag == "Chinese" ? 1 : 0;
            comboBox_baud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            // Setting Text raises TextChanged, which writes the same value back into baud.
            comboBox_baud.Text = baud.ToString();
            comboBox_serial_port.Items.AddRange(serialconnection.getSerialPorts());
            // With no ports found, nothing is selected and the port text stays empty until a scan.
            if (comboBox_serial_port.Items.Count > 0)
            {
                comboBox_serial_port.SelectedIndex = 0;
            }
            serialconnection.comboBox_serial_port_UI_changed += this.serial_port_found;
            serialconnection.show_master_supervision_center += this.show_master_supervision_center;
            serialconnection.show_master_supervision_center_data += this.UI_update;
        }

        private void comboBox_language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is "中文" as added in the constructor; any other index maps to English.
            data_collection.Language_Flag = comboBox_language.SelectedIndex == 1 ? "Chinese" : "English";
            bool chinese = data_collection.Language_Flag == "Chinese";
            label_serial_port.Text = chinese ? "串口:" : "Port:";
            label_baud.Text = chinese ? "波特率:" : "Baud:";
            uiButton_scan.Text = chinese ? "扫描" : "Scan";
            uiButton_connect.Text = chinese ? "连接" : "Connect";
            label_version.Text = chinese ? "版本:" : "Version:";
            label_name.Text = chinese ? "名称:" : "Name:";
            label_concentration_ug.Text = chinese ? "气体浓度(μg/m³):" : "Concentration(μg/m³):";
            label_concentration_ppbv.Text = chinese ? "气体浓度(ppbv):" : "Concentration(ppbv):";
            label_transmittance.Text = chinese ? "透过率:" : "Transmittance:";
            label_time.Text = chinese ? "仪器时间:" : "Instrument time:";
            label_alarm.Text = chinese ? "报警:" : "Alarms:";
            uiButton_vendor.Text = chinese ? "厂家调试" : "Vendor";
            uiButton_update.Text = chinese ? "固件升级" : "Update";
            uiGroupBox1.Text = chinese ? "监测数据" : "Monitoring";
        }

        private void comboBox_baud_TextChanged(object sender, EventArgs e)
        {
            int value;
            // Text that does not parse, such as "96o0", leaves baud at its previous value.
            if (int.TryParse(comboBox_baud.Text, out value))
            {
                baud = value;
            }
        }

        private void uiButton_scan_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from the same array handed to getSerialName, so the index later
            // passed to serial_port_found points into this order.
            string[] ports = serialconnection.getSerialPorts();
            comboBox_serial_port.Items.Clear();
            comboBox_serial_port.Items.AddRange(ports);
            serialconnection.getSerialName(ports);
        }

        /// <summary>
        /// Raised on the scan thread with the index of the port that answered the probe.
        /// </summary>
        private void serial_port_found(object obj)
        {
            BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
            {
                // The cast requires obj to be a boxed int within the list filled by the last scan.
                comboBox_serial_port.SelectedIndex = (int)obj;
                textBox_version.Text = data_collection.mcu_version;
                textBox_name.Text = data_collection.muc_name;
            }));
        }

        private void uiButton_connect_Click(object sender, EventArgs e)
        {
            // The scan leaves the found port open with its receiver stopped; PortName cannot be
            // changed on an open port, so it is closed first as getSerialName does.
            if (serialConnection.comm.IsOpen)
            {
                // Polls at most 99 times with 1 ms sleeps for both flags to clear; the port is
                // closed after the loop whether or not they cleared.
                serialConnection.Closing = true;
                int k = 0;
                while (++k < 100)
                {
                    Thread.Sleep(1);
                    if (serialConnection.Listening == false && serialConnection.Closing == false)
                        break;
                }
                serialConnection.comm.Close();
            }
            // Uses the combo text as the port name and the static baud field.
            serialconnection.getConnetcted(comboBox_serial_port.Text, baud);
        }

        private void show_master_supervision_center(object obj)
        {
            // Only a flag is set, and no control is touched, so no BeginInvoke is needed here.
            data_collection.ShowMaster_supervision_centerFlag = true;
        }

        /// <summary>
        /// Bit n-1 of alarm_value is entry n of the chosen language's table; entry 0 is its header.
        /// </summary>
        internal static string alarmText(uint alarm)
        {
            // The table is chosen by the language at each call, so switching language changes the
            // next alarm text shown.
            var list = data_collection.Language_Flag == "Chinese" ? data_collection.AlarmShowValueChineseList : data_collection.AlarmShowValueEnglishList;
            if (alarm == 0)
                return "";
            // Entries are appended with no separator. For alarm 0x5 (bits 0 and 2) the result is
            // list[0] + list[1] + list[3]. The table must reach the index of the highest set bit.
            StringBuilder text = new StringBuilder(list[0]);
            for (int n = 1; n <= 32; n++)
            {
                if ((alarm >> (n - 1) & 1) == 1)
                    text.Append(list[n]);
            }
            return text.ToString();
        }

        /// <summary>
        /// Raised on a pool thread for every real-time frame while the main screen is shown.
        /// </summary>
        private void UI_update(object obj)
        {
            try
            {
                // The catch covers only BeginInvoke itself, for example when the window handle is
                // not yet created. Exceptions inside the delegate occur later on the UI thread and
                // are not caught here.
                BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
                {
                    // Values are read when the delegate runs, so a later frame may already have
                    // replaced them; "F3" gives three decimals, 12.3456 showing as "12.346".
                    textBox_concentration_ug.Text = data_collection.main_Concentration_10Hz_value.ToString("F3");
                    textBox_concentration_ppbv.Text = data_collection.main_Concentration_1Hz_value.ToString("F3");
                    textBox_transmittance.Text = data_collection.main_transmittance_value.ToString("F3");
                    textBox_time.Text = data_collection.readTime;
                    textBox_alarm.Text = alarmText(data_collection.alarm_value);
                }));
            }
            catch
            {
            }
        }

        private void uiButton_vendor_Click(object sender, EventArgs e)
        {
            // Each click opens another non-modal window.
            new vendor_to_debug_form().Show();
        }

        private void uiButton_update_Click(object sender, EventArgs e)
        {
            // Each click opens another non-modal window.
            new update.Update().Show();
        }
    }
}
