/*
 * Tests the registration and update-check commands of the main window by calling them and
 * comparing the text they return. For the update check, StartUpdateServer writes a version file
 * and serves it with a python3 HTTP server on a free loopback port. It also points
 * Program.AppCfg.UpdateAddress at that file. StopUpdateServer and Dispose end the process, so no
 * server outlives its test.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using ModbusRTUClient;

using Xunit;

namespace Tests
{
    public class HelpTests : ProgramTest
    {
        private Process _server;

        /// <summary>
        /// Binding to port 0 lets the system pick a free port, which is read back and released for
        /// the server to take.
        /// </summary>
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Serves a version file as the update server stand-in does and points UpdateAddress at it.
        /// </summary>
        private void StartUpdateServer(string version)
        {
            string dir = Path.Combine(Folder, "update");
            Directory.CreateDirectory(dir);
            // The file ends in a newline, but the expected messages carry the bare version.
            File.WriteAllText(Path.Combine(dir, "version.txt"), version + "\n");

            int port = FreePort();
            _server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m http.server {port} --bind 127.0.0.1 --directory \"{dir}\"") { UseShellExecute = false, RedirectStandardError = true });
            Program.AppCfg.UpdateAddress = $"http://127.0.0.1:{port}/version.txt";

            // Waits for the server to accept a connection, trying up to 50 times 100 ms apart
            // (about five seconds). If the server never answers, the method returns anyway and the
            // test's own assertion fails.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void StopUpdateServer()
        {
            // Waiting for the exit after Kill means the server has stopped before the next check
            // runs.
            _server.Kill();
            _server.WaitForExit();
        }

        [Theory]
        [InlineData("ABCD-1234-EF56-7890", "The licence key is not valid.\n\nThe program stays in demo mode.")]
        [InlineData("  ", "Please enter the licence key.")]
        public void RegistrationWithAKeyStaysInDemoMode(string key, string message)
        {
            FormMain form = OpenMainWindow();

            // A key of only spaces counts as empty, and any other key is refused. In both cases
            // the title keeps the demo suffix.
            Assert.Equal(message, Call(form, "Register", key));
            Assert.True(ProjectSettings.IsDemoMode);
            Assert.EndsWith(" *** DEMO VERSION ***", form.Text);
        }

        /// <summary>
        /// The running version here is 1.0.0. A served version that is older or equal reports up to
        /// date, and a higher one, whether written with three parts or two, is named in the
        /// message.
        /// </summary>
        [Theory]
        [InlineData("1.0.0", "MB Client v. 1.0.0 is up to date.")]
        [InlineData("0.9.5", "MB Client v. 1.0.0 is up to date.")]
        [InlineData("1.0.10", "A newer version is available: 1.0.10")]
        [InlineData("2.0", "A newer version is available: 2.0")]
        public void CheckForUpdateComparesTheServedVersion(string served, string message)
        {
            FormMain form = OpenMainWindow();
            StartUpdateServer(served);

            Assert.Equal(message, Call(form, "CheckForUpdate"));
        }

        [Fact]
        public void CheckForUpdateReportsAnEmptyAddressABadAnswerAndAStoppedServer()
        {
            FormMain form = OpenMainWindow();
            // A fresh AppCfg has no UpdateAddress, so this message comes before any request is
            // made.
            Assert.Equal("No update address is set (Tools > Options).", Call(form, "CheckForUpdate"));

            StartUpdateServer("not-a-version");
            Assert.Equal("The update address " + Program.AppCfg.UpdateAddress + " gave no version number: not-a-version", Call(form, "CheckForUpdate"));
            StopUpdateServer();

            // Only the start of the message is checked.
            Assert.StartsWith("Cannot reach the update address " + Program.AppCfg.UpdateAddress, (string)Call(form, "CheckForUpdate"));
        }

        public override void Dispose()
        {
            // Stops the server only if this test started one and it is still running, and does so
            // before the base clean-up.
            if (_server != null && !_server.HasExited)
                StopUpdateServer();
            base.Dispose();
        }
    }
}
