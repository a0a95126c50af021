using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        private ModbusClient _MBClient;
        private ModbusAgent _MbAgent;
        private CancellationTokenSource _cts;
        private CancellationTokenSource _FileOperationCTS;

        /// <summary>
        /// When each register was last written to the values log, by address.
        /// </summary>
        private Dictionary<int, long> _lastLogTimes = new Dictionary<int, long>();

        /// <summary>
        /// While set (Quick Read), AddLog hands its lines to this procedure instead of the log pane.
        /// </summary>
        private AddLogProcDelegate ExternalAddLogProc;

        private FormLog _LogWindow;
        private FormWriteRegister writeDlg;
        private FormPortScanner _FormPortScanner;

        public FormMain()
        {
            InitializeComponent();

            // The code enables and disables the toolbar buttons; their menu items follow them when
            // a menu opens.
            var twins = new Dictionary<ToolStripItem, ToolStripItem>
            {
                { menuOpenProject, _btnOpenProject }, { menuSaveProject, _btnSaveProject },
                { startPollingToolStripMenuItem, _btnStartPoll }, { stopPollingToolStripMenuItem, _btnStopPoll },
                { updateToolStripMenuItem, _btnUpdateSelectedValues }, { updateToolStripMenuItem1, _btnUpdateSelectedValues },
                { updateAllRegistersToolStripMenuItem, _btnUpdateValues }, { updateAllRegistersToolStripMenuItem1, _btnUpdateValues },
                { setRegisterToolStripMenuItem, _btnWriteRegister },
                { clearRegisterValuesToolStripMenuItem, _btnClearRegistersValues }, { clearRegisterValuesToolStripMenuItem1, _btnClearRegistersValues },
                { connectionToolStripMenuItem, _btnSetupRtu }, { registersToolStripMenuItem, _btnSetupRegisters },
                { groupsToolStripMenuItem, _btnSetupGroups }, { presentationToolStripMenuItem, _btnSetupPresentation },
                { loggingToolStripMenuItem, _btnSetupLogging }
            };

            EventHandler mirror = delegate
            {
                foreach (var twin in twins)
                    twin.Key.Enabled = twin.Value.Enabled;
            };

            fileToolStripMenuItem.DropDownOpening += mirror;
            commandsToolStripMenuItem.DropDownOpening += mirror;
            projectToolStripMenuItem.DropDownOpening += mirror;
            contextMenuStrip1.Opening += delegate { mirror(this, EventArgs.Empty); };
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // The project open last is opened again; without one the defaults are shown.
            if (File.Exists(Program.AppCfg.LastOpenFile))
                OpenProjectFile(Program.AppCfg.LastOpenFile);
            else
                MM_File_NewProject_OnClick(sender, e);

            ReloadRecentFiles();
        }

        /// <summary>
        /// Asks to save a changed project. Called with a null e before another project is opened,
        /// where there is nothing to cancel.
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (!Program.Cfg.IsConfigChanged)
                return;

            DialogResult answer = MessageBox.Show(
                "The project has been changed.\n\nDo you want to save it?", "MB Client",
                e == null ? MessageBoxButtons.YesNo : MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            if (answer == DialogResult.Yes)
                MM_File_SaveProject_OnClick(sender, null);
            else if (answer == DialogResult.Cancel)
                e.Cancel = true;
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            _cts?.Cancel();
            ReleaseConnection();

            Program.AppCfg.SaveConfiguration();
        }

        /// <summary>
        /// Enables or disables a command from any thread.
        /// </summary>
        private void SetEnable(ToolStripItem item, bool enable)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetEnable(item, enable); }));
                return;
            }

            item.Enabled = enable;
        }

        /// <summary>
        /// Fills File > Recent Projects; each item opens its file.
        /// </summary>
        private void ReloadRecentFiles()
        {
            recentProjectsToolStripMenuItem.DropDownItems.Clear();

            foreach (string file in Program.AppCfg.RecentFiles)
                recentProjectsToolStripMenuItem.DropDownItems.Add(file, null, RecentFile_OnClick);

            recentProjectsToolStripMenuItem.Enabled = recentProjectsToolStripMenuItem.DropDownItems.Count > 0;
        }

        private void RecentFile_OnClick(object sender, EventArgs e)
        {
            OnClosing(sender, null);

            OpenProjectFile(((ToolStripItem)sender).Text);
        }
    }
}
