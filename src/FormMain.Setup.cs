using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Orders the register list by the project's SortColumn and SortAscending: alias, address
        /// (as a number) or value text. Equal rows, and every row while no column is chosen, keep
        /// the project's order.
        /// </summary>
        private class RegisterComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                ListViewItem itemX = (ListViewItem)x, itemY = (ListViewItem)y;
                RTURegister a = (RTURegister)itemX.Tag, b = (RTURegister)itemY.Tag;
                int column = Program.Cfg.SortColumn;

                int result = column == 0 ? string.Compare(a.Alias, b.Alias) :
                             column == 1 ? a.Address.CompareTo(b.Address) :
                             column == 2 ? string.Compare(itemX.SubItems[2].Text, itemY.SubItems[2].Text) : 0;

                if (!Program.Cfg.SortAscending)
                    result = -result;

                return result != 0 ? result : Program.Cfg.Registers.IndexOf(a).CompareTo(Program.Cfg.Registers.IndexOf(b));
            }
        }

        private void connectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ButtonSetupRTU_OnClick(sender, e);
        }

        private void ButtonSetupRTU_OnClick(object sender, EventArgs e)
        {
            FormConnection dlg = new FormConnection();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The next request connects with the new settings.
                ReleaseConnection();
                UpdateSettingsInfoControls();
            }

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
            // The item keeps its check mark: checked checks every row, unchecked clears them all.
            CheckRows(_ctrlRegistersDisplay.Items, selectAllToolStripMenuItem.Checked);
        }

        private void SelectAllHighlightedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckRows(_ctrlRegistersDisplay.SelectedItems, true);
        }

        private void UnselectAllHighlightedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckRows(_ctrlRegistersDisplay.SelectedItems, false);
        }

        private void CheckRows(IEnumerable rows, bool check)
        {
            foreach (ListViewItem item in rows)
            {
                // In demo mode the rows past the limit stay unchecked.
                if (check && !item.Checked && DemoLimitReached())
                    break;

                item.Checked = check;
            }
        }

        private bool DemoLimitReached()
        {
            return ProjectSettings.IsDemoMode && Program.Cfg.getEnableRegistors() >= ProjectSettings.DemoMode_Max_Registers;
        }

        private void ListRegisters_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            SetEnable(_btnUpdateSelectedValues, _ctrlRegistersDisplay.SelectedItems.Count > 0);
        }

        private void RegistersDisplay_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A second click on the same column reverses the order.
            Program.Cfg.SortAscending = e.Column != Program.Cfg.SortColumn || !Program.Cfg.SortAscending;
            Program.Cfg.SortColumn = e.Column;

            SortRegisters();
        }

        /// <summary>
        /// The comparer reads the project's sort settings, so rows added later fall in place too.
        /// </summary>
        private void SortRegisters()
        {
            _ctrlRegistersDisplay.ListViewItemSorter = new RegisterComparer();
            _ctrlRegistersDisplay.Sort();
        }

        private void RegistersDisplay_OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked && e.CurrentValue != CheckState.Checked && DemoLimitReached())
            {
                e.NewValue = e.CurrentValue;

                // Mono's list view checks the row whatever NewValue says: the row is not enabled
                // meanwhile, and is unchecked again once the event has ended, before the message.
                ListViewItem item = _ctrlRegistersDisplay.Items[e.Index];
                _ctrlRegistersDisplay.ItemChecked -= RegistersDisplay_OnItemChecked;
                BeginInvoke((Action)(() =>
                {
                    _ctrlRegistersDisplay.ItemChecked += RegistersDisplay_OnItemChecked;
                    item.Checked = false;

                    MessageBox.Show(string.Format("The demo version polls at most {0} registers.", ProjectSettings.DemoMode_Max_Registers),
                        "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            }
        }

        private void RegistersDisplay_OnItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Only enabled registers are polled; unchecked rows are gray.
            RTURegister r = (RTURegister)e.Item.Tag;
            r.Enabled = e.Item.Checked;

            e.Item.ForeColor = r.Enabled ? Program.Cfg.GetRegisterColor(r.Group, r.Alias, r.Address) : Color.Gray;
        }
    }
}
