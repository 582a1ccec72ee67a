/*
 * Manages one shared serial port for the instrument: it scans the available ports for a device
 * that answers a probe, opens a chosen port, reads bytes into CRC-checked frames and dispatches
 * each frame to parsers and UI events. Scanning runs on its own thread, reading runs on a delegate
 * worker started after each successful Open, and each complete frame is processed on a further
 * worker through dataDeal. The static Closing and Listening flags form the handshake between these
 * threads: a caller sets Closing to stop the reader, the reader clears both flags on exit, and
 * then the port is closed. The port, the flags and the counters are static, so every instance
 * shares them.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
 
 
namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Its events carry an object argument: an empty string for most updates, "parameter" or
    /// "schedule" for calibration updates, an integer for print and clean updates, "start" after a
    /// manual connection, and the matched port index after a scan.
    /// </summary>
    class serialConnection
    {
        #region Fields
        /// <summary>
        /// The single port used by scanning, manual connection and the reader; it is reconfigured
        /// in place for each port tried rather than recreated.
        /// </summary>
        internal static SerialPort comm = new SerialPort();
        internal static StringBuilder builder = new StringBuilder();//避免在事件处理方法中反复的创建，定义到外面
        internal static bool serialStation = false;
        /// <summary>
        /// Set true when a reader loop starts and false when it exits; the wait loops poll it
        /// together with Closing to learn that the reader has stopped.
        /// </summary>
        internal static bool Listening = false;//是否没有执行完invoke相关操作
        /// <summary>
        /// Setting this true asks ReceivedData to leave its loop; the reader resets it to false on
        /// exit, so Closing going from true back to false means the stop was acknowledged.
        /// </summary>
        internal static bool Closing = false;//是否正在关闭串口
        private static Thread _getSerialName_Thread;//扫描线程
        /// <summary>
        /// Cleared before each probe and set by dataDeal when a reply with function number 0x00
        /// arrives; the scan polls it to decide whether the current port has a device.
        /// </summary>
        public static bool openComFlag = false;
        #endregion

        #region MyRegion
        internal event serialConnection_delegate show_master_supervision_center;

        internal event serialConnection_delegate comboBox_serial_port_UI_changed;

        internal event serialConnection_delegate show_detail;

        internal event serialConnection_delegate show_vendor;

        internal event serialConnection_delegate show_vendor_parameter;

        internal event serialConnection_delegate show_calibration_parameter;

        internal event serialConnection_delegate show_master_supervision_center_data;

        internal event serialConnection_delegate save_to_Log_event;

        internal event serialConnection_delegate show_print_parameter;

        internal event serialConnection_delegate show_clean_parameter;

        internal event serialConnection_delegate show_temperature_parameter;
        #endregion
        #region Proprity
        public static Thread getSerialName_Thread { get => _getSerialName_Thread; set => _getSerialName_Thread = value; }

        /// <summary>
        /// Signature shared by all events of this class; the meaning of the argument depends on the
        /// event.
        /// </summary>
        internal delegate void serialConnection_delegate(object obj);
        #endregion
        #region 属性
        /// <summary>
        /// Index, in the list being scanned, of the port currently being tried; it is reported
        /// through comboBox_serial_port_UI_changed when a device answers.
        /// </summary>
        private static int commcnt;
        public static int commCnt { get => commcnt; set => commcnt = value; }
        /// <summary>
        /// True from the start of a scan until the scanning thread finishes, whether or not a
        /// device was found.
        /// </summary>
        private static bool g_getcomm = false;

        public static bool getComFlag { get => g_getcomm; set => g_getcomm = value; }
        #endregion
        #region 串口连接相关操作
        /// <summary>
        /// 串口搜索
        /// </summary>
        /// <returns>所有串口列表数组</returns>
        internal string[] getSerialPorts()
        {

            // Returns the port names the system currently reports, which may be an empty array.
            return System.IO.Ports.SerialPort.GetPortNames();

        }
        /// <summary>
        /// 检测是否有可用设备存在
        /// </summary>
        /// <param name="str">string[] 要扫描的串口列表数组</param>
        public void getSerialName(string[] str)
        {
            // An open port is stopped first: Closing asks the reader to exit, and the loop waits
            // at most nine sleeps of 1 ms for the handshake before closing the port regardless.
            if (comm.IsOpen)
            {
                Closing = true;//置位正在关闭串口标志
                int int_num = 0;
                while (++int_num < 10)
                {
                    Thread.Sleep(1);
                    if (Listening == false && Closing == false)
                    break;
                }
                comm?.Close();//关闭串口
            }
            // Set before the thread starts so callers see a scan in progress at once; the scanning
            // thread clears it when it finishes.
            getComFlag = true;
            getSerialName_Thread = new Thread(new ParameterizedThreadStart(getSerialNameDeal));
            getSerialName_Thread.Start(str);
            
        }

        /// <summary>
        /// Builds an 8-byte frame: two header bytes, bytes 2 and 3 set to 0x12 and 0x00, a zero
        /// length in bytes 4 and 5, then the CRC16 of the first six bytes stored low byte first.
        /// For example, a CRC of 0x1234 puts 0x34 in byte 6 and 0x12 in byte 7, the same layout
        /// dataDeal checks on replies.
        /// </summary>
        private void sendProbe()
        {
            byte[] byte_buf = new byte[8];
            byte_buf[0] = 0x5A;
            byte_buf[1] = 0xA5;
            byte_buf[2] = 0x12;
            byte_buf[3] = 0x00;
            byte_buf[4] = 0x00;
            byte_buf[5] = 0x00;

            ushort crc16;
            ushort length = 6;
            crc16 = Base.getCRC16(byte_buf, length);
            byte_buf[6] = (byte)(crc16 & 0xFF);
            byte_buf[7] = (byte)(crc16 >> 8);
            Base.sendData(byte_buf);
        }
        /// <summary>
        /// Tries each port of the list in order on the scanning thread: it closes whatever is open,
        /// configures the shared port with Form1.baud and 8N1, opens it, starts a reader, sends the
        /// probe and waits for openComFlag. The first port that answers is left open with its
        /// reader stopped, and its index is reported. For a list {"COM1", "COM3"} where only COM3
        /// answers, COM1 times out, the loop continues, and the event receives 1.
        /// </summary>
        public void getSerialNameDeal(object obj)
        {

            string[] serialPorts = (string[])obj;
            int num = 0;
            foreach (string serialName in serialPorts)
            {
                try
                {
                       // An exception while closing the previous port is swallowed, and the scan
                       // goes on to configure the next one.
                       if (comm.IsOpen)
                {
                    Closing = true;//置位正在关闭串口标志
                    int k = 0;
                    // Unlike the other wait loops, this one waits only while the reader still
                    // reports Listening, for up to 99 sleeps of 1 ms.
                    while (Listening == true && ++k < 100)
                    {
                        Thread.Sleep(1);
                    }
                    comm?.Close();//关闭串口
                }
                }
                catch
                {

                }
                // commCnt takes the index before num is incremented, so it matches the position of
                // serialName in the list.
                commCnt = num;
                    // Must be false before ReceivedData starts, or its loop would exit at once.
                    Closing = false;//给串口流中扔一个返回信号，让其不阻塞
                 
                    comm.PortName = serialName;
                    // The scan uses the baud rate held in Form1.baud, not a value passed in.
                    comm.BaudRate = Form1.baud;
                    comm.Parity = Parity.None;
                    comm.DataBits = 8;
                    comm.StopBits = StopBits.One;
              
                num++;

                // Any exception while opening or probing skips to the next port.
                try
                {
                    comm.Open();//打开串口
                    comm.NewLine = "/r/n";
                    comm.RtsEnable = false;
                    comm.ReadTimeout = 2000000;
                    //开启新线程接收数据
                    new Action(ReceivedData).BeginInvoke(null, null);
                    if (comm.IsOpen)//串口开启了，检测设备
                    {
                        openComFlag = false;
                        sendProbe();
                        // Polls for the reply for up to 150 sleeps of 1 ms; the real wait can be
                        // longer because the system's sleep granularity is often coarser than 1
                        // ms.
                        for (int k = 0; k < 150 && !openComFlag; k++)
                        {
                            Thread.Sleep(1);
                        }
                        // No reply: the receiver is told to stop but the port stays open, and the
                        // next pass, or the end of the scan, closes it.
                        if (openComFlag == false)
                        {
                           
                            Closing = true;//置位正在关闭串口标志
                            int k = 0;
                            while (++k < 100)
                            {
                                Thread.Sleep(1);
                                if (Listening == false && Closing == false)
                                    break;
                            }
                           continue;
                           
                        }
                        else
                        {
                            // The reader is stopped before success is reported, so no frames are
                            // read from this port until a new ReceivedData loop is started.
                            Closing = true;//置位正在关闭串口标志
                            int k = 0;
                            while (++k < 100)
                            {
                                Thread.Sleep(1);
                                if (Listening == false && Closing == false)
                                    break;
                            }
                            // Raised on the scanning thread with the index of the answering port.
                            comboBox_serial_port_UI_changed(commCnt);
                            getComFlag = false;
                            return;
                        }
                    }
                }
                catch
                {
                    continue;
                }
            }
            // Reached only when no port answered; it closes the last port tried, which can still
            // be open after a probe timeout.
            comm.Close();
            getComFlag = false;
        }
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="serialName">串口号</param>
        /// <param name="baud">波特率</param>
        internal void getConnetcted(string serialName, int baud)
        {
            Closing = false;//给串口流中扔一个返回信号，让其不阻塞
            comm.PortName = serialName;
            comm.BaudRate = baud;
            comm.Parity = Parity.None;
            comm.DataBits = 8;
            comm.StopBits = StopBits.One;

            try
            {
                comm.Open();//打开串口
                comm.NewLine = "/r/n";
                comm.RtsEnable = false;
                comm.ReadTimeout = 2000000;
                //开启新线程接收数据
                new Action(ReceivedData).BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                // A failed open is shown to the user in a message box and the method continues;
                // the IsOpen check below then skips the event.
                MessageBox.Show(ex.Message);
            }
            try
            {
                if (comm.IsOpen)
                {
                    // Signals that the connection is up; an exception from the handler is
                    // swallowed.
                    show_master_supervision_center("start");
                }
            }
            catch
            {

            }
        }
        #endregion
        #region 串口事件
        /// <summary>
        /// 串口收数据
        /// </summary>
        private void ReceivedData()
        {
            // Frames are assembled here byte by byte; a frame ends when its last two bytes are
            // 0x0D then 0x0A, and the frame without those two bytes is copied out.
            byte[] array_recePackage = new byte[2048];//创建缓存池
            UInt32 Alllength = 0;//总字节
            Action<byte[], uint> dataDeal_invoke = new Action<byte[], uint>(dataDeal);//创建委托，开异步线程，数据处理完成后会自动销毁
            // Marks the reader as running; wait loops elsewhere treat Listening false together
            // with Closing false as stopped.
            Listening = true;//打开串口
            while (Closing == false)//读取数据
            {
                try
                {
                    ResistanceSleep.PreventSleep(false);//阻止系统待机，让系统处于运行状态但  屏幕保持关闭 的状态
                    // Reads only when bytes are waiting, so ReadByte does not block for the long
                    // ReadTimeout; otherwise it sleeps 1 ms and checks Closing again.
                    if (comm.BytesToRead > 0)
                    {
                       lock (array_recePackage)
                       {
                            //一个字节一个字节读取
                            array_recePackage[Alllength++] = (byte)comm.ReadByte();
                            //探测是否是包尾
                            if (array_recePackage[Alllength - 1] == 0x0A && array_recePackage[Alllength - 2] == 0x0D)
                            {
                                // The copy is handed to a separate worker so the buffer can be
                                // reused at once for the next frame; a 12-byte frame ending in 0D
                                // 0A, for example, dispatches a 10-byte package with length 10.
                                byte[] package = new byte[Alllength - 2];//数据没有换行符
                                Array.Copy(array_recePackage, 0, package, 0, Alllength - 2);
                                                                                            //数据处理投出去开新线程
                                    dataDeal_invoke.BeginInvoke(package, Alllength - 2, null, null);
                                Alllength = 0;//重置总字节为0
                            }
                            // A frame that reaches 2047 bytes without a terminator is discarded by
                            // restarting at index 0.
                            if (Alllength >= 2047)//防止接收溢出
                            {
                                Alllength = 0;
                            }
                       }
                    }
                    else
                        Thread.Sleep(1);
                }
                catch
                {
                    // A read error is ignored and the loop retries after a short sleep, so only
                    // Closing ends the loop.
                    Thread.Sleep(1);
                }
            }
            //关闭串口相关
            Listening = false;
            // Clearing Closing after Listening acknowledges the stop request to the waiting loops.
            Closing = false;
            
        }
        /// <summary>
        /// Validates and dispatches one frame, without its CR LF, on a worker thread, so every
        /// event raised here runs off the UI thread. Frame layout used here: bytes 0–1 header, the
        /// response group in the high nibble of byte 2, the function number in byte 3, the payload
        /// length in bytes 4–5 low byte first, the payload from byte 6, then a CRC16 low byte
        /// first. Example: buf[4]=0x03 and buf[5]=0x00 give length 3, so the CRC covers bytes 0–8
        /// and is read from bytes 9 and 10.
        /// </summary>
        private void dataDeal(byte[] buf, UInt32 Alllength)
        {
            // Any exception, such as an index past the end of a short or corrupt frame, is
            // swallowed and the frame is dropped.
            try//吞掉系统异常
            {

                //计算校验和
                ushort crc16;
                int response_length = (buf[5] << 8 | buf[4]); //是低字节在前
                crc16 = Base.getCRC16(buf, (ushort)(response_length + 6));
                // A CRC mismatch drops the frame silently before any state changes.
                if ((buf[response_length + 7] << 8 | buf[response_length + 6]) != crc16)//和校验IDX为响应内容长度的两个byte
                    return;

                //正常响应包才往下处理
                data_collection.showDisconnectFlag = true; //用于检测设备是否断开连接
                // The disconnect flag above is set for every CRC-valid frame, even one whose
                // header bytes do not match here.
                if (buf[0] == 0x5A && buf[1] == 0xA5)
                {
                    // Group 0x20 carries replies that update stored data; each case parses through
                    // Base and then notifies only the views whose data_collection flag is set.
                    if ((buf[2] & 0xF0) == 0x20)//响应功能码
                    {
                        switch (buf[3])//指令功能号
                        {
                            case 0x00:
                                // Tells the scanning thread that the probed port has a device.
                                openComFlag = true;
                                Base.getVersion(buf);
                                break;
                            case 0x01:
                                // Real-time data is passed with the length response_length + 9;
                                // each enabled view and the log then get their own event, in the
                                // order shown.
                                Base.GetRealTimeData(buf, response_length + 9);

                                if (data_collection.ShowdetailFlag)
                                {
                                    show_detail("");
                                }
                                if (data_collection.ShowVendorFlag)
                                {
                                    show_vendor("");
                                }
                                if (data_collection.ShowMaster_supervision_centerFlag)
                                {
                                    show_master_supervision_center_data("");
                                }
                                if (data_collection.SaveBoolean)
                                {
                                    save_to_Log_event("");
                                }
                                if (data_collection.ShowTemperatureFlag)
                                {
                                    show_temperature_parameter("");
                                }
                                break;
                            case 0x02:
                                Base.GetParameterData(buf);
                                if (data_collection.ShowVendorFlag)
                                {
                                    // Result is set only while the vendor view is shown, and
                                    // before its event is raised.
                                    data_collection.Result = true;
                                    show_vendor_parameter("");
                                }
                                break;
                            case 0x03:
                                Base.getCalibrationData(buf);
                                if (data_collection.ShowCalibrationFlag)
                                {
                                    show_calibration_parameter("parameter");
                                }
                                break;
                            // Case 0x04 reads the Calibration_schedule value from bytes 6–7 with
                            // BitConverter, so in the machine's byte order.
                            case 0x04:
                                //解析数据
                                data_collection.Calibration_schedule = BitConverter.ToUInt16(buf, 6);
                                if (data_collection.ShowCalibrationFlag)
                                {
                                    data_collection.Calibration_status = true;
                                    show_calibration_parameter("schedule");
                                }
                                break;
                            case 0x05:
                                break;
                            case 0x06:
                                Base.getPID_Parameter(buf);
                                data_collection.Result = true;
                                break;
                            // Case 0x07 does not parse the payload; it only calls Base.setTime.
                            case 0x07:
                                //设置系统时间
                                Base.setTime();
                                break;
                            case 0x08:
                                Base.GetClean(buf);
                                data_collection.Result = true;
                                if (data_collection.ShowCleanFlag)
                                {
                                    show_clean_parameter(1);
                                }
                                break;
                            // Function number 0xFF only sets Result.
                            case 0xFF:
                                data_collection.Result = true;
                                break;
                        }
                    }
                    else if ((buf[2] & 0xF0) == 0x30)
                    {
                        // Group 0x30 delivers spectra and related data; the integer passed to
                        // show_print_parameter, 0 to 4, tells the print view which kind arrived.
                        switch (buf[3])
                        {
                            case 0x06:
                                break;
                            case 0x01:
                                Base.GetRealTimeSpectrum(buf);
                                if (data_collection.ShowPrintFlag)
                                {
                                    show_print_parameter(0);
                                }
                                break;
                            case 0x02:
                                Base.GetCalibrationSpectrum(buf);
                                if (data_collection.ShowPrintFlag)
                                {
                                    show_print_parameter(1);
                                }
                                break;
                            case 0x03:
                                Base.GetRunSpectrum(buf);
                                if (data_collection.ShowPrintFlag)
                                {
                                    show_print_parameter(2);
                                }
                                break;
                            case 0x04:
                                Base.Get1F_kValue(buf);
                                if (data_collection.ShowPrintFlag)
                                {
                                    show_print_parameter(3);
                                }
                                break;
                            case 0x05:
                                Base.GetVersion(buf);
                                if (data_collection.ShowPrintFlag)
                                {
                                    show_print_parameter(4);
                                }
                                break;
                            case 0xFF:
                                data_collection.Result = true;
                                break;
                        }
                    }
                    else if ((buf[2] & 0xF0) == 0x40)
                    {
                        // Groups 0x40 and 0x60 act only on function number 0xFF, which sets
                        // Result; their listed cases do nothing.
                        switch (buf[3])
                        {
                            case 0x00:
                                break;
                            case 0x01:
                                break;
                            case 0x02:
                                break;
                            case 0x03:
                                break;
                            case 0x04:
                                break;
                            case 0x05:
                                break;
                        }
                        if (buf[3] == 0xFF)
                        {
                            data_collection.Result = true;
                        }

                    }
                    else if ((buf[2] & 0xF0) == 0x50)//执行仪器内置流程指令
                    {
                        // Group 0x50 frames are accepted, but nothing is done for any function
                        // number, not even 0xFF.
                        switch (buf[3])
                        {
                            case 0x00:
                                break;
                            case 0x01:
                                break;
                            case 0x02:
                                break;
                            case 0x03:
                                break;
                            case 0x04:
                                break;
                            case 0x05:
                                break;
                            case 0x06:
                                break;
                        }
                    }
                    else if ((buf[2] & 0xF0) == 0x60)//执行用户内置仪器功能
                    {
                        switch (buf[3])
                        {
                            case 0x00:
                                break;
                            case 0x01:
                                break;
                            case 0x02:
                                break;
                            case 0x03:
                                break;
                            case 0x04:
                                break;
                            case 0x05:
                                break;
                        }
                        if (buf[3] == 0xFF)
                        {
                            data_collection.Result = true;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
