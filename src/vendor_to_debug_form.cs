/*
 * Gives a debug window for the instrument. It shows live readings and device parameters, and lets
 * an unlocked user send new settings back as framed, CRC-checked byte packets. The serial
 * connection raises show_vendor and show_vendor_parameter. UI_update and readParameter handle them
 * by copying values from the static data_collection into text boxes on the UI thread. Each send
 * handler builds a packet in the same order: prefix bytes, a two-byte little-endian payload length
 * at offsets 4 and 5, the payload, then a CRC16 stored low byte first. It then calls Base.sendData
 * and usually Base.weitResult. The static enableFlag gates editing, and a timer polls for data
 * every five seconds while the form stays locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
namespace AtmosphericAmmonia_up
{
	/// <summary>
	/// Form whose lifetime is bracketed by the constructor, which subscribes to serial events, and
	/// FormClosing, which unsubscribes and re-locks.
	/// </summary>
	public class vendor_to_debug_form : Form
	{
		/// <summary>
		/// Width of the form when it was built; Resize divides the current width by it to get the
		/// horizontal scale factor.
		/// </summary>
		private float x;

		/// <summary>
		/// Height of the form when it was built; Resize divides the current height by it to get the
		/// vertical scale factor.
		/// </summary>
		private float y;

		/// <summary>
		/// Static, so the unlocked state is shared by every instance of this form; RandomNumber
		/// clears it, and a password matching the check digits sets it.
		/// </summary>
		private static bool enableFlag;

		/// <summary>
		/// While false, RandomNumber issues new challenge numbers and the timer keeps polling;
		/// nothing in this class assigns it.
		/// </summary>
		private static bool ManufacturerModel = false;

		private IContainer components;

		private Label Function_options_lable;

		private ComboBox comboBox1;

		private TextBox Factory_2F_value;

		private Label Factory_2F_lable;

		private TextBox refer_peak_position_value;

		private Label refer_peak_position_lable;

		private TextBox refer_2F_Value;

		private Label refer_2F_lable;

		private TextBox refer_1F_Value;

		private Label refer_1F_lable;

		private TextBox main_Concentration_ppbv_value;

		private Label main_concentration_1Hz_lable;

		private TextBox main_Concentration_value;

		private Label main_concentration_10Hz_lable;

		private TextBox main_peak_position_value;

		private Label main_peak_position_lable;

		private TextBox main_transmittance_value;

		private Label main_transmittance_lable;

		private TextBox main_2F_Value;

		private Label main_2F_lable;

		private TextBox main_1F_Value;

		private Label main_1F_lable;

		private TextBox Set_LD_First_Temp;

		private Label label1;

		private TextBox Set_LD_Second_Temp;

		private Label label2;

		private TextBox Set_Detector_First_Temp;

		private Label label3;

		private TextBox Set_Detector_Second_Temp;

		private Label label4;

		private TextBox Light_output_current_value;

		private Label Light_output_current_lable;

		private TextBox Setting_Current_value;

		private Label Setting_Current_label;

		private TextBox Limit_Current_value;

		private Label Limit_Current_label;

		private Label NTC_Type_label;

		private ComboBox NTC_TypeComboBox2;

		private Label label5;

		private ComboBox Data_Frequency;

		private TextBox Start_bias_value;

		private Label label6;

		private System.Windows.Forms.Timer timer1;

		private Label label7;

		private TextBox textBox1;

		private Label label8;

		private TextBox textBox2;

		private Label label11;

		public RadioButton radioButton2;

		public RadioButton radioButton1;

		private GroupBox groupBox5;

		private RadioButton radioButton4;

		private RadioButton radioButton3;

		private Label label13;

		private TextBox textBox4;

		private Label label14;

		private TextBox MLT;

		private Label label15;

		private UIGroupBox uiGroupBox1;

		private TextBox Lower_lens_temp_value;

		private TextBox circular_water_temp_value;

		private Label Lower_lens_temp_lable;

		private Label LD_First_Temp_lable;

		private TextBox Upper_lens_temp_value;

		private TextBox LD_First_Temp_value;

		private Label Upper_lens_temp_lable;

		private Label LD_Second_Temp_lable;

		private TextBox Internal_humi_value;

		private TextBox LD_Second_Temp_value;

		private Label Internal_humi_lable;

		private Label Detector_First_Temp_lable;

		private TextBox Internal_temp_value;

		private TextBox Detector_First_Temp_value;

		private Label Internal_temp_lable;

		private Label Detector_Second_Temp_lable;

		private TextBox Detector_Second_Temp_value;

		private Label circular_water_temp_lable;

		private Label Current_real_time_lable;

		private TextBox external_temp_value;

		private TextBox Current_real_time_value;

		private Label external_temp_lable;

		private Label LD_Current_setting_lable;

		private TextBox air_pressure_value;

		private TextBox LD_Current_setting_value;

		private Label air_pressure_lable;

		private Label LD_Current_limit_lable;

		private TextBox LD_Current_limit_value;

		private UIGroupBox uiGroupBox2;

		private UIGroupBox uiGroupBox3;

		private UIGroupBox uiGroupBox4;

		private TextBox textBox3;

		private Label Magnitude_lable;

		private TextBox Tri_Refresh;

		private TextBox Sine_amplitude_value;

		private Label label12;

		private Label Scan_Range_lable;

		private Label label10;

		private TextBox Scan_Range_value;

		private TextBox MOD_Freq;

		private Label Main_Phases_1_Setting_lable;

		private Label label9;

		private TextBox Main_Phases_1_Setting_value;

		private Label Main_Phases_2_Setting_lable;

		private TextBox Main_Phases_2_Setting_value;

		private TextBox Start_bias_Set;

		private Label Filter_lable;

		private Label Start_bias_lable;

		private TextBox Filter_value;

		private TextBox Refer_Phases_2_Setting_value;

		private Label Refer_Phases_1_Setting_lable;

		private Label Refer_Phases_2_Setting_lable;

		private TextBox Refer_Phases_1_Setting_value;

		private UIGroupBox uiGroupBox5;

		private UIGroupBox uiGroupBox6;

		private UIGroupBox uiGroupBox7;

		private UIGroupBox uiGroupBox8;

		private UIButton uiButton1;

		private UIButton uiButton3;

		private UIButton uiButton2;

		private UIButton uiButton4;

		private UIButton uiButton5;

		private UIButton uiButton6;

		private UIButton uiButton7;

		private UIButton uiButton8;

		private UIButton uiButton9;

		private UIButton uiButton10;

		/// <summary>
		/// Captures the designer size before Base.setTag so that later Resize ratios measure from
		/// that size; both seasonal radio buttons start unchecked so that the first parameter reply
		/// can choose one.
		/// </summary>
		public vendor_to_debug_form()
		{
			this.InitializeComponent();
			this.x = base.Width;
			this.y = base.Height;
			Base.setTag(this);
			this.radioButton1.Checked = false;
			this.radioButton2.Checked = false;
			// These subscriptions must stay paired with the removals in FormClosing; otherwise the
			// connection keeps calling into a closed form.
			Form1.serialconnection.show_vendor += this.UI_update;
			Form1.serialconnection.show_vendor_parameter += this.readParameter;
		}

		/// <summary>
		/// Sets the heater radio buttons and the temperature-difference box from the values already
		/// held in data_collection; a Heater_pattern of 0 selects radioButton4 (Close), and any
		/// other value selects radioButton3 (Open).
		/// </summary>
		private void readValue()
		{
			if (data_collection.Heater_pattern == 0)
			{
				this.radioButton4.Checked = true;
			}
			else
			{
				this.radioButton3.Checked = true;
			}
			this.textBox4.Text = data_collection.tem_diff_value.ToString();
		}

		/// <summary>
		/// Handler for show_vendor; obj is ignored and every value comes from data_collection,
		/// formatted to three decimals where "F3" is used (for example 12.3456 shows as "12.346").
		/// </summary>
		private void UI_update(object obj)
		{
			try
			{
				if (this != null)
				{
					// BeginInvoke queues the copy onto the UI thread without blocking the caller;
					// it throws if the window handle does not exist, and the empty catch around it
					// absorbs that case.
					base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
					{
						this.main_1F_Value.Text = data_collection.main_1F_Value.ToString();
						this.main_2F_Value.Text = data_collection.main_2F_Value.ToString();
						this.main_transmittance_value.Text = data_collection.main_transmittance_value.ToString("F3");
						this.MLT.Text = data_collection.MLT.ToString("F3");
						this.main_peak_position_value.Text = data_collection.main_peak_position_value.ToString();
						this.main_Concentration_value.Text = data_collection.main_Concentration_10Hz_value.ToString("F3");
						this.main_Concentration_ppbv_value.Text = data_collection.main_Concentration_1Hz_value.ToString("F3");
						this.refer_1F_Value.Text = data_collection.refer_1F_Value.ToString();
						this.refer_2F_Value.Text = data_collection.refer_2F_Value.ToString();
						this.refer_peak_position_value.Text = data_collection.refer_peak_position_value.ToString();
						this.LD_First_Temp_value.Text = data_collection.LD_First_Temp_value.ToString();
						this.LD_Second_Temp_value.Text = data_collection.LD_Second_Temp_value.ToString();
						this.Detector_First_Temp_value.Text = data_collection.Detector_First_Temp_value.ToString();
						this.Detector_Second_Temp_value.Text = data_collection.Detector_Second_Temp_value.ToString();
						this.Current_real_time_value.Text = data_collection.Current_real_time_value.ToString("F3");
						this.LD_Current_setting_value.Text = data_collection.LD_Current_setting_value.ToString("F3");
						this.LD_Current_limit_value.Text = data_collection.LD_Current_limit_value.ToString("F3");
						this.air_pressure_value.Text = data_collection.air_pressure_value.ToString();
						this.external_temp_value.Text = data_collection.external_temp_value.ToString("F3");
						this.Internal_temp_value.Text = data_collection.Internal_temp_value.ToString("F3");
						this.circular_water_temp_value.Text = data_collection.circular_water_temp_value.ToString("F3");
						this.Internal_humi_value.Text = data_collection.Internal_humi_value.ToString("F3");
						this.Upper_lens_temp_value.Text = data_collection.Upper_lens_temp_value.ToString("F3");
						this.Lower_lens_temp_value.Text = data_collection.Lower_lens_temp_value.ToString("F3");
						this.Start_bias_value.Text = data_collection.Start_bias_value.ToString("F3");
					}));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Handler for show_vendor_parameter; like UI_update it reads only from data_collection and
		/// marshals the writes onto the UI thread.
		/// </summary>
		private void readParameter(object obj)
		{
			try
			{
				if (this != null)
				{
					base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
					{
						this.Sine_amplitude_value.Text = data_collection.Sine_amplitude_value.ToString("F3");
						this.Scan_Range_value.Text = data_collection.Scan_Range_value.ToString();
						this.Main_Phases_1_Setting_value.Text = data_collection.Main_Phases_1_Setting_value.ToString();
						this.Main_Phases_2_Setting_value.Text = data_collection.Main_Phases_2_Setting_value.ToString();
						this.Filter_value.Text = data_collection.Filter_value.ToString();
						this.Refer_Phases_1_Setting_value.Text = data_collection.Refer_Phases_1_Setting_value.ToString();
						this.Refer_Phases_2_Setting_value.Text = data_collection.Refer_Phases_2_Setting_value.ToString();
						this.Factory_2F_value.Text = data_collection.Factory_2F_value.ToString();
						this.Start_bias_Set.Text = data_collection.Start_bias_value.ToString("F3");
						this.MOD_Freq.Text = data_collection.MOD_Freq.ToString();
						this.Tri_Refresh.Text = data_collection.Tri_Refresh.ToString();
						this.textBox3.Text = data_collection.Factory_1F.ToString();
						// Setting Text on the Data_Frequency combo shows the reported rate even if
						// it is not one of the items 1, 2, 5 or 10.
						this.Data_Frequency.Text = data_collection.Data_Frequency.ToString();
						this.Set_LD_First_Temp.Text = data_collection.LD_First_Temp_Set_value.ToString("F3");
						this.Set_LD_Second_Temp.Text = data_collection.LD_Second_Temp_Set_value.ToString("F3");
						this.Set_Detector_First_Temp.Text = data_collection.Detector_First_Set_Temp_value.ToString("F3");
						this.Set_Detector_Second_Temp.Text = data_collection.Detector_Second_Set_Temp_value.ToString("F3");
						this.Light_output_current_value.Text = data_collection.Light_output_current_Set_value.ToString("F3");
						this.Setting_Current_value.Text = data_collection.LD_Current_setting_Set_value.ToString("F3");
						this.Limit_Current_value.Text = data_collection.LD_Current_limit_Set_value.ToString("F3");
						// GetParameterData has already taken one off the one-based type that
						// uiButton7 sends, so the stored type is the zero-based index.
						this.NTC_TypeComboBox2.SelectedIndex = data_collection.LD_Type_Set_value;
						// A reply never flips an existing seasonal choice: with radioButton1
						// checked and Seasonal_pattern 1, nothing changes. It only fills in the
						// matching button when the other one is not checked, as after
						// construction.
						if (data_collection.Seasonal_pattern == 0)
						{
							if (!this.radioButton2.Checked)
							{
								this.radioButton1.Checked = true;
							}
						}
						else
						{
							if (!this.radioButton1.Checked)
							{
								this.radioButton2.Checked = true;
							}
						}
					}));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sends the fixed eight-byte data request without waiting for a reply, so the timer can
		/// call it quietly; bytes 4 and 5 stay zero because there is no payload.
		/// </summary>
		private void refresh_data()
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				1,
				0,
				0,
				0,
				0
			};
			// The CRC covers the six header bytes and goes into bytes 6 and 7 low byte first; for
			// example, a CRC of 0x1234 is stored as 0x34, 0x12.
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
		}

		/// <summary>
		/// Same request as refresh_data, but it also reloads the heater controls and then blocks in
		/// Base.weitResult.
		/// </summary>
		private void refresh_button_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				1,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			// readValue runs before weitResult, so it shows the heater values already held in
			// data_collection when the request goes out.
			this.readValue();
			Base.weitResult();
		}

		/// <summary>
		/// Builds the same parameter packet as uiButton1_Click from the text boxes of the parameter
		/// group box.
		/// </summary>
		private void apply_button_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				19,
				1,
				0,
				0
			};
			// The payload here is 30 bytes (4 float + 6 × 2 ushort + 4 float + 4 uint + 2 ushort +
			// 4 int), so num ends at 36 and the CRC brings the frame to 38 bytes, inside the
			// 48-byte buffer.
			byte[] sendBuff = new byte[48];
			Array.Copy(array, 0, sendBuff, 0, 6);
			ushort num = 6;
			try
			{
				Array.Copy(BitConverter.GetBytes(float.Parse(this.Sine_amplitude_value.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Scan_Range_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Main_Phases_1_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Main_Phases_2_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Filter_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Refer_Phases_1_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Refer_Phases_2_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(float.Parse(this.Start_bias_Set.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(uint.Parse(this.MOD_Freq.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Tri_Refresh.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(int.Parse(this.textBox3.Text)), 0, sendBuff, num, 4);
				num += 4;
				// The length counts only the payload after the six header bytes: 36 − 6 = 30 gives
				// 30 and 0.
				sendBuff[4] = (byte)((num - 6) & 255);
				sendBuff[5] = (byte)((num - 6) >> 8);
				ushort crc = Base.getCRC16(sendBuff, num);
				sendBuff[num++] = (byte)(crc & 255);
				sendBuff[num++] = (byte)(crc >> 8);
				Base.sendData(sendBuff, num);
				Base.weitResult();
			}
			catch
			{
				if (data_collection.Language_Flag == "Chinese")
				{
					MessageBox.Show("输入错误!");
				}
				else
				{
					MessageBox.Show("Input Error!");
				}
			}
		}

		/// <summary>
		/// Sends an eight-byte request with no payload and waits for the reply; only the fourth
		/// byte differs from the apply packet header.
		/// </summary>
		private void Save_Setting_button_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				19,
				2,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			Base.weitResult();
		}

		/// <summary>
		/// Same packet as uiButton5_Click: the selected comboBox1 index as a two-byte payload.
		/// </summary>
		private void apply_expanded_functions_button_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				19,
				3,
				0,
				0
			};
			byte[] sendBuff = new byte[10];
			Array.Copy(array, 0, sendBuff, 0, 6);
			ushort num = 6;
			try
			{
				// GetBytes(int) yields four little-endian bytes and only the first two are copied;
				// for example, index 2 gives 02 00, and no selection (-1) gives FF FF.
				Array.Copy(BitConverter.GetBytes(this.comboBox1.SelectedIndex), 0, sendBuff, num, 2);
				num += 2;
				sendBuff[4] = (byte)((num - 6) & 255);
				sendBuff[5] = (byte)((num - 6) >> 8);
				ushort crc = Base.getCRC16(sendBuff, num);
				sendBuff[num++] = (byte)(crc & 255);
				sendBuff[num++] = (byte)(crc >> 8);
				Base.sendData(sendBuff, num);
				Base.weitResult();
			}
			catch
			{
				Base.showTips("请检查输入值", "Please check if the value entered is incorrect");
			}
		}

		/// <summary>
		/// true enables the parameter editors and their apply/save buttons, false disables them;
		/// RandomNumber calls it to lock, and a matching password calls it to unlock.
		/// </summary>
		private void lockedButton(bool flag)
		{
			bool flag2 = flag;
			if (flag2)
			{
				this.uiButton7.Enabled = true;
				this.Set_LD_First_Temp.Enabled = true;
				this.Set_LD_Second_Temp.Enabled = true;
				this.Set_Detector_First_Temp.Enabled = true;
				this.Set_Detector_Second_Temp.Enabled = true;
				this.Light_output_current_value.Enabled = true;
				this.Setting_Current_value.Enabled = true;
				this.Limit_Current_value.Enabled = true;
				this.NTC_TypeComboBox2.Enabled = true;
				this.Sine_amplitude_value.Enabled = true;
				this.Scan_Range_value.Enabled = true;
				this.Main_Phases_1_Setting_value.Enabled = true;
				this.Main_Phases_2_Setting_value.Enabled = true;
				this.Filter_value.Enabled = true;
				this.Refer_Phases_1_Setting_value.Enabled = true;
				this.Refer_Phases_2_Setting_value.Enabled = true;
				this.Start_bias_Set.Enabled = true;
				this.uiButton3.Enabled = true;
				this.Factory_2F_value.Enabled = true;
				this.Data_Frequency.Enabled = true;
				this.uiButton5.Enabled = true;
				this.MOD_Freq.Enabled = true;
				this.Tri_Refresh.Enabled = true;
				this.textBox3.Enabled = true;
				this.Factory_2F_value.Enabled = true;
				this.Data_Frequency.Enabled = true;
				this.radioButton1.Enabled = true;
				this.radioButton2.Enabled = true;
			}
			else
			{
				this.uiButton7.Enabled = false;
				this.Set_LD_First_Temp.Enabled = false;
				this.Set_LD_Second_Temp.Enabled = false;
				this.Set_Detector_First_Temp.Enabled = false;
				this.Set_Detector_Second_Temp.Enabled = false;
				this.Light_output_current_value.Enabled = false;
				this.Setting_Current_value.Enabled = false;
				this.Limit_Current_value.Enabled = false;
				this.NTC_TypeComboBox2.Enabled = false;
				this.Sine_amplitude_value.Enabled = false;
				this.Scan_Range_value.Enabled = false;
				this.Main_Phases_1_Setting_value.Enabled = false;
				this.Main_Phases_2_Setting_value.Enabled = false;
				this.Filter_value.Enabled = false;
				this.Refer_Phases_1_Setting_value.Enabled = false;
				this.Refer_Phases_2_Setting_value.Enabled = false;
				this.Start_bias_Set.Enabled = false;
				this.uiButton3.Enabled = false;
				this.Factory_2F_value.Enabled = false;
				this.Data_Frequency.Enabled = false;
				this.uiButton5.Enabled = false;
				this.Factory_2F_value.Enabled = false;
				this.Data_Frequency.Enabled = false;
				this.radioButton1.Enabled = false;
				this.radioButton2.Enabled = false;
			}
		}

		/// <summary>
		/// Marks the window as shown, localises the labels, fills the combo boxes, locks editing
		/// with a fresh challenge number, starts polling and fetches data once.
		/// </summary>
		private void vendor_to_debug_form_Load(object sender, EventArgs e)
		{
			data_collection.ShowVendorFlag = true;
			// Only the exact value "Chinese" swaps the labels; any other language keeps the
			// English texts set by the designer.
			if (data_collection.Language_Flag == "Chinese")
			{
				this.uiGroupBox2.Text = "主路";
				this.main_1F_lable.Text = "1F值:";
				this.main_2F_lable.Text = "2F值:";
				this.main_transmittance_lable.Text = "透过率:";
				this.label15.Text = "镜片老化率";
				this.main_peak_position_lable.Text = "峰位:";
				this.main_concentration_10Hz_lable.Text = "气体浓度(μg/m³):";
				this.main_concentration_1Hz_lable.Text = "气体浓度(ppbv):";
				this.uiGroupBox3.Text = "参考路";
				this.refer_1F_lable.Text = "1F值:";
				this.refer_2F_lable.Text = "2F值:";
				this.refer_peak_position_lable.Text = "峰位:";
				this.uiGroupBox1.Text = "仪器状态";
				this.LD_First_Temp_lable.Text = "激光器一级温度:";
				this.LD_Second_Temp_lable.Text = "激光器二级温度:";
				this.Detector_First_Temp_lable.Text = "探测器一级温度:";
				this.Detector_Second_Temp_lable.Text = "探测器二级温度:";
				this.Current_real_time_lable.Text = "实际电流:";
				this.LD_Current_setting_lable.Text = "设置电流:";
				this.LD_Current_limit_lable.Text = "限制电流:";
				this.air_pressure_lable.Text = "气压值:";
				this.external_temp_lable.Text = "外部温度:";
				this.Internal_temp_lable.Text = "内部温度:";
				this.circular_water_temp_lable.Text = "循环水温:";
				this.Internal_humi_lable.Text = "内部湿度:";
				this.Upper_lens_temp_lable.Text = "上镜片温度:";
				this.Lower_lens_temp_lable.Text = "下镜片温度:";
				this.uiGroupBox4.Text = "参数设置";
				this.Magnitude_lable.Text = "正弦幅值:";
				this.Scan_Range_lable.Text = "扫描范围:";
				this.Main_Phases_1_Setting_lable.Text = "主路相位1:";
				this.Main_Phases_2_Setting_lable.Text = "主路相位2:";
				this.Filter_lable.Text = "平滑滤波:";
				this.Refer_Phases_1_Setting_lable.Text = "参考路相位1:";
				this.Refer_Phases_2_Setting_lable.Text = "参考路相位2:";
				this.Factory_2F_lable.Text = "出厂2F:";
				this.Start_bias_lable.Text = "起始偏置:";
				this.uiButton1.Text = "应用";
				this.uiButton3.Text = "保存";
				this.uiGroupBox6.Text = "拓展功能";
				this.Function_options_lable.Text = "功能选项框";
				this.uiButton5.Text = "应用";
				this.uiButton10.Text = "刷新";
				this.uiGroupBox7.Text = "核心参数";
				this.label1.Text = "激光器一级温度:";
				this.label2.Text = "激光器二级温度:";
				this.label3.Text = "探测器一级温度:";
				this.label4.Text = "探测器二级温度:";
				this.Light_output_current_lable.Text = "出光电流:";
				this.Setting_Current_label.Text = "设置电流:";
				this.Limit_Current_label.Text = "限制电流:";
				this.NTC_Type_label.Text = "NTC类别:";
				this.uiButton7.Text = "应用并保存";
				this.label5.Text = "数据发送频率(Hz):";
				this.uiButton2.Text = "应用";
				this.uiButton4.Text = "保存";
				this.uiButton6.Text = "打印";
				this.label6.Text = "扫描起始偏置:";
				this.uiButton9.Text = "解密";
				this.uiGroupBox8.Text = "解密";
				this.label7.Text = "解密因子:";
				this.label8.Text = "密码";
				this.label9.Text = "调制解调频率:";
				this.label10.Text = "三角波刷新率:";
				this.uiButton8.Text = "温控设置";
				this.label11.Text = "季节模式";
				this.radioButton1.Text = "夏季";
				this.radioButton2.Text = "冬季";
				this.radioButton3.Text = "开";
				this.radioButton4.Text = "关";
				this.label12.Text = "出厂1F:";
				this.radioButton3.Text = "开";
				this.radioButton4.Text = "关";
				this.label13.Text = "加热开关";
				this.label14.Text = "加热温差:";
			}
			this.NTC_TypeComboBox2.Items.Add("HP-10K");
			this.NTC_TypeComboBox2.Items.Add("HP-20K");
			this.NTC_TypeComboBox2.Items.Add("THORLABS-10K");
			// Selecting index 1 makes the default send rate "2" until a parameter reply overwrites
			// the text.
			this.Data_Frequency.Items.Add("1");
			this.Data_Frequency.Items.Add("2");
			this.Data_Frequency.Items.Add("5");
			this.Data_Frequency.Items.Add("10");
			this.Data_Frequency.SelectedIndex = 1;
			this.comboBox1.Items.Add("开启锁峰");
			this.comboBox1.Items.Add("关闭锁峰");
			this.comboBox1.Items.Add("关闭三角波");
			this.comboBox1.Items.Add("保存为出厂参数");
			// The RandomNumber call comes after the combo boxes are filled and before the timer
			// starts, so editing is locked from the first tick.
			this.RandomNumber();
			// 5000 ms between polls; each tick sends only while the form is locked.
			this.timer1.Interval = 5000;
			this.timer1.Start();
			this.refresh_data();
			// The 300 ms pause blocks the UI thread between the request and reading Heater_pattern
			// and tem_diff_value, so those controls show whatever data_collection holds after the
			// pause.
			Thread.Sleep(300);
			if (data_collection.Heater_pattern == 0)
			{
				this.radioButton4.Checked = true;
			}
			else
			{
				this.radioButton3.Checked = true;
			}
			this.textBox4.Text = data_collection.tem_diff_value.ToString();
		}

		/// <summary>
		/// Scales every control by the size ratio to the original size; for example, a form grown
		/// from 1000 to 1200 pixels wide gives newx = 1.2.
		/// </summary>
		private void vendor_to_debug_form_Resize(object sender, EventArgs e)
		{
			float newx = base.Width / this.x;
			float newy = base.Height / this.y;
			Base.setControls(newx, newy, this);
		}

		/// <summary>
		/// Clears ShowVendorFlag and detaches both handlers; RandomNumber then resets the static
		/// enableFlag, so the next window opens locked.
		/// </summary>
		private void vendor_to_debug_form_FormClosing(object sender, FormClosingEventArgs e)
		{
			data_collection.ShowVendorFlag = false;
			Form1.serialconnection.show_vendor -= this.UI_update;
			Form1.serialconnection.show_vendor_parameter -= this.readParameter;
			this.RandomNumber();
		}

		/// <summary>
		/// Same flow as uiButton2_Click: temperature-difference check, then the seasonal/heater
		/// packet.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			// An empty box is refilled from tem_diff_value, and that value is what gets sent after
			// the message.
			if (this.textBox4.Text == "")
			{
				this.textBox4.Text = data_collection.tem_diff_value.ToString();
				MessageBox.Show("输入温度值不能为空");
			}
			else
			{
				// Values above 10 are replaced by 10 before packing; for example, "12.5" becomes
				// "10" and 10.0f is sent.
				if (float.TryParse(this.textBox4.Text, out float diffValue) && diffValue > 10f)
				{
					this.textBox4.Text = "10";
					MessageBox.Show("请输入0~10以内的温度值");
				}
			}
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				3,
				0,
				0
			};
			// Payload is 4 + 2 + 1 + 1 + 4 = 12 bytes, so num reaches 18 and the two CRC bytes
			// fill the 20-byte buffer exactly.
			byte[] sendBuff = new byte[20];
			Array.Copy(array, 0, sendBuff, 0, 6);
			ushort num = 6;
			try
			{
				Array.Copy(BitConverter.GetBytes(int.Parse(this.Factory_2F_value.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Data_Frequency.Text)), 0, sendBuff, num, 2);
				num += 2;
				// Season byte: 0 when radioButton1 (Summer) is checked, otherwise 1, including
				// when neither is checked.
				if (this.radioButton1.Checked)
				{
					sendBuff[num++] = 0;
				}
				else
				{
					sendBuff[num++] = 1;
				}
				// Heater byte: 1 when radioButton3 (Open) is checked, otherwise 0.
				if (this.radioButton3.Checked)
				{
					sendBuff[num++] = 1;
				}
				else
				{
					sendBuff[num++] = 0;
				}
				Array.Copy(BitConverter.GetBytes(float.Parse(this.textBox4.Text)), 0, sendBuff, num, 4);
				num += 4;
				sendBuff[4] = (byte)((num - 6) & 255);
				sendBuff[5] = (byte)((num - 6) >> 8);
				ushort crc = Base.getCRC16(sendBuff, num);
				sendBuff[num++] = (byte)(crc & 255);
				sendBuff[num++] = (byte)(crc >> 8);
				Base.sendData(sendBuff, num);
				Base.weitResult();
			}
			catch
			{
				if (data_collection.Language_Flag == "Chinese")
				{
					MessageBox.Show("输入错误!");
				}
				else
				{
					MessageBox.Show("Input Error!");
				}
			}
		}

		/// <summary>
		/// Eight-byte save request with no payload, followed by a wait for the reply.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				4,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			Base.weitResult();
		}

		/// <summary>
		/// Sends the same data request as refresh_data, then waits for the reply.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				1,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			Base.weitResult();
		}

		/// <summary>
		/// Closes any Print window still referenced in data_collection.print before creating a new
		/// one, so only one stays referenced there.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			if (data_collection.print != null)
			{
				data_collection.print.Close();
			}
			data_collection.print = new Print();
			data_collection.print.Show();
		}

		/// <summary>
		/// Polls only while the form is locked and ManufacturerModel is false; once unlocked, the
		/// timer stops sending.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			bool flag = !vendor_to_debug_form.enableFlag && !vendor_to_debug_form.ManufacturerModel;
			if (flag)
			{
				this.refresh_data();
			}
		}

		/// <summary>
		/// Same check as uiButton9_Click: compares the typed password against the check digits of
		/// the challenge number.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			// A challenge that does not parse as an int throws, and the catch shows the same
			// validation message as a mismatch.
			try
			{
				string text = Base.CalculateCheckDigits(int.Parse(this.textBox1.Text));
				string text2 = this.textBox2.Text;
				bool flag = text.Equals(text2);
				if (flag)
				{
					vendor_to_debug_form.enableFlag = true;
					this.lockedButton(vendor_to_debug_form.enableFlag);
				}
				else
				{
					bool flag2 = data_collection.Language_Flag == "Chinese";
					if (flag2)
					{
						MessageBox.Show("校验错误!");
					}
					else
					{
						MessageBox.Show("Validation Error!");
					}
				}
			}
			catch
			{
				bool flag3 = data_collection.Language_Flag == "Chinese";
				if (flag3)
				{
					MessageBox.Show("校验错误!");
				}
				else
				{
					MessageBox.Show("Validation Error!");
				}
			}
		}

		/// <summary>
		/// Issues a new eight-digit challenge number and locks editing.
		/// </summary>
		private void RandomNumber()
		{
			bool flag = !vendor_to_debug_form.ManufacturerModel;
			if (flag)
			{
				// The remainder lies between -99,999,999 and 99,999,999, so Math.Abs cannot meet
				// int.MinValue; for example, 4321 is shown as "00004321".
				int num = Guid.NewGuid().GetHashCode() % 100000000;
				num = Math.Abs(num);
				this.textBox1.Text = num.ToString("00000000");
				vendor_to_debug_form.enableFlag = false;
				this.lockedButton(vendor_to_debug_form.enableFlag);
			}
		}

		/// <summary>
		/// Moves focus onto the status group box each time the window is activated.
		/// </summary>
		private void vendor_to_debug_form_Activated(object sender, EventArgs e)
		{
			this.uiGroupBox1.Focus();
		}

		/// <summary>
		/// Same as uiButton8_Click: asks for temperature-control data and opens that window on
		/// success.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				7,
				0,
				0,
				0,
				0
			};
			// Result is cleared before the request goes out; the temperature window opens only
			// when weitResult(false) returns 1.
			data_collection.Result = false;
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			if (Base.weitResult(false) == 1)
			{
				new temperatureControl().Show();
			}
		}

		private void label11_Click(object sender, EventArgs e)
		{
		}

		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void uiGroupBox1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Packs eleven parameter fields in this fixed order: amplitude, scan range, four phase
		/// values around the filter value, start bias, modulation frequency, triangle refresh and
		/// factory 1F. The field order and widths must match what the device expects.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				19,
				1,
				0,
				0
			};
			byte[] sendBuff = new byte[48];
			Array.Copy(array, 0, sendBuff, 0, 6);
			ushort num = 6;
			try
			{
				// Each field is parsed with its own type (float, ushort, uint or int), which fixes
				// its byte width; changing a type shifts every later offset.
				Array.Copy(BitConverter.GetBytes(float.Parse(this.Sine_amplitude_value.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Scan_Range_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Main_Phases_1_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Main_Phases_2_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Filter_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Refer_Phases_1_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Refer_Phases_2_Setting_value.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(float.Parse(this.Start_bias_Set.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(uint.Parse(this.MOD_Freq.Text)), 0, sendBuff, num, 4);
				num += 4;
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Tri_Refresh.Text)), 0, sendBuff, num, 2);
				num += 2;
				Array.Copy(BitConverter.GetBytes(int.Parse(this.textBox3.Text)), 0, sendBuff, num, 4);
				num += 4;
				// 30-byte payload: num − 6 = 30, written as 30 and 0.
				sendBuff[4] = (byte)((num - 6) & 255);
				sendBuff[5] = (byte)((num - 6) >> 8);
				ushort crc = Base.getCRC16(sendBuff, num);
				sendBuff[num++] = (byte)(crc & 255);
				sendBuff[num++] = (byte)(crc >> 8);
				Base.sendData(sendBuff, num);
				Base.weitResult();
			}
			catch
			{
				if (data_collection.Language_Flag == "Chinese")
				{
					MessageBox.Show("输入错误!");
				}
				else
				{
					MessageBox.Show("Input Error!");
				}
			}
		}

		/// <summary>
		/// Sends the eight-byte save request for the parameter group and waits for the reply.
		/// </summary>
		private void uiButton3_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				19,
				2,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			Base.weitResult();
		}

		/// <summary>
		/// Checks the temperature-difference box, then packs Factory 2F, data rate, season, heater
		/// and temperature difference into a 12-byte payload.
		/// </summary>
		private void uiButton2_Click(object sender, EventArgs e)
		{
			// The empty-box path restores tem_diff_value and still goes on to send that value.
			if (this.textBox4.Text == "")
			{
				this.textBox4.Text = data_collection.tem_diff_value.ToString();
				MessageBox.Show("输入温度值不能为空");
			}
			else
			{
				if (float.TryParse(this.textBox4.Text, out float diffValue) && diffValue > 10f)
				{
					this.textBox4.Text = "10";
					MessageBox.Show("请输入0~10以内的温度值");
				}
			}
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				3,
				0,
				0
			};
			byte[] sendBuff = new byte[20];
			Array.Copy(array, 0, sendBuff, 0, 6);
			ushort num = 6;
			try
			{
				Array.Copy(BitConverter.GetBytes(int.Parse(this.Factory_2F_value.Text)), 0, sendBuff, num, 4);
				num += 4;
				// The rate comes from the combo text, so typed text that is not a valid ushort,
				// such as "2.5", goes to the catch and nothing is sent.
				Array.Copy(BitConverter.GetBytes(ushort.Parse(this.Data_Frequency.Text)), 0, sendBuff, num, 2);
				num += 2;
				if (this.radioButton1.Checked)
				{
					sendBuff[num++] = 0;
				}
				else
				{
					sendBuff[num++] = 1;
				}
				if (this.radioButton3.Checked)
				{
					sendBuff[num++] = 1;
				}
				else
				{
					sendBuff[num++] = 0;
				}
				// The temperature difference is sent as a 4-byte float after any capping to 10
				// above.
				Array.Copy(BitConverter.GetBytes(float.Parse(this.textBox4.Text)), 0, sendBuff, num, 4);
				num += 4;
				sendBuff[4] = (byte)((num - 6) & 255);
				sendBuff[5] = (byte)((num - 6) >> 8);
				ushort crc = Base.getCRC16(sendBuff, num);
				sendBuff[num++] = (byte)(crc & 255);
				sendBuff[num++] = (byte)(crc >> 8);
				Base.sendData(sendBuff, num);
				Base.weitResult();
			}
			catch
			{
				if (data_collection.Language_Flag == "Chinese")
				{
					MessageBox.Show("输入错误!");
				}
				else
				{
					MessageBox.Show("Input Error!");
				}
			}
		}

		/// <summary>
		/// Eight-byte save request for the group holding data rate and season, followed by a wait
		/// for the reply.
		/// </summary>
		private void uiButton4_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				4,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			Base.weitResult();
		}

		/// <summary>
		/// Sends the chosen extended-function index (0–3 for the four items added on load) as two
		/// bytes, giving a 10-byte frame.
		/// </summary>
		private void uiButton5_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				19,
				3,
				0,
				0
			};
			byte[] sendBuff = new byte[10];
			Array.Copy(array, 0, sendBuff, 0, 6);
			ushort num = 6;
			try
			{
				Array.Copy(BitConverter.GetBytes(this.comboBox1.SelectedIndex), 0, sendBuff, num, 2);
				num += 2;
				sendBuff[4] = (byte)((num - 6) & 255);
				sendBuff[5] = (byte)((num - 6) >> 8);
				ushort crc = Base.getCRC16(sendBuff, num);
				sendBuff[num++] = (byte)(crc & 255);
				sendBuff[num++] = (byte)(crc >> 8);
				Base.sendData(sendBuff, num);
				Base.weitResult();
			}
			catch
			{
				Base.showTips("请检查输入值", "Please check if the value entered is incorrect");
			}
		}

		/// <summary>
		/// Replaces any open Print window with a new one tracked in data_collection.print.
		/// </summary>
		private void uiButton6_Click(object sender, EventArgs e)
		{
			if (data_collection.print != null)
			{
				data_collection.print.Close();
			}
			data_collection.print = new Print();
			data_collection.print.Show();
		}

		/// <summary>
		/// Rejects a missing selection (-1) or an index of 20 or more before building anything;
		/// otherwise it packs seven floats and the NTC type.
		/// </summary>
		private void uiButton7_Click(object sender, EventArgs e)
		{
			if (this.NTC_TypeComboBox2.SelectedIndex >= 20 || this.NTC_TypeComboBox2.SelectedIndex < 0)
			{
				if (data_collection.Language_Flag == "Chinese")
				{
					MessageBox.Show("NTC类型错误!");
				}
				else
				{
					MessageBox.Show("NTC Type Error!");
				}
			}
			else
			{
				byte[] array = new byte[]
				{
					90,
					165,
					20,
					0,
					0,
					0
				};
				// Seven 4-byte floats plus the 2-byte type give a 30-byte payload; num reaches 36
				// and the frame is 38 bytes of the 50-byte buffer.
				byte[] sendBuff = new byte[50];
				Array.Copy(array, 0, sendBuff, 0, 6);
				ushort num = 6;
				try
				{
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Set_LD_First_Temp.Text)), 0, sendBuff, num, 4);
					num += 4;
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Set_LD_Second_Temp.Text)), 0, sendBuff, num, 4);
					num += 4;
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Set_Detector_First_Temp.Text)), 0, sendBuff, num, 4);
					num += 4;
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Set_Detector_Second_Temp.Text)), 0, sendBuff, num, 4);
					num += 4;
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Light_output_current_value.Text)), 0, sendBuff, num, 4);
					num += 4;
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Setting_Current_value.Text)), 0, sendBuff, num, 4);
					num += 4;
					Array.Copy(BitConverter.GetBytes(float.Parse(this.Limit_Current_value.Text)), 0, sendBuff, num, 4);
					num += 4;
					// Index 2 (THORLABS-10K) is sent as 3, stored as bytes 03 00.
					Array.Copy(BitConverter.GetBytes(this.NTC_TypeComboBox2.SelectedIndex + 1), 0, sendBuff, num, 2);
					num += 2;
					sendBuff[4] = (byte)((num - 6) & 255);
					sendBuff[5] = (byte)((num - 6) >> 8);
					ushort crc = Base.getCRC16(sendBuff, num);
					sendBuff[num++] = (byte)(crc & 255);
					sendBuff[num++] = (byte)(crc >> 8);
					Base.sendData(sendBuff, num);
					Base.weitResult();
				}
				catch
				{
					if (data_collection.Language_Flag == "Chinese")
					{
						MessageBox.Show("输入错误!");
					}
					else
					{
						MessageBox.Show("Input Error!");
					}
				}
			}
		}

		/// <summary>
		/// Requests temperature-control data and opens a temperatureControl window only if the wait
		/// returns 1.
		/// </summary>
		private void uiButton8_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				7,
				0,
				0,
				0,
				0
			};
			data_collection.Result = false;
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			if (Base.weitResult(false) == 1)
			{
				new temperatureControl().Show();
			}
		}

		/// <summary>
		/// Unlocks editing when the text in textBox2 equals Base.CalculateCheckDigits of the
		/// challenge number in textBox1; the flag stays set until RandomNumber runs again.
		/// </summary>
		private void uiButton9_Click(object sender, EventArgs e)
		{
			try
			{
				string text = Base.CalculateCheckDigits(int.Parse(this.textBox1.Text));
				string text2 = this.textBox2.Text;
				bool flag = text.Equals(text2);
				if (flag)
				{
					vendor_to_debug_form.enableFlag = true;
					this.lockedButton(vendor_to_debug_form.enableFlag);
				}
				else
				{
					bool flag2 = data_collection.Language_Flag == "Chinese";
					if (flag2)
					{
						MessageBox.Show("校验错误!");
					}
					else
					{
						MessageBox.Show("Validation Error!");
					}
				}
			}
			catch
			{
				bool flag3 = data_collection.Language_Flag == "Chinese";
				if (flag3)
				{
					MessageBox.Show("校验错误!");
				}
				else
				{
					MessageBox.Show("Validation Error!");
				}
			}
		}

		/// <summary>
		/// Sends the data request, reloads the heater controls from the values held at that moment,
		/// then waits for the reply.
		/// </summary>
		private void uiButton10_Click(object sender, EventArgs e)
		{
			byte[] array = new byte[]
			{
				90,
				165,
				18,
				1,
				0,
				0,
				0,
				0
			};
			ushort crc = Base.getCRC16(array, 6);
			array[6] = (byte)(crc & 255);
			array[7] = (byte)(crc >> 8);
			Base.sendData(array, 8);
			this.readValue();
			Base.weitResult();
		}

		/// <summary>
		/// Disposes the designer components container (which owns timer1) when disposing is true,
		/// then lets Form release the window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates the controls, places them in eight group boxes, and wires the
		/// click, timer, load, activation, closing and resize handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(vendor_to_debug_form));
			this.Function_options_lable = new Label();
			this.comboBox1 = new ComboBox();
			this.Factory_2F_value = new TextBox();
			this.Factory_2F_lable = new Label();
			this.refer_peak_position_value = new TextBox();
			this.refer_peak_position_lable = new Label();
			this.refer_2F_Value = new TextBox();
			this.refer_2F_lable = new Label();
			this.refer_1F_Value = new TextBox();
			this.refer_1F_lable = new Label();
			this.Start_bias_value = new TextBox();
			this.label6 = new Label();
			this.main_Concentration_ppbv_value = new TextBox();
			this.main_concentration_1Hz_lable = new Label();
			this.main_Concentration_value = new TextBox();
			this.main_concentration_10Hz_lable = new Label();
			this.main_peak_position_value = new TextBox();
			this.main_peak_position_lable = new Label();
			this.MLT = new TextBox();
			this.label15 = new Label();
			this.main_transmittance_value = new TextBox();
			this.main_transmittance_lable = new Label();
			this.main_2F_Value = new TextBox();
			this.main_2F_lable = new Label();
			this.main_1F_Value = new TextBox();
			this.main_1F_lable = new Label();
			this.NTC_TypeComboBox2 = new ComboBox();
			this.NTC_Type_label = new Label();
			this.Limit_Current_value = new TextBox();
			this.Limit_Current_label = new Label();
			this.Setting_Current_value = new TextBox();
			this.Setting_Current_label = new Label();
			this.Light_output_current_value = new TextBox();
			this.Light_output_current_lable = new Label();
			this.Set_Detector_Second_Temp = new TextBox();
			this.label4 = new Label();
			this.Set_Detector_First_Temp = new TextBox();
			this.label3 = new Label();
			this.Set_LD_Second_Temp = new TextBox();
			this.label2 = new Label();
			this.Set_LD_First_Temp = new TextBox();
			this.label1 = new Label();
			this.groupBox5 = new GroupBox();
			this.label14 = new Label();
			this.label13 = new Label();
			this.textBox4 = new TextBox();
			this.radioButton4 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.label11 = new Label();
			this.Data_Frequency = new ComboBox();
			this.label5 = new Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label8 = new Label();
			this.textBox2 = new TextBox();
			this.textBox1 = new TextBox();
			this.label7 = new Label();
			this.uiGroupBox1 = new UIGroupBox();
			this.Lower_lens_temp_value = new TextBox();
			this.circular_water_temp_value = new TextBox();
			this.Lower_lens_temp_lable = new Label();
			this.LD_First_Temp_lable = new Label();
			this.Upper_lens_temp_value = new TextBox();
			this.LD_First_Temp_value = new TextBox();
			this.Upper_lens_temp_lable = new Label();
			this.LD_Second_Temp_lable = new Label();
			this.Internal_humi_value = new TextBox();
			this.LD_Second_Temp_value = new TextBox();
			this.Internal_humi_lable = new Label();
			this.Detector_First_Temp_lable = new Label();
			this.Internal_temp_value = new TextBox();
			this.Detector_First_Temp_value = new TextBox();
			this.Internal_temp_lable = new Label();
			this.Detector_Second_Temp_lable = new Label();
			this.Detector_Second_Temp_value = new TextBox();
			this.circular_water_temp_lable = new Label();
			this.Current_real_time_lable = new Label();
			this.external_temp_value = new TextBox();
			this.Current_real_time_value = new TextBox();
			this.external_temp_lable = new Label();
			this.LD_Current_setting_lable = new Label();
			this.air_pressure_value = new TextBox();
			this.LD_Current_setting_value = new TextBox();
			this.air_pressure_lable = new Label();
			this.LD_Current_limit_lable = new Label();
			this.LD_Current_limit_value = new TextBox();
			this.uiGroupBox2 = new UIGroupBox();
			this.uiGroupBox3 = new UIGroupBox();
			this.uiGroupBox4 = new UIGroupBox();
			this.uiButton3 = new UIButton();
			this.uiButton1 = new UIButton();
			this.textBox3 = new TextBox();
			this.Magnitude_lable = new Label();
			this.Tri_Refresh = new TextBox();
			this.Sine_amplitude_value = new TextBox();
			this.label12 = new Label();
			this.Scan_Range_lable = new Label();
			this.label10 = new Label();
			this.Scan_Range_value = new TextBox();
			this.MOD_Freq = new TextBox();
			this.Main_Phases_1_Setting_lable = new Label();
			this.label9 = new Label();
			this.Main_Phases_1_Setting_value = new TextBox();
			this.Main_Phases_2_Setting_lable = new Label();
			this.Main_Phases_2_Setting_value = new TextBox();
			this.Start_bias_Set = new TextBox();
			this.Filter_lable = new Label();
			this.Start_bias_lable = new Label();
			this.Filter_value = new TextBox();
			this.Refer_Phases_2_Setting_value = new TextBox();
			this.Refer_Phases_1_Setting_lable = new Label();
			this.Refer_Phases_2_Setting_lable = new Label();
			this.Refer_Phases_1_Setting_value = new TextBox();
			this.uiGroupBox5 = new UIGroupBox();
			this.uiButton4 = new UIButton();
			this.uiButton2 = new UIButton();
			this.uiGroupBox6 = new UIGroupBox();
			this.uiButton6 = new UIButton();
			this.uiButton5 = new UIButton();
			this.uiGroupBox7 = new UIGroupBox();
			this.uiButton8 = new UIButton();
			this.uiButton7 = new UIButton();
			this.uiGroupBox8 = new UIGroupBox();
			this.uiButton10 = new UIButton();
			this.uiButton9 = new UIButton();
			this.groupBox5.SuspendLayout();
			this.uiGroupBox1.SuspendLayout();
			this.uiGroupBox2.SuspendLayout();
			this.uiGroupBox3.SuspendLayout();
			this.uiGroupBox4.SuspendLayout();
			this.uiGroupBox5.SuspendLayout();
			this.uiGroupBox6.SuspendLayout();
			this.uiGroupBox7.SuspendLayout();
			this.uiGroupBox8.SuspendLayout();
			base.SuspendLayout();
			this.Function_options_lable.AutoSize = true;
			this.Function_options_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Function_options_lable.Location = new Point(7, 51);
			this.Function_options_lable.Name = "Function_options_lable";
			this.Function_options_lable.Size = new Size(134, 21);
			this.Function_options_lable.TabIndex = 9;
			this.Function_options_lable.Text = "Function Options:";
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new Point(181, 47);
			this.comboBox1.Margin = new Padding(3, 2, 3, 2);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(208, 29);
			this.comboBox1.TabIndex = 4;
			this.Factory_2F_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Factory_2F_value.Location = new Point(177, 32);
			this.Factory_2F_value.Margin = new Padding(3, 2, 3, 2);
			this.Factory_2F_value.Name = "Factory_2F_value";
			this.Factory_2F_value.Size = new Size(100, 29);
			this.Factory_2F_value.TabIndex = 17;
			this.Factory_2F_value.Text = "0";
			this.Factory_2F_lable.AutoSize = true;
			this.Factory_2F_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Factory_2F_lable.Location = new Point(3, 36);
			this.Factory_2F_lable.Name = "Factory_2F_lable";
			this.Factory_2F_lable.Size = new Size(85, 21);
			this.Factory_2F_lable.TabIndex = 16;
			this.Factory_2F_lable.Text = "Factory 2F:";
			this.refer_peak_position_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.refer_peak_position_value.Location = new Point(187, 92);
			this.refer_peak_position_value.Margin = new Padding(3, 2, 3, 2);
			this.refer_peak_position_value.Name = "refer_peak_position_value";
			this.refer_peak_position_value.ReadOnly = true;
			this.refer_peak_position_value.Size = new Size(100, 29);
			this.refer_peak_position_value.TabIndex = 9;
			this.refer_peak_position_lable.AutoSize = true;
			this.refer_peak_position_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.refer_peak_position_lable.Location = new Point(13, 99);
			this.refer_peak_position_lable.Name = "refer_peak_position_lable";
			this.refer_peak_position_lable.Size = new Size(107, 21);
			this.refer_peak_position_lable.TabIndex = 8;
			this.refer_peak_position_lable.Text = "Peak Position:";
			this.refer_2F_Value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.refer_2F_Value.Location = new Point(187, 58);
			this.refer_2F_Value.Margin = new Padding(3, 2, 3, 2);
			this.refer_2F_Value.Name = "refer_2F_Value";
			this.refer_2F_Value.ReadOnly = true;
			this.refer_2F_Value.Size = new Size(100, 29);
			this.refer_2F_Value.TabIndex = 7;
			this.refer_2F_lable.AutoSize = true;
			this.refer_2F_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.refer_2F_lable.Location = new Point(13, 64);
			this.refer_2F_lable.Name = "refer_2F_lable";
			this.refer_2F_lable.Size = new Size(71, 21);
			this.refer_2F_lable.TabIndex = 6;
			this.refer_2F_lable.Text = "2F Value:";
			this.refer_1F_Value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.refer_1F_Value.Location = new Point(187, 26);
			this.refer_1F_Value.Margin = new Padding(3, 2, 3, 2);
			this.refer_1F_Value.Name = "refer_1F_Value";
			this.refer_1F_Value.ReadOnly = true;
			this.refer_1F_Value.Size = new Size(100, 29);
			this.refer_1F_Value.TabIndex = 5;
			this.refer_1F_lable.AutoSize = true;
			this.refer_1F_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.refer_1F_lable.Location = new Point(13, 33);
			this.refer_1F_lable.Name = "refer_1F_lable";
			this.refer_1F_lable.Size = new Size(71, 21);
			this.refer_1F_lable.TabIndex = 4;
			this.refer_1F_lable.Text = "1F Value:";
			this.Start_bias_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Start_bias_value.Location = new Point(186, 250);
			this.Start_bias_value.Margin = new Padding(3, 2, 3, 2);
			this.Start_bias_value.Name = "Start_bias_value";
			this.Start_bias_value.ReadOnly = true;
			this.Start_bias_value.Size = new Size(100, 29);
			this.Start_bias_value.TabIndex = 21;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label6.Location = new Point(12, 255);
			this.label6.Name = "label6";
			this.label6.Size = new Size(81, 21);
			this.label6.TabIndex = 20;
			this.label6.Text = "Start Bias:";
			this.main_Concentration_ppbv_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_Concentration_ppbv_value.Location = new Point(186, 219);
			this.main_Concentration_ppbv_value.Margin = new Padding(3, 2, 3, 2);
			this.main_Concentration_ppbv_value.Name = "main_Concentration_ppbv_value";
			this.main_Concentration_ppbv_value.ReadOnly = true;
			this.main_Concentration_ppbv_value.Size = new Size(100, 29);
			this.main_Concentration_ppbv_value.TabIndex = 11;
			this.main_concentration_1Hz_lable.AutoSize = true;
			this.main_concentration_1Hz_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_concentration_1Hz_lable.Location = new Point(12, 224);
			this.main_concentration_1Hz_lable.Name = "main_concentration_1Hz_lable";
			this.main_concentration_1Hz_lable.Size = new Size(84, 21);
			this.main_concentration_1Hz_lable.TabIndex = 10;
			this.main_concentration_1Hz_lable.Text = "Gas(ppbv):";
			this.main_Concentration_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_Concentration_value.Location = new Point(186, 188);
			this.main_Concentration_value.Margin = new Padding(3, 2, 3, 2);
			this.main_Concentration_value.Name = "main_Concentration_value";
			this.main_Concentration_value.ReadOnly = true;
			this.main_Concentration_value.Size = new Size(100, 29);
			this.main_Concentration_value.TabIndex = 9;
			this.main_concentration_10Hz_lable.AutoSize = true;
			this.main_concentration_10Hz_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_concentration_10Hz_lable.Location = new Point(12, 193);
			this.main_concentration_10Hz_lable.Name = "main_concentration_10Hz_lable";
			this.main_concentration_10Hz_lable.Size = new Size(93, 21);
			this.main_concentration_10Hz_lable.TabIndex = 8;
			this.main_concentration_10Hz_lable.Text = "Gas(μg/m³):";
			this.main_peak_position_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_peak_position_value.Location = new Point(186, 156);
			this.main_peak_position_value.Margin = new Padding(3, 2, 3, 2);
			this.main_peak_position_value.Name = "main_peak_position_value";
			this.main_peak_position_value.ReadOnly = true;
			this.main_peak_position_value.Size = new Size(100, 29);
			this.main_peak_position_value.TabIndex = 7;
			this.main_peak_position_lable.AutoSize = true;
			this.main_peak_position_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_peak_position_lable.Location = new Point(12, 162);
			this.main_peak_position_lable.Name = "main_peak_position_lable";
			this.main_peak_position_lable.Size = new Size(107, 21);
			this.main_peak_position_lable.TabIndex = 6;
			this.main_peak_position_lable.Text = "Peak Position:";
			this.MLT.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.MLT.Location = new Point(186, 125);
			this.MLT.Margin = new Padding(3, 2, 3, 2);
			this.MLT.Name = "MLT";
			this.MLT.ReadOnly = true;
			this.MLT.Size = new Size(100, 29);
			this.MLT.TabIndex = 5;
			this.label15.AutoSize = true;
			this.label15.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label15.Location = new Point(12, 130);
			this.label15.Name = "label15";
			this.label15.Size = new Size(41, 21);
			this.label15.TabIndex = 4;
			this.label15.Text = "MLT:";
			this.main_transmittance_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_transmittance_value.Location = new Point(186, 94);
			this.main_transmittance_value.Margin = new Padding(3, 2, 3, 2);
			this.main_transmittance_value.Name = "main_transmittance_value";
			this.main_transmittance_value.ReadOnly = true;
			this.main_transmittance_value.Size = new Size(100, 29);
			this.main_transmittance_value.TabIndex = 5;
			this.main_transmittance_lable.AutoSize = true;
			this.main_transmittance_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_transmittance_lable.Location = new Point(12, 99);
			this.main_transmittance_lable.Name = "main_transmittance_lable";
			this.main_transmittance_lable.Size = new Size(43, 21);
			this.main_transmittance_lable.TabIndex = 4;
			this.main_transmittance_lable.Text = "OSS:";
			this.main_2F_Value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_2F_Value.Location = new Point(186, 63);
			this.main_2F_Value.Margin = new Padding(3, 2, 3, 2);
			this.main_2F_Value.Name = "main_2F_Value";
			this.main_2F_Value.ReadOnly = true;
			this.main_2F_Value.Size = new Size(100, 29);
			this.main_2F_Value.TabIndex = 3;
			this.main_2F_lable.AutoSize = true;
			this.main_2F_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_2F_lable.Location = new Point(12, 68);
			this.main_2F_lable.Name = "main_2F_lable";
			this.main_2F_lable.Size = new Size(71, 21);
			this.main_2F_lable.TabIndex = 2;
			this.main_2F_lable.Text = "2F Value:";
			this.main_1F_Value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_1F_Value.Location = new Point(186, 32);
			this.main_1F_Value.Margin = new Padding(3, 2, 3, 2);
			this.main_1F_Value.Name = "main_1F_Value";
			this.main_1F_Value.ReadOnly = true;
			this.main_1F_Value.Size = new Size(100, 29);
			this.main_1F_Value.TabIndex = 1;
			this.main_1F_lable.AutoSize = true;
			this.main_1F_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.main_1F_lable.Location = new Point(12, 36);
			this.main_1F_lable.Name = "main_1F_lable";
			this.main_1F_lable.Size = new Size(71, 21);
			this.main_1F_lable.TabIndex = 0;
			this.main_1F_lable.Text = "1F Value:";
			this.NTC_TypeComboBox2.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.NTC_TypeComboBox2.FormattingEnabled = true;
			this.NTC_TypeComboBox2.Location = new Point(589, 128);
			this.NTC_TypeComboBox2.Margin = new Padding(3, 2, 3, 2);
			this.NTC_TypeComboBox2.Name = "NTC_TypeComboBox2";
			this.NTC_TypeComboBox2.Size = new Size(145, 29);
			this.NTC_TypeComboBox2.TabIndex = 37;
			this.NTC_Type_label.AutoSize = true;
			this.NTC_Type_label.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.NTC_Type_label.Location = new Point(392, 128);
			this.NTC_Type_label.Name = "NTC_Type_label";
			this.NTC_Type_label.Size = new Size(80, 21);
			this.NTC_Type_label.TabIndex = 34;
			this.NTC_Type_label.Text = "NTC Type:";
			this.Limit_Current_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Limit_Current_value.Location = new Point(589, 94);
			this.Limit_Current_value.Margin = new Padding(3, 2, 3, 2);
			this.Limit_Current_value.Name = "Limit_Current_value";
			this.Limit_Current_value.Size = new Size(145, 29);
			this.Limit_Current_value.TabIndex = 33;
			this.Limit_Current_value.Text = "0";
			this.Limit_Current_label.AutoSize = true;
			this.Limit_Current_label.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Limit_Current_label.Location = new Point(392, 97);
			this.Limit_Current_label.Name = "Limit_Current_label";
			this.Limit_Current_label.Size = new Size(107, 21);
			this.Limit_Current_label.TabIndex = 32;
			this.Limit_Current_label.Text = "Limit Current:";
			this.Setting_Current_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Setting_Current_value.Location = new Point(589, 63);
			this.Setting_Current_value.Margin = new Padding(3, 2, 3, 2);
			this.Setting_Current_value.Name = "Setting_Current_value";
			this.Setting_Current_value.Size = new Size(145, 29);
			this.Setting_Current_value.TabIndex = 31;
			this.Setting_Current_value.Text = "0";
			this.Setting_Current_label.AutoSize = true;
			this.Setting_Current_label.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Setting_Current_label.Location = new Point(392, 65);
			this.Setting_Current_label.Name = "Setting_Current_label";
			this.Setting_Current_label.Size = new Size(121, 21);
			this.Setting_Current_label.TabIndex = 30;
			this.Setting_Current_label.Text = "Setting Current:";
			this.Light_output_current_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Light_output_current_value.Location = new Point(589, 32);
			this.Light_output_current_value.Margin = new Padding(3, 2, 3, 2);
			this.Light_output_current_value.Name = "Light_output_current_value";
			this.Light_output_current_value.Size = new Size(145, 29);
			this.Light_output_current_value.TabIndex = 29;
			this.Light_output_current_value.Text = "0";
			this.Light_output_current_lable.AutoSize = true;
			this.Light_output_current_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Light_output_current_lable.Location = new Point(392, 35);
			this.Light_output_current_lable.Name = "Light_output_current_lable";
			this.Light_output_current_lable.Size = new Size(159, 21);
			this.Light_output_current_lable.TabIndex = 28;
			this.Light_output_current_lable.Text = "Light Output Current:";
			this.Set_Detector_Second_Temp.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Set_Detector_Second_Temp.Location = new Point(250, 125);
			this.Set_Detector_Second_Temp.Margin = new Padding(3, 2, 3, 2);
			this.Set_Detector_Second_Temp.Name = "Set_Detector_Second_Temp";
			this.Set_Detector_Second_Temp.Size = new Size(100, 29);
			this.Set_Detector_Second_Temp.TabIndex = 27;
			this.Set_Detector_Second_Temp.Text = "0";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.Location = new Point(9, 128);
			this.label4.Name = "label4";
			this.label4.Size = new Size(198, 21);
			this.label4.TabIndex = 26;
			this.label4.Text = "Set Detector Second Temp:";
			this.Set_Detector_First_Temp.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Set_Detector_First_Temp.Location = new Point(250, 94);
			this.Set_Detector_First_Temp.Margin = new Padding(3, 2, 3, 2);
			this.Set_Detector_First_Temp.Name = "Set_Detector_First_Temp";
			this.Set_Detector_First_Temp.Size = new Size(100, 29);
			this.Set_Detector_First_Temp.TabIndex = 25;
			this.Set_Detector_First_Temp.Text = "0";
			this.label3.AutoSize = true;
			this.label3.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label3.Location = new Point(9, 97);
			this.label3.Name = "label3";
			this.label3.Size = new Size(177, 21);
			this.label3.TabIndex = 24;
			this.label3.Text = "Set Detector First Temp:";
			this.Set_LD_Second_Temp.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Set_LD_Second_Temp.Location = new Point(250, 63);
			this.Set_LD_Second_Temp.Margin = new Padding(3, 2, 3, 2);
			this.Set_LD_Second_Temp.Name = "Set_LD_Second_Temp";
			this.Set_LD_Second_Temp.Size = new Size(100, 29);
			this.Set_LD_Second_Temp.TabIndex = 23;
			this.Set_LD_Second_Temp.Text = "0";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label2.Location = new Point(9, 65);
			this.label2.Name = "label2";
			this.label2.Size = new Size(155, 21);
			this.label2.TabIndex = 22;
			this.label2.Text = "Set LD Second Temp:";
			this.Set_LD_First_Temp.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Set_LD_First_Temp.Location = new Point(250, 32);
			this.Set_LD_First_Temp.Margin = new Padding(3, 2, 3, 2);
			this.Set_LD_First_Temp.Name = "Set_LD_First_Temp";
			this.Set_LD_First_Temp.Size = new Size(100, 29);
			this.Set_LD_First_Temp.TabIndex = 21;
			this.Set_LD_First_Temp.Text = "0";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.Location = new Point(9, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(134, 21);
			this.label1.TabIndex = 20;
			this.label1.Text = "Set LD First Temp:";
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.textBox4);
			this.groupBox5.Controls.Add(this.radioButton4);
			this.groupBox5.Controls.Add(this.radioButton3);
			this.groupBox5.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.groupBox5.Location = new Point(314, 18);
			this.groupBox5.Margin = new Padding(4);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new Padding(4);
			this.groupBox5.Size = new Size(284, 98);
			this.groupBox5.TabIndex = 31;
			this.groupBox5.TabStop = false;
			this.label14.AutoSize = true;
			this.label14.Location = new Point(16, 64);
			this.label14.Name = "label14";
			this.label14.Size = new Size(91, 21);
			this.label14.TabIndex = 31;
			this.label14.Text = "Temp Diff：";
			this.label13.AutoSize = true;
			this.label13.Location = new Point(16, 23);
			this.label13.Name = "label13";
			this.label13.Size = new Size(92, 21);
			this.label13.TabIndex = 30;
			this.label13.Text = "Lens Heater";
			this.textBox4.Location = new Point(140, 62);
			this.textBox4.Margin = new Padding(3, 2, 3, 2);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new Size(100, 29);
			this.textBox4.TabIndex = 29;
			this.textBox4.Text = "0";
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new Point(125, 21);
			this.radioButton4.Margin = new Padding(4);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(69, 25);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "Close";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new Point(207, 21);
			this.radioButton3.Margin = new Padding(4);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(68, 25);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "Open";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
			this.radioButton2.AutoSize = true;
			this.radioButton2.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioButton2.Location = new Point(177, 131);
			this.radioButton2.Margin = new Padding(3, 2, 3, 2);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(77, 25);
			this.radioButton2.TabIndex = 28;
			this.radioButton2.Text = "Winter";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton1.AutoSize = true;
			this.radioButton1.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioButton1.Location = new Point(177, 106);
			this.radioButton1.Margin = new Padding(3, 2, 3, 2);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(91, 25);
			this.radioButton1.TabIndex = 27;
			this.radioButton1.Text = "Summer";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.label11.AutoSize = true;
			this.label11.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label11.Location = new Point(5, 109);
			this.label11.Name = "label11";
			this.label11.Size = new Size(126, 21);
			this.label11.TabIndex = 26;
			this.label11.Text = "Seasonal Pattern";
			this.label11.Click += new EventHandler(this.label11_Click);
			this.Data_Frequency.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Data_Frequency.FormattingEnabled = true;
			this.Data_Frequency.Location = new Point(177, 66);
			this.Data_Frequency.Margin = new Padding(3, 2, 3, 2);
			this.Data_Frequency.Name = "Data_Frequency";
			this.Data_Frequency.Size = new Size(100, 29);
			this.Data_Frequency.TabIndex = 25;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label5.Location = new Point(3, 66);
			this.label5.Name = "label5";
			this.label5.Size = new Size(150, 21);
			this.label5.TabIndex = 18;
			this.label5.Text = "Data Frequency(Hz):";
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.label8.AutoSize = true;
			this.label8.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label8.Location = new Point(347, 42);
			this.label8.Name = "label8";
			this.label8.Size = new Size(80, 21);
			this.label8.TabIndex = 32;
			this.label8.Text = "Password:";
			this.textBox2.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.textBox2.Location = new Point(449, 37);
			this.textBox2.Margin = new Padding(3, 2, 3, 2);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new Size(145, 29);
			this.textBox2.TabIndex = 31;
			this.textBox2.Text = "0";
			this.textBox1.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.textBox1.Location = new Point(174, 37);
			this.textBox1.Margin = new Padding(3, 2, 3, 2);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new Size(145, 29);
			this.textBox1.TabIndex = 30;
			this.textBox1.Text = "1";
			this.label7.AutoSize = true;
			this.label7.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label7.Location = new Point(5, 42);
			this.label7.Name = "label7";
			this.label7.Size = new Size(136, 21);
			this.label7.TabIndex = 9;
			this.label7.Text = "Decryption factor:";
			this.uiGroupBox1.Controls.Add(this.Lower_lens_temp_value);
			this.uiGroupBox1.Controls.Add(this.circular_water_temp_value);
			this.uiGroupBox1.Controls.Add(this.Lower_lens_temp_lable);
			this.uiGroupBox1.Controls.Add(this.LD_First_Temp_lable);
			this.uiGroupBox1.Controls.Add(this.Upper_lens_temp_value);
			this.uiGroupBox1.Controls.Add(this.LD_First_Temp_value);
			this.uiGroupBox1.Controls.Add(this.Upper_lens_temp_lable);
			this.uiGroupBox1.Controls.Add(this.LD_Second_Temp_lable);
			this.uiGroupBox1.Controls.Add(this.Internal_humi_value);
			this.uiGroupBox1.Controls.Add(this.LD_Second_Temp_value);
			this.uiGroupBox1.Controls.Add(this.Internal_humi_lable);
			this.uiGroupBox1.Controls.Add(this.Detector_First_Temp_lable);
			this.uiGroupBox1.Controls.Add(this.Internal_temp_value);
			this.uiGroupBox1.Controls.Add(this.Detector_First_Temp_value);
			this.uiGroupBox1.Controls.Add(this.Internal_temp_lable);
			this.uiGroupBox1.Controls.Add(this.Detector_Second_Temp_lable);
			this.uiGroupBox1.Controls.Add(this.Detector_Second_Temp_value);
			this.uiGroupBox1.Controls.Add(this.circular_water_temp_lable);
			this.uiGroupBox1.Controls.Add(this.Current_real_time_lable);
			this.uiGroupBox1.Controls.Add(this.external_temp_value);
			this.uiGroupBox1.Controls.Add(this.Current_real_time_value);
			this.uiGroupBox1.Controls.Add(this.external_temp_lable);
			this.uiGroupBox1.Controls.Add(this.LD_Current_setting_lable);
			this.uiGroupBox1.Controls.Add(this.air_pressure_value);
			this.uiGroupBox1.Controls.Add(this.LD_Current_setting_value);
			this.uiGroupBox1.Controls.Add(this.air_pressure_lable);
			this.uiGroupBox1.Controls.Add(this.LD_Current_limit_lable);
			this.uiGroupBox1.Controls.Add(this.LD_Current_limit_value);
			this.uiGroupBox1.FillColor = Color.White;
			this.uiGroupBox1.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox1.Location = new Point(23, 3);
			this.uiGroupBox1.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox1.MinimumSize = new Size(1, 1);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox1.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox1.RectSize = 2;
			this.uiGroupBox1.Size = new Size(338, 695);
			this.uiGroupBox1.Style = UIStyle.Custom;
			this.uiGroupBox1.TabIndex = 22;
			this.uiGroupBox1.Text = "Equipment Status";
			this.uiGroupBox1.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiGroupBox1.Click += new EventHandler(this.uiGroupBox1_Click);
			this.Lower_lens_temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Lower_lens_temp_value.Location = new Point(203, 643);
			this.Lower_lens_temp_value.Margin = new Padding(3, 2, 3, 2);
			this.Lower_lens_temp_value.Name = "Lower_lens_temp_value";
			this.Lower_lens_temp_value.ReadOnly = true;
			this.Lower_lens_temp_value.Size = new Size(100, 29);
			this.Lower_lens_temp_value.TabIndex = 29;
			this.circular_water_temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.circular_water_temp_value.Location = new Point(203, 503);
			this.circular_water_temp_value.Margin = new Padding(3, 2, 3, 2);
			this.circular_water_temp_value.Name = "circular_water_temp_value";
			this.circular_water_temp_value.ReadOnly = true;
			this.circular_water_temp_value.Size = new Size(100, 29);
			this.circular_water_temp_value.TabIndex = 21;
			this.Lower_lens_temp_lable.AutoSize = true;
			this.Lower_lens_temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Lower_lens_temp_lable.Location = new Point(17, 648);
			this.Lower_lens_temp_lable.Name = "Lower_lens_temp_lable";
			this.Lower_lens_temp_lable.Size = new Size(134, 21);
			this.Lower_lens_temp_lable.TabIndex = 28;
			this.Lower_lens_temp_lable.Text = "Lower Lens Temp:";
			this.LD_First_Temp_lable.AutoSize = true;
			this.LD_First_Temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.LD_First_Temp_lable.Location = new Point(17, 37);
			this.LD_First_Temp_lable.Name = "LD_First_Temp_lable";
			this.LD_First_Temp_lable.Size = new Size(108, 21);
			this.LD_First_Temp_lable.TabIndex = 2;
			this.LD_First_Temp_lable.Text = "LD First Temp:";
			this.Upper_lens_temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Upper_lens_temp_value.Location = new Point(203, 596);
			this.Upper_lens_temp_value.Margin = new Padding(3, 2, 3, 2);
			this.Upper_lens_temp_value.Name = "Upper_lens_temp_value";
			this.Upper_lens_temp_value.ReadOnly = true;
			this.Upper_lens_temp_value.Size = new Size(100, 29);
			this.Upper_lens_temp_value.TabIndex = 27;
			this.LD_First_Temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.LD_First_Temp_value.Location = new Point(203, 33);
			this.LD_First_Temp_value.Margin = new Padding(3, 2, 3, 2);
			this.LD_First_Temp_value.Name = "LD_First_Temp_value";
			this.LD_First_Temp_value.ReadOnly = true;
			this.LD_First_Temp_value.Size = new Size(100, 29);
			this.LD_First_Temp_value.TabIndex = 3;
			this.Upper_lens_temp_lable.AutoSize = true;
			this.Upper_lens_temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Upper_lens_temp_lable.Location = new Point(17, 601);
			this.Upper_lens_temp_lable.Name = "Upper_lens_temp_lable";
			this.Upper_lens_temp_lable.Size = new Size(134, 21);
			this.Upper_lens_temp_lable.TabIndex = 26;
			this.Upper_lens_temp_lable.Text = "Upper Lens Temp:";
			this.LD_Second_Temp_lable.AutoSize = true;
			this.LD_Second_Temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.LD_Second_Temp_lable.Location = new Point(17, 85);
			this.LD_Second_Temp_lable.Name = "LD_Second_Temp_lable";
			this.LD_Second_Temp_lable.Size = new Size(129, 21);
			this.LD_Second_Temp_lable.TabIndex = 4;
			this.LD_Second_Temp_lable.Text = "LD Second Temp:";
			this.Internal_humi_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Internal_humi_value.Location = new Point(203, 549);
			this.Internal_humi_value.Margin = new Padding(3, 2, 3, 2);
			this.Internal_humi_value.Name = "Internal_humi_value";
			this.Internal_humi_value.ReadOnly = true;
			this.Internal_humi_value.Size = new Size(100, 29);
			this.Internal_humi_value.TabIndex = 25;
			this.LD_Second_Temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.LD_Second_Temp_value.Location = new Point(203, 79);
			this.LD_Second_Temp_value.Margin = new Padding(3, 2, 3, 2);
			this.LD_Second_Temp_value.Name = "LD_Second_Temp_value";
			this.LD_Second_Temp_value.ReadOnly = true;
			this.LD_Second_Temp_value.Size = new Size(100, 29);
			this.LD_Second_Temp_value.TabIndex = 5;
			this.Internal_humi_lable.AutoSize = true;
			this.Internal_humi_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Internal_humi_lable.Location = new Point(17, 555);
			this.Internal_humi_lable.Name = "Internal_humi_lable";
			this.Internal_humi_lable.Size = new Size(136, 21);
			this.Internal_humi_lable.TabIndex = 24;
			this.Internal_humi_lable.Text = "Internal Humidity:";
			this.Detector_First_Temp_lable.AutoSize = true;
			this.Detector_First_Temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Detector_First_Temp_lable.Location = new Point(17, 131);
			this.Detector_First_Temp_lable.Name = "Detector_First_Temp_lable";
			this.Detector_First_Temp_lable.Size = new Size(151, 21);
			this.Detector_First_Temp_lable.TabIndex = 6;
			this.Detector_First_Temp_lable.Text = "Detector First Temp:";
			this.Internal_temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Internal_temp_value.Location = new Point(203, 455);
			this.Internal_temp_value.Margin = new Padding(3, 2, 3, 2);
			this.Internal_temp_value.Name = "Internal_temp_value";
			this.Internal_temp_value.ReadOnly = true;
			this.Internal_temp_value.Size = new Size(100, 29);
			this.Internal_temp_value.TabIndex = 23;
			this.Detector_First_Temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Detector_First_Temp_value.Location = new Point(203, 126);
			this.Detector_First_Temp_value.Margin = new Padding(3, 2, 3, 2);
			this.Detector_First_Temp_value.Name = "Detector_First_Temp_value";
			this.Detector_First_Temp_value.ReadOnly = true;
			this.Detector_First_Temp_value.Size = new Size(100, 29);
			this.Detector_First_Temp_value.TabIndex = 7;
			this.Internal_temp_lable.AutoSize = true;
			this.Internal_temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Internal_temp_lable.Location = new Point(17, 459);
			this.Internal_temp_lable.Name = "Internal_temp_lable";
			this.Internal_temp_lable.Size = new Size(110, 21);
			this.Internal_temp_lable.TabIndex = 22;
			this.Internal_temp_lable.Text = "Internal Temp:";
			this.Detector_Second_Temp_lable.AutoSize = true;
			this.Detector_Second_Temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Detector_Second_Temp_lable.Location = new Point(17, 178);
			this.Detector_Second_Temp_lable.Name = "Detector_Second_Temp_lable";
			this.Detector_Second_Temp_lable.Size = new Size(172, 21);
			this.Detector_Second_Temp_lable.TabIndex = 8;
			this.Detector_Second_Temp_lable.Text = "Detector Second Temp:";
			this.Detector_Second_Temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Detector_Second_Temp_value.Location = new Point(203, 173);
			this.Detector_Second_Temp_value.Margin = new Padding(3, 2, 3, 2);
			this.Detector_Second_Temp_value.Name = "Detector_Second_Temp_value";
			this.Detector_Second_Temp_value.ReadOnly = true;
			this.Detector_Second_Temp_value.Size = new Size(100, 29);
			this.Detector_Second_Temp_value.TabIndex = 9;
			this.circular_water_temp_lable.AutoSize = true;
			this.circular_water_temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.circular_water_temp_lable.Location = new Point(17, 507);
			this.circular_water_temp_lable.Name = "circular_water_temp_lable";
			this.circular_water_temp_lable.Size = new Size(155, 21);
			this.circular_water_temp_lable.TabIndex = 20;
			this.circular_water_temp_lable.Text = "Circular Water Temp:";
			this.Current_real_time_lable.AutoSize = true;
			this.Current_real_time_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Current_real_time_lable.Location = new Point(17, 225);
			this.Current_real_time_lable.Name = "Current_real_time_lable";
			this.Current_real_time_lable.Size = new Size(161, 21);
			this.Current_real_time_lable.TabIndex = 10;
			this.Current_real_time_lable.Text = "LD Current Real-Time:";
			this.external_temp_value.ForeColor = SystemColors.ActiveCaptionText;
			this.external_temp_value.Location = new Point(203, 407);
			this.external_temp_value.Margin = new Padding(3, 2, 3, 2);
			this.external_temp_value.Name = "external_temp_value";
			this.external_temp_value.ReadOnly = true;
			this.external_temp_value.Size = new Size(100, 29);
			this.external_temp_value.TabIndex = 19;
			this.Current_real_time_value.ForeColor = SystemColors.ActiveCaptionText;
			this.Current_real_time_value.Location = new Point(203, 220);
			this.Current_real_time_value.Margin = new Padding(3, 2, 3, 2);
			this.Current_real_time_value.Name = "Current_real_time_value";
			this.Current_real_time_value.ReadOnly = true;
			this.Current_real_time_value.Size = new Size(100, 29);
			this.Current_real_time_value.TabIndex = 11;
			this.external_temp_lable.AutoSize = true;
			this.external_temp_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.external_temp_lable.Location = new Point(17, 413);
			this.external_temp_lable.Name = "external_temp_lable";
			this.external_temp_lable.Size = new Size(112, 21);
			this.external_temp_lable.TabIndex = 18;
			this.external_temp_lable.Text = "External Temp:";
			this.LD_Current_setting_lable.AutoSize = true;
			this.LD_Current_setting_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.LD_Current_setting_lable.Location = new Point(17, 272);
			this.LD_Current_setting_lable.Name = "LD_Current_setting_lable";
			this.LD_Current_setting_lable.Size = new Size(142, 21);
			this.LD_Current_setting_lable.TabIndex = 12;
			this.LD_Current_setting_lable.Text = "LD Current Setting:";
			this.air_pressure_value.ForeColor = SystemColors.ActiveCaptionText;
			this.air_pressure_value.Location = new Point(203, 361);
			this.air_pressure_value.Margin = new Padding(3, 2, 3, 2);
			this.air_pressure_value.Name = "air_pressure_value";
			this.air_pressure_value.ReadOnly = true;
			this.air_pressure_value.Size = new Size(100, 29);
			this.air_pressure_value.TabIndex = 17;
			this.LD_Current_setting_value.ForeColor = SystemColors.ActiveCaptionText;
			this.LD_Current_setting_value.Location = new Point(203, 267);
			this.LD_Current_setting_value.Margin = new Padding(3, 2, 3, 2);
			this.LD_Current_setting_value.Name = "LD_Current_setting_value";
			this.LD_Current_setting_value.ReadOnly = true;
			this.LD_Current_setting_value.Size = new Size(100, 29);
			this.LD_Current_setting_value.TabIndex = 13;
			this.air_pressure_lable.AutoSize = true;
			this.air_pressure_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.air_pressure_lable.Location = new Point(17, 366);
			this.air_pressure_lable.Name = "air_pressure_lable";
			this.air_pressure_lable.Size = new Size(96, 21);
			this.air_pressure_lable.TabIndex = 16;
			this.air_pressure_lable.Text = "Air Pressure:";
			this.LD_Current_limit_lable.AutoSize = true;
			this.LD_Current_limit_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.LD_Current_limit_lable.Location = new Point(17, 319);
			this.LD_Current_limit_lable.Name = "LD_Current_limit_lable";
			this.LD_Current_limit_lable.Size = new Size(128, 21);
			this.LD_Current_limit_lable.TabIndex = 14;
			this.LD_Current_limit_lable.Text = "LD Current Limit:";
			this.LD_Current_limit_value.ForeColor = SystemColors.ActiveCaptionText;
			this.LD_Current_limit_value.Location = new Point(203, 314);
			this.LD_Current_limit_value.Margin = new Padding(3, 2, 3, 2);
			this.LD_Current_limit_value.Name = "LD_Current_limit_value";
			this.LD_Current_limit_value.ReadOnly = true;
			this.LD_Current_limit_value.Size = new Size(100, 29);
			this.LD_Current_limit_value.TabIndex = 15;
			this.uiGroupBox2.Controls.Add(this.Start_bias_value);
			this.uiGroupBox2.Controls.Add(this.label6);
			this.uiGroupBox2.Controls.Add(this.main_1F_lable);
			this.uiGroupBox2.Controls.Add(this.main_Concentration_ppbv_value);
			this.uiGroupBox2.Controls.Add(this.main_1F_Value);
			this.uiGroupBox2.Controls.Add(this.main_concentration_1Hz_lable);
			this.uiGroupBox2.Controls.Add(this.main_2F_lable);
			this.uiGroupBox2.Controls.Add(this.main_Concentration_value);
			this.uiGroupBox2.Controls.Add(this.main_2F_Value);
			this.uiGroupBox2.Controls.Add(this.main_concentration_10Hz_lable);
			this.uiGroupBox2.Controls.Add(this.main_transmittance_lable);
			this.uiGroupBox2.Controls.Add(this.main_peak_position_value);
			this.uiGroupBox2.Controls.Add(this.main_transmittance_value);
			this.uiGroupBox2.Controls.Add(this.main_peak_position_lable);
			this.uiGroupBox2.Controls.Add(this.label15);
			this.uiGroupBox2.Controls.Add(this.MLT);
			this.uiGroupBox2.FillColor = Color.White;
			this.uiGroupBox2.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox2.Location = new Point(369, 3);
			this.uiGroupBox2.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox2.MinimumSize = new Size(1, 1);
			this.uiGroupBox2.Name = "uiGroupBox2";
			this.uiGroupBox2.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox2.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox2.RectSize = 2;
			this.uiGroupBox2.Size = new Size(305, 308);
			this.uiGroupBox2.Style = UIStyle.Custom;
			this.uiGroupBox2.TabIndex = 22;
			this.uiGroupBox2.Text = "Main Channel";
			this.uiGroupBox2.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiGroupBox3.Controls.Add(this.refer_peak_position_value);
			this.uiGroupBox3.Controls.Add(this.refer_1F_Value);
			this.uiGroupBox3.Controls.Add(this.refer_peak_position_lable);
			this.uiGroupBox3.Controls.Add(this.refer_1F_lable);
			this.uiGroupBox3.Controls.Add(this.refer_2F_Value);
			this.uiGroupBox3.Controls.Add(this.refer_2F_lable);
			this.uiGroupBox3.FillColor = Color.White;
			this.uiGroupBox3.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox3.Location = new Point(369, 307);
			this.uiGroupBox3.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox3.MinimumSize = new Size(1, 1);
			this.uiGroupBox3.Name = "uiGroupBox3";
			this.uiGroupBox3.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox3.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox3.RectSize = 2;
			this.uiGroupBox3.Size = new Size(305, 129);
			this.uiGroupBox3.Style = UIStyle.Custom;
			this.uiGroupBox3.TabIndex = 10;
			this.uiGroupBox3.Text = "Refer Channel";
			this.uiGroupBox3.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiGroupBox4.Controls.Add(this.uiButton3);
			this.uiGroupBox4.Controls.Add(this.uiButton1);
			this.uiGroupBox4.Controls.Add(this.textBox3);
			this.uiGroupBox4.Controls.Add(this.Magnitude_lable);
			this.uiGroupBox4.Controls.Add(this.Tri_Refresh);
			this.uiGroupBox4.Controls.Add(this.Sine_amplitude_value);
			this.uiGroupBox4.Controls.Add(this.label12);
			this.uiGroupBox4.Controls.Add(this.Scan_Range_lable);
			this.uiGroupBox4.Controls.Add(this.label10);
			this.uiGroupBox4.Controls.Add(this.Scan_Range_value);
			this.uiGroupBox4.Controls.Add(this.MOD_Freq);
			this.uiGroupBox4.Controls.Add(this.Main_Phases_1_Setting_lable);
			this.uiGroupBox4.Controls.Add(this.label9);
			this.uiGroupBox4.Controls.Add(this.Main_Phases_1_Setting_value);
			this.uiGroupBox4.Controls.Add(this.Main_Phases_2_Setting_lable);
			this.uiGroupBox4.Controls.Add(this.Main_Phases_2_Setting_value);
			this.uiGroupBox4.Controls.Add(this.Start_bias_Set);
			this.uiGroupBox4.Controls.Add(this.Filter_lable);
			this.uiGroupBox4.Controls.Add(this.Start_bias_lable);
			this.uiGroupBox4.Controls.Add(this.Filter_value);
			this.uiGroupBox4.Controls.Add(this.Refer_Phases_2_Setting_value);
			this.uiGroupBox4.Controls.Add(this.Refer_Phases_1_Setting_lable);
			this.uiGroupBox4.Controls.Add(this.Refer_Phases_2_Setting_lable);
			this.uiGroupBox4.Controls.Add(this.Refer_Phases_1_Setting_value);
			this.uiGroupBox4.FillColor = Color.White;
			this.uiGroupBox4.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox4.Location = new Point(684, 3);
			this.uiGroupBox4.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox4.MinimumSize = new Size(1, 1);
			this.uiGroupBox4.Name = "uiGroupBox4";
			this.uiGroupBox4.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox4.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox4.RectSize = 2;
			this.uiGroupBox4.Size = new Size(299, 433);
			this.uiGroupBox4.Style = UIStyle.Custom;
			this.uiGroupBox4.TabIndex = 30;
			this.uiGroupBox4.Text = "Parameter(407) Setting";
			this.uiGroupBox4.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiButton3.BackColor = Color.White;
			this.uiButton3.Cursor = Cursors.Hand;
			this.uiButton3.FillColor = Color.White;
			this.uiButton3.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton3.ForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton3.Location = new Point(178, 388);
			this.uiButton3.MinimumSize = new Size(1, 1);
			this.uiButton3.Name = "uiButton3";
			this.uiButton3.Radius = 13;
			this.uiButton3.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton3.RectSize = 2;
			this.uiButton3.Size = new Size(77, 38);
			this.uiButton3.Style = UIStyle.Custom;
			this.uiButton3.TabIndex = 34;
			this.uiButton3.Text = "Save";
			this.uiButton3.TipsFont = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton3.TipsForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
			this.uiButton1.BackColor = Color.White;
			this.uiButton1.Cursor = Cursors.Hand;
			this.uiButton1.FillColor = Color.FromArgb(29, 44, 103);
			this.uiButton1.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton1.Location = new Point(22, 387);
			this.uiButton1.MinimumSize = new Size(1, 1);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Radius = 20;
			this.uiButton1.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton1.Size = new Size(77, 38);
			this.uiButton1.Style = UIStyle.Custom;
			this.uiButton1.TabIndex = 32;
			this.uiButton1.Text = "Apply";
			this.uiButton1.TipsFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
			this.textBox3.Enabled = false;
			this.textBox3.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.textBox3.Location = new Point(186, 350);
			this.textBox3.Margin = new Padding(3, 2, 3, 2);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new Size(100, 29);
			this.textBox3.TabIndex = 28;
			this.textBox3.Text = "0";
			this.Magnitude_lable.AutoSize = true;
			this.Magnitude_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Magnitude_lable.Location = new Point(12, 32);
			this.Magnitude_lable.Name = "Magnitude_lable";
			this.Magnitude_lable.Size = new Size(118, 21);
			this.Magnitude_lable.TabIndex = 2;
			this.Magnitude_lable.Text = "Sine amplitude:";
			this.Tri_Refresh.Enabled = false;
			this.Tri_Refresh.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Tri_Refresh.Location = new Point(186, 317);
			this.Tri_Refresh.Margin = new Padding(3, 2, 3, 2);
			this.Tri_Refresh.Name = "Tri_Refresh";
			this.Tri_Refresh.Size = new Size(100, 29);
			this.Tri_Refresh.TabIndex = 26;
			this.Tri_Refresh.Text = "0";
			this.Sine_amplitude_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Sine_amplitude_value.Location = new Point(186, 30);
			this.Sine_amplitude_value.Margin = new Padding(3, 2, 3, 2);
			this.Sine_amplitude_value.Name = "Sine_amplitude_value";
			this.Sine_amplitude_value.Size = new Size(100, 29);
			this.Sine_amplitude_value.TabIndex = 3;
			this.Sine_amplitude_value.Text = "0";
			this.label12.AutoSize = true;
			this.label12.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label12.Location = new Point(14, 355);
			this.label12.Name = "label12";
			this.label12.Size = new Size(85, 21);
			this.label12.TabIndex = 29;
			this.label12.Text = "Factory 1F:";
			this.Scan_Range_lable.AutoSize = true;
			this.Scan_Range_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Scan_Range_lable.Location = new Point(12, 65);
			this.Scan_Range_lable.Name = "Scan_Range_lable";
			this.Scan_Range_lable.Size = new Size(94, 21);
			this.Scan_Range_lable.TabIndex = 4;
			this.Scan_Range_lable.Text = "Scan Range:";
			this.label10.AutoSize = true;
			this.label10.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label10.Location = new Point(14, 321);
			this.label10.Name = "label10";
			this.label10.Size = new Size(90, 21);
			this.label10.TabIndex = 25;
			this.label10.Text = "Tri-Refresh:";
			this.Scan_Range_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Scan_Range_value.Location = new Point(186, 61);
			this.Scan_Range_value.Margin = new Padding(3, 2, 3, 2);
			this.Scan_Range_value.Name = "Scan_Range_value";
			this.Scan_Range_value.Size = new Size(100, 29);
			this.Scan_Range_value.TabIndex = 5;
			this.Scan_Range_value.Text = "0";
			this.MOD_Freq.Enabled = false;
			this.MOD_Freq.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.MOD_Freq.Location = new Point(186, 285);
			this.MOD_Freq.Margin = new Padding(3, 2, 3, 2);
			this.MOD_Freq.Name = "MOD_Freq";
			this.MOD_Freq.Size = new Size(100, 29);
			this.MOD_Freq.TabIndex = 24;
			this.MOD_Freq.Text = "0";
			this.Main_Phases_1_Setting_lable.AutoSize = true;
			this.Main_Phases_1_Setting_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Main_Phases_1_Setting_lable.Location = new Point(12, 96);
			this.Main_Phases_1_Setting_lable.Name = "Main_Phases_1_Setting_lable";
			this.Main_Phases_1_Setting_lable.Size = new Size(109, 21);
			this.Main_Phases_1_Setting_lable.TabIndex = 6;
			this.Main_Phases_1_Setting_lable.Text = "Main Phases 1:";
			this.label9.AutoSize = true;
			this.label9.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label9.Location = new Point(14, 290);
			this.label9.Name = "label9";
			this.label9.Size = new Size(81, 21);
			this.label9.TabIndex = 23;
			this.label9.Text = "MOD Freq:";
			this.Main_Phases_1_Setting_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Main_Phases_1_Setting_value.Location = new Point(186, 95);
			this.Main_Phases_1_Setting_value.Margin = new Padding(3, 2, 3, 2);
			this.Main_Phases_1_Setting_value.Name = "Main_Phases_1_Setting_value";
			this.Main_Phases_1_Setting_value.Size = new Size(100, 29);
			this.Main_Phases_1_Setting_value.TabIndex = 7;
			this.Main_Phases_1_Setting_value.Text = "0";
			this.Main_Phases_2_Setting_lable.AutoSize = true;
			this.Main_Phases_2_Setting_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Main_Phases_2_Setting_lable.Location = new Point(12, 130);
			this.Main_Phases_2_Setting_lable.Name = "Main_Phases_2_Setting_lable";
			this.Main_Phases_2_Setting_lable.Size = new Size(109, 21);
			this.Main_Phases_2_Setting_lable.TabIndex = 8;
			this.Main_Phases_2_Setting_lable.Text = "Main Phases 2:";
			this.Main_Phases_2_Setting_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Main_Phases_2_Setting_value.Location = new Point(186, 125);
			this.Main_Phases_2_Setting_value.Margin = new Padding(3, 2, 3, 2);
			this.Main_Phases_2_Setting_value.Name = "Main_Phases_2_Setting_value";
			this.Main_Phases_2_Setting_value.Size = new Size(100, 29);
			this.Main_Phases_2_Setting_value.TabIndex = 9;
			this.Main_Phases_2_Setting_value.Text = "0";
			this.Start_bias_Set.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Start_bias_Set.Location = new Point(186, 255);
			this.Start_bias_Set.Margin = new Padding(3, 2, 3, 2);
			this.Start_bias_Set.Name = "Start_bias_Set";
			this.Start_bias_Set.Size = new Size(100, 29);
			this.Start_bias_Set.TabIndex = 19;
			this.Start_bias_Set.Text = "0";
			this.Filter_lable.AutoSize = true;
			this.Filter_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Filter_lable.Location = new Point(12, 160);
			this.Filter_lable.Name = "Filter_lable";
			this.Filter_lable.Size = new Size(50, 21);
			this.Filter_lable.TabIndex = 10;
			this.Filter_lable.Text = "Filter:";
			this.Start_bias_lable.AutoSize = true;
			this.Start_bias_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Start_bias_lable.Location = new Point(12, 256);
			this.Start_bias_lable.Name = "Start_bias_lable";
			this.Start_bias_lable.Size = new Size(81, 21);
			this.Start_bias_lable.TabIndex = 18;
			this.Start_bias_lable.Text = "Start Bias:";
			this.Filter_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Filter_value.Location = new Point(186, 157);
			this.Filter_value.Margin = new Padding(3, 2, 3, 2);
			this.Filter_value.Name = "Filter_value";
			this.Filter_value.Size = new Size(100, 29);
			this.Filter_value.TabIndex = 11;
			this.Filter_value.Text = "0";
			this.Refer_Phases_2_Setting_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Refer_Phases_2_Setting_value.Location = new Point(186, 221);
			this.Refer_Phases_2_Setting_value.Margin = new Padding(3, 2, 3, 2);
			this.Refer_Phases_2_Setting_value.Name = "Refer_Phases_2_Setting_value";
			this.Refer_Phases_2_Setting_value.Size = new Size(100, 29);
			this.Refer_Phases_2_Setting_value.TabIndex = 15;
			this.Refer_Phases_2_Setting_value.Text = "0";
			this.Refer_Phases_1_Setting_lable.AutoSize = true;
			this.Refer_Phases_1_Setting_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Refer_Phases_1_Setting_lable.Location = new Point(12, 192);
			this.Refer_Phases_1_Setting_lable.Name = "Refer_Phases_1_Setting_lable";
			this.Refer_Phases_1_Setting_lable.Size = new Size(113, 21);
			this.Refer_Phases_1_Setting_lable.TabIndex = 12;
			this.Refer_Phases_1_Setting_lable.Text = "Refer Phases 1:";
			this.Refer_Phases_2_Setting_lable.AutoSize = true;
			this.Refer_Phases_2_Setting_lable.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Refer_Phases_2_Setting_lable.Location = new Point(12, 225);
			this.Refer_Phases_2_Setting_lable.Name = "Refer_Phases_2_Setting_lable";
			this.Refer_Phases_2_Setting_lable.Size = new Size(113, 21);
			this.Refer_Phases_2_Setting_lable.TabIndex = 14;
			this.Refer_Phases_2_Setting_lable.Text = "Refer Phases 2:";
			this.Refer_Phases_1_Setting_value.Font = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Refer_Phases_1_Setting_value.Location = new Point(186, 190);
			this.Refer_Phases_1_Setting_value.Margin = new Padding(3, 2, 3, 2);
			this.Refer_Phases_1_Setting_value.Name = "Refer_Phases_1_Setting_value";
			this.Refer_Phases_1_Setting_value.Size = new Size(100, 29);
			this.Refer_Phases_1_Setting_value.TabIndex = 13;
			this.Refer_Phases_1_Setting_value.Text = "0";
			this.uiGroupBox5.Controls.Add(this.uiButton4);
			this.uiGroupBox5.Controls.Add(this.uiButton2);
			this.uiGroupBox5.Controls.Add(this.groupBox5);
			this.uiGroupBox5.Controls.Add(this.Factory_2F_value);
			this.uiGroupBox5.Controls.Add(this.radioButton2);
			this.uiGroupBox5.Controls.Add(this.Factory_2F_lable);
			this.uiGroupBox5.Controls.Add(this.radioButton1);
			this.uiGroupBox5.Controls.Add(this.label5);
			this.uiGroupBox5.Controls.Add(this.label11);
			this.uiGroupBox5.Controls.Add(this.Data_Frequency);
			this.uiGroupBox5.FillColor = Color.White;
			this.uiGroupBox5.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox5.Location = new Point(369, 438);
			this.uiGroupBox5.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox5.MinimumSize = new Size(1, 1);
			this.uiGroupBox5.Name = "uiGroupBox5";
			this.uiGroupBox5.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox5.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox5.RectSize = 2;
			this.uiGroupBox5.Size = new Size(618, 164);
			this.uiGroupBox5.Style = UIStyle.Custom;
			this.uiGroupBox5.TabIndex = 24;
			this.uiGroupBox5.Text = "Parameter(405) Setting";
			this.uiGroupBox5.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiButton4.BackColor = Color.White;
			this.uiButton4.Cursor = Cursors.Hand;
			this.uiButton4.FillColor = Color.White;
			this.uiButton4.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton4.ForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton4.Location = new Point(493, 122);
			this.uiButton4.MinimumSize = new Size(1, 1);
			this.uiButton4.Name = "uiButton4";
			this.uiButton4.Radius = 13;
			this.uiButton4.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton4.RectSize = 2;
			this.uiButton4.Size = new Size(77, 38);
			this.uiButton4.Style = UIStyle.Custom;
			this.uiButton4.TabIndex = 35;
			this.uiButton4.Text = "Save";
			this.uiButton4.TipsFont = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton4.TipsForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton4.Click += new EventHandler(this.uiButton4_Click);
			this.uiButton2.BackColor = Color.White;
			this.uiButton2.Cursor = Cursors.Hand;
			this.uiButton2.FillColor = Color.FromArgb(29, 44, 103);
			this.uiButton2.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton2.Location = new Point(337, 123);
			this.uiButton2.MinimumSize = new Size(1, 1);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Radius = 20;
			this.uiButton2.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton2.Size = new Size(77, 38);
			this.uiButton2.Style = UIStyle.Custom;
			this.uiButton2.TabIndex = 33;
			this.uiButton2.Text = "Apply";
			this.uiButton2.TipsFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
			this.uiGroupBox6.Controls.Add(this.uiButton6);
			this.uiGroupBox6.Controls.Add(this.uiButton5);
			this.uiGroupBox6.Controls.Add(this.comboBox1);
			this.uiGroupBox6.Controls.Add(this.Function_options_lable);
			this.uiGroupBox6.FillColor = Color.White;
			this.uiGroupBox6.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox6.Location = new Point(369, 595);
			this.uiGroupBox6.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox6.MinimumSize = new Size(1, 1);
			this.uiGroupBox6.Name = "uiGroupBox6";
			this.uiGroupBox6.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox6.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox6.RectSize = 2;
			this.uiGroupBox6.Size = new Size(618, 103);
			this.uiGroupBox6.Style = UIStyle.Custom;
			this.uiGroupBox6.TabIndex = 24;
			this.uiGroupBox6.Text = "Expanded Functions";
			this.uiGroupBox6.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiButton6.BackColor = Color.White;
			this.uiButton6.Cursor = Cursors.Hand;
			this.uiButton6.FillColor = Color.White;
			this.uiButton6.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton6.ForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton6.Location = new Point(510, 38);
			this.uiButton6.MinimumSize = new Size(1, 1);
			this.uiButton6.Name = "uiButton6";
			this.uiButton6.Radius = 13;
			this.uiButton6.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton6.RectSize = 2;
			this.uiButton6.Size = new Size(100, 38);
			this.uiButton6.Style = UIStyle.Custom;
			this.uiButton6.TabIndex = 36;
			this.uiButton6.Text = "Print";
			this.uiButton6.TipsFont = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton6.TipsForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton6.Click += new EventHandler(this.uiButton6_Click);
			this.uiButton5.BackColor = Color.White;
			this.uiButton5.Cursor = Cursors.Hand;
			this.uiButton5.FillColor = Color.FromArgb(29, 44, 103);
			this.uiButton5.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton5.Location = new Point(395, 39);
			this.uiButton5.MinimumSize = new Size(1, 1);
			this.uiButton5.Name = "uiButton5";
			this.uiButton5.Radius = 20;
			this.uiButton5.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton5.Size = new Size(100, 38);
			this.uiButton5.Style = UIStyle.Custom;
			this.uiButton5.TabIndex = 34;
			this.uiButton5.Text = "Apply";
			this.uiButton5.TipsFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton5.Click += new EventHandler(this.uiButton5_Click);
			this.uiGroupBox7.Controls.Add(this.uiButton8);
			this.uiGroupBox7.Controls.Add(this.uiButton7);
			this.uiGroupBox7.Controls.Add(this.Light_output_current_lable);
			this.uiGroupBox7.Controls.Add(this.NTC_TypeComboBox2);
			this.uiGroupBox7.Controls.Add(this.label1);
			this.uiGroupBox7.Controls.Add(this.Set_LD_First_Temp);
			this.uiGroupBox7.Controls.Add(this.NTC_Type_label);
			this.uiGroupBox7.Controls.Add(this.label2);
			this.uiGroupBox7.Controls.Add(this.Limit_Current_value);
			this.uiGroupBox7.Controls.Add(this.Set_LD_Second_Temp);
			this.uiGroupBox7.Controls.Add(this.Limit_Current_label);
			this.uiGroupBox7.Controls.Add(this.label3);
			this.uiGroupBox7.Controls.Add(this.Setting_Current_value);
			this.uiGroupBox7.Controls.Add(this.Set_Detector_First_Temp);
			this.uiGroupBox7.Controls.Add(this.Setting_Current_label);
			this.uiGroupBox7.Controls.Add(this.label4);
			this.uiGroupBox7.Controls.Add(this.Light_output_current_value);
			this.uiGroupBox7.Controls.Add(this.Set_Detector_Second_Temp);
			this.uiGroupBox7.FillColor = Color.White;
			this.uiGroupBox7.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox7.Location = new Point(22, 692);
			this.uiGroupBox7.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox7.MinimumSize = new Size(1, 1);
			this.uiGroupBox7.Name = "uiGroupBox7";
			this.uiGroupBox7.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox7.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox7.RectSize = 2;
			this.uiGroupBox7.Size = new Size(965, 175);
			this.uiGroupBox7.Style = UIStyle.Custom;
			this.uiGroupBox7.TabIndex = 32;
			this.uiGroupBox7.Text = "Core Parameters";
			this.uiGroupBox7.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiButton8.BackColor = Color.White;
			this.uiButton8.Cursor = Cursors.Hand;
			this.uiButton8.FillColor = Color.White;
			this.uiButton8.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton8.ForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton8.Location = new Point(784, 101);
			this.uiButton8.MinimumSize = new Size(1, 1);
			this.uiButton8.Name = "uiButton8";
			this.uiButton8.Radius = 13;
			this.uiButton8.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton8.RectSize = 2;
			this.uiButton8.Size = new Size(173, 58);
			this.uiButton8.Style = UIStyle.Custom;
			this.uiButton8.TabIndex = 40;
			this.uiButton8.Text = "Temp Control";
			this.uiButton8.TipsFont = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton8.TipsForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton8.Click += new EventHandler(this.uiButton8_Click);
			this.uiButton7.BackColor = Color.White;
			this.uiButton7.Cursor = Cursors.Hand;
			this.uiButton7.FillColor = Color.FromArgb(29, 44, 103);
			this.uiButton7.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton7.Location = new Point(784, 32);
			this.uiButton7.MinimumSize = new Size(1, 1);
			this.uiButton7.Name = "uiButton7";
			this.uiButton7.Radius = 20;
			this.uiButton7.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton7.Size = new Size(173, 52);
			this.uiButton7.Style = UIStyle.Custom;
			this.uiButton7.TabIndex = 39;
			this.uiButton7.Text = "Apply and Save";
			this.uiButton7.TipsFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton7.Click += new EventHandler(this.uiButton7_Click);
			this.uiGroupBox8.Controls.Add(this.uiButton10);
			this.uiGroupBox8.Controls.Add(this.uiButton9);
			this.uiGroupBox8.Controls.Add(this.label8);
			this.uiGroupBox8.Controls.Add(this.label7);
			this.uiGroupBox8.Controls.Add(this.textBox2);
			this.uiGroupBox8.Controls.Add(this.textBox1);
			this.uiGroupBox8.FillColor = Color.White;
			this.uiGroupBox8.Font = new Font("思源黑体 CN Medium", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.uiGroupBox8.Location = new Point(21, 859);
			this.uiGroupBox8.Margin = new Padding(4, 5, 4, 5);
			this.uiGroupBox8.MinimumSize = new Size(1, 1);
			this.uiGroupBox8.Name = "uiGroupBox8";
			this.uiGroupBox8.Padding = new Padding(0, 32, 0, 0);
			this.uiGroupBox8.RectColor = Color.FromArgb(110, 188, 225);
			this.uiGroupBox8.RectSize = 2;
			this.uiGroupBox8.Size = new Size(966, 83);
			this.uiGroupBox8.Style = UIStyle.Custom;
			this.uiGroupBox8.TabIndex = 39;
			this.uiGroupBox8.Text = "Unlock";
			this.uiGroupBox8.TextAlignment = ContentAlignment.MiddleCenter;
			this.uiButton10.BackColor = Color.White;
			this.uiButton10.Cursor = Cursors.Hand;
			this.uiButton10.FillColor = Color.White;
			this.uiButton10.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton10.ForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton10.Location = new Point(802, 26);
			this.uiButton10.MinimumSize = new Size(1, 1);
			this.uiButton10.Name = "uiButton10";
			this.uiButton10.Radius = 13;
			this.uiButton10.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton10.RectSize = 2;
			this.uiButton10.Size = new Size(155, 46);
			this.uiButton10.Style = UIStyle.Custom;
			this.uiButton10.TabIndex = 42;
			this.uiButton10.Text = "Refresh";
			this.uiButton10.TipsFont = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton10.TipsForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton10.Click += new EventHandler(this.uiButton10_Click);
			this.uiButton9.BackColor = Color.White;
			this.uiButton9.Cursor = Cursors.Hand;
			this.uiButton9.FillColor = Color.White;
			this.uiButton9.Font = new Font("思源黑体 CN", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton9.ForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton9.Location = new Point(615, 26);
			this.uiButton9.MinimumSize = new Size(1, 1);
			this.uiButton9.Name = "uiButton9";
			this.uiButton9.Radius = 13;
			this.uiButton9.RectColor = Color.FromArgb(29, 44, 103);
			this.uiButton9.RectSize = 2;
			this.uiButton9.Size = new Size(155, 46);
			this.uiButton9.Style = UIStyle.Custom;
			this.uiButton9.TabIndex = 41;
			this.uiButton9.Text = "Unlocked";
			this.uiButton9.TipsFont = new Font("思源黑体 CN", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.uiButton9.TipsForeColor = Color.FromArgb(29, 44, 103);
			this.uiButton9.Click += new EventHandler(this.uiButton9_Click);
			base.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = SystemColors.HighlightText;
			base.ClientSize = new Size(1015, 754);
			base.Controls.Add(this.uiGroupBox4);
			base.Controls.Add(this.uiGroupBox1);
			base.Controls.Add(this.uiGroupBox2);
			base.Controls.Add(this.uiGroupBox3);
			base.Controls.Add(this.uiGroupBox5);
			base.Controls.Add(this.uiGroupBox6);
			base.Controls.Add(this.uiGroupBox7);
			base.Controls.Add(this.uiGroupBox8);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Margin = new Padding(3, 2, 3, 2);
			base.Name = "vendor_to_debug_form";
			this.Text = "vendor_to_debug_form";
			base.Activated += new EventHandler(this.vendor_to_debug_form_Activated);
			base.FormClosing += new FormClosingEventHandler(this.vendor_to_debug_form_FormClosing);
			base.Load += new EventHandler(this.vendor_to_debug_form_Load);
			this.Resize += new EventHandler(this.vendor_to_debug_form_Resize);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.uiGroupBox1.ResumeLayout(false);
			this.uiGroupBox1.PerformLayout();
			this.uiGroupBox2.ResumeLayout(false);
			this.uiGroupBox2.PerformLayout();
			this.uiGroupBox3.ResumeLayout(false);
			this.uiGroupBox3.PerformLayout();
			this.uiGroupBox4.ResumeLayout(false);
			this.uiGroupBox4.PerformLayout();
			this.uiGroupBox5.ResumeLayout(false);
			this.uiGroupBox5.PerformLayout();
			this.uiGroupBox6.ResumeLayout(false);
			this.uiGroupBox6.PerformLayout();
			this.uiGroupBox7.ResumeLayout(false);
			this.uiGroupBox7.PerformLayout();
			this.uiGroupBox8.ResumeLayout(false);
			this.uiGroupBox8.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
