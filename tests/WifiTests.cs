using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AtmosphericAmmonia_up.update;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    [Collection("stand-ins")]
    public class WifiTests
    {
        private static List<string> Push(byte[] image, int board, string address = "192.168.4.2")
        {
            List<string> messages = new List<string>();
            UpGrade upGrade = new UpGrade();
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
            byte[] image = Enumerable.Range(0, 95).Select(i => (byte)(i * 7 + 3)).ToArray();
            Assert.Equal(new[] { "更新成功!" }, Push(image, 0));
            Assert.Equal(image, File.ReadAllBytes(StandIns.Image));
        }

        [Fact]
        public void BoardBehindTheOtherModuleIsRefused()
        {
            Assert.Equal(new[] { "WiFi连接错误，连接的是锁相板的WiFi，请连接底板的WiFi!" }, Push(new byte[40], 3));
        }

        [Fact]
        public void AddressOutsideTheModulesNetworkIsAnIpError()
        {
            StandIns.TakeMessages();
            Assert.Empty(Push(new byte[40], 0, "10.1.2.3"));
            Assert.Contains("IP is Error!", StandIns.TakeMessages().Single());
        }

        [Fact]
        public void UpdateWindowListsTheModuleAddressAndNeedsAFile()
        {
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

        [Fact]
        public void WifiNameChangeReachesTheModule()
        {
            Update.IP_addr = "192.168.4.2";
            using (changeWifiName form = new changeWifiName())
            {
                form.Show();
                StandIns.Field<System.Windows.Forms.TextBox>(form, "wifiName").Text = "station-7";
                StandIns.Field<System.Windows.Forms.TextBox>(form, "wifiPassword").Text = "pass2468";
                StandIns.TakeMessages();
                StandIns.Invoke(form, "uiButton1_Click");
                Assert.Equal(new[] { "Modify Successfully" }, StandIns.TakeMessages());
                Assert.Contains("wifi name=station-7 password=pass2468", File.ReadAllText(StandIns.WifiLog));
                form.Close();
            }
        }
    }
}
