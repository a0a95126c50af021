/*
 * Lets the user change the main font and the group and register colours, then writes them back to
 * Program.Cfg. The fields take their starting values when the form is built, and both lists are
 * filled with colours from GetRegisterColor. Color_OnClick edits the cloned maps and the list
 * colours together, and OK_OnClick writes the maps back to Program.Cfg.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// Project > Presentation: the register list's font and the colours of groups and registers.
    /// The dialog edits copies; OK puts them in the project.
    /// </summary>
    public partial class FormPresentation : Form
    {
        private Font _font = Program.Cfg.MainFont;
        /// <summary>
        /// Hashtable.Clone makes a shallow copy, so new keys are written only to this map. Colour
        /// entries are structs, so Cancel leaves Program.Cfg's map untouched.
        /// </summary>
        private Hashtable _groupColors = (Hashtable)Program.Cfg.GroupColorMap.Clone();
        private Hashtable _registerColors = (Hashtable)Program.Cfg.RegisterColorMap.Clone();

        public FormPresentation()
        {
            InitializeComponent();

            ShowFont();

            // Each group is shown in the colour GetRegisterColor gives for that group when there
            // is no alias and the address is 0.
            foreach (string group in Program.Cfg.RegisterGroups)
                _ctrlGroups.Items.Add(new ListViewItem(group) { ForeColor = Program.Cfg.GetRegisterColor(group, null, 0) });

            // The text is the key GetRegisterColor reads: "alias(address)".
            foreach (RTURegister r in Program.Cfg.Registers)
                _ctrlRegisters.Items.Add(new ListViewItem(r.ShowName) { ForeColor = Program.Cfg.GetRegisterColor(r.Group, r.Alias, r.Address) });
        }

        private void ShowFont()
        {
            _ctrlFont.Text = string.Format("{0}, {1} pt, {2}", _font.Name, _font.SizeInPoints, _font.Style);
        }

        private void Font_OnClick(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog { Font = _font };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _font = dlg.Font;
                ShowFont();
            }

            dlg.Dispose();
        }

        private void Color_OnClick(object sender, EventArgs e)
        {
            // Both colour buttons share this handler, and the sender decides which list and which
            // map are edited.
            ListView list = sender == _btnGroupColor ? _ctrlGroups : _ctrlRegisters;
            Hashtable map = sender == _btnGroupColor ? _groupColors : _registerColors;

            if (list.SelectedItems.Count == 0)
                return;

            // The dialog opens with the first selected item's colour. On OK, each selected item's
            // text becomes the map key for the chosen colour.
            ColorDialog dlg = new ColorDialog { Color = list.SelectedItems[0].ForeColor };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                foreach (ListViewItem item in list.SelectedItems)
                {
                    map[item.Text] = dlg.Color;
                    item.ForeColor = dlg.Color;
                }
            }

            dlg.Dispose();
        }

        private void OK_OnClick(object sender, EventArgs e)
        {
            Program.Cfg.MainFont = _font;
            Program.Cfg.GroupColorMap = _groupColors;
            Program.Cfg.RegisterColorMap = _registerColors;

            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
