/*
 * Holds the program's shared values as plain static fields with no methods, no accessors and no
 * locking, so a reader always gets whatever was last assigned. In the shown code, the
 * temperatureControl window copies the twelve PID fields once when it is built. It then reads the
 * four temperatures and four TEC currents each time its update runs, and switches
 * ShowTemperatureFlag on while it is open. Numeric fields start at zero until something assigns
 * them, so a window opened before any data arrives shows 0.
 */
using System.Collections.Generic;

namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Shared state of the program: the parsers in Base write the instrument's values here, the
    /// windows read them, and the Show*Flag fields tell serialConnection which screens are open.
    /// </summary>
    internal static class data_collection
    {
        // "Chinese" for Chinese texts; any other value shows English.
        internal static string Language_Flag = "English";

        internal static bool Result;
        /// <summary>
        /// Starts true, unlike every other flag here, which starts false.
        /// </summary>
        internal static bool showDisconnectFlag = true;
        internal static bool Calibration_status;
        internal static bool ShowdetailFlag;
        internal static bool ShowVendorFlag;
        internal static bool ShowMaster_supervision_centerFlag;
        internal static bool SaveBoolean;
        /// <summary>
        /// temperatureControl sets this to true in its Load handler and back to false in
        /// FormClosing, so it is true only while that window is open.
        /// </summary>
        internal static bool ShowTemperatureFlag;
        internal static bool ShowCalibrationFlag;
        internal static bool ShowCleanFlag;
        internal static bool ShowPrintFlag;
        /// <summary>
        /// Null until something assigns a Print instance, so readers must not assume it exists.
        /// </summary>
        internal static Print print;

        //实时数据
        internal static int main_1F_Value;
        /// <summary>
        /// The float and integer fields below start at 0, and that is what the temperature window
        /// shows until the first value is stored.
        /// </summary>
        internal static int main_2F_Value;
        internal static float main_transmittance_value;
        internal static float MLT;
        internal static ushort main_peak_position_value;
        internal static float main_Concentration_10Hz_value;
        internal static float main_Concentration_1Hz_value;
        internal static int refer_1F_Value;
        internal static int refer_2F_Value;
        internal static ushort refer_peak_position_value;
        /// <summary>
        /// This field and the next three are formatted with three decimals by
        /// temperatureControl.UI_update, so 24.98765 shows as "24.988".
        /// </summary>
        internal static float LD_First_Temp_value;
        internal static float LD_Second_Temp_value;
        internal static float Detector_First_Temp_value;
        internal static float Detector_Second_Temp_value;
        internal static float Current_real_time_value;
        internal static float LD_Current_setting_value;
        internal static float LD_Current_limit_value;
        internal static uint air_pressure_value;
        internal static float external_temp_value;
        internal static float Internal_temp_value;
        internal static float circular_water_temp_value;
        internal static float Internal_humi_value;
        internal static float Upper_lens_temp_value;
        internal static float Lower_lens_temp_value;
        /// <summary>
        /// Fixed at seven bytes, allocated once; code that fills it must stay within indexes 0 to
        /// 6.
        /// </summary>
        internal static byte[] TimeBuf = new byte[7];
        internal static string readTime;
        internal static uint alarm_value;
        /// <summary>
        /// This field and the next three are the four TEC drive currents shown in the temperature
        /// window's last column.
        /// </summary>
        internal static float LD_First_TEC_Current;
        internal static float LD_Second_TEC_Current;
        internal static float Detector_First_TEC_Current;
        internal static float Detector_Second_TEC_Current;
        internal static float Start_bias_value;
        internal static ushort clean_status;
        internal static uint clean_time_cnt;

        //版本
        internal static string mcu_version;
        internal static string muc_name;
        internal static string Version;

        //参数
        internal static float Sine_amplitude_value;
        internal static ushort Scan_Range_value;
        internal static ushort Main_Phases_1_Setting_value;
        internal static ushort Main_Phases_2_Setting_value;
        internal static ushort Filter_value;
        internal static ushort Refer_Phases_1_Setting_value;
        internal static ushort Refer_Phases_2_Setting_value;
        internal static int Factory_2F_value;
        internal static uint MOD_Freq;
        internal static ushort Tri_Refresh;
        internal static ushort Data_Frequency;
        internal static float LD_First_Temp_Set_value;
        internal static float LD_Second_Temp_Set_value;
        internal static float Detector_First_Set_Temp_value;
        internal static float Detector_Second_Set_Temp_value;
        internal static float Light_output_current_Set_value;
        internal static float LD_Current_setting_Set_value;
        internal static float LD_Current_limit_Set_value;
        internal static ushort LD_Type_Set_value;
        internal static int Seasonal_pattern;
        internal static int Factory_1F;
        internal static int Heater_pattern;
        internal static float tem_diff_value;

        //温控PID
        internal static float LD_First_P;
        /// <summary>
        /// The twelve PID fields from here on are read only in the temperatureControl constructor,
        /// so later changes show only when that window is opened again.
        /// </summary>
        internal static float LD_First_I;
        internal static float LD_First_D;
        internal static float LD_Second_P;
        internal static float LD_Second_I;
        internal static float LD_Second_D;
        internal static float Detector_First_P;
        internal static float Detector_First_I;
        internal static float Detector_First_D;
        internal static float Detector_Second_P;
        internal static float Detector_Second_I;
        internal static float Detector_Second_D;

        //标定
        internal static ushort Calibration_Space_State;
        /// <summary>
        /// Ten entries, allocated once; its length matches _1F_value and k_value.
        /// </summary>
        internal static float[] SpectralConcentrationBuf = new float[10];
        internal static float Calibration_A;
        internal static float Calibration_B;
        internal static float Calibration_C;
        internal static float Calibration_D;
        internal static int Calibration_jijie;
        internal static float Calibration_zero;
        internal static ushort Calibration_schedule;

        //自清洁
        internal static ushort AutoStartTime;
        internal static ushort AutoStopTime;
        internal static float AutoCleanTrn;
        internal static ushort AutoCleanMinTime;
        internal static byte AutoCleanFlag;
        internal static byte SelfCleaningStep;

        //光谱
        internal static float[] real_time_spectrum = new float[323];
        /// <summary>
        /// Each spectrum array has a fixed length (real_time_spectrum 323, this one 320,
        /// run_spectra 140), and writers must index inside it.
        /// </summary>
        internal static float[] calibration_spectra = new float[320];
        internal static float[] run_spectra = new float[140];
        internal static int[] _1F_value = new int[10];
        internal static float[] k_value = new float[10];

        //报警
        internal static string AlarmShowValueEnglish;
        internal static string AlarmShowValueChinese;
        /// <summary>
        /// Both alarm lists start empty rather than null, so callers can add or enumerate at once.
        /// </summary>
        internal static List<string> AlarmShowValueEnglishList = new List<string>();
        internal static List<string> AlarmShowValueChineseList = new List<string>();
    }
}
