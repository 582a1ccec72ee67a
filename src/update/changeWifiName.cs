/*
 * A form that sets the device's Wi-Fi name and password over the shared TCP client on port 8234.
 * Loading it switches the labels to Chinese when that language is set, turns Update.IP_addr into
 * its .1 address and starts a connection. Apply reconnects if the link is down, waits for
 * threadAliveFlag, sends one frame holding the two texts, waits for a status and reports status 8
 * as success. Every attempt ends by clearing threadAliveFlag, so the next click reconnects.
 */
using Sunny.UI;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up.update
{
    public partial class changeWifiName : Form
    {
        /// <summary>
        /// The instance held by Update, so this form shares its socket and static status with the
        /// update screen.
        /// </summary>
        TCP_client_CL tc = AtmosphericAmmonia_up.update.Update.tc;
        public changeWifiName()
        {
            InitializeComponent();
        }

        private void changeWifiName_Load(object sender, EventArgs e)
        {
            if (data_collection.Language_Flag.Equals("Chinese"))
            {
                label1.Text = "Wifi名字:";
                label2.Text = "WIfi密码:";
                uiButton1.Text = "确认修改";
            }
            IP_address.getChangeIP(AtmosphericAmmonia_up.update.Update.IP_addr);
            // Connects when the form opens, so a click made after this connection is up can reuse
            // it.
            tc.Tcp_Connect(8234);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int c = 0;
            int cnt = 0;
            try
            {
                // Reconnects only when the flag is false, as after a failed connect or an earlier
                // click's finally block.
                if (TCP_client_CL.threadAliveFlag == false)
                {
                    IP_address.getChangeIP(AtmosphericAmmonia_up.update.Update.IP_addr);
                    tc.Tcp_Connect(8234);
                }
                // 3000 polls of Sleep(1), at least about 3 seconds, run on the calling thread. On
                // timeout the code still sends; if the link never came up, sendData's GetStream
                // throws and the catch shows its message.
                while (TCP_client_CL.threadAliveFlag == false && cnt < 3000)
                {
                    cnt++;
                    System.Threading.Thread.Sleep(1);
                }
                cnt = 0;

                // The frame is 12 header bytes, the name, 3 separator bytes, the password and 8
                // tail bytes, so 23 bytes plus the two text lengths, and at least 49 bytes. With
                // the default "hex123456" and "123456789" that is 23 + 9 + 9 = 41, and the last 8
                // bytes stay zero.
                byte[] dataToSend = new byte[Math.Max(49, 23 + Encoding.Default.GetByteCount(wifiName.Text) + Encoding.Default.GetByteCount(wifiPassword.Text))];
                byte[] wifiNameArr = Encoding.Default.GetBytes(wifiName.Text);

                dataToSend[c++] = 0x35;
                dataToSend[c++] = 0x30;
                dataToSend[c++] = 0x41;
                dataToSend[c++] = 0x54;
                dataToSend[c++] = 0x2B;
                dataToSend[c++] = 0x43;
                dataToSend[c++] = 0x57;
                dataToSend[c++] = 0x53;
                dataToSend[c++] = 0x41;
                dataToSend[c++] = 0x50;
                dataToSend[c++] = 0x3D;
                dataToSend[c++] = 0x22;

                // The name bytes go right after the 12-byte header. Both texts are encoded with
                // Encoding.Default, the same encoding used to size the array, so the copies fit.
                Array.Copy(wifiNameArr, 0, dataToSend, c, wifiNameArr.Length);
                c += wifiNameArr.Length;

                dataToSend[c++] = 0x22;
                dataToSend[c++] = 0x2C;
                dataToSend[c++] = 0x22;
                byte[] wifiPasswordArr = Encoding.Default.GetBytes(wifiPassword.Text);
                Array.Copy(wifiPasswordArr, 0, dataToSend, c, wifiPasswordArr.Length);
                c += wifiPasswordArr.Length;
                dataToSend[c++] = 0x22;
                dataToSend[c++] = 0x2C;
                dataToSend[c++] = 0x31;
                dataToSend[c++] = 0x2C;
                dataToSend[c++] = 0x33;
                dataToSend[c++] = 0x0D;
                dataToSend[c++] = 0x0A;
                dataToSend[c++] = 0x00;
                // Cleared before sending, so a fast reply is not overwritten.
                TCP_client_CL.deviceStation = 0;
                tc.sendData(dataToSend, dataToSend.Length);
                // The first reply of any kind ends this wait, so a progress reply or any other
                // status makes the attempt fail; after 2000 polls with no reply deviceStation
                // stays 0.
                while (TCP_client_CL.deviceStation == 0 && cnt < 2000)
                {
                    cnt++;
                    System.Threading.Thread.Sleep(1);
                }
                // Status 8 is set only when the reply contains the quote-comma-quote sequence. Any
                // other status, or a timeout, is shown as a failure.
                if (TCP_client_CL.deviceStation == 8)
                {
                    TCP_client_CL.deviceStation = 0;
                    MessageBox.Show("Modify Successfully");
                }
                else
                {
                    Base.showTips("修改失败", "Modify Failed");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Clearing the flag ends the receive loop only after its next read returns; the
                // socket stays open until the next Tcp_connect closes it.
                TCP_client_CL.threadAliveFlag = false;
            }
        }

        /// <summary>
        /// Wired to the Apply button; it runs the same steps as button1_Click.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int c = 0;
            int cnt = 0;
            try
            {
                if (TCP_client_CL.threadAliveFlag == false)
                {
                    IP_address.getChangeIP(AtmosphericAmmonia_up.update.Update.IP_addr);
                    tc.Tcp_Connect(8234);
                }
                while (TCP_client_CL.threadAliveFlag == false && cnt < 3000)
                {
                    cnt++;
                    System.Threading.Thread.Sleep(1);
                }
                cnt = 0;

                // Non-ASCII text takes more than one byte per character, so the frame length
                // follows the encoded byte counts, not Text.Length.
                byte[] dataToSend = new byte[Math.Max(49, 23 + Encoding.Default.GetByteCount(wifiName.Text) + Encoding.Default.GetByteCount(wifiPassword.Text))];
                byte[] wifiNameArr = Encoding.Default.GetBytes(wifiName.Text);

                dataToSend[c++] = 0x35;
                dataToSend[c++] = 0x30;
                dataToSend[c++] = 0x41;
                dataToSend[c++] = 0x54;
                dataToSend[c++] = 0x2B;
                dataToSend[c++] = 0x43;
                dataToSend[c++] = 0x57;
                dataToSend[c++] = 0x53;
                dataToSend[c++] = 0x41;
                dataToSend[c++] = 0x50;
                dataToSend[c++] = 0x3D;
                dataToSend[c++] = 0x22;

                Array.Copy(wifiNameArr, 0, dataToSend, c, wifiNameArr.Length);
                c += wifiNameArr.Length;

                dataToSend[c++] = 0x22;
                dataToSend[c++] = 0x2C;
                dataToSend[c++] = 0x22;
                byte[] wifiPasswordArr = Encoding.Default.GetBytes(wifiPassword.Text);
                Array.Copy(wifiPasswordArr, 0, dataToSend, c, wifiPasswordArr.Length);
                c += wifiPasswordArr.Length;
                dataToSend[c++] = 0x22;
                dataToSend[c++] = 0x2C;
                dataToSend[c++] = 0x31;
                dataToSend[c++] = 0x2C;
                dataToSend[c++] = 0x33;
                dataToSend[c++] = 0x0D;
                dataToSend[c++] = 0x0A;
                // With short texts the array is longer than c, and the remaining zero bytes are
                // still sent because sendData gets the full Length.
                dataToSend[c++] = 0x00;
                TCP_client_CL.deviceStation = 0;
                tc.sendData(dataToSend, dataToSend.Length);
                while (TCP_client_CL.deviceStation == 0 && cnt < 2000)
                {
                    cnt++;
                    System.Threading.Thread.Sleep(1);
                }
                if (TCP_client_CL.deviceStation == 8)
                {
                    // Reset so a later wait does not see this stale 8; on failure the next send
                    // clears it instead.
                    TCP_client_CL.deviceStation = 0;
                    MessageBox.Show("Modify Successfully");
                }
                else
                {
                    Base.showTips("修改失败", "Modify Failed");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                TCP_client_CL.threadAliveFlag = false;
            }
        }
    }
}
