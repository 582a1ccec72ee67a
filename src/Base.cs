using System;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Static helpers shared by the forms: frame checksums and parsing, serial sends, proportional
    /// control scaling, bilingual message boxes and the alarm text tables. Parsers write straight
    /// into the static fields of data_collection.
    /// </summary>
    class Base
    {
        /// <summary>
        ///  协议字段设置
        /// </summary>
        #region
        //校验
        internal static byte get_checksum(byte[] buf, int length)
        {
            // Subtracting each byte mod 256 gives a checksum that makes the sum of the bytes plus
            // the checksum equal 0 mod 256. For example, bytes 0x01 and 0x02 give 0 - 1 - 2 =
            // 0xFD, and 0x01 + 0x02 + 0xFD = 0x100.
            byte checksum = 0;
            // Only the first length bytes are summed. length must not exceed buf.Length.
            for (int i = 0; i < length; i++)
            {
                checksum -= buf[i];
            }
            return checksum;
        }
        //返回产品型号
        internal static string get_productNumber(byte[] buf)
        {
            // The model field is a fixed 34 bytes at offsets 4 through 37, so buf needs at least
            // 38 bytes. Unused trailing bytes are not trimmed, so padding stays in the returned
            // string.
            byte[] temp = new byte[34];
            for (int i = 4; i < 38; i++)
            {
                temp[i - 4] = buf[i];
            }
            // Encoding.Default is the machine's ANSI code page, so non-ASCII model text can decode
            // differently on other Windows locales.
            return Encoding.Default.GetString(temp);
        }
        #endregion


        /// <summary>
        /// 界面重构
        /// </summary>
        #region
        //控件初始化大小记录，以便按比例缩放用
        public static void setTag(Control cons)
        {
            //遍历所有控件及其子控件
            foreach (Control con in cons.Controls)
            {
                // The Tag format "width;height;left;top;fontSize" is what setControls splits by
                // index. Changing the order or the separator breaks scaling. This overwrites any
                // other use of Tag on these controls.
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                //Tag是对象属性，用于存储字符串
                if (con.Controls.Count > 0)
                {
                    // Recursion records nested controls, such as those inside panels and tab
                    // pages, so the whole tree can be scaled.
                    setTag(con);
                }
            }
        }
        //控件缩放函数
        public static void setControls(float newx, float newy, Control cons)
        {
            //遍历所有控件及其子控件
            foreach (Control con in cons.Controls)
            {
                // Controls without a recorded Tag are skipped along with their children. Controls
                // added after setTag therefore keep their size.
                if (con.Tag != null)
                {
                    //将Tag的值分解，赋给宽高、坐标以及字体尺寸等用于一会计算
                    string[] mytags = con.Tag.ToString().Split(';');
                    //控件宽度=当前宽度*缩放比
                    con.Width = Convert.ToInt32((Convert.ToSingle(mytags[0])) * newx);
                    //控件高度=当前高度*缩放比
                    con.Height = Convert.ToInt32((Convert.ToSingle(mytags[1])) * newy);
                    //控件坐标X=当前坐标X*缩放比
                    con.Left = Convert.ToInt32((Convert.ToSingle(mytags[2])) * newx);
                    //控件坐标Y=当前坐标Y*缩放比
                    con.Top = Convert.ToInt32((Convert.ToSingle(mytags[3])) * newy);
                    //当前字体尺寸=字体当前尺寸*缩放比Y
                    float currentSize = (Convert.ToSingle(mytags[4])) * newy;
                    //给控件赋予新字体格式
                    con.Font = new System.Drawing.Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                    // Children are scaled from their own recorded values, not from the parent's
                    // new size. The ratios stay relative to the original layout, which avoids
                    // drift when the form is resized repeatedly.
                    if (con.Controls.Count > 0)
                    {
                        setControls(newx, newy, con);
                    }
                }
            }
        }
        #endregion



        /// <summary>
        /// Derives a six-character string from inNum: divide by 13, take the log base 5, format
        /// with 7 decimals, keep the last 7 characters, then drop the character at index 6. For
        /// example, 65 gives 65/13 = 5, log5(5) = 1, "1.0000000", then "0000000", then "000000".
        /// </summary>
        internal static string CalculateCheckDigits(int inNum)
        {
            try
            {
                // The division by 13f is floating point, so inNum values that are not multiples of
                // 13 keep their fraction.
                double tn = (double)(inNum / 13f);

                // For inNum <= 0 the log is NaN or -Infinity, and the formatted text is too short
                // for Remove(6, 1). The exception is caught and "error" is returned.
                double httc = Math.Log(tn, 5);

                string fk = httc.ToString("F7");

                fk = fk.Substring(fk.Length - 7);
                fk = fk.Remove(0, fk.Length - 7);

                fk = fk.Remove(6, 1);

                return fk;
            }
            catch
            {

                // Callers get the literal "error" instead of an exception, so they must compare
                // against this string.
                return "error";
            }
        }

        /// <summary>
        /// Any Language_Flag value other than "Chinese" shows the English text.
        /// </summary>
        internal static void showTips(string ChineseTips, string EnglishTips)
        {
            if (data_collection.Language_Flag == "Chinese")
            {
                MessageBox.Show(ChineseTips);
            }
            else
            {
                MessageBox.Show(EnglishTips);
            }
        }
           

        /// <summary>
        /// Returns the text between the first s2 and the next s3 after it. For example, ("a[b]c",
        /// "[", "]") gives "b". An s3 that is missing after s2 makes Substring throw.
        /// </summary>
        public static string SearchStr(string s1, string s2, string s3)
        {
            int pos1 = s1.IndexOf(s2, 0) + s2.Length; //第一个子字符串后一位
            int pos2 = s1.IndexOf(s3, pos1); //第二个子字符串的位置

            return s1.Substring(pos1, pos2 - pos1);
        }


        #region Data


        /// <summary>
        /// Builds and sends a clock-set frame. It has a 6-byte header with the little-endian
        /// payload length in bytes 4-5, a 7-byte time payload, and a CRC-16 in low-byte-first
        /// order. The total is 15 bytes, which fits the 20-byte buffer.
        /// </summary>
        internal static void setTime()
        {
            UInt16 crc;
            byte[] sendBuff = new byte[20];
            byte[] byTemp = { 0x5A, 0xA5, 0x12, 0x06, 0x00, 0x00 };
            // number is the write position and grows as the payload and CRC are appended. The CRC
            // covers bytes 0 through number-1.
            UInt16 number = 6;
          
            // 此处为从0x0006开始
            Array.Copy(byTemp, 0, sendBuff, 0, 6);

            try
            {
                DateTime nowtime;

                nowtime = DateTime.Now;

                // The year is sent as an offset from 2000 in one byte. DayOfWeek is 0 for Sunday
                // through 6 for Saturday.
                byte[] pBuf = { (byte)(nowtime.Year - 2000),
                                 (byte)nowtime.Month,
                                 (byte)nowtime.Day,
                                 (byte)nowtime.Hour,
                                 (byte)nowtime.Minute,
                                 (byte)nowtime.Second,
                                 (byte)nowtime.DayOfWeek}; //  获取天信息 0-周日; 1-周一，2-周二......6-周六
                pBuf[5] = pBuf[5] != 59 ? (byte)(pBuf[5] + 1) : (byte)0;       

                Array.Copy(pBuf, 0, sendBuff, number, 7);
                number += 7;

                // The payload length is number - 6, which is 7 here, split little-endian. It must
                // be computed before the CRC because the CRC covers these bytes.
                sendBuff[4] = (byte)((number - 6) & 0xff);
                sendBuff[5] = (byte)((number - 6) >> 8);
                //对已经存在的缓存区计算CRC校验
                crc = Base.getCRC16(sendBuff, number);
                // The CRC goes low byte first, right after the payload. sendData then appends CR
                // LF outside the CRC.
                sendBuff[number++] = (byte)(crc & 0xff);
                sendBuff[number++] = (byte)(crc >> 8);

                // Any exception, including a closed port inside sendData, is swallowed, so the
                // caller gets no sign that the time was not set.
                Base.sendData(sendBuff, number);
            }
            catch
            {

            }
        }


        //写入等待结果
		internal static int weitResult()
        {
            // Polls up to 499 times with Sleep(1). Windows timer resolution makes each sleep often
            // longer than 1 ms, so the wait is at least about half a second and can be longer. The
            // calling thread, usually the UI thread, is blocked the whole time.
            int cnt = 0;
            // Result is cleared here, so the receive path must set it after this call begins. A
            // reply flagged before the call is discarded.
            data_collection.Result = false;
            while ((++cnt < 500) && (!data_collection.Result))
            {

                System.Threading.Thread.Sleep(1);
            }
            // Returns 1 when the device confirms and 0 on timeout, showing a success or failure
            // box in either case.
            if (data_collection.Result)
            {
                if (data_collection.Language_Flag == "Chinese")
                {
                    MessageBox.Show("成功!");
                }
                else
                {
                    MessageBox.Show("Successful!");
                }
                return 1;
            }
            else
            {
                if (data_collection.Language_Flag == "Chinese")
                {
                    MessageBox.Show("失败!");
                }
                else
                {
                    MessageBox.Show("Failure!");
                }
                return 0;
            }
        }


        //读取等待结果
		internal static int weitGetResult()
        {
            // Same wait as weitResult, but it stays silent on success because reads display their
            // own data. Only a timeout shows a box.
            int cnt = 0;
            data_collection.Result = false;
            while ((++cnt < 500) && (!data_collection.Result))
            {

                System.Threading.Thread.Sleep(1);
            }
            if (data_collection.Result)
            {
                return 1;
            }
            else
            {
                if (data_collection.Language_Flag == "Chinese")
                {
                    MessageBox.Show("失败!");
                }
                else
                {
                    MessageBox.Show("Failure!");
                }
                return 0;
            }
        }


        //根据标志位决定是否显示标题
		internal static int weitResult(bool showTitle)
        {
            // When showTitle is false, success is silent but failure still shows a box.
            int cnt = 0;
            data_collection.Result = false;
            while ((++cnt < 500) && (!data_collection.Result))
            {
                System.Threading.Thread.Sleep(1);
            }
            if (data_collection.Result)
            {
                if (showTitle)
                {
                    if (data_collection.Language_Flag == "Chinese")
                    {
                        MessageBox.Show("成功!");
                    }
                    else
                    {
                        MessageBox.Show("Successful!");
                    }

                }
                return 1;
            }
            else
            {
                if (data_collection.Language_Flag == "Chinese")
                {
                    MessageBox.Show("失败!");
                }
                else
                {
                    MessageBox.Show("Failure!");
                }
                return 0;
            }
        }

        //获取环境参数和报警信息
		internal static void GetRealTimeData(byte[] buf, int len)
        {
            // Every parser starts at offset 6, right after the 6-byte header. The field order and
            // widths must match the device frame exactly.
            int i = 6;

            try
            {
                //主路抑制信号
                data_collection.main_1F_Value = BitConverter.ToInt32(buf, i);
                // Each check runs after the offset advances. A frame that ends mid-list leaves the
                // remaining fields at their previous values instead of clearing them.
                i += 4;
                if (i > len)
                    return;

                //主路信号
                data_collection.main_2F_Value = BitConverter.ToInt32(buf, i);
                i += 4;
                if (i > len)
                    return;

                //光透过率
                data_collection.main_transmittance_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //光程
                data_collection.MLT = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //偏移量
                data_collection.main_peak_position_value = BitConverter.ToUInt16(buf, i);
                i += 2;
                if (i > len)
                    return;

                //主路测量值
                data_collection.main_Concentration_10Hz_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;


                //主路10秒均值
                data_collection.main_Concentration_1Hz_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //参考路抑制信号
                data_collection.refer_1F_Value = BitConverter.ToInt32(buf, i);
                i += 4;
                if (i > len)
                    return;

                //参考路信号
                data_collection.refer_2F_Value = BitConverter.ToInt32(buf, i);
                i += 4;
                if (i > len)
                    return;

                //参考路偏移量
                data_collection.refer_peak_position_value = BitConverter.ToUInt16(buf, i);
                i += 2;
                if (i > len)
                    return;

                //激光器一级温度
                data_collection.LD_First_Temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //激光器二级温度
                data_collection.LD_Second_Temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //探测器一级温度
                data_collection.Detector_First_Temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //探测器二级温度
                data_collection.Detector_Second_Temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //当前激光器电流
                data_collection.Current_real_time_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //设置的限制电流 
                data_collection.LD_Current_setting_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //实际激光器电流上限 
                data_collection.LD_Current_limit_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //大气压强      
                data_collection.air_pressure_value = BitConverter.ToUInt32(buf, i);
                i += 4;
                if (i > len)
                    return;

                //环境温度  
                data_collection.external_temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //内部温度
                data_collection.Internal_temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //循环水温度
                data_collection.circular_water_temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //内部湿度
                data_collection.Internal_humi_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //上镜片温度
                data_collection.Upper_lens_temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //下镜片温度
                data_collection.Lower_lens_temp_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //下位机时间
                for (int t = 0; t < 7; t++)
                    data_collection.TimeBuf[t] = buf[i++];

                // The time block starts at offset 98. It is seven bytes read without a length
                // check, with the year stored as an offset from 2000, as in setTime. The weekday
                // byte TimeBuf[6] is not shown in readTime.
                data_collection.readTime = "20" + data_collection.TimeBuf[0].ToString("D2") + "-" + data_collection.TimeBuf[1].ToString("D2") + "-" + data_collection.TimeBuf[2].ToString("D2") + " "
                            + data_collection.TimeBuf[3].ToString("D2") + ":" + data_collection.TimeBuf[4].ToString("D2") + ":" + data_collection.TimeBuf[5].ToString("D2");


                // Counting the fields gives the time block at offsets 98-104, alarm at 105, and
                // the clean counter ending at 135. A full frame is therefore at least 135 bytes
                // before any trailer.
                if (i > len)
                    return;

                //报警状态
                data_collection.alarm_value = BitConverter.ToUInt32(buf, i);
                i += 4;
                if (i > len)
                    return;

                //激光器一级TEC驱动电流
                data_collection.LD_First_TEC_Current = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //激光器二级TEC驱动电流
                data_collection.LD_Second_TEC_Current = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //探测器一级TEC驱动电流
                data_collection.Detector_First_TEC_Current = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //探测器二级TEC驱动电流
                data_collection.Detector_Second_TEC_Current = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //启动偏置电压
                data_collection.Start_bias_value = BitConverter.ToSingle(buf, i);
                i += 4;
                if (i > len)
                    return;

                //自清洁状态（   0：无自清洁，1：正在自清洁，     2：主动请求自清洁，   3：自动请求自清洁，   
                            // 4：因检测到大量测量值为0请求自清洁，  5：因探测器温度稳定而请求自清洁）
                data_collection.clean_status = BitConverter.ToUInt16(buf, i);
                i += 2;            
                if (i > len)
                    return;

                //自清洁时间计数--用于保持设备能上传自清洁数据给气象站
                data_collection.clean_time_cnt = BitConverter.ToUInt32(buf, i);
                // Any read past the end of buf throws and is swallowed. Fields already assigned
                // keep their new values, so a short frame can mix old and new data.
                i += 4;          

            }
            catch
            {

            }
        }


		public static void getVersion(byte[] buf)
        {
            int allLen;
            try
            {
                // The payload length is little-endian in bytes 4-5. The first 11 payload bytes are
                // the MCU version and the remaining allLen - 11 are the name. allLen below 11
                // throws and is swallowed.
                allLen = (buf[5] << 8) | buf[4];


                byte[] tepByte = new byte[allLen];
                Array.Copy(buf, 6, tepByte, 0, 11);
                // The decoded text is padded with NULs up to allLen, so trailing '\0' characters
                // are trimmed.
                data_collection.mcu_version = Encoding.UTF8.GetString(tepByte).Trim("\0".ToCharArray());
                // Clearing the first 11 bytes and then overwriting from index 0 leaves no version
                // bytes behind when the name is shorter than 11.
                Array.Clear(tepByte, 0, 11);
                Array.Copy(buf, 17, tepByte, 0, (allLen - 11));
                data_collection.muc_name = Encoding.UTF8.GetString(tepByte).Trim("\0".ToCharArray());
            }
            catch
            {

            }

        }

		
        public static void getPID_Parameter(byte[] buf)
        {
            int i = 6;
            try
            {
                data_collection.LD_First_P = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.LD_First_I = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.LD_First_D = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.LD_Second_P = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.LD_Second_I = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.LD_Second_D = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.Detector_First_P = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.Detector_First_I = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.Detector_First_D = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.Detector_Second_P = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.Detector_Second_I = BitConverter.ToSingle(buf, i);
                i += 4;
                data_collection.Detector_Second_D = BitConverter.ToSingle(buf, i);
                i += 4;
            }
            catch
            {

            }
        }


		//获取参数
		internal static void GetParameterData(byte[] buf)
        {
            // There is no try here, so a frame that is too short throws into the caller. Fields
            // before the failing one are already updated.
            int i = 6;

            //正弦波幅值
            data_collection.Sine_amplitude_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //扫描范围
            data_collection.Scan_Range_value = BitConverter.ToUInt16(buf, i);
            i += 2;

            //主路相位1设置
            data_collection.Main_Phases_1_Setting_value = BitConverter.ToUInt16(buf, i);
            i += 2;

            //主路相位2设置
            data_collection.Main_Phases_2_Setting_value = BitConverter.ToUInt16(buf, i);
            i += 2;

            //滤波系数
            data_collection.Filter_value = BitConverter.ToUInt16(buf, i);
            i += 2;

            //参考路相位1设置
            data_collection.Refer_Phases_1_Setting_value = BitConverter.ToUInt16(buf, i);
            i += 2;

            //参考路相位2设置
            data_collection.Refer_Phases_2_Setting_value = BitConverter.ToUInt16(buf, i);
            i += 2;

            //厂家2F
            data_collection.Factory_2F_value = BitConverter.ToInt32(buf, i);
            i += 4;

            //启动偏置电压
            data_collection.Start_bias_value = BitConverter.ToSingle(buf, i);
            i += 4;

            data_collection.MOD_Freq = BitConverter.ToUInt32(buf, i);//调制频率赋值
            i += 4;

            data_collection.Tri_Refresh = BitConverter.ToUInt16(buf, i);// 扫描刷新频率赋值
            i += 2;

            data_collection.Data_Frequency = BitConverter.ToUInt16(buf, i);// 数据输出频率赋值
            i += 2;

            //激光器一级设置温度
            data_collection.LD_First_Temp_Set_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //激光器二级设置温度
            data_collection.LD_Second_Temp_Set_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //探测器一级设置温度
            data_collection.Detector_First_Set_Temp_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //探测器二级设置温度
            data_collection.Detector_Second_Set_Temp_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //光功率设置电流
            data_collection.Light_output_current_Set_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //电流设置值
            data_collection.LD_Current_setting_Set_value = BitConverter.ToSingle(buf, i);
            i += 4;

            //电流上限值
            data_collection.LD_Current_limit_Set_value = BitConverter.ToSingle(buf, i);
            i += 4;


            //激光器类型
            data_collection.LD_Type_Set_value = (ushort)(BitConverter.ToUInt16(buf, i) - 1);
            // A raw 0 wraps to 65535 after the subtraction, and any result above 100 is forced to
            // 0, so the stored type is always in 0-100.
            data_collection.LD_Type_Set_value = (data_collection.LD_Type_Set_value <= 100) ? data_collection.LD_Type_Set_value : (ushort)0;
            i += 2;

            //光源保温状态
            if (buf[i++] == 0)
                data_collection.Seasonal_pattern = 0;
            else
                data_collection.Seasonal_pattern = 1;

            //厂家设置1f
            data_collection.Factory_1F = BitConverter.ToInt32(buf, i);
            i += 4;

            //加热调试开关
            if (buf[i++] == 0)
                data_collection.Heater_pattern = 0;
            else
                data_collection.Heater_pattern = 1;


            //制冷温度差值设置
            data_collection.tem_diff_value = BitConverter.ToSingle(buf, i);
            i += 4;
        }

		//获取标定数据
		internal static void getCalibrationData(byte[] buf)
        {
            // The frame holds the space state (2 bytes), 10 concentrations (40 bytes),
            // coefficients A-D (16 bytes), a one-byte flag normalized to 0/1, and the zero
            // concentration. That ends at offset 69.
            int i = 6;

            try
            {
                //当前所在空间
                data_collection.Calibration_Space_State = BitConverter.ToUInt16(buf, i);
                i += 2;

                //标定气体浓度
                for (int j = 0; j < 10; j++)
                {
                    data_collection.SpectralConcentrationBuf[j] = BitConverter.ToSingle(buf, i);
                    i += 4;
                }

                //标定系数
                data_collection.Calibration_A = BitConverter.ToSingle(buf, i);
                i += 4;

                //标定系数
                data_collection.Calibration_B = BitConverter.ToSingle(buf, i);
                i += 4;

                //标定系数
                data_collection.Calibration_C = BitConverter.ToSingle(buf, i);
                i += 4;

                //标定系数
                data_collection.Calibration_D = BitConverter.ToSingle(buf, i);
                i += 4;

                //浓度判断值
                if (buf[i++] == 0)
                    data_collection.Calibration_jijie = 0;
                else
                    data_collection.Calibration_jijie = 1;

                //零点气体浓度
                data_collection.Calibration_zero = BitConverter.ToSingle(buf, i);
                i += 4;
            }
            catch
            {

            }
        }

        //获取下位机存储的实时光谱数据
        internal static void GetRealTimeSpectrum(byte[] buf)
        {
            int i = 6;
            try
            {
                // 323 floats need 6 + 1292 = 1298 bytes. A shorter buffer fills only a prefix and
                // leaves the rest of the array at its old values.
                for (int m_ch = 0; m_ch < 323; m_ch++)
                {
                    data_collection.real_time_spectrum[m_ch] = BitConverter.ToSingle(buf, i);
                    i += 4;
                }
            }
            catch
            {

            }
        }

        //获取下位机存储的标定光谱数据
        internal static void GetCalibrationSpectrum(byte[] buf)
        {
            int i = 6;
            try
            {
                // 320 floats need 6 + 1280 = 1286 bytes. Partial frames leave the tail unchanged.
                for (int m_ch = 0; m_ch < 320; m_ch++)
                {
                    data_collection.calibration_spectra[m_ch] = BitConverter.ToSingle(buf, i);
                    i += 4;
                }
            }
            catch
            {

            }
        }

        //获取下位机存储的运行光谱数据
        internal static void GetRunSpectrum(byte[] buf)
        {
            int i = 6;
            try
            {
                // 140 floats need 6 + 560 = 566 bytes.
                for (int m_ch = 0; m_ch < 140; m_ch++)
                {
                    data_collection.run_spectra[m_ch] = BitConverter.ToSingle(buf, i);
                    i += 4;
                }
            }
            catch
            {

            }
        }

        //获取1F和k
        internal static void Get1F_kValue(byte[] buf)
        {
            int i = 6;
            try
            {
                // Ten int 1F values come first, then ten float k values at offsets 46-85.
                for (int k = 0; k < 10; k++)
                {
                    data_collection._1F_value[k] = BitConverter.ToInt32(buf, i);
                    i += 4;
                }
                for (int k = 0; k < 10; k++)
                {
                    data_collection.k_value[k] = BitConverter.ToSingle(buf, i);
                    i += 4;
                }
            }                
            catch
            {

            }
        }

        //自清洁
		internal static void GetClean(byte[] buf)
        {
            try
            {
                // The clean frame is 12 bytes of payload: start, stop, transmittance, minimum
                // time, then two single-byte flags.
                int i = 6;
                //自动清洗开始时间
                data_collection.AutoStartTime = BitConverter.ToUInt16(buf, i);
                i += 2;

                //自动清洗结束时间
                data_collection.AutoStopTime = BitConverter.ToUInt16(buf, i);
                i += 2;

                //自动清洗透过率
                data_collection.AutoCleanTrn = BitConverter.ToSingle(buf, i);
                i += 4;

                //自动清洗最小时间
                data_collection.AutoCleanMinTime = BitConverter.ToUInt16(buf, i);
                i += 2;

                //自动清洗启动
                data_collection.AutoCleanFlag = buf[i];
                i++;

                //清洁步骤 
                data_collection.SelfCleaningStep = buf[i];
                i++;

            }
            catch
            {

            }

        }

        //版本
        internal static void GetVersion(byte[] buf)
        {
            try
            {
                // Always copies exactly 100 bytes, so buf must hold at least 106 or nothing is
                // set. Trailing NULs are not trimmed from Version.
                byte[] TepBuf = new byte[100];
                Array.Copy(buf, 6, TepBuf, 0, 100);
                data_collection.Version = Encoding.ASCII.GetString(TepBuf);

            }
            catch
            {

            }
        }
        #endregion



        /// <summary>
        /// This is CRC-16/MODBUS: start value 0xFFFF, reflected polynomial 0xA001, processing the
        /// low bit first.
        /// </summary>
        internal static ushort getCRC16(byte[] ptr, ushort len)
        {
            try
            {
                int i;
                ushort crc = 0xFFFF;
                // A length of 0 is treated as 1, so ptr[0] is still read. An empty array throws,
                // and 0 is returned.
                if (0 == len)
                {
                    len = 1;
                }
                int index = 0;
                while (0 < len)
                {
                    crc ^= ptr[index];
                    len--;
                    index++;

                    for (i = 0; i < 8; i++)
                    {
                        if ((crc & 1) == 1)
                        {
                            crc >>= 1;
                            crc ^= 0xA001;
                        }
                        else
                        {
                            crc >>= 1;
                        }
                    }
                }
                return crc;
            }
            catch
            {

                // Returning 0 on error cannot be told apart from a real CRC of 0.
                return 0;
            }
        }

        //发送数据
        internal static void sendData(byte[] buf)
        {
            // Appends CR LF after the whole buffer. The receiver sees these bytes outside any CRC
            // the buffer carries.
            if (serialConnection.comm.IsOpen)
            {
                try
                {
                    int newlen = buf.Length;
                    byte[] sendbuf = new byte[newlen + 2];
                    Array.Copy(buf, 0, sendbuf, 0, newlen);
                    sendbuf[newlen] = 0x0d;
                    sendbuf[newlen + 1] = 0x0a;
                    serialConnection.comm.BaseStream.Write(sendbuf, 0, newlen + 2);
                }
                catch
                {
                    // showDisconnectFlag makes the disconnect box appear once. After that,
                    // failures are silent until the flag is set true again elsewhere.
                    if (data_collection.showDisconnectFlag)
                    {
                        data_collection.showDisconnectFlag = false;
                        if (data_collection.Language_Flag == "Chinese")
                        {
                            MessageBox.Show("连接异常，请检查设备状态");
                        }
                        else
                        {
                            MessageBox.Show("Disconnected，Check the device status");
                        }

                    }
                }

            }
            else
            {
                if (data_collection.showDisconnectFlag)
                {
                    data_collection.showDisconnectFlag = false;
                    if (data_collection.Language_Flag == "Chinese")
                    {
                        MessageBox.Show("连接异常，请检查设备状态");
                    }
                    else
                    {
                        MessageBox.Show("Disconnected，Check the device status");
                    }

                }
            }
        }

        //发送数据
        internal static void sendData(byte[] buf, int length)
        {
            if (serialConnection.comm.IsOpen)
            {
                try
                {
                    // Sends only the first length bytes plus CR LF. length must not exceed
                    // buf.Length or Array.Copy throws and the disconnect path runs.
                    byte[] sendbuf = new byte[length + 2];
                    Array.Copy(buf, 0, sendbuf, 0, length);
                    sendbuf[length] = 0x0d;
                    sendbuf[length + 1] = 0x0a;
                    serialConnection.comm.BaseStream.Write(sendbuf, 0, length + 2);
                }
                catch
                {
                    if (data_collection.showDisconnectFlag)
                    {
                        data_collection.showDisconnectFlag = false;
                        if (data_collection.Language_Flag == "Chinese")
                        {
                            MessageBox.Show("连接异常，请检查设备状态");
                        }
                        else
                        {
                            MessageBox.Show("Disconnected，Check the device status");
                        }

                    }
                }

            }
            else
            {
                if (data_collection.showDisconnectFlag)
                {
                    data_collection.showDisconnectFlag = false;
                    if (data_collection.Language_Flag == "Chinese")
                    {
                        MessageBox.Show("连接异常，请检查设备状态");
                    }
                    else
                    {
                        MessageBox.Show("Disconnected，Check the device status");
                    }

                }

            }
        }


        //发送数据
        internal static void sendDataNew(byte[] buf, int length)
        {
            if (serialConnection.comm.IsOpen)
            {
                try
                {
                    // Writes the bytes as given, with no CR LF appended. Use this overload for
                    // frames that must not carry the terminator.
                    serialConnection.comm.BaseStream.Write(buf, 0, length);
                }
                catch
                {
                    if (data_collection.showDisconnectFlag)
                    {
                        data_collection.showDisconnectFlag = false;
                        if (data_collection.Language_Flag == "Chinese")
                        {
                            MessageBox.Show("连接异常，请检查设备状态");
                        }
                        else
                        {
                            MessageBox.Show("Disconnected，Check the device status");
                        }

                    }
                }
            }
            else
            {
                if (data_collection.showDisconnectFlag)
                {
                    data_collection.showDisconnectFlag = false;
                    if (data_collection.Language_Flag == "Chinese")
                    {
                        MessageBox.Show("连接异常，请检查设备状态");
                    }
                    else
                    {
                        MessageBox.Show("Disconnected，Check the device status");
                    }

                }

            }
        }



        /// <summary>
        /// Both lists must hold 33 entries: a header at index 0 and alarm texts 1-32 in the same
        /// order. The loop below reads indexes 0-32 by position.
        /// </summary>
        public static void init()
        {
            data_collection.AlarmShowValueEnglishList.Add("The alarm message is：" + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("1：LD primary temperature is abnormal " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("2：MCT primary temperature is abnormal " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("3：Actual current exceeds the actual limit current " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("4：Actual limiting current exceeds set limiting current " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("5：LD primary temperature measurement disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("6：LD secondary temperature measurement disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("7：MCT primary temperature measurement disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("8：MCT secondary temperature measurement disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("9：Laser primary  temperature is unstable " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("10：MCT primary  temperature is unstable " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("11：Circulating water temperature out of range " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("12：The chip used to measure the temperature of circulating water  is disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("13：Internal temperature out of range " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("14：Internal humidity out of range " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("15：The chip used to measure the internal humidity is disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("16：External NTC disconnected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("17：Communication failure of temperature measuring chip on upper mirror " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("18：Communication failure of temperature measuring chip on lower mirror " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("19：Weak signal strength " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("20：Concentration data is invalid " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("21：LD secondary temperature control anomaly " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("22：MCT secondary temperature control anomaly " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("23：No laser current detected " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("24：Low gas concentration in reference pool " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("25：LD primary temperature cannot reach preset value " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("26：MCT primary temperature cannot reach preset value " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("27：Error setting current " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("28：Error limiting current " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("29：Abnormal supply voltage " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("30: The laser & TEC parameters not set complete " + "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("31: The sensor detects rain  "+ "\r\n ");
            data_collection.AlarmShowValueEnglishList.Add("32: Water level is too low  " + "\r\n ");

            data_collection.AlarmShowValueChineseList.Add("报警信息为：" + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("1：LD一级温度异常 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("2：MCT一级温度异常 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("3：实际电流超过实际限制电流 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("4：实际限制电流超过设置限制电流 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("5：LD一级测温断开 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("6：LD二级测温断开 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("7：MCT一级测温断开 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("8：MCT二级测温断开 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("9：激光器一级温度不稳定 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("10：MCT一级温度不稳定 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("11：循环水温过高 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("12：测循环水温芯片断连 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("13：内部温度过高 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("14：内部湿度过高 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("15：测内部温湿度芯片断连 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("16：外接NTC断开 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("17：上镜片测温芯片通信失败 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("18：下镜片测温芯片通信失败 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("19：信号强度过低 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("20：浓度数据无效 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("21：LD二级温控异常 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("22：MCT二级温控异常 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("23：未检测到激光器电流 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("24：参考池气体浓度过低 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("25：LD一级温度无法达到预设值 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("26：MCT一级温度无法达到预设值 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("27：设置电流有误 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("28：限制电流有误 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("29：供电电压异常 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("30：激光器&TEC参数没有设置完成 " + "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("31: 传感器检测有雨 "+ "\r\n ");
            data_collection.AlarmShowValueChineseList.Add("32: 水箱水位过低 "+ "\r\n ");



            // The texts are appended to the existing strings, so calling init again adds another
            // copy of the header and alarms. The lists also grow, although the loop still reads
            // only the first 33.
            for (int i = 0; i < 33; i++)
            {
                data_collection.AlarmShowValueEnglish += data_collection.AlarmShowValueEnglishList[i];
                data_collection.AlarmShowValueChinese += data_collection.AlarmShowValueChineseList[i];
            }
        }
    }
}
