/*
 * Sends a firmware image to a device over a shared TCP client and asks the device to apply it. The
 * image is split into fixed-size packets, each with its own CRC16. deviceUpdata runs the whole
 * exchange on the calling thread. It talks to TCP_client_CL only through static fields:
 * threadAliveFlag must become true first, and deviceStation is cleared before each send and then
 * polled in 1 ms steps for the device's reply code. Log lines, progress and the final outcome
 * reach the UI only through the four events. The finally block clears Update.clickUpdataFlag and
 * threadAliveFlag at the end of every run that enters the try.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AtmosphericAmmonia_up;

namespace AtmosphericAmmonia_up.update
{
    class UpGrade
    {
        /// <summary>
        /// A field initializer, so it captures whatever Update.tc holds when this UpGrade is
        /// constructed; a later replacement of Update.tc is not seen here.
        /// </summary>
        private TCP_client_CL tc = Update.tc;// 其他界面

        /// <summary>
        /// 网络传输每次数据个数（注意ATK_8266模块的缓冲区的限制,单次收发量越小越稳定，与字符数也有关系）
        /// </summary> 
        internal int dataPackLength = 30;
        /// <summary>
        /// Total resends across one transfer, shown in each progress line; reset only after the
        /// device answers the start command with code 1.
        /// </summary>
        int AllerrorCnt;
        public UpGrade()
        {
        }
        /// <summary>
        /// updateUI serves two events; the delegates carry plain strings or a packet count back to
        /// the UI.
        /// </summary>
        public delegate void updateUI(string str);
        public delegate void progress_BarUI(int N);
        public delegate void MessageBoxUI(string str);      
        public event updateUI ReadBox_UI_updata;        
        /// <summary>
        /// Raised with "" on the no-connection path and again with " " from finally, so that path
        /// raises it twice.
        /// </summary>
        public event updateUI cleanAllBox;
        /// <summary>
        /// Receives the index of the packet just accepted; on success it ends at length /
        /// dataPackLength + 1.
        /// </summary>
        public event progress_BarUI progressBarShow;
        public event MessageBoxUI messageBoxShow;
        /// <summary>
        /// obj must be a byte[]; the cast sits before the try, so a wrong type throws without the
        /// finally cleanup running. Image length is sent in two bytes and packet indices are
        /// ushort, so only the low 16 bits of sizes above 65535 reach the device.
        /// </summary>
        internal void deviceUpdata(object obj)
        {           
            byte[] buff = (byte[])obj;
            int length = buff.Length;
            int N = 0;
            // tcpSend only uses 7 bytes. tcpSend1 holds a 13-byte header, the payload and a 2-byte
            // CRC, so payloads up to 1085 bytes fit.
            byte[] tcpSend = new byte[10];
            byte[] tcpSend1 = new byte[1100];
            // Holds one payload at index 0, since getCRC16 is given the array plus a byte count.
            byte[] buffcopy = new byte[1100];
            byte[] head;
            int n;
            int errorCnt = 0;
            try
            {
                // Waits up to about 1000 polls for the TCP client thread to raise threadAliveFlag.
                while (N < 1000 && !TCP_client_CL.threadAliveFlag)
                {
                    N++;
                    Thread.Sleep(1);
                }
                // The error box appears only when the user started the update, and clickUpdataFlag
                // is cleared then; the return still passes through finally.
                if (!TCP_client_CL.threadAliveFlag)
                {
                    if (Update.clickUpdataFlag)
                    {
                        messageBoxShow("网络链接失效!");
                        Update.clickUpdataFlag = false;
                    }
                    cleanAllBox("");
                    return;
                }

                //开始更新命令
                tcpSend[0] = 0x47;//消息头
                tcpSend[1] = 0x58;
                // Example start command for a 2500-byte image with 30-byte packets: 47 58 09 C4 00
                // 1E, then the MCU_choose byte.
                tcpSend[2] = (byte)(length >> 8);//数据长度
                tcpSend[3] = (byte)(length & 0xff);
                tcpSend[4] = (byte)(dataPackLength / 256);//数据包长度
                tcpSend[5] = (byte)(dataPackLength % 256);
                tcpSend[6] = (byte)Update.MCU_choose;
                // Up to three attempts, each waiting about 300 polls. Code 1 means ready and ends
                // the retries; code 6 is handled further down as a board mismatch.
                for (int i = 0; i <= 2; i++)
                {
                    // Cleared before sending so that a code left over from an earlier reply is not
                    // taken as this answer.
                    TCP_client_CL.deviceStation = 0;
                    tc.sendData(tcpSend, 7);
                    N = 0;
                    while (N < 300 && TCP_client_CL.deviceStation == 0)
                    {
                        N++;
                        Thread.Sleep(1);
                    }
                    if (TCP_client_CL.deviceStation == 1)
                        break;
                }
                
                if (TCP_client_CL.deviceStation == 1)
                {
                    AllerrorCnt = 0;
                    //单片机已准备好数据
                    for (ushort i = 0; i < length / dataPackLength + 1; )
                    {
                        // i advances only when a packet is accepted, so a failed packet is resent
                        // with the same index. Example: 2500 / 30 gives 83 full packets (0 to 82)
                        // and index 83 carries the remaining 10 bytes. When length divides evenly,
                        // the last index sends nothing; deviceStation still holds the previous 5,
                        // so that round counts as passed.
                        n = 0;
                        head = Encoding.ASCII.GetBytes("UPDATE:");
                        Array.Copy(head, 0, tcpSend1, n, head.Length);//命令头
                        n += head.Length;
                        // Frame layout: "UPDATE:" (7 bytes), index high and low, ',', size high
                        // and low, ','. That is 13 bytes, so the CRC goes at 13+len and 14+len.
                        // With 30-byte packets the frame is 45 bytes.
                        if (i < length / dataPackLength)
                        {
                            tcpSend1[n++] = (byte)(i >> 8);
                            tcpSend1[n++] = (byte)(i & 0xff);
                            tcpSend1[n++] = 0x2c;
                            tcpSend1[n++] = (byte)(dataPackLength / 256);
                            tcpSend1[n++] = (byte)(dataPackLength % 256);
                            tcpSend1[n++] = 0x2c;
                            Array.Copy(buff, i * dataPackLength, tcpSend1, n, dataPackLength);//数据部分
                            // The CRC covers only the payload, not the header.
                            Array.Copy(buff, i * dataPackLength, buffcopy, 0, dataPackLength);
                            ushort crc = AtmosphericAmmonia_up.Base.getCRC16(buffcopy, (ushort)dataPackLength);
                            tcpSend1[13 + dataPackLength] = (byte)(crc >> 8);
                            tcpSend1[14 + dataPackLength] = (byte)(crc & 0xff);
                            TCP_client_CL.deviceStation = 0;
                            tc.sendData(tcpSend1, 15 + dataPackLength);

                        }
                        else
                        {
                            // The size field holds the remainder, so a 10-byte tail gives a
                            // 25-byte frame.
                            if (length % dataPackLength != 0)//余下数据部分
                            {
                                tcpSend1[n++] = (byte)(i >> 8);
                                tcpSend1[n++] = (byte)(i & 0xff);
                                tcpSend1[n++] = 0x2c;
                                tcpSend1[n++] = (byte)((length % dataPackLength) / 256);
                                tcpSend1[n++] = (byte)((length % dataPackLength) % 256);
                                tcpSend1[n++] = 0x2c;
                                Array.Copy(buff, i * dataPackLength, tcpSend1, n, length % dataPackLength);//数据部分
                                Array.Copy(buff, i * dataPackLength, buffcopy, 0, length % dataPackLength);
                                ushort crc = AtmosphericAmmonia_up.Base.getCRC16(buffcopy, (ushort)(length % dataPackLength));
                                tcpSend1[13 + length % dataPackLength] = (byte)(crc >> 8);
                                tcpSend1[13 + length % dataPackLength + 1] = (byte)(crc & 0xff);
                                TCP_client_CL.deviceStation = 0;
                                tc.sendData(tcpSend1, 13 + length % dataPackLength + 2);//数据部分
                            }
                        }
                        N = 0;
                        // Waits about 101 polls for the device's verdict on this packet.
                        while (TCP_client_CL.deviceStation == 0 && N <= 100)
                        {
                            N++;
                            Thread.Sleep(1);
                        }
                        // Any other code, including 0 after a timeout, sends the same index again.
                        if (TCP_client_CL.deviceStation == 5)//校验通过
                        {
                            ReadBox_UI_updata("正在发送第" + i.ToString() + "个数据包给Wi-Fi,失败次数:" + AllerrorCnt.ToString() + "\r\n");
                            progressBarShow(i);
                            i++;
                            errorCnt = 0;
                        }
                        else
                        {
                            ReadBox_UI_updata("正在重新发送第" + i.ToString() + "个数据包给Wi-Fi\r\n");
                            // errorCnt counts consecutive failures of one packet and is reset on success;
                            // AllerrorCnt is the running total shown to the user.
                            errorCnt++;
                            AllerrorCnt++;
                        }
                        // Ten consecutive failures of one packet abort the transfer; the return
                        // still runs finally.
                        if (errorCnt >= 10)
                        {
                            messageBoxShow("更新失败!"); 
                            return;
                        }
                        // Pauses after every round, whether it succeeded or not, so a 2500-byte
                        // image at 30 bytes per packet takes at least 84 × 0.25 s = 21 s.
                        Thread.Sleep(250);
                    }
                    //校验写入
                    ReadBox_UI_updata("等待F405校验通过\r\n");
                    // The commit command is the bare 9-byte "UPDATENOW", with no length or CRC,
                    // reusing the start of tcpSend1.
                    n = 0;
                    head = Encoding.ASCII.GetBytes("UPDATENOW");
                    Array.Copy(head, 0, tcpSend1, n, head.Length);//命令头
                    n += head.Length;
                    TCP_client_CL.deviceStation = 0;
                    tc.sendData(tcpSend1, n);
                    N = 0;
                    // Waits about 3001 polls; code 2 means the first stage accepted the image.
                    while (TCP_client_CL.deviceStation == 0 && N <= 3000)
                    {
                        N++;
                        Thread.Sleep(1);
                    }                  
                    if (TCP_client_CL.deviceStation == 2)
                    {                                   
                        // Target 0 finishes here. Targets 1 to 4 wait for a second confirmation,
                        // and any other value gets no message at all.
                        if (Update.MCU_choose == 0)
                        {
                            progressBarShow(length / dataPackLength + 1);
                            ReadBox_UI_updata("F405校验通过\r\n");
                            messageBoxShow("更新成功!");
                        }
                        else if (Update.MCU_choose == 1)
                        {
                            // Progress stays one step short of full until the second confirmation
                            // arrives.
                            progressBarShow(length / dataPackLength);
                            ReadBox_UI_updata("等待F407校验数据\r\n");
                            TCP_client_CL.deviceStation = 0;
                            N = 0;
                            // Waits for code 3. Each code 7 clears deviceStation and restarts the
                            // counter, so every 7 extends the wait by another ~3000 polls.
                            while (TCP_client_CL.deviceStation != 3 && N < 3000)
                            {
                                if (TCP_client_CL.deviceStation == 7)
                                {
                                    TCP_client_CL.deviceStation = 0;
                                    N = 0;
                                }
                                N++;
                                Thread.Sleep(1);
                            }                             
                            if (TCP_client_CL.deviceStation == 3)
                            {
                                ReadBox_UI_updata("F407校验数据通过\r\n");
                                progressBarShow(length / dataPackLength + 1);
                                messageBoxShow("更新成功!");
                            }
                            else
                            {                                
                                messageBoxShow("更新失败!");
                            }
                        }
                        else if (Update.MCU_choose == 2)
                        {
                            // Same two-stage wait as target 1; only the log text differs.
                            progressBarShow(length / dataPackLength);
                            ReadBox_UI_updata("等待STC校验数据\r\n");
                            TCP_client_CL.deviceStation = 0;
                            N = 0;
                            while (TCP_client_CL.deviceStation != 3 && N < 3000)
                            {
                                if (TCP_client_CL.deviceStation == 7)
                                {
                                    TCP_client_CL.deviceStation = 0;
                                    N = 0;
                                }
                                N++;
                                Thread.Sleep(1);
                            }  
                            if (TCP_client_CL.deviceStation == 3)
                            {
                                ReadBox_UI_updata("STC校验数据通过\r\n");
                                progressBarShow(length / dataPackLength + 1);
                                messageBoxShow("更新成功!");
                            }
                            else
                            {
                                messageBoxShow("更新失败!");
                            }
                        }
                        else if (Update.MCU_choose == 3)
                        {
                            // Same two-stage wait as target 1, for target 3.
                            progressBarShow(length / dataPackLength);
                            ReadBox_UI_updata("等待底板F405校验数据\r\n");
                            TCP_client_CL.deviceStation = 0;
                            N = 0;
                            while (TCP_client_CL.deviceStation != 3 && N < 3000)
                            {
                                if (TCP_client_CL.deviceStation == 7)
                                {
                                    TCP_client_CL.deviceStation = 0;
                                    N = 0;
                                }
                                N++;
                                Thread.Sleep(1);
                            }
                            if (TCP_client_CL.deviceStation == 3)
                            {
                                ReadBox_UI_updata("底板F405校验数据通过\r\n");
                                progressBarShow(length / dataPackLength + 1);
                                messageBoxShow("更新成功!");
                            }
                            else
                            {
                                messageBoxShow("更新失败!");
                            }
                        }
                        else if (Update.MCU_choose == 4)
                        {
                            // Same two-stage wait as target 1, for target 4.
                            progressBarShow(length / dataPackLength);
                            ReadBox_UI_updata("等待claen"+"F405校验数据\r\n");
                            TCP_client_CL.deviceStation = 0;
                            N = 0;
                            while (TCP_client_CL.deviceStation != 3 && N < 3000)
                            {
                                if (TCP_client_CL.deviceStation == 7)
                                {
                                    TCP_client_CL.deviceStation = 0;
                                    N = 0;
                                }
                                N++;
                                Thread.Sleep(1);
                            }
                            if (TCP_client_CL.deviceStation == 3)
                            {
                                ReadBox_UI_updata("cleanF405校验数据通过\r\n");
                                progressBarShow(length / dataPackLength + 1);
                                messageBoxShow("更新成功!");
                            }
                            else
                            {
                                messageBoxShow("更新失败!");
                            }
                        }
                    }
                    else
                    {
                        messageBoxShow("更新失败!");
                    }                   
                }
                else if (TCP_client_CL.deviceStation == 6)
                {
                    // Code 6 from the start command means the wrong board is connected; the
                    // message depends on whether target 3 was chosen.
                    if (Update.MCU_choose == 3)
                    {
                        messageBoxShow("WiFi连接错误，连接的是锁相板的WiFi，请连接底板的WiFi!");
                    }
                    else
                    {
                        messageBoxShow("WiFi连接错误，连接的是底板的WiFi，请连接锁相板的WiFi!");
                    }        
                }
                else
                {
                    // Reached for any other start reply, including 0 when all three attempts time
                    // out.
                    messageBoxShow("设备通信异常!");
                }
            }
            catch
            {
                // Exceptions from sending or from event handlers are swallowed; a message appears
                // only if the user started the update.
                if (Update.clickUpdataFlag)
                {
                    messageBoxShow("连接错误，请检查网络连接!");
                }
            }
            finally
            {
                // Runs on every exit from the try, including early returns. Clearing
                // threadAliveFlag means the next run must again wait for the client thread to set
                // it.
                cleanAllBox(" ");
                Update.clickUpdataFlag = false;
                TCP_client_CL.threadAliveFlag = false;
            }
        }
    }
}
