using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using ModbusRTUClient;

using Xunit;

// The program keeps its project in static Program.Cfg, and forms share the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts each test with fresh application settings and the default project in a folder of its own.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string Folder;

        protected ProgramTest()
        {
            Folder = Path.Combine(Path.GetTempPath(), "mbclient-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);

            Program.UserDataFolder = Folder;
            Program.AppCfg = new AppSettings();
            Program.Cfg = new ProjectSettings();
        }

        /// <summary>
        /// The main window as the program opens it: created, loaded and shown.
        /// </summary>
        protected FormMain OpenMainWindow()
        {
            var form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the window's messages until the condition holds or the time (ms) passes.
        /// </summary>
        protected static bool WaitUntil(Func<bool> condition, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Answers the modal windows that the program opens (dialogs and message boxes) while a
        /// call runs: every 100 ms each of them is handed to answer.
        /// </summary>
        protected static System.Windows.Forms.Timer AnswerDialogs(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    answer(f);
            };
            timer.Start();
            return timer;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        public virtual void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();

            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}

namespace Tests
{
    /// <summary>
    /// The Modbus device stand-in (stubs/modbus_device.py) over TCP on a free port of this machine, or
    /// over RTU on one end of a socat pty pair (Client is the other end), where it answers only while
    /// the client's end runs at its baud rate.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public static readonly string Stub = Path.Combine(RepoRoot, "stubs", "modbus_device.py");

        private readonly List<Process> _processes = new List<Process>();
        public readonly int Port;
        public readonly string Client;

        public Device(bool rtu, params string[] registers)
            : this(rtu ? 9600 : 0, 1, registers)
        {
        }

        /// <summary>
        /// Baud 0: TCP. Unit 0: the pty pair alone, with no device on it.
        /// </summary>
        public Device(int baud, int unit, params string[] registers)
        {
            string sets = string.Concat(registers.Select(r => " --set " + r));

            if (baud > 0)
            {
                string pty = Path.Combine(Path.GetTempPath(), "mbclient-pty-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                Client = pty + "-client";
                Start("socat", string.Format("pty,raw,echo=0,link={0}-device pty,raw,echo=0,link={1}", pty, Client));
                WaitFor(() => File.Exists(Client) && File.Exists(pty + "-device"));

                if (unit > 0)
                {
                    Start("/usr/bin/python3", string.Format("{0} rtu {1}-device --baud {2} --unit {3} --peer {4}{5}", Stub, pty, baud, unit, Client, sets));
                    Thread.Sleep(1500);
                }
            }
            else
            {
                Port = FreePort();
                Start("/usr/bin/python3", string.Format("{0} tcp {1} --unit {2}{3}", Stub, Port, unit, sets));
                WaitForPort(Port);
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void WaitForPort(int port)
        {
            WaitFor(() =>
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            });
        }

        /// <summary>
        /// Points the project's connection at this device.
        /// </summary>
        public void Connect(ProjectSettings cfg)
        {
            cfg.Settings.IsModbusTcpClient = Client == null;
            cfg.Settings.TCP_Addr = "127.0.0.1";
            cfg.Settings.TCP_Port = Port;
            cfg.Settings.RS232_PortName = Client;
            cfg.Settings.RtuNumber = 1;
            cfg.Settings.ReadTimeout = 500;
        }

        /// <summary>
        /// Changes holding registers at the device, as another master would (TCP only).
        /// </summary>
        public void Set(int register, params int[] values)
        {
            var client = new GalroRa.Modbus.ModbusTcpClient("127.0.0.1", Port);
            client.Connect();
            client.WriteBatchRegister(register, values.ToList(), false);
            client.Disconnect();
        }

        /// <summary>
        /// What the device holds, as another master reads it (TCP only).
        /// </summary>
        public int[] Read(int register, int count)
        {
            var client = new GalroRa.Modbus.ModbusTcpClient("127.0.0.1", Port);
            client.Connect();
            int[] values = client.ReadRegisters(register, count, false);
            client.Disconnect();
            return values;
        }

        public static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        private void Start(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            _processes.Add(p);
        }

        private static void WaitFor(Func<bool> ready)
        {
            for (int i = 0; i < 100 && !ready(); i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            foreach (Process p in Enumerable.Reverse(_processes))
            {
                if (!p.HasExited)
                    p.Kill();
                p.WaitForExit();
            }
        }
    }
}
