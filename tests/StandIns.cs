using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    /// <summary>
    /// Starts the instrument stand-in (socat pty pair linked as /dev/ttyUSB8, alarms 1 and 3 set)
    /// and the Wi-Fi module stand-in on 192.168.4.1 for the whole run, and closes every message
    /// box that the program opens, keeping its text.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public const string Port = "/dev/ttyUSB8";
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "aa-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string InstrumentLog = Path.Combine(Dir, "instrument.log");
        public static readonly string WifiLog = Path.Combine(Dir, "wifi.log");
        public static readonly string Image = Path.Combine(Dir, "firmware.bin");
        public static readonly List<string> Messages = new List<string>();
        private readonly List<Process> processes = new List<Process>();
        private volatile bool running = true;

        public StandIns()
        {
            string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandIns).Assembly.Location), "../../../../stubs"));
            Directory.CreateDirectory(Dir);
            string pty = Path.Combine(Dir, "instrument.pty");
            Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + pty);
            for (int i = 0; i < 50 && !File.Exists(pty); i++)
                Thread.Sleep(100);
            Start("python3", stubs + "/instrument.py " + pty + " --alarm 0x5 --log " + InstrumentLog);
            Start("python3", stubs + "/wifi_module.py --host 192.168.4.1 --image " + Image + " --log " + WifiLog);
            Thread.Sleep(1000);
            new Thread(Dismiss) { IsBackground = true }.Start();
        }

        private void Start(string file, string arguments)
        {
            processes.Add(Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }));
        }

        private void Dismiss()
        {
            while (running)
            {
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (form.GetType().Name != "MessageBoxForm" || !form.IsHandleCreated || form.Tag != null)
                            continue;
                        form.Tag = "seen";
                        string text = string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form) as string).Where(s => !string.IsNullOrEmpty(s)));
                        lock (Messages)
                            Messages.Add(text);
                        form.BeginInvoke((MethodInvoker)form.Close);
                    }
                }
                catch
                {
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            running = false;
            foreach (Process process in processes)
            {
                try { process.Kill(); } catch { }
            }
        }

        /// <summary>Pumps the UI thread's messages until the condition holds or the time runs out.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static string[] TakeMessages()
        {
            Pump(() => false, 200);
            lock (Messages)
            {
                string[] taken = Messages.ToArray();
                Messages.Clear();
                return taken;
            }
        }

        /// <summary>Frames the instrument stand-in received with a good CRC, as hex.</summary>
        public static List<string> Received()
        {
            using (var stream = new FileStream(InstrumentLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd().Split('\n').Where(l => l.StartsWith("RX 5a")).Select(l => l.Substring(3)).ToList();
        }

        public static void Invoke(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInCollection : ICollectionFixture<StandIns>
    {
    }
}
