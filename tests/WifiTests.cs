/*
 * Exercises the firmware push and the WiFi name change over TCP, checking both the messages they
 * raise and what the receiving side records. Push wires an UpGrade with handlers and collects only
 * its message boxes. It then sets the static Update fields, switches the local address, connects
 * Update.tc and finally sends the image. Tests therefore share static state through Update and
 * TCP_client_CL. The collection attribute puts every test in one xunit collection, so they run one
 * after another instead of in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AtmosphericAmmonia_up.update;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    [Collection("stand-ins")]
    public class WifiTests
    {
        /// <summary>
        /// The static fields and the address change come before Tcp_Connect, and the connection
        /// comes before deviceUpdata, because deviceUpdata is handed only the image. Returns the
        /// message-box texts in the order they were raised.
        /// </summary>
        private static List<string> Push(byte[] image, int board, string address = "192.168.4.2")
        {
            List<string> messages = new List<string>();
            UpGrade upGrade = new UpGrade();
            // Empty handlers give each event a subscriber, and only messageBoxShow is recorded.
            upGrade.ReadBox_UI_updata += s => { };
            upGrade.cleanAllBox += s => { };
            upGrade.progressBarShow += n => { };
            upGrade.messageBoxShow += messages.Add;
            Update.tc.ReadBox_UI_updata += s => { };
            Update.IP_addr = address;
            Update.MCU_choose = board;
            Update.clickUpdataFlag = true;
            IP_address.getChangeIP(Update.IP_addr);
            Update.tc.Tcp_Connect(8234);
            upGrade.deviceUpdata(image);
            return messages;
        }

        [Fact]
        public void ImageReachesTheModuleByteForByte()
        {
            // Each byte is i*7+3 cut to eight bits: index 40 gives 283, stored as 27. A shifted or
            // dropped byte therefore breaks the comparison.
            byte[] image = Enumerable.Range(0, 95).Select(i => (byte)(i * 7 + 3)).ToArray();
            Assert.Equal(new[] { "更新成功!" }, Push(image, 0));
            Assert.Equal(image, File.ReadAllBytes(StandIns.Image));
        }

        [Fact]
        public void BoardBehindTheOtherModuleIsRefused()
        {
            // Board 3 makes the push stop with a single message about the wrong WiFi.
            Assert.Equal(new[] { "WiFi连接错误，连接的是锁相板的WiFi，请连接底板的WiFi!" }, Push(new byte[40], 3));
        }

        [Fact]
        public void AddressOutsideTheModulesNetworkIsAnIpError()
        {
            // Earlier messages are drained first so Single sees only the one from this push.
            StandIns.TakeMessages();
            // Outside the module's network no message box is raised; the error goes to the sink
            // read by TakeMessages instead.
            Assert.Empty(Push(new byte[40], 0, "10.1.2.3"));
            Assert.Contains("IP is Error!", StandIns.TakeMessages().Single());
        }

        [Fact]
        public void UpdateWindowListsTheModuleAddressAndNeedsAFile()
        {
            // Showing the form raises its Load event, which is where the address list is checked.
            // Pressing update with no file must report it and leave clickUpdataFlag false.
            using (Update form = new Update())
            {
                form.Show();
                Assert.Contains("192.168.4.2", StandIns.Field<System.Windows.Forms.ComboBox>(form, "comboBox_IP").Items.Cast<string>());
                StandIns.TakeMessages();
                StandIns.Invoke(form, "uiButton_update_Click");
                Assert.Equal(new[] { "Please choose the firmware file" }, StandIns.TakeMessages());
                Assert.False(Update.clickUpdataFlag);
                form.Close();
            }
        }

        /// <summary>
        /// Fills both text boxes, drains older messages, invokes the private click handler by name
        /// and returns only what that click produced.
        /// </summary>
        private static string[] ChangeWifiName(changeWifiName form, string name, string password)
        {
            StandIns.Field<System.Windows.Forms.TextBox>(form, "wifiName").Text = name;
            StandIns.Field<System.Windows.Forms.TextBox>(form, "wifiPassword").Text = password;
            StandIns.TakeMessages();
            StandIns.Invoke(form, "uiButton1_Click");
            return StandIns.TakeMessages();
        }

        [Fact]
        public void WifiNameChangeReachesTheModule()
        {
            // The form targets this static address.
            Update.IP_addr = "192.168.4.2";
            using (changeWifiName form = new changeWifiName())
            {
                form.Show();
                Assert.Equal(new[] { "Modify Successfully" }, ChangeWifiName(form, "station-7", "pass2468"));
                Assert.Contains("wifi name=station-7 password=pass2468", File.ReadAllText(StandIns.WifiLog));
                // Name and password together longer than the 49-byte frame's room of 26 bytes.
                Assert.Equal(new[] { "Modify Successfully" }, ChangeWifiName(form, "station-seven-north", "pass24681357"));
                Assert.Contains("wifi name=station-seven-north password=pass24681357", File.ReadAllText(StandIns.WifiLog));
                form.Close();
            }
        }

        [Fact]
        public void WifiNameChangeReportsARefusalAndAModuleThatCannotBeReached()
        {
            // English is selected so the expected text matches the English wording.
            data_collection.Language_Flag = "English";
            Update.IP_addr = "192.168.4.2";
            using (changeWifiName form = new changeWifiName())
            {
                form.Show();
                // A five-character password gets Modify Failed.
                Assert.Equal(new[] { "Modify Failed" }, ChangeWifiName(form, "station-7", "short"));
                // An address on another network: only one non-empty message is required, not its
                // wording.
                Update.IP_addr = "192.168.40.2";
                Assert.NotEmpty(ChangeWifiName(form, "station-7", "pass2468").Single());
                form.Close();
            }
        }

        [Fact]
        public void ReceiveLoopEndsWhenTheModuleClosesOrResetsTheConnection()
        {
            List<string> shown = new List<string>();
            TCP_client_CL client = new TCP_client_CL();
            client.ReadBox_UI_updata += s => { lock (shown) shown.Add(s); };
            // Plays the module, accepting the client and reading its 11-byte greeting.
            TcpListener module = new TcpListener(IPAddress.Parse("192.168.4.1"), 8235);
            module.Start();
            try
            {
                // The first pass closes normally when the using block disposes the socket, and the
                // second resets it. Each pass waits for the receive flag to drop before
                // reconnecting.
                foreach (bool reset in new[] { false, true })
                {
                    IP_address.getChangeIP("192.168.4.2");
                    client.Tcp_Connect(8235);
                    using (TcpClient accepted = module.AcceptTcpClient())
                    {
                        Assert.Equal("I am client", System.Text.Encoding.ASCII.GetString(new BinaryReader(accepted.GetStream()).ReadBytes(11)));
                        Assert.True(StandIns.Pump(() => TCP_client_CL.threadAliveFlag));
                        if (reset)
                        {
                            // Linger on with a zero timeout makes Close abort the connection with
                            // a reset instead of a normal shutdown.
                            accepted.Client.LingerState = new LingerOption(true, 0);
                            accepted.Client.Close();
                        }
                    }
                    Assert.True(StandIns.Pump(() => !TCP_client_CL.threadAliveFlag));
                }
                // Only the reset is an error worth showing.
                Assert.True(StandIns.Pump(() => { lock (shown) return shown.Count > 0; }));
                // Checked after waiting, this also fails if the normal close added a line.
                Assert.Single(shown);
            }
            finally
            {
                // Stopping in finally releases the listening port even when an assertion fails.
                module.Stop();
            }
        }
    }
}
