/*
 * Handles the Help menu: an About box with the version and licence state, registration of a
 * licence key, an update check against a configured address, and the revision history text.
 * Register and CheckForUpdate return the message rather than showing it, so each caller owns its
 * one message box. The licence state is read back from ProjectSettings.IsDemoMode after the key is
 * set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        private void MM_Help_About_OnClick(object sender, EventArgs e)
        {
            MessageBox.Show(
                Program.AppCfg.Title + " v. " + Program.AppCfg.SoftwareVersion +
                "\n\nSerial number: " + ProjectSettings.SerialNumber +
                (ProjectSettings.IsDemoMode ? "\n\n*** DEMO VERSION ***" : "\n\nRegistered"),
                "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void MM_Help_Registration_OnClick(object sender, EventArgs e)
        {
            using (var dlg = new FormRegistration())
            {
                // Cancelling the dialog returns before the title is refreshed.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                MessageBox.Show(Register(dlg.LicenseKey), "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Reached only after OK, so the title reflects the licence state the new key produced.
            SetMainWndTitle();
        }

        /// <summary>
        /// Hands the key to the licence library and checks the licence again; returns what to tell the user.
        /// </summary>
        private string Register(string key)
        {
            // A blank or whitespace-only key stops here, before the licence library is given
            // anything.
            if (key.Trim().Length == 0)
                return "Please enter the licence key.";

            // The key must be stored before IsDemoMode is read below, because that read is how the
            // result of this key is known.
            MBLicense.LicenseUtils.LicenseKey = key.Trim();

            if (ProjectSettings.IsDemoMode)
                return "The licence key is not valid.\n\nThe program stays in demo mode.";

            return "Thank you for registering.";
        }

        private void CheckForUpdate_OnClick(object sender, EventArgs e)
        {
            // The download below runs on the UI thread, so the wait cursor shows while the window
            // is blocked until it returns or fails.
            Cursor = Cursors.WaitCursor;
            string msg = CheckForUpdate();
            Cursor = Cursors.Default;

            MessageBox.Show(msg, "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks the update address for the newest version (a plain version file) and compares it
        /// with this one; returns what to tell the user.
        /// </summary>
        private string CheckForUpdate()
        {
            string address = Program.AppCfg.UpdateAddress;

            if (string.IsNullOrEmpty(address))
                return "No update address is set (Tools > Options).";

            string newest;
            try
            {
                using (var web = new WebClient())
                    newest = web.DownloadString(address).Trim();
            }
            catch (WebException ex)
            {
                // Only network errors become a message here; the reply's content is checked next.
                return "Cannot reach the update address " + address + ":\n\n" + ex.Message;
            }

            Version version;
            // The file must hold nothing but a version such as 2.3.1 once trimmed; any other text
            // is shown to the user as it came.
            if (!Version.TryParse(newest, out version))
                return "The update address " + address + " gave no version number: " + newest;

            // Versions compare part by part as numbers, so 2.10 counts as newer than 2.9.
            if (version > new Version(Program.AppCfg.SoftwareVersion))
                return "A newer version is available: " + newest;

            return Program.AppCfg.Title + " v. " + Program.AppCfg.SoftwareVersion + " is up to date.";
        }

        private void MM_Help_RevisionHistory_OnClick(object sender, EventArgs e)
        {
            // The history file is read from the program's own folder.
            MessageBox.Show(File.ReadAllText(Path.Combine(Application.StartupPath, "RevisionHistory.txt")),
                "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
