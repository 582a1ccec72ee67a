/*
 * Lists the host's IPv4 addresses by raising an event once per address. It also turns a dotted
 * IPv4 string into the address that keeps its first three parts and ends in 1, and stores it in a
 * static field that TCP_client_CL reads when connecting.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace AtmosphericAmmonia_up.update
{
    internal class IP_address
    {
        internal static string localIPAdress;

        public delegate void getIP_Address(string str);

        public event getIP_Address comboBox_IP_UI_updata;

        internal void getIP()
        {
            IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (IPAddress ip in addressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    comboBox_IP_UI_updata(ip.ToString());
                }
            }
        }

        internal static void getChangeIP(string str)
        {
            char[] charArray = new char[16];
            char[] str_Char = str.ToCharArray();

            int num = 0;

            for (int i = 0; i < str.Length; i++)
            {
                charArray[i] = str_Char[i];
                if (str_Char[i] == '.')
                {
                    num++;
                    if (num == 3)
                    {
                        charArray[i + 1] = '1';
                        break;
                    }
                }
            }
            // The unused chars are '\0'. The Replace call below strips them from the built string.
            localIPAdress = new string(charArray);

            localIPAdress = localIPAdress.Replace("\0", "");
        }
    }
}
