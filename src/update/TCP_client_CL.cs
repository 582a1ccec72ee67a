/*
 * Runs a TCP client session with a device. A connect call starts a worker thread that checks the
 * stored address, opens the socket, sends a greeting and then starts a receive thread. The receive
 * loop turns each reply chunk into a numeric status in the static deviceStation, or forwards its
 * text through an event. Callers poll the static threadAliveFlag to learn that the link is up and
 * clear it to end the loop, and they poll deviceStation after sending.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AtmosphericAmmonia_up.update
{
    internal class TCP_client_CL
    {
        private TcpClient tcp_client = new TcpClient();
        private Thread Client_thread;
        private Thread connect_thread;
        /// <summary>
        /// Static, so every instance and form sees one flag; it is true only while a receive loop
        /// is meant to run.
        /// </summary>
        internal static bool threadAliveFlag;
        /// <summary>
        /// Last reply status, set by clientReceive to a value from 1 to 8; callers set it to 0
        /// before sending and treat 0 as no reply yet.
        /// </summary>
        internal static int deviceStation;
        public delegate void updateUI(string str);
        public event updateUI ReadBox_UI_updata;

        /// <summary>
        /// Returns at once while the connection is made on a new thread, so callers must poll
        /// threadAliveFlag; port must box an int or the cast throws.
        /// </summary>
        internal void Tcp_Connect(object port)
        {
            connect_thread = new Thread(Tcp_connect);
            connect_thread.Start((int)port);
        }

        /// <summary>
        /// Does nothing until a receive thread has been started. The flag is cleared before the
        /// abort so the loop's catch shows no message. A new TcpClient replaces the closed one so a
        /// later Connect can run. Exceptions are swallowed.
        /// </summary>
        internal void Tcp_CLosed()
        {
            if (Client_thread != null)
            {
                try
                {
                    threadAliveFlag = false;
                    Client_thread?.Abort();
                    tcp_client?.Close();
                    tcp_client = new TcpClient();
                }
                catch { }
            }
        }

        internal void Tcp_connect(object port)
        {
            // Only an address containing "192.168.4" is tried; any other clears
            // Update.clickUpdataFlag and leaves threadAliveFlag false.
            if (IP_address.localIPAdress.Contains("192.168.4"))
            {
                try
                {
                    Tcp_CLosed();
                    Thread.Sleep(50);
                    tcp_client.Connect(IP_address.localIPAdress, (int)port);
                    if (tcp_client.Connected)
                    {
                        // 11 is the byte count of the greeting, whose characters are one byte
                        // each.
                        sendData(Encoding.Default.GetBytes("I am client"), 11);
                        // Set before the receive thread starts, so its loop does not end at once.
                        threadAliveFlag = true;
                        Client_thread = new Thread(clientReceive);
                        Client_thread.Start();
                    }
                }
                catch
                {
                    // A failed connect shows nothing and leaves threadAliveFlag false, so pollers
                    // run into their timeout.
                    Client_thread?.Abort();
                }
            }
            else
            {
                Update.clickUpdataFlag = false;
                MessageBox.Show("IP is Error!");
            }
        }

        internal void clientReceive(object obj)
        {
            NetworkStream networkStream = tcp_client.GetStream();
            StreamReader streamReader = new StreamReader(networkStream);
            char[] chars = new char[128];                                                                           // 缓存区
            int rn = 0;
            string md5_updataEnd_Str = "ready";
            string success = "success";
            string succeed = "succeed";
            string fail = "fail";
            string correct = "correct";
            string MCU_choose_error = "MCUchooseERROR";
            string changeWifiName = "\",\"";
            while (threadAliveFlag)
            {
                try
                {
                    // Reads up to 128 chars, not a line, so one chunk may hold part of a reply or
                    // several replies; each check below is a substring test and the first match
                    // wins.
                    rn = streamReader.Read(chars, 0, chars.Length);
                    if (rn > 0)
                    {
                        string str = new string(chars);
                        string str1 = str.Replace("\0", string.Empty);
                        if (str1.Contains(md5_updataEnd_Str))
                        {
                            // 接受MD5校验而此时芯片返回ready指令
                            deviceStation = 1;
                        }
                        else if (str1.Contains(success))
                        {
                            // 接受MD5校验成功的回复
                            deviceStation = 2;
                        }
                        else if (str1.Contains(succeed))
                        {
                            deviceStation = 3;
                        } 
                        else if (str1.Contains(fail))
                        {
                            deviceStation = 4;
                        }
                        else if (str1.Contains(correct))
                        {
                            deviceStation = 5;
                        }
                        else if (str1.Contains(MCU_choose_error))
                        {
                            deviceStation = 6;
                        }
                        else if (str1.Contains(changeWifiName))
                        {
                            deviceStation = 8;
                        }
                        else if (str1.Contains('/'))
                        {
                            // 显示正在接收文件的进度
                            ReadBox_UI_updata?.Invoke("更新芯片接收进度：" + str1 + "\r\n");
                            deviceStation = 7;
                        }
                        else
                        {
                            ReadBox_UI_updata?.Invoke(str1 + "\r\n");
                        }
                        // The chars used by this read are zeroed so that a shorter next read does
                        // not carry old text into the string built from the full buffer.
                        for (int i = 0; i < rn; i++)
                        {
                            chars[i] = '\0';
                        }
                    }
                    else
                    {
                        // The module closed the connection, so the link is marked dead.
                        threadAliveFlag = false;
                    }
                }
                catch (Exception ex)
                {
                    // A broken stream ends the loop and is shown, unless Tcp_CLosed is stopping it.
                    if (threadAliveFlag)
                    {
                        threadAliveFlag = false;
                        ReadBox_UI_updata?.Invoke(ex.Message + "\r\n");
                    }
                }
            }
            if (streamReader != null)
            {
                streamReader.Close();
            }
            if (networkStream != null)
            {
                networkStream.Close();
            }
            Console.WriteLine("客户端登录管理线程已关闭");
        }

        internal void sendData(byte[] data, int dataLength)
        {
            // GetStream sits outside the try, so on a client that is not connected its
            // InvalidOperationException reaches the caller, while a failed Write only shows a
            // message. A dataLength of zero or less sends nothing.
            NetworkStream networkStream = tcp_client.GetStream();
            try
            {
                if (dataLength > 0)
                {
                    networkStream.Write(data, 0, dataLength);
                }
            }
            catch
            {
                MessageBox.Show("send data error");
            }
        }
    }
}
