using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    /// <summary>
    /// The vendor window's jobs against the instrument stand-in. They call the handlers that the
    /// unlock guards directly; nothing here computes a password.
    /// </summary>
    [Collection("stand-ins")]
    public class VendorTests
    {
        internal static void Connect()
        {
            if (serialConnection.comm.IsOpen && serialConnection.Listening)
                return;
            if (serialConnection.comm.IsOpen)
                serialConnection.comm.Close();
            Form1.serialconnection.getConnetcted(StandIns.Port, 115200);
            Assert.True(StandIns.Pump(() => serialConnection.Listening, 1000));
        }

        private static vendor_to_debug_form Open()
        {
            Connect();
            vendor_to_debug_form form = new vendor_to_debug_form();
            form.Show();
            Assert.True(StandIns.Pump(() => Text(form, "Sine_amplitude_value") != ""));
            StandIns.TakeMessages();
            return form;
        }

        private static string Text(Form form, string name)
        {
            return StandIns.Field<Control>(form, name).Text;
        }

        private static void Set(Form form, string name, string text)
        {
            StandIns.Field<Control>(form, name).Text = text;
        }

        private static string Click(Form form, string handler)
        {
            int before = StandIns.Received().Count;
            StandIns.Invoke(form, handler);
            Assert.True(StandIns.Pump(() => StandIns.Received().Count > before));
            return StandIns.Received().Last();
        }

        [Fact]
        public void ShowsLiveReadingsAndTheInstrumentsParameters()
        {
            data_collection.Language_Flag = "English";
            using (vendor_to_debug_form form = Open())
            {
                Assert.True(StandIns.Pump(() => Text(form, "air_pressure_value") == "101325"));
                Assert.Equal(data_collection.MOD_Freq.ToString(), Text(form, "MOD_Freq"));
                Assert.NotEqual(0u, data_collection.MOD_Freq);
                Assert.Equal(data_collection.LD_Current_limit_Set_value.ToString("F3"), Text(form, "Limit_Current_value"));
                Assert.NotEqual(0f, data_collection.LD_Current_limit_Set_value);
                form.Close();
            }
        }

        [Fact]
        public void AppliedModulationSettingsReachTheInstrumentAndReadBack()
        {
            using (vendor_to_debug_form form = Open())
            {
                foreach (var pair in new[] { ("Sine_amplitude_value", "0.3"), ("Scan_Range_value", "121"), ("Main_Phases_1_Setting_value", "31"),
                    ("Main_Phases_2_Setting_value", "61"), ("Filter_value", "9"), ("Refer_Phases_1_Setting_value", "36"), ("Refer_Phases_2_Setting_value", "66"),
                    ("Start_bias_Set", "0.75"), ("MOD_Freq", "8100"), ("Tri_Refresh", "55"), ("textBox3", "32000") })
                    Set(form, pair.Item1, pair.Item2);
                Assert.Equal("5aa513011e009a99993e79001f003d000900240042000000403fa41f00003700007d000063aa", Click(form, "uiButton1_Click"));
                Assert.Equal(new[] { "Successful!" }, StandIns.TakeMessages());
                Assert.Equal("5aa51302", Click(form, "uiButton3_Click").Substring(0, 8));
                Set(form, "Sine_amplitude_value", "");
                Click(form, "uiButton10_Click");
                Assert.True(StandIns.Pump(() => Text(form, "Sine_amplitude_value") == "0.300"));
                Assert.Equal("32000", Text(form, "textBox3"));
                StandIns.TakeMessages();

                Set(form, "Sine_amplitude_value", "x");
                StandIns.Invoke(form, "uiButton1_Click");
                Assert.Equal(new[] { "Input Error!" }, StandIns.TakeMessages());
                form.Close();
            }
        }

        [Fact]
        public void SecondGroupClampsTheHeatingDifferenceAndRestoresAnEmptyOne()
        {
            using (vendor_to_debug_form form = Open())
            {
                Set(form, "Factory_2F_value", "53000");
                Set(form, "Data_Frequency", "5");
                StandIns.Field<RadioButton>(form, "radioButton2").Checked = true;
                StandIns.Field<RadioButton>(form, "radioButton3").Checked = true;
                Set(form, "textBox4", "12");
                Assert.Equal("5aa512030c0008cf00000500010100002041e3ea", Click(form, "uiButton2_Click"));
                Assert.Equal(new[] { "请输入0~10以内的温度值", "Successful!" }, StandIns.TakeMessages());
                Assert.Equal("5aa51204", Click(form, "uiButton4_Click").Substring(0, 8));
                StandIns.TakeMessages();

                Set(form, "textBox4", "");
                string frame = Click(form, "uiButton2_Click");
                Assert.Equal(data_collection.tem_diff_value.ToString(), Text(form, "textBox4"));
                Assert.Equal(System.BitConverter.ToString(System.BitConverter.GetBytes(data_collection.tem_diff_value)).Replace("-", "").ToLower(), frame.Substring(28, 8));
                Assert.Equal(new[] { "输入温度值不能为空", "Successful!" }, StandIns.TakeMessages());
                form.Close();
            }
        }

        [Fact]
        public void ExpandedFunctionAndCoreParametersWithTheirNtcCheck()
        {
            using (vendor_to_debug_form form = Open())
            {
                StandIns.Field<ComboBox>(form, "comboBox1").SelectedIndex = 1;
                Assert.Equal("5aa513030200010076c9", Click(form, "uiButton5_Click"));
                StandIns.TakeMessages();

                ComboBox ntc = StandIns.Field<ComboBox>(form, "NTC_TypeComboBox2");
                ntc.SelectedIndex = -1;
                StandIns.Invoke(form, "uiButton7_Click");
                Assert.Equal(new[] { "NTC Type Error!" }, StandIns.TakeMessages());

                foreach (var pair in new[] { ("Set_LD_First_Temp", "25.5"), ("Set_LD_Second_Temp", "24"), ("Set_Detector_First_Temp", "-21"),
                    ("Set_Detector_Second_Temp", "-31"), ("Light_output_current_value", "61"), ("Setting_Current_value", "86"), ("Limit_Current_value", "121") })
                    Set(form, pair.Item1, pair.Item2);
                ntc.SelectedIndex = 2;
                Assert.Equal("5aa514001e000000cc410000c0410000a8c10000f8c1000074420000ac420000f2420300278f", Click(form, "uiButton7_Click"));
                Assert.Equal(new[] { "Successful!" }, StandIns.TakeMessages());
                ntc.SelectedIndex = 0;
                Click(form, "uiButton10_Click");
                Assert.True(StandIns.Pump(() => ntc.SelectedIndex == 2));
                StandIns.TakeMessages();
                form.Close();
            }
        }

        [Fact]
        public void WrongPasswordKeepsTheWindowLocked()
        {
            using (vendor_to_debug_form form = Open())
            {
                Set(form, "textBox2", "123");
                StandIns.Invoke(form, "uiButton9_Click");
                Assert.Equal(new[] { "Validation Error!" }, StandIns.TakeMessages());
                Assert.False(StandIns.Field<Control>(form, "uiButton7").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void ControlsScaleWithTheWindowAndLabelsTurnChinese()
        {
            data_collection.Language_Flag = "Chinese";
            try
            {
                using (vendor_to_debug_form form = Open())
                {
                    Assert.Equal("镜片老化率", Text(form, "label15"));
                    Assert.Equal("主路", Text(form, "uiGroupBox2"));
                    Control group = StandIns.Field<Control>(form, "uiGroupBox1");
                    int width = group.Width;
                    form.Width = form.Width * 3 / 2;
                    Assert.InRange(group.Width, width * 14 / 10, width * 16 / 10);
                    form.Close();
                }
            }
            finally
            {
                data_collection.Language_Flag = "English";
            }
        }
    }
}
