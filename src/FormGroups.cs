/*
 * Lists the project's register groups and lets the user add, rename or remove them. After each
 * change, FillList reloads the list from Program.Cfg.RegisterGroups and resets the buttons. Rename
 * and Remove act on the selected item and are enabled only while a group other than "Default" is
 * selected.
 */
using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// Project > Groups: each change goes to the project at once. Registers follow a renamed group
    /// and go to "Default" when theirs is removed, so "Default" itself is kept.
    /// </summary>
    public partial class FormGroups : Form
    {
        public FormGroups()
        {
            InitializeComponent();

            FillList();
        }

        private void FillList()
        {
            _ctrlGroups.Items.Clear();
            _ctrlGroups.Items.AddRange(Program.Cfg.RegisterGroups.ToArray());

            // Clearing the list does not always raise SelectedIndexChanged.
            Groups_OnSelectedIndexChanged(this, EventArgs.Empty);
        }

        private void Groups_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, for example right after FillList
            // clears the list.
            string group = (string)_ctrlGroups.SelectedItem;

            // With no selection the name box keeps its text, so a name being typed for Add is not
            // wiped.
            if (group != null)
                _ctrlGroupName.Text = group;

            // Because of this rule, the Rename and Remove handlers can rely on a selected group
            // that is not "Default".
            _btnRename.Enabled = _btnRemove.Enabled = group != null && group != "Default";
        }

        /// <summary>
        /// The name typed, or null after saying why it cannot be used.
        /// </summary>
        private string NewName()
        {
            string name = _ctrlGroupName.Text.Trim();

            // The name is trimmed, so "  Pumps " is checked and stored as "Pumps". Keeping a
            // selected group's unchanged name fails too, since that group exists.
            if (name.Length > 0 && !Program.Cfg.RegisterGroups.Contains(name))
                return name;

            MessageBox.Show("Invalid group name: it is empty or the group exists.", "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        private void Add_OnClick(object sender, EventArgs e)
        {
            string name = NewName();
            if (name == null)
                return;

            Program.Cfg.MergeGroup(name);
            FillList();
        }

        private void Rename_OnClick(object sender, EventArgs e)
        {
            string group = (string)_ctrlGroups.SelectedItem;
            string name = NewName();
            if (name == null)
                return;

            Program.Cfg.ChangeGroup(group, name);

            // The old name was captured before ChangeGroup, so registers still holding it can be
            // matched here.
            foreach (RTURegister r in Program.Cfg.Registers)
            {
                if (r.Group == group)
                    r.Group = name;
            }

            if (Program.Cfg.GroupColorMap.ContainsKey(group))
            {
                // The colour is copied to the new key before the old key is removed; reversing the
                // order would lose it.
                Program.Cfg.GroupColorMap[name] = Program.Cfg.GroupColorMap[group];
                Program.Cfg.GroupColorMap.Remove(group);
            }

            FillList();
        }

        private void Remove_OnClick(object sender, EventArgs e)
        {
            string group = (string)_ctrlGroups.SelectedItem;

            Program.Cfg.RemoveGroup(group);

            // Registers of the removed group move to "Default", which can never be removed.
            foreach (RTURegister r in Program.Cfg.Registers)
            {
                if (r.Group == group)
                    r.Group = "Default";
            }

            Program.Cfg.GroupColorMap.Remove(group);

            FillList();
        }
    }
}
