using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        private void connectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ButtonSetupRTU_OnClick(sender, e);
        }

        private void ButtonSetupRTU_OnClick(object sender, EventArgs e)
        {
            FormConnection dlg = new FormConnection();

            if (dlg.ShowDialog() == DialogResult.OK)
                UpdateSettingsInfoControls();

            dlg.Dispose();
        }

        private void registersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ButtonSetupRegisters_OnClick(sender, e);
        }

        private void ButtonSetupRegisters_OnClick(object sender, EventArgs e)
        {
            FormSetupRegisters dlg = new FormSetupRegisters();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ShowRegisters();
                UpdatePollButtons();

                // The write dialog's rows hold the registers that were replaced.
                writeDlg?.ForceRegInfoReload();
            }

            dlg.Dispose();
        }

        private void groupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _btnSetupGroups_Click(sender, e);
        }

        private void _btnSetupGroups_Click(object sender, EventArgs e)
        {
            // The dialog changes the groups as it goes, so the list follows however it is closed.
            FormGroups dlg = new FormGroups();
            dlg.ShowDialog();
            dlg.Dispose();

            ShowRegisters();
        }

        private void presentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _btnSetupPresentation_Click(sender, e);
        }

        private void _btnSetupPresentation_Click(object sender, EventArgs e)
        {
            FormPresentation dlg = new FormPresentation();

            if (dlg.ShowDialog() == DialogResult.OK)
                ShowRegisters();

            dlg.Dispose();
        }

        private void loggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _btnSetupLogging_Click(sender, e);
        }

        private void _btnSetupLogging_Click(object sender, EventArgs e)
        {
            FormLogging dlg = new FormLogging();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void SelectAll_OnClick(object sender, EventArgs e)
        {
        }

        private void SelectAllHighlightedToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void UnselectAllHighlightedToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ListRegisters_OnSelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void RegistersDisplay_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
        }

        private void RegistersDisplay_OnItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void RegistersDisplay_OnItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }
    }
}
