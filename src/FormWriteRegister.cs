/*
 * Lets the user build rows that each pair a register from Program.Cfg.Registers with a number base
 * and a value. A row can be written at once, or its check box can mark it for the parent form's
 * periodic writing. Rows are not kept in a collection. Each row is eight controls on panel1 whose
 * names end in the row index, and every handler finds its row by parsing that suffix and then
 * looks up the sibling controls with Controls.Find. The entries count and the unbroken suffixes
 * 0..entries-1 are the shared state, so adding, deleting and shifting rows must keep them in step.
 * Rows are loaded from Program.Cfg.PredefinedValues when the form is built, and SaveValues writes
 * them back after adding or removing rows, before periodic writing starts and on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    /// <summary>
    /// Tool window whose close is cancelled and turned into a hide, so one instance keeps its rows
    /// and state between showings.
    /// </summary>
    public class FormWriteRegister : Form
    {
        /// <summary>
        /// Used to write registers, start and stop periodic writing, and lock or unlock the
        /// parent's commands while this window is active.
        /// </summary>
        private FormMain parentForm;

        // number of entries added in the form
        private int entries = 0;

        /// <summary>
        /// Designer container, released in Dispose; the row controls built at run time are children
        /// of panel1 instead.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button _btnCancel;
        private Button _btnWrite;
        private Button _btnNewEntry;
        private Panel panel1;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// These hidden panels are column templates: AddNewEntry copies their X positions and
        /// widths, and the Y of _ctrlBoxRegister, to lay out each row.
        /// </summary>
        private Panel _ctrlBoxValue;
        private Panel _ctrlBoxInput;
        private Panel _ctrlBoxDataType;
        private Panel _ctrlBoxRegister;
        private Panel _ctrlBoxButtonWrite;
        private Panel _ctrlBoxButtonDelete;
        private Button _btnDeleteAll;
        /// <summary>
        /// Interval for periodic writing, labelled in seconds; its minimum is 1, and it is stored
        /// in Program.Cfg.Settings.WritingInterval by SaveValues.
        /// </summary>
        private NumericUpDown _ctrlWriteInterval;
        private Label _lblWriteInterval;
        private Button _btnStartWrite;
        private Button _btnStopWrite;
        private Label label1;

        /// <summary>
        /// Form must accept parent FormMain to access the 
        /// configuration, the used controls, and Status threads
        /// </summary>
        /// <param name="parent"> Parent Form</param>
        public FormWriteRegister(FormMain parent)
        {
            InitializeComponent();
            parentForm = parent;
            // Must run after InitializeComponent, because building rows needs panel1 and the
            // template panels to exist.
            Init();
        }

        /// <summary>
        /// Sets the write interval for periodic writes according to the app config
        /// </summary>
        public void ResetConfig()
        {
            // Setting Value does not update the Start button, so the button state is recomputed
            // from the current check boxes; the handler ignores its sender and args, so nulls are
            // fine.
            _ctrlWriteInterval.Value = Program.Cfg.Settings.WritingInterval;
            WritePeriodically_CheckedChanged(null, null);

        }
        private void OnLoad(object sender, EventArgs e)
        {
            // If Init made no rows, the user gets one blank row to start with; NewEntry_OnClick
            // also saves, which drops any rows that have no register chosen.
            if (entries == 0)
            {
                NewEntry_OnClick(sender, e);
            }
        }

        /// <summary>
        /// We need to load the data contained in the Predefined Values 
        /// App config property
        /// </summary>
        private void Init()
        {

            // Each stored value becomes a row only if its address still resolves to a register, so
            // values for removed registers are skipped and lost at the next save.
            foreach (var pv in Program.Cfg.PredefinedValues)
            {
                if (Program.Cfg.FindRegister(pv.Address) != null)
                {
                    AddNewEntry();
                    // idx is the row just added. The lines below set its base before its text, so
                    // inputAsSelectedIndexChanged still sees an empty value and converts nothing.
                    // A stored Radix of 3 or more falls back to index 0.
                    int idx = this.entries - 1;
                    var register = Program.Cfg.FindRegister(pv.Address);
                    if (register != null)
                    {
                        (panel1.Controls.Find(string.Format("reg{0}", idx), true).FirstOrDefault() as TextBox).TextChanged -= TbReg_TextChanged;
                        // This fills the register name, type label and Tag, and for Float or
                        // Double it forces and locks the base. The TextChanged handler is detached
                        // around it so that filling the name does not drop the register list open.
                        RefreshRegisterProps(register, idx);
                        (panel1.Controls.Find(string.Format("reg{0}", idx), true).FirstOrDefault() as TextBox).TextChanged += TbReg_TextChanged;
                    }
                    (panel1.Controls.Find(string.Format("inputAs{0}", idx), true).FirstOrDefault() as ComboBox).SelectedIndex = (int)pv.Radix < 3 ? (int)pv.Radix : 0;

                    (panel1.Controls.Find(string.Format("regValue{0}", idx), true).FirstOrDefault() as TextBox).Text = pv.Value;
                    (panel1.Controls.Find(string.Format("check{0}", idx), true).FirstOrDefault() as CheckBox).Checked = pv.autoWrite;
                }
            }
        }

        /// <summary>
        /// On form reset or close we need to save the existing values to the app config (for persistance)
        /// </summary>
        public void SaveValues()
        {
            // The list is rebuilt from scratch, so its order follows the rows 0..entries-1 and
            // deleted rows disappear from it.
            Program.Cfg.Settings.WritingInterval = (int)_ctrlWriteInterval.Value;
            Program.Cfg.PredefinedValues.Clear();
            for (int p = 0; p < entries; p++)
            {
                var regControl = panel1.Controls.Find(string.Format("reg{0}", p), true).FirstOrDefault() as TextBox;
                if (regControl != null)
                {
                    var pv = new PredefinedValue();
                    RTURegister reg = regControl.Tag as RTURegister;
                    // A row whose register was never picked has a null Tag and is left out, so a
                    // blank new row is not stored.
                    if (reg != null)
                    {
                        pv.Address = reg.Address;
                        // The combo index is cast straight to RadixOption, which relies on the
                        // items being Enum.GetNames(typeof(RadixOption)) in enum order.
                        pv.Radix = (RadixOption)(panel1.Controls.Find(string.Format("inputAs{0}", p), true).FirstOrDefault() as ComboBox).SelectedIndex;
                        pv.Value = (panel1.Controls.Find(string.Format("regValue{0}", p), true).FirstOrDefault() as TextBox).Text;
                        pv.autoWrite = (panel1.Controls.Find(string.Format("check{0}", p), true).FirstOrDefault() as CheckBox).Checked;
                        Program.Cfg.PredefinedValues.Add(pv);
                    }
                }
            }
        }

        /// <summary>
        /// Checks text against the register type and base, shows a message box and returns false on
        /// the first problem. For integer types, value comes back as decimal text: "FF" in Hex
        /// gives "255", "1010" in Binary gives "10", and "FFFF" in Hex gives "-1" for Int16. For
        /// Float and Double it comes back unchanged.
        /// </summary>
        private bool CheckInputValidation(string text, RegDataType valueType, RadixOption radix, out string value)
        {
            value = text;
            if (String.IsNullOrEmpty(text))
            {
                MessageBox.Show("Value is blank!", "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Float and Double text is only parsed to check it; on success value stays as typed,
            // so the parent receives the user's own string.
            if (valueType == RegDataType.Float)
            {
                //we won't accept any float input in binary or hex.
                if (radix == RadixOption.Decimal)
                {
                    float f;
                    // Parsing uses the current culture, so the accepted decimal separator depends
                    // on the system settings.
                    if (!float.TryParse(text, out f))
                    {
                        MessageBox.Show("Invalid Float Value!", "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("We can only accept float input in decimal format!", "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else if (valueType == RegDataType.Double)
            {
                //we won't accept any double input in binary or hex.
                if (radix == RadixOption.Decimal)
                {
                    double d;
                    if (!double.TryParse(text, out d))
                    {
                        MessageBox.Show("Invalid Double Value!", "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("We can only accept double input in decimal format!", "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                // Integer types are parsed to a 64-bit value first, and then checked against the
                // range of the register type.
                long v;
                if (radix == RadixOption.Binary)
                {
                    try
                    {
                        // Convert.ToInt64 throws on characters outside the base or on more than 64
                        // bits, and the exception text is shown as the error.
                        v = Convert.ToInt64(text, 2);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error Binary Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else if (radix == RadixOption.Hex)
                {
                    try
                    {
                        v = Convert.ToInt64(text, 16);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error Hex Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        // Decimal text goes through long.Parse with the current culture, so a
                        // leading minus sign is accepted here, unlike in binary or hex.
                        v = long.Parse(text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error Decimal Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                // Only binary and hex text is treated as a raw bit pattern of the register's
                // width; decimal text already carries its sign, so it skips this step.
                if (radix != RadixOption.Decimal)
                    v = Helpers.FromTwosComplement(v, valueType);


                // Each range check runs only for its own type. An integer type other than these
                // four gets no range check beyond fitting in a long.
                if (valueType == RegDataType.Int16)
                {
                    if (v < Int16.MinValue || v > Int16.MaxValue)
                    {
                        var msg = "Valid Values: -32768 .. 32767!";
                        if (radix == RadixOption.Hex)
                        {
                            msg = "Valid Values: 8000 .. 7FFF!";
                        }
                        else if (radix == RadixOption.Binary)
                        {
                            msg = "Valid Values: 10000000 00000000 .. 01111111 11111111!";
                        }
                        MessageBox.Show(msg,
                            "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                if (valueType == RegDataType.UInt16)
                {
                    if (v < UInt16.MinValue || v > UInt16.MaxValue)
                    {
                        var msg = "Valid Values: 0 .. 65535!";
                        if (radix == RadixOption.Hex)
                        {
                            msg = "Valid Values: 0000 .. FFFF!";
                        }
                        else if (radix == RadixOption.Binary)
                        {
                            msg = "Valid Values: 00000000 00000000 .. 11111111 11111111!";
                        }
                        MessageBox.Show(msg,
                            "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                if (valueType == RegDataType.Int32)
                {
                    if (v < Int32.MinValue || v > Int32.MaxValue)
                    {
                        var msg = "Valid Values: -2147483648 .. 2147483647!";
                        if (radix == RadixOption.Hex)
                        {
                            msg = "Valid Values: 80000000 .. 7FFFFFFF!";
                        }
                        else if (radix == RadixOption.Binary)
                        {
                            msg = "Valid Values: 10000000 00000000 00000000 00000000 .. 01111111 11111111 11111111 11111111!";
                        }
                        MessageBox.Show(msg,
                            "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                if (valueType == RegDataType.UInt32)
                {
                    if (v < UInt32.MinValue || v > UInt32.MaxValue)
                    {
                        var msg = "Valid Values: 0 .. 4294967295!";
                        if (radix == RadixOption.Hex)
                        {
                            msg = "Valid Values: 00000000 .. FFFFFFFF!";
                        }
                        else if (radix == RadixOption.Binary)
                        {
                            msg = "Valid Values: 00000000 00000000 00000000 00000000 .. 11111111 11111111 11111111 11111111!";
                        }
                        MessageBox.Show(msg,
                            "Error Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                // From here on, integer values leave as plain decimal text whatever base they were
                // typed in.
                value = v.ToString();
            }
            return true;

        }

        private void Write_OnClick(object sender, EventArgs e)
        {
            int idx = -1;
            // "btnWrite" is 8 characters, so "btnWrite3" yields 3. The hidden designer button
            // "_btnWrite" yields "e", which fails to parse, so clicking it does nothing.
            if (!int.TryParse((sender as Button).Name.Substring(8), out idx))
            {
                return;
            }
            var regControl = panel1.Controls.Find(string.Format("reg{0}", idx), true).FirstOrDefault() as TextBox;
            if (regControl == null || regControl.Tag == null)
            {
                return;
            }
            RTURegister r = (RTURegister)regControl.Tag;
            // The Tag, not the typed text, decides which register is written. If the user typed in
            // the box without picking from the list, the register's name is put back first.
            if (regControl.Text != r.ShowName)
            {
                regControl.Text = r.ShowName;
            }
            var valueControl = panel1.Controls.Find(string.Format("regValue{0}", idx), true).FirstOrDefault() as TextBox;
            RadixOption radix = RadixOption.Decimal;
            var comboInput = panel1.Controls.Find(string.Format("inputAs{0}", idx), true).FirstOrDefault() as ComboBox;
            // A row without a selection is treated as decimal.
            if (comboInput != null && comboInput.SelectedIndex >= 0)
            {
                radix = (RadixOption)comboInput.SelectedIndex;
            }
            string value;

            var btn = sender as Button;
            // The text is validated against the register's own type. On failure a message box has
            // already been shown and nothing is sent.
            if (CheckInputValidation(valueControl.Text, r.ValueType, radix, out value))
            {
                // disable button while executing the write
                btn.Enabled = false;

                // The row's button is disabled for the duration of this call and enabled again
                // when it returns.
                parentForm.WriteRegister(r, value);

                btn.Enabled = true;
            }
        }

        private void OnEditKeyPress(object sender, KeyPressEventArgs e)
        {

            int idx = -1;
            // "regValue" is 8 characters, so "regValue12" yields 12.
            if (!int.TryParse((sender as TextBox).Name.Substring(8), out idx))
            {
                return;
            }
            RadixOption radix = RadixOption.Decimal;
            var comboInput = panel1.Controls.Find(string.Format("inputAs{0}", idx), true).FirstOrDefault() as ComboBox;
            if (comboInput != null && comboInput.SelectedIndex >= 0)
            {
                radix = (RadixOption)comboInput.SelectedIndex;
            }
            if (radix == RadixOption.Binary)
            {
                // Control characters such as Backspace are always let through; setting Handled
                // drops any other key that cannot belong to the chosen base.
                if (!Char.IsControl(e.KeyChar) && e.KeyChar != '0' && e.KeyChar != '1')
                {
                    e.Handled = true;
                }
            }
            else if (radix == RadixOption.Hex)
            {
                if (Char.IsControl(e.KeyChar))
                    e.Handled = false;
                else
                {
                    long v;
                    // A single character parses as a hex number only for 0-9, a-f and A-F, so
                    // those are the only printable keys that pass.
                    e.Handled = !Int64.TryParse(e.KeyChar.ToString(), System.Globalization.NumberStyles.HexNumber, new CultureInfo("en-US"), out v);
                }
            }
            else
            {
                // The decimal base also lets through '.' and '-', so float, double and negative
                // values can be typed. Char.IsNumber accepts any Unicode numeric character, not
                // just 0-9.
                if (!Char.IsControl(e.KeyChar) && !Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }

            }
        }

        private void FormWriteRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows are saved first, then the close is cancelled and the form hidden, so the same
            // instance and its controls remain for the next time it is shown.
            SaveValues();
            Hide();  // going back to the normal execution
            e.Cancel = true;

            // Hiding the window also stops periodic writing and gives the parent its commands
            // back, the reverse of FormWriteRegister_Activated.
            parentForm.StopWriting();
            parentForm.UnLockCommands();
        }

        private void NewEntry_OnClick(object sender, EventArgs e)
        {
            AddNewEntry();
            // Saving right away means the stored list matches the rows on screen, which in
            // practice drops the new blank row until a register is picked for it.
            SaveValues();
        }

        private void AddNewEntry()
        {
            // With no registers configured, no row is added and entries stays the same.
            if (Program.Cfg.Registers.Count == 0)
            {
                return;
            }
            int XLocation = 0;
            int YLocation = 0;
            // The first row sits level with the template panels. Each later row goes 25 px below
            // the previous row's register box, so with a template Y of 3 rows land at 3, 28, 53
            // and so on.
            if (entries == 0)
            {
                YLocation = _ctrlBoxRegister.Location.Y;
            }
            else
            {
                YLocation = panel1.Controls.Find(string.Format("reg{0}", entries - 1), true).FirstOrDefault().Location.Y + 25;
            }

            var check = new CheckBox();
            // Checked is set before the CheckedChanged handler is attached, so creating the row
            // does not recompute the Start button.
            check.Checked = true;
            check.Parent = panel1;
            check.Name = string.Format("check{0}", entries);
            check.Text = "";
            check.Location = new System.Drawing.Point(XLocation, YLocation + 2);
            check.Size = new System.Drawing.Size() { Width = 21, Height = 21 };
            check.CheckedChanged += WritePeriodically_CheckedChanged;
            XLocation = _ctrlBoxRegister.Location.X;

            var textb = new TextBox();
            textb.Parent = panel1;
            textb.Name = string.Format("reg{0}", entries);
            textb.Text = "";
            textb.Location = new System.Drawing.Point(XLocation, YLocation);
            textb.Size = new System.Drawing.Size() { Width = _ctrlBoxRegister.Width, Height = 23 };

            // This hidden combo sits exactly over the register text box. TbReg_TextChanged shows
            // and fills it, and picking an item hides it again.
            var combo = new ComboBox();
            combo.Parent = panel1;
            combo.Visible = false;
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            combo.Name = string.Format("regList{0}", entries);
            combo.Location = new System.Drawing.Point(XLocation, YLocation);
            combo.Size = new System.Drawing.Size() { Width = _ctrlBoxRegister.Width, Height = 23 };
            XLocation = _ctrlBoxDataType.Location.X;

            var label = new Label();

            label.Parent = panel1;
            label.Name = string.Format("dataType{0}", entries);
            label.Text = "";
            label.AutoSize = false;
            label.Location = new System.Drawing.Point(XLocation, YLocation);
            label.Size = new System.Drawing.Size() { Width = _ctrlBoxDataType.Width, Height = 23 };
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BorderStyle = BorderStyle.FixedSingle;
            XLocation = _ctrlBoxInput.Location.X;

            var input_as = new ComboBox();
            input_as.Parent = panel1;
            input_as.DropDownStyle = ComboBoxStyle.DropDownList;
            input_as.Items.AddRange(Enum.GetNames(typeof(RadixOption)));
            input_as.Name = string.Format("inputAs{0}", entries);
            input_as.Location = new System.Drawing.Point(XLocation, YLocation);
            input_as.Size = new System.Drawing.Size() { Width = _ctrlBoxInput.Width, Height = 23 };
            // The first base is selected before SelectedIndexChanged is attached, so the initial
            // selection does not try to convert the empty value.
            input_as.SelectedIndex = 0;
            input_as.SelectedIndexChanged += inputAsSelectedIndexChanged;
            XLocation = _ctrlBoxValue.Location.X;

            var valuet = new TextBox();
            valuet.Parent = panel1;
            valuet.Name = string.Format("regValue{0}", entries);
            valuet.Text = "";
            valuet.Location = new System.Drawing.Point(XLocation, YLocation);
            valuet.Size = new System.Drawing.Size() { Width = _ctrlBoxValue.Width, Height = 23 };
            // The value box's Tag holds the base its text is currently written in;
            // inputAsSelectedIndexChanged reads it as the source base for conversion.
            valuet.Tag = RadixOption.Decimal;
            valuet.KeyPress += OnEditKeyPress;

            XLocation = _ctrlBoxButtonWrite.Location.X;
            var buttonw = new Button();
            buttonw.Parent = panel1;
            buttonw.Name = string.Format("btnWrite{0}", entries);
            buttonw.Text = "Write";
            buttonw.Location = new System.Drawing.Point(XLocation, YLocation);
            buttonw.Size = new System.Drawing.Size() { Width = _ctrlBoxButtonWrite.Width, Height = 23 };
            buttonw.Click += Write_OnClick;

            XLocation = _ctrlBoxButtonDelete.Location.X;
            var buttond = new Button();
            buttond.Parent = panel1;
            buttond.Name = string.Format("btnRemove{0}", entries);
            buttond.Text = "";

            buttond.Location = new System.Drawing.Point(XLocation, YLocation + 2);
            buttond.Size = new System.Drawing.Size() { Width = 18, Height = 18 };
            buttond.BackColor = System.Drawing.SystemColors.Control;
            buttond.FlatStyle = FlatStyle.Flat;
            buttond.FlatAppearance.BorderSize = 0;
            buttond.Image = ModbusRTUClient.Properties.Resources.delete1;
            buttond.Click += RemoveEntry_Click;

            // Clicking the register box is routed to the same handler as typing, so a click also
            // opens the filtered register list.
            textb.Click += TbReg_TextChanged;
            textb.TextChanged += TbReg_TextChanged;
            // new line
            entries++;
        }

        private void inputAsSelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // "inputAs" is 7 characters, so "inputAs4" yields 4.
                int idx = Int32.Parse((sender as ComboBox).Name.Substring(7));
                TextBox valueControl = (panel1.Controls.Find(String.Format("regValue{0}", idx), true).FirstOrDefault()) as TextBox;
                RadixOption old_radix = (RadixOption)valueControl.Tag;
                RadixOption radix = (RadixOption)((sender as ComboBox).SelectedIndex);
                string old_text = valueControl.Text;
                string value = old_text;
                // The value text is rewritten from the old base to the new one. For example, "255"
                // going from Decimal to Hex becomes "ff". If conversion fails, the combo is put
                // back to the old base and the text is kept.
                if (ConvertValue(old_radix, radix, old_text, ref value))
                {
                    valueControl.Text = value;
                    valueControl.Tag = radix;
                }
                else
                {
                    (sender as ComboBox).SelectedIndex = (int)old_radix;
                }

            }
            catch
            {
                // Text that does not parse in its base keeps that base, as a failed conversion does.
                var combo = sender as ComboBox;
                combo.SelectedIndex = (int)(RadixOption)panel1.Controls.Find(String.Format("regValue{0}", combo.Name.Substring(7)), true).First().Tag;
            }
        }

        private bool ConvertValue(RadixOption old_radix, RadixOption new_radix, string old_text, ref string new_text)
        {
            // An empty value converts to anything, so changing the base of an empty row always
            // succeeds and just updates the Tag.
            if (old_text == "")
                return true;
            if (old_radix == RadixOption.Decimal)
            {
                long l = 0;
                if (new_radix == RadixOption.Binary)
                {
                    // Negative decimal text is refused for binary and hex, so "-5" cannot be
                    // switched to another base; this returns false and the caller restores the
                    // combo.
                    if (long.TryParse(old_text, out l) && l >= 0)
                    {
                        new_text = Convert.ToString(l, 2);
                        return true;
                    }
                }
                else if (new_radix == RadixOption.Hex)
                {
                    if (long.TryParse(old_text, out l) && l >= 0)
                    {
                        // Convert.ToString with base 16 gives lowercase digits, so 255 becomes
                        // "ff".
                        new_text = Convert.ToString(l, 16);
                        return true;
                    }
                }
            }
            else if (old_radix == RadixOption.Hex)
            {
                // A parse failure here throws instead of returning false; the caller's catch block
                // restores the previous base.
                var pre_l = Convert.ToInt64(old_text, 16);
                if (new_radix == RadixOption.Binary)
                {
                    new_text = Convert.ToString(pre_l, 2);
                    return true;
                }
                else if (new_radix == RadixOption.Decimal)
                {
                    new_text = Convert.ToString(pre_l, 10);
                    return true;
                }
            }
            else if (old_radix == RadixOption.Binary)
            {
                // For example, "1010" becomes 10, which is "a" in hex and "10" in decimal.
                var pre_l = Convert.ToInt64(old_text, 2);
                if (new_radix == RadixOption.Hex)
                {
                    new_text = Convert.ToString(pre_l, 16);
                    return true;
                }
                else if (new_radix == RadixOption.Decimal)
                {
                    new_text = Convert.ToString(pre_l, 10);
                    return true;
                }

            }
            // This is reached when the source and target base are the same, or when decimal text
            // is negative or does not parse.
            return false;
        }

        private void FilterRegisterLists(ComboBox cbx, string pattern)
        {
            // The selection handler is detached while the items are replaced and the selection is
            // cleared, so rebuilding the list does not count as a pick.
            cbx.SelectedIndexChanged -= RegistersList_OnSelectedIndexChanged;
            cbx.Items.Clear();

            List<RTURegister> registers = Program.Cfg.Registers.Cast<RTURegister>().ToList();
            if (pattern.Length == 0)
            {
                registers = registers.OrderBy(o => o.Address).ToList();
            }
            else
            {
                int addr_val = 0;
                // A pattern that parses as an integer matches addresses by their leading digits,
                // so "12" matches 12, 120 and 1234. Any other text must appear in ShowName,
                // case-sensitively. Either way the result is sorted by address.
                if (int.TryParse(pattern, out addr_val))
                {
                    registers = registers.Where(o => o.Address.ToString().StartsWith(pattern)).OrderBy(o => o.Address).ToList();
                }
                else
                {
                    registers = registers.Where(o => o.ShowName.Contains(pattern)).OrderBy(o => o.Address).ToList();
                }
            }
            cbx.Items.AddRange(registers.ToArray());
            cbx.SelectedIndex = -1;

            cbx.SelectedIndexChanged += RegistersList_OnSelectedIndexChanged;
        }

        private void TbReg_TextChanged(object sender, EventArgs e)
        {
            var control = (sender as TextBox);
            control.Focus();
            // "reg" is 3 characters, so "reg7" yields 7; the matching list is "regList7".
            int idx = Int32.Parse((sender as TextBox).Name.Substring(3));
            var cbx = panel1.Controls.Find(String.Format("regList{0}", idx), true).FirstOrDefault() as ComboBox;
            FilterRegisterLists(cbx, (sender as TextBox).Text);
            // Every keystroke rebuilds and reopens the list, so it narrows as the user types.
            cbx.DroppedDown = true;
            cbx.Visible = true;
        }

        private void RegistersList_OnSelectedIndexChanged(object sender, EventArgs e)
        {

            (sender as ComboBox).Visible = false;
            // A cleared selection is ignored after the list is hidden, so the row keeps its
            // previous register.
            RTURegister r = (sender as ComboBox).SelectedItem as RTURegister;
            if (r == null)
            {
                return;
            }
            // "regList" is 7 characters, so "regList5" yields 5.
            int idx = Int32.Parse((sender as ComboBox).Name.Substring(7));
            RefreshRegisterProps(r, idx);
        }

        private void RefreshRegisterProps(RTURegister r, int idx)
        {
            var tb = panel1.Controls.Find(String.Format("reg{0}", idx), true).FirstOrDefault() as TextBox;
            // The pick's own name is no new filter, so it does not open the list again.
            tb.TextChanged -= TbReg_TextChanged;
            tb.Text = r.ShowName;
            tb.TextChanged += TbReg_TextChanged;
            // Writes and saves read the register from this Tag, so this is the point where the row
            // becomes bound to a register.
            tb.Tag = r;
            (panel1.Controls.Find(String.Format("dataType{0}", idx), true).FirstOrDefault() as Label).Text = FormSetupRegisters.GetRegTypeText(r.ValueType);
            var input_as_combo = panel1.Controls.Find(String.Format("inputAs{0}", idx), true).FirstOrDefault() as ComboBox;
            // Float and Double accept only decimal input in CheckInputValidation, so the base is
            // forced to index 0 and locked. Changing the index also converts any existing value
            // text back from its old base.
            if (r.ValueType == RegDataType.Double || r.ValueType == RegDataType.Float)
            {
                //hard coded to be decimal
                input_as_combo.SelectedIndex = 0;
                input_as_combo.Enabled = false;
            }
            else
            {
                input_as_combo.Enabled = true;
            }

        }

        private void RemoveEntry_Click(object sender, EventArgs e)
        {
            int idx = -1;
            // "btnRemove" is 9 characters, so "btnRemove2" yields 2.
            if (!int.TryParse((sender as Button).Name.Substring(9), out idx))
            {
                return;
            }
            DeleteEntryAtIndex(idx);
            SaveValues();
        }

        private void DeleteEntryAtIndex(int idx)
        {
            DeleteEntryControls(idx);
            // The rows after the deleted one move up in ascending order, so each rename targets a
            // name that was just freed. For example, with 4 rows, deleting row 1 turns row 2 into
            // 1 and row 3 into 2, leaving 3 rows.
            for (int p = idx + 1; p < entries; p++)
            {
                ShiftRow(p);
            }
            entries--;
        }

        /// <summary>
        /// All eight controls of a row are disposed, which also takes them off panel1, so later
        /// Find calls no longer see the old names.
        /// </summary>
        private void DeleteEntryControls(int idx)
        {
            this.panel1.Controls.Find(String.Format("check{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("reg{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("regList{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("dataType{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("inputAs{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("regValue{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("btnWrite{0}", idx), true).FirstOrDefault().Dispose();
            this.panel1.Controls.Find(String.Format("btnRemove{0}", idx), true).FirstOrDefault().Dispose();
        }


        /// <summary>
        /// Each control is moved 25 px up before it is renamed, because the second Find still
        /// searches by the old name.
        /// </summary>
        private void ShiftRow(int idx)
        {
            this.panel1.Controls.Find(String.Format("check{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("check{0}", idx), true).FirstOrDefault().Name = String.Format("check{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("reg{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("reg{0}", idx), true).FirstOrDefault().Name = String.Format("reg{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("regList{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("regList{0}", idx), true).FirstOrDefault().Name = String.Format("regList{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("dataType{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("dataType{0}", idx), true).FirstOrDefault().Name = String.Format("dataType{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("inputAs{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("inputAs{0}", idx), true).FirstOrDefault().Name = String.Format("inputAs{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("regValue{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("regValue{0}", idx), true).FirstOrDefault().Name = String.Format("regValue{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("btnWrite{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("btnWrite{0}", idx), true).FirstOrDefault().Name = String.Format("btnWrite{0}", idx - 1);
            this.panel1.Controls.Find(String.Format("btnRemove{0}", idx), true).FirstOrDefault().Top -= 25;
            this.panel1.Controls.Find(String.Format("btnRemove{0}", idx), true).FirstOrDefault().Name = String.Format("btnRemove{0}", idx - 1);
        }

        private void Close_OnClick(object sender, EventArgs e)
        {
            // Routing through Close sends this button down the same FormClosing path as the
            // window's close box and the Esc key.
            this.Close();  // closing the form via the X upper right close to have the same result
        }

        private void DeleteAll_OnClick(object sender, EventArgs e)
        {
            // Only the controls are disposed; the rows are not shifted, since every row goes and
            // numbering restarts at 0 with the next AddNewEntry.
            for (int i = 0; i < entries; i++)
            {
                DeleteEntryControls(i);
            }
            entries = 0;
            SaveValues();
        }

        //This is in the case when FormMain has issued a reset on all register infos.
        //We need to reload all register infos, otherwise the reset on register info would not have any effect here.
        internal void ForceRegInfoReload()
        {
            // Rows are visited from reg0 upward until a name is missing, relying on the names
            // being unbroken from 0.
            for (int i = 0; ; i++)
            {
                var tb = panel1.Controls.Find(String.Format("reg{0}", i), true).FirstOrDefault() as TextBox;
                if (tb == null)
                {
                    break;
                }
                foreach (RTURegister r in Program.Cfg.Registers)
                {
                    // A row is rebound to the register whose ShowName equals its text. A row whose
                    // text matches no register keeps its old Tag.
                    if (r.ShowName == tb.Text)
                    {
                        tb.Tag = r; // register info is refreshed from Program.Cfg.Registers
                        break;
                    }
                }
            }
        }

        private void FormWriteRegister_Activated(object sender, EventArgs e)
        {
            // Each time this window gains focus the parent's commands are locked; FormClosing
            // unlocks them again.
            parentForm.LockCommands();
        }

        private void WritePeriodically_CheckedChanged(object sender, EventArgs e)
        {
            int count = 0;
            // Only the per-row check boxes on panel1 are counted, and only those that are enabled
            // and checked. Any such box enables Start, while Stop is always disabled here.
            foreach (var c in panel1.Controls)
            {
                if (c is CheckBox && (c as CheckBox).Enabled && (c as CheckBox).Checked)
                {
                    count++;
                }
            }
            _btnStartWrite.Enabled = count > 0;
            _btnStopWrite.Enabled = false;
        }

        private void _btnStartWrite_Click(object sender, EventArgs e)
        {
            // The buttons are switched before the parent starts. Saving first puts the current
            // rows and interval into Program.Cfg for the parent to use.
            _btnStartWrite.Enabled = false;
            _btnStopWrite.Enabled = true;
            SaveValues();
            parentForm.StartWriteRegisterPeriodcally();
        }

        private void _btnStopWrite_Click(object sender, EventArgs e)
        {
            // Button states are not changed here; ResetButton is the entry point for updating them
            // from outside.
            parentForm.StopWriting();
        }

        public void ResetButton(int stage)
        {
            // Stage 0 disables Stop, and any other stage enables Start; each call changes only one
            // button.
            if (stage == 0)
            {
                _btnStopWrite.Enabled = false;
            }
            else
            {
                _btnStartWrite.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; row controls belong to panel1 and are
            // released with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Panel1 scrolls and holds the hidden column templates, and _btnWrite
        /// stays hidden. The Close button is the form's CancelButton, so Esc also runs
        /// Close_OnClick and then the hide-on-close path.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWriteRegister));
            this._btnCancel = new System.Windows.Forms.Button();
            this._btnWrite = new System.Windows.Forms.Button();
            this._btnNewEntry = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this._ctrlBoxButtonDelete = new System.Windows.Forms.Panel();
            this._ctrlBoxButtonWrite = new System.Windows.Forms.Panel();
            this._ctrlBoxValue = new System.Windows.Forms.Panel();
            this._ctrlBoxInput = new System.Windows.Forms.Panel();
            this._ctrlBoxDataType = new System.Windows.Forms.Panel();
            this._ctrlBoxRegister = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._btnDeleteAll = new System.Windows.Forms.Button();
            this._ctrlWriteInterval = new System.Windows.Forms.NumericUpDown();
            this._lblWriteInterval = new System.Windows.Forms.Label();
            this._btnStartWrite = new System.Windows.Forms.Button();
            this._btnStopWrite = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlWriteInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(738, 522);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 31);
            this._btnCancel.TabIndex = 22;
            this._btnCancel.Text = "Close";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this.Close_OnClick);
            // 
            // _btnWrite
            // 
            this._btnWrite.Location = new System.Drawing.Point(900, 52);
            this._btnWrite.Margin = new System.Windows.Forms.Padding(4);
            this._btnWrite.Name = "_btnWrite";
            this._btnWrite.Size = new System.Drawing.Size(100, 39);
            this._btnWrite.TabIndex = 10;
            this._btnWrite.Text = "Write";
            this._btnWrite.UseVisualStyleBackColor = true;
            this._btnWrite.Visible = false;
            this._btnWrite.Click += new System.EventHandler(this.Write_OnClick);
            // 
            // _btnNewEntry
            // 
            this._btnNewEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnNewEntry.Location = new System.Drawing.Point(8, 13);
            this._btnNewEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnNewEntry.Name = "_btnNewEntry";
            this._btnNewEntry.Size = new System.Drawing.Size(114, 31);
            this._btnNewEntry.TabIndex = 1;
            this._btnNewEntry.Text = "New Entry";
            this._btnNewEntry.UseVisualStyleBackColor = true;
            this._btnNewEntry.Click += new System.EventHandler(this.NewEntry_OnClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this._ctrlBoxButtonDelete);
            this.panel1.Controls.Add(this._ctrlBoxButtonWrite);
            this.panel1.Controls.Add(this._ctrlBoxValue);
            this.panel1.Controls.Add(this._ctrlBoxInput);
            this.panel1.Controls.Add(this._ctrlBoxDataType);
            this.panel1.Controls.Add(this._ctrlBoxRegister);
            this.panel1.Location = new System.Drawing.Point(8, 78);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 436);
            this.panel1.TabIndex = 23;
            // 
            // _ctrlBoxButtonDelete
            // 
            this._ctrlBoxButtonDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_ctrlBoxButtonDelete.BackgroundImage")));
            this._ctrlBoxButtonDelete.Location = new System.Drawing.Point(769, 3);
            this._ctrlBoxButtonDelete.Name = "_ctrlBoxButtonDelete";
            this._ctrlBoxButtonDelete.Size = new System.Drawing.Size(21, 20);
            this._ctrlBoxButtonDelete.TabIndex = 0;
            this._ctrlBoxButtonDelete.Visible = false;
            // 
            // _ctrlBoxButtonWrite
            // 
            this._ctrlBoxButtonWrite.Location = new System.Drawing.Point(658, 3);
            this._ctrlBoxButtonWrite.Name = "_ctrlBoxButtonWrite";
            this._ctrlBoxButtonWrite.Size = new System.Drawing.Size(105, 20);
            this._ctrlBoxButtonWrite.TabIndex = 0;
            this._ctrlBoxButtonWrite.Visible = false;
            // 
            // _ctrlBoxValue
            // 
            this._ctrlBoxValue.Location = new System.Drawing.Point(538, 3);
            this._ctrlBoxValue.Name = "_ctrlBoxValue";
            this._ctrlBoxValue.Size = new System.Drawing.Size(105, 20);
            this._ctrlBoxValue.TabIndex = 0;
            this._ctrlBoxValue.Visible = false;
            // 
            // _ctrlBoxInput
            // 
            this._ctrlBoxInput.Location = new System.Drawing.Point(424, 3);
            this._ctrlBoxInput.Name = "_ctrlBoxInput";
            this._ctrlBoxInput.Size = new System.Drawing.Size(98, 20);
            this._ctrlBoxInput.TabIndex = 0;
            this._ctrlBoxInput.Visible = false;
            // 
            // _ctrlBoxDataType
            // 
            this._ctrlBoxDataType.Location = new System.Drawing.Point(301, 3);
            this._ctrlBoxDataType.Name = "_ctrlBoxDataType";
            this._ctrlBoxDataType.Size = new System.Drawing.Size(109, 20);
            this._ctrlBoxDataType.TabIndex = 0;
            this._ctrlBoxDataType.Visible = false;
            // 
            // _ctrlBoxRegister
            // 
            this._ctrlBoxRegister.Location = new System.Drawing.Point(22, 3);
            this._ctrlBoxRegister.Name = "_ctrlBoxRegister";
            this._ctrlBoxRegister.Size = new System.Drawing.Size(263, 20);
            this._ctrlBoxRegister.TabIndex = 0;
            this._ctrlBoxRegister.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(544, 54);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 15);
            this.label6.TabIndex = 34;
            this.label6.Text = "Value";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(430, 54);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 15);
            this.label5.TabIndex = 33;
            this.label5.Text = "Input As";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(307, 54);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 32;
            this.label4.Text = "Data Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 31;
            this.label3.Text = "Register";
            // 
            // _btnDeleteAll
            // 
            this._btnDeleteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnDeleteAll.Location = new System.Drawing.Point(128, 13);
            this._btnDeleteAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnDeleteAll.Name = "_btnDeleteAll";
            this._btnDeleteAll.Size = new System.Drawing.Size(114, 31);
            this._btnDeleteAll.TabIndex = 2;
            this._btnDeleteAll.Text = "Delete All";
            this._btnDeleteAll.UseVisualStyleBackColor = true;
            this._btnDeleteAll.Click += new System.EventHandler(this.DeleteAll_OnClick);
            // 
            // _ctrlWriteInterval
            // 
            this._ctrlWriteInterval.AutoSize = true;
            this._ctrlWriteInterval.Location = new System.Drawing.Point(541, 19);
            this._ctrlWriteInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlWriteInterval.Name = "_ctrlWriteInterval";
            this._ctrlWriteInterval.Size = new System.Drawing.Size(59, 23);
            this._ctrlWriteInterval.TabIndex = 36;
            this._ctrlWriteInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ctrlWriteInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _lblWriteInterval
            // 
            this._lblWriteInterval.AutoSize = true;
            this._lblWriteInterval.Location = new System.Drawing.Point(458, 21);
            this._lblWriteInterval.Name = "_lblWriteInterval";
            this._lblWriteInterval.Size = new System.Drawing.Size(77, 15);
            this._lblWriteInterval.TabIndex = 37;
            this._lblWriteInterval.Text = "Write Interval";
            // 
            // _btnStartWrite
            // 
            this._btnStartWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnStartWrite.Location = new System.Drawing.Point(667, 13);
            this._btnStartWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnStartWrite.Name = "_btnStartWrite";
            this._btnStartWrite.Size = new System.Drawing.Size(78, 31);
            this._btnStartWrite.TabIndex = 38;
            this._btnStartWrite.Text = "Start";
            this._btnStartWrite.UseVisualStyleBackColor = true;
            this._btnStartWrite.Click += new System.EventHandler(this._btnStartWrite_Click);
            // 
            // _btnStopWrite
            // 
            this._btnStopWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnStopWrite.Location = new System.Drawing.Point(754, 13);
            this._btnStopWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnStopWrite.Name = "_btnStopWrite";
            this._btnStopWrite.Size = new System.Drawing.Size(78, 31);
            this._btnStopWrite.TabIndex = 39;
            this._btnStopWrite.Text = "Stop";
            this._btnStopWrite.UseVisualStyleBackColor = true;
            this._btnStopWrite.Click += new System.EventHandler(this._btnStopWrite_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(606, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 15);
            this.label1.TabIndex = 37;
            this.label1.Text = "sec";
            // 
            // FormWriteRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(842, 556);
            this.Controls.Add(this._btnStopWrite);
            this.Controls.Add(this._btnStartWrite);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._lblWriteInterval);
            this.Controls.Add(this._ctrlWriteInterval);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._btnDeleteAll);
            this.Controls.Add(this._btnNewEntry);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnWrite);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWriteRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Writing Registers";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.FormWriteRegister_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWriteRegister_FormClosing);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ctrlWriteInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
