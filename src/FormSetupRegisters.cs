using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// The project's register list. The dialog works on clones of the registers: OK puts them in
    /// the project, Cancel leaves the project as it was.
    /// </summary>
    public partial class FormSetupRegisters : Form
    {
        private List<RTURegister> _registers = new List<RTURegister>();

        public FormSetupRegisters()
        {
            InitializeComponent();

            foreach (RTURegister r in Program.Cfg.Registers)
                _registers.Add((RTURegister)r.Clone());

            FillList();
        }

        /// <summary>
        /// FormAddRegister asks this before it gives a new or edited register a used address.
        /// </summary>
        public bool RegAddressExists(int address)
        {
            return _registers.Exists(r => r.Address == address);
        }

        public static string GetRegTypeText(RegDataType type)
        {
            return ProjectSettings.RegisterTypeNames[(int)type];
        }

        private void FillList()
        {
            _ctrlRegisters.Items.Clear();

            foreach (RTURegister r in _registers)
            {
                ListViewItem item = new ListViewItem(r.Alias) { Tag = r };
                item.SubItems.Add(r.Address.ToString());
                item.SubItems.Add(GetRegTypeText(r.ValueType));
                item.SubItems.Add(r.Group);
                _ctrlRegisters.Items.Add(item);
            }

            // Clearing the list does not always raise SelectedIndexChanged.
            Registers_OnSelectedIndexChanged(this, EventArgs.Empty);
        }

        private void Registers_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            _btnEdit.Enabled = _ctrlRegisters.SelectedItems.Count == 1;
            _btnDelete.Enabled = _ctrlRegisters.SelectedItems.Count > 0;
        }

        private void Add_OnClick(object sender, EventArgs e)
        {
            // regiArr holds one register, or every register of a series.
            FormAddRegister dlg = new FormAddRegister(this);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _registers.AddRange(dlg.regiArr);
                FillList();
            }

            dlg.Dispose();
        }

        private void Edit_OnClick(object sender, EventArgs e)
        {
            // FormAddRegister changes the register it is given, and only on its OK.
            FormAddRegister dlg = new FormAddRegister(this);
            dlg.regi = (RTURegister)_ctrlRegisters.SelectedItems[0].Tag;

            if (dlg.ShowDialog() == DialogResult.OK)
                FillList();

            dlg.Dispose();
        }

        private void Delete_OnClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _ctrlRegisters.SelectedItems)
                _registers.Remove((RTURegister)item.Tag);

            FillList();
        }

        private void OK_OnClick(object sender, EventArgs e)
        {
            Program.Cfg.Registers.Clear();
            Program.Cfg.Registers.AddRange(_registers);

            DialogResult = DialogResult.OK;
        }
    }
}
