using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up.update
{
    /// <summary>
    /// Firmware update over the instrument's Wi-Fi module: the local address picks the module,
    /// the board picks which chip gets the image, and UpGrade sends it on its own thread.
    /// </summary>
    public partial class Update : Form
    {
        internal static TCP_client_CL tc = new TCP_client_CL();
        internal static bool clickUpdataFlag = false;
        internal static int MCU_choose = 0;
        internal static string IP_addr = "";

        private UpGrade upGrade = new UpGrade();
        private IP_address ip_address = new IP_address();

        public Update()
        {
            InitializeComponent();
            comboBox_MCU.Items.AddRange(new object[] { "F405", "F407", "STC", data_collection.Language_Flag == "Chinese" ? "底板F405" : "Base board F405", data_collection.Language_Flag == "Chinese" ? "清洁F405" : "Clean F405" });
            comboBox_MCU.SelectedIndex = 0;
            if (data_collection.Language_Flag == "Chinese")
            {
                label_IP.Text = "本机地址:";
                label_MCU.Text = "芯片:";
                label_file.Text = "升级文件:";
                uiButton_open.Text = "打开";
                uiButton_update.Text = "升级";
                uiButton_wifi.Text = "修改Wi-Fi";
                Text = "固件升级";
            }
            ip_address.comboBox_IP_UI_updata += this.add_IP;
            upGrade.ReadBox_UI_updata += this.readBox_show;
            upGrade.cleanAllBox += this.cleanAllBox;
            upGrade.progressBarShow += this.progressBarShow;
            upGrade.messageBoxShow += this.messageBoxShow;
            tc.ReadBox_UI_updata += this.readBox_show;
            ip_address.getIP();
            if (comboBox_IP.Items.Count > 0)
            {
                comboBox_IP.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// UpGrade and tc raise their events on their own threads; a window already closed is
        /// skipped.
        /// </summary>
        private void show(MethodInvoker action)
        {
            try
            {
                BeginInvoke(action);
            }
            catch
            {
            }
        }

        private void add_IP(string str)
        {
            comboBox_IP.Items.Add(str);
        }

        private void readBox_show(string str)
        {
            show(delegate
            {
                textBox_read.AppendText(str);
            });
        }

        private void progressBarShow(int N)
        {
            show(delegate
            {
                progressBar1.Value = Math.Min(N, progressBar1.Maximum);
            });
        }

        private void messageBoxShow(string str)
        {
            show(delegate
            {
                MessageBox.Show(str);
            });
        }

        private void cleanAllBox(string str)
        {
            show(delegate
            {
                uiButton_update.Enabled = true;
            });
        }

        private void uiButton_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBox_file.Text = dialog.FileName;
                }
            }
        }

        private void uiButton_update_Click(object sender, EventArgs e)
        {
            // deviceUpdata reads the image's length outside its try, so nothing starts without one.
            if (!File.Exists(textBox_file.Text))
            {
                Base.showTips("请选择升级文件", "Please choose the firmware file");
                return;
            }
            byte[] image = File.ReadAllBytes(textBox_file.Text);
            IP_addr = comboBox_IP.Text;
            MCU_choose = comboBox_MCU.SelectedIndex;
            clickUpdataFlag = true;
            textBox_read.Clear();
            progressBar1.Maximum = image.Length / upGrade.dataPackLength + 1;
            progressBar1.Value = 0;
            uiButton_update.Enabled = false;
            IP_address.getChangeIP(IP_addr);
            tc.Tcp_Connect(8234);
            Thread thread = new Thread(upGrade.deviceUpdata);
            thread.IsBackground = true;
            thread.Start(image);
        }

        private void uiButton_wifi_Click(object sender, EventArgs e)
        {
            IP_addr = comboBox_IP.Text;
            new changeWifiName().Show();
        }

        private void Update_FormClosed(object sender, FormClosedEventArgs e)
        {
            tc.ReadBox_UI_updata -= this.readBox_show;
        }
    }
}
