using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    [Collection("stand-ins")]
    public class PrintTemperatureTests
    {
        [Fact]
        public void PrintWindowBringsEachKindOfDataFromTheInstrument()
        {
            VendorTests.Connect();
            using (vendor_to_debug_form vendor = new vendor_to_debug_form())
            {
                vendor.Show();
                StandIns.Invoke(vendor, "uiButton6_Click");
                Print print = data_collection.print;
                Assert.True(print.Visible);
                TextBox values = StandIns.Field<TextBox>(print, "textBox_values");
                string[] handlers = { "uiButton_real_time_Click", "uiButton_calibration_Click", "uiButton_run_Click", "uiButton_1F_k_Click", "uiButton_version_Click" };
                int[] lines = { 323, 320, 140, 10, 1 };
                for (int kind = 0; kind < 5; kind++)
                {
                    values.Text = "";
                    StandIns.Invoke(print, handlers[kind]);
                    Assert.True(StandIns.Pump(() => values.Lines.Count(l => l != "") == lines[kind]), handlers[kind]);
                }
                Assert.StartsWith("NH3 open-path analyser V2.1.0", values.Text);
                Assert.Equal("5aa52205", StandIns.Received().Last().Substring(0, 8));
                print.Close();
                Assert.False(data_collection.ShowPrintFlag);
                vendor.Close();
            }
        }

        [Fact]
        public void TemperatureWindowShowsThePidValuesAndLiveTecCurrents()
        {
            VendorTests.Connect();
            using (vendor_to_debug_form vendor = new vendor_to_debug_form())
            {
                vendor.Show();
                StandIns.Invoke(vendor, "uiButton8_Click");
                temperatureControl window = Application.OpenForms.OfType<temperatureControl>().Single();
                Assert.Equal("2.5", StandIns.Field<TextBox>(window, "LD_First_P").Text);
                Assert.Equal("1.25", StandIns.Field<TextBox>(window, "Detector_Second_D").Text);
                TextBox current = StandIns.Field<TextBox>(window, "Detector_Second_TEC_Current");
                Assert.True(StandIns.Pump(() => current.Text == "-0.180"));
                window.Close();
                Assert.False(data_collection.ShowTemperatureFlag);
                vendor.Close();
            }
        }
    }
}
