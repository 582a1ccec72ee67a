using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    [Collection("stand-ins")]
    public class MainWindowTests
    {
        [Fact]
        public void ScanFindsTheInstrumentAndConnectShowsItsReadingsAndAlarms()
        {
            data_collection.Language_Flag = "English";
            using (Form1 form = new Form1())
            {
                form.Show();
                StandIns.Invoke(form, "uiButton_scan_Click");
                ComboBox port = StandIns.Field<ComboBox>(form, "comboBox_serial_port");
                Assert.True(StandIns.Pump(() => StandIns.Field<TextBox>(form, "textBox_version").Text == "V2.1.0", 20000));
                Assert.Equal(StandIns.Port, port.Text);
                Assert.Equal("NH3 open-path analyser", StandIns.Field<TextBox>(form, "textBox_name").Text);

                StandIns.Invoke(form, "uiButton_connect_Click");
                TextBox time = StandIns.Field<TextBox>(form, "textBox_time");
                Assert.True(StandIns.Pump(() => time.Text != "", 3000));
                TextBox concentration = StandIns.Field<TextBox>(form, "textBox_concentration_ug");
                string first = concentration.Text;
                Assert.True(StandIns.Pump(() => concentration.Text != first, 3000));
                Assert.Equal(data_collection.main_transmittance_value.ToString("F3"), StandIns.Field<TextBox>(form, "textBox_transmittance").Text);
                TextBox alarm = StandIns.Field<TextBox>(form, "textBox_alarm");
                Assert.Contains("1：LD primary temperature is abnormal", alarm.Text);
                Assert.Contains("3：Actual current exceeds", alarm.Text);
                Assert.DoesNotContain("2：", alarm.Text);

                StandIns.Field<ComboBox>(form, "comboBox_language").SelectedIndex = 1;
                Assert.Equal("Chinese", data_collection.Language_Flag);
                Assert.True(StandIns.Pump(() => alarm.Text.Contains("3：实际电流超过实际限制电流"), 3000));
                data_collection.Language_Flag = "English";
                data_collection.ShowMaster_supervision_centerFlag = false;
            }
        }

        [Fact]
        public void ScanThatFindsNoInstrumentLeavesNoPortOpen()
        {
            using (Process silent = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/dev/ttyUSB7 pty,raw,echo=0") { UseShellExecute = false }))
            {
                Assert.True(StandIns.Pump(() => File.Exists("/dev/ttyUSB7")));
                Form1.serialconnection.getSerialName(new[] { "/dev/ttyUSB7" });
                Assert.True(StandIns.Pump(() => !serialConnection.getComFlag));
                Assert.False(serialConnection.comm.IsOpen);
                silent.Kill();
            }
        }

        [Fact]
        public void ClockRequestIsAnsweredWithACheckedClockFrame()
        {
            VendorTests.Connect();
            Assert.True(StandIns.Pump(() => StandIns.Received().Any(f => f.StartsWith("5aa5120607")), 8000));
            string frame = StandIns.Received().First(f => f.StartsWith("5aa5120607"));
            Assert.Equal((DateTime.Now.Year - 2000).ToString("x2"), frame.Substring(12, 2));
            Assert.True(StandIns.Pump(() => data_collection.readTime.StartsWith(DateTime.Now.ToString("yyyy-MM-dd")), 3000));
        }

        [Fact]
        public void FrameWithAWrongCrcIsDropped()
        {
            byte[] frame = new byte[] { 0x5A, 0xA5, 0x22, 0x06, 0x04, 0x00, 0, 0, 0x80, 0x3F, 0, 0 };
            ushort crc = Base.getCRC16(frame, 10);
            frame[10] = (byte)(crc & 0xFF);
            frame[11] = (byte)((crc >> 8) ^ 1);
            data_collection.LD_First_P = 0;
            MethodInfo dataDeal = typeof(serialConnection).GetMethod("dataDeal", BindingFlags.Instance | BindingFlags.NonPublic);
            dataDeal.Invoke(Form1.serialconnection, new object[] { frame, (uint)frame.Length });
            Assert.Equal(0f, data_collection.LD_First_P);
            frame[11] ^= 1;
            dataDeal.Invoke(Form1.serialconnection, new object[] { frame, (uint)frame.Length });
            Assert.Equal(1f, data_collection.LD_First_P);
        }
    }
}
