/*
 * Collects the settings of one Modbus register in a modal dialog, either editing the RTURegister
 * the caller puts in regi or creating new registers when regi is null. Load copies regi into the
 * controls. Change handlers keep dependent controls in step: the data type picks the byte-order
 * list and enables decimals, the radix shows the leading-zero box, the checkboxes enable the
 * value-map and scaling panels, and the group combo can open a new-group dialog. OK validates the
 * input, asks the owner about duplicate addresses, writes the controls back into regi and fills
 * regiArr before closing. The chosen group is kept in Program.Cfg.LastGroup across dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroRa.Modbus;

namespace ModbusRTUClient
{
    /// <summary>
    /// Модальная форма редактирования одного регистра.
    /// </summary>
    public class FormAddRegister : Form
    {
        /// <summary>
        /// Register being edited; null when Load runs means add mode, so the caller must set it
        /// before showing the dialog.
        /// </summary>
        public RTURegister regi;
        /// <summary>
        /// Result of OK: in edit mode it receives the same regi object, in add mode either one new
        /// register or the clones of a register array.
        /// </summary>
        public List<RTURegister> regiArr;

        /// <summary>
        /// Owner form, asked by OK_OnClick whether an address is already in use.
        /// </summary>
        private FormSetupRegisters _owner;
        
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private TextBox _ctrlRegsiterAddress;
        private TextBox _ctrlRegsiterAlias;
        private Button _btnOK;
        private Button _btnCancel;
        private TextBox _ctrlRegsiterUnits;
        private Label label3;
        private ComboBox _ctrlRegsiterValueByteOrder;
        private ComboBox _ctrlRegsiterGroup;
        private Label label4;
        private CheckBox _ctrlUseValuemap;
        private GroupBox groupBox1;
        private ListViewNF _ctrlRegsiterValueMap;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button _btnDelValuemapItem;
        private Button _btnAddValuemapItem;

        private CheckBox _ctrlEnableScaling;
        private GroupBox groupBox2;
        private NumericUpDown _ctrlValueB;
        private ComboBox _ctrlEquationType;
        private NumericUpDown _ctrlValueA;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private ComboBox _ctrlRegsiterDataType;
        private Label label9;
        private Label label10;
        private ComboBox _ctrlHexShow;
        private CheckBox _ctrlLeadingZeroes;
        private NumericUpDown _ctrlValueD;
        private Label label12;
        private NumericUpDown _ctrlValueC;
        private Label label11;
        private Label lblRegsiterNumber;
        private NumericUpDown _ctrlRegsiterNumber;
        private NumericUpDown _ctrlDecimals;
        private Label label13;

        public FormAddRegister(FormSetupRegisters owner)
        {
            InitializeComponent();

            regi = null;
            regiArr = new List<RTURegister>();
            _owner = owner;            
        }
        
        private void OK_OnClick(object sender, EventArgs e)
        {
            int regAddress;
            // The valid address range depends on RegisterAddress6Digits, the same flag that sets
            // the text box to 6 or 5 digits in Load.
            if (!int.TryParse(_ctrlRegsiterAddress.Text, out regAddress) || !ModbusRegisters.IsValidRegister(regAddress, Program.Cfg.RegisterAddress6Digits))
            {
                MessageBox.Show("Invalid Register Address!", "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (_ctrlRegsiterAlias.Text.Length == 0)
            {
                MessageBox.Show("Invalid Alias!", "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The duplicate prompt runs for a new register and for an edited register whose address
            // was changed. Answering No keeps the dialog open with nothing written.
            if ((regi == null || regi.Address != regAddress) && _owner.RegAddressExists(regAddress) &&
                MessageBox.Show("Duplicate address detected. Are you sure add it?", "MB Client", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            
            // A new register is created only after every check has passed, so returning early in
            // add mode leaves regi null.
            if (regi == null)
                regi = new RTURegister();

            regi.Alias = _ctrlRegsiterAlias.Text;
            regi.Address = regAddress;
            regi.Units = _ctrlRegsiterUnits.Text;
            regi.ValueType = (RegDataType)_ctrlRegsiterDataType.SelectedIndex;
            regi.Decimals = (int)_ctrlDecimals.Value;
            // For 16-bit types the byte-order combo is disabled and emptied, so the existing
            // ByteOrderFormat is kept unchanged.
            if (_ctrlRegsiterValueByteOrder.Enabled)
                regi.ByteOrderFormat = _ctrlRegsiterValueByteOrder.SelectedIndex;
            regi.HexValue = (RadixOption)_ctrlHexShow.SelectedIndex;
            // Leading zeroes are stored only for hex display; any other radix saves false even if
            // the box was ticked earlier.
            regi.LeadingZeroes = regi.HexValue == RadixOption.Hex ? _ctrlLeadingZeroes.Checked : false;
            regi.Group = _ctrlRegsiterGroup.Text;
            
            // The map is rebuilt from the list rows on every OK, so rows deleted in the dialog
            // disappear. Keys are the row texts and values their Tags; Hashtable.Add throws
            // ArgumentException if two rows have the same value text.
            if (regi.ValueMap != null)
                regi.ValueMap.Clear();
            regi.ValueMap = null;
            if (_ctrlUseValuemap.Checked)
            {
                if (regi.ValueMap == null)
                    regi.ValueMap = new Hashtable();
                foreach (ListViewItem item in _ctrlRegsiterValueMap.Items)
                    regi.ValueMap.Add(item.Text, item.Tag);                
            }

            // Scaling is dropped entirely when unchecked; otherwise the existing object is reused
            // or created and gets the equation index plus A to D converted from decimal to float.
            if (!_ctrlEnableScaling.Checked)
                regi.Scaling = null;
            else
            {
                if (regi.Scaling == null)
                    regi.Scaling = new ScalingInfo();
                regi.Scaling.equation_type = (EquationTypes)_ctrlEquationType.SelectedIndex;
                regi.Scaling.a = (float)_ctrlValueA.Value;
                regi.Scaling.b = (float)_ctrlValueB.Value;
                regi.Scaling.c = (float)_ctrlValueC.Value;
                regi.Scaling.d = (float)_ctrlValueD.Value;
            }

            // Editing hides the count control, which keeps its value of 1, so edits always take
            // this branch and add regi itself.
            if (_ctrlRegsiterNumber.Value <= 1)
            {
                regiArr.Add(regi);
                //Добавление массива регистров
            } else
            {
                // Array mode adds clones only, not regi. Each clone gets the alias with a suffix
                // _1, _2, … and an address advanced by BytesCount/2 registers; for example, if
                // BytesCount is 4 and the start address is 100 with count 3, the addresses are
                // 100, 102 and 104.
                int iRegAddress = regi.Address;
                for (int i = 1; i <= _ctrlRegsiterNumber.Value; i++)
                {
                    RTURegister clone = (RTURegister)regi.Clone();
                    clone.Alias = $"{regi.Alias}_{i}";
                    clone.Address = iRegAddress;
                    regiArr.Add(clone);
                    iRegAddress += clone.BytesCount/2; //Смещение адреса по кол-ву байт
                }
            }
            // Setting DialogResult closes the modal dialog with OK; every early return above
            // leaves it open for correction.
            this.DialogResult = DialogResult.OK;
        }

        #region Form Events
        
        private void FormAddRegister_Load(object sender, EventArgs e)
        {
            // MaxLength only limits typing; the range itself is checked by
            // ModbusRegisters.IsValidRegister.
            if (Program.Cfg.RegisterAddress6Digits)
                _ctrlRegsiterAddress.MaxLength= 6;
            else
                _ctrlRegsiterAddress.MaxLength = 5;
            // Both boxes start unchecked and are set again below only when regi has a map or
            // scaling.
            _ctrlUseValuemap.Checked = false;
            _ctrlEnableScaling.Checked = false;
            _ctrlEquationType.SelectedIndex = 0;
            // Groups must be in the combo before any selection below, because the selection is
            // found by IndexOf on these items.
            FillGroups();
            if (regi == null)
            {
                // The Register Count field is shown only when adding.
                _ctrlRegsiterNumber.Visible = true;
                lblRegsiterNumber.Visible = true;
                _ctrlHexShow.SelectedIndex = 0;
                // Setting SelectedIndex raises the group handler, which writes the chosen item
                // back into LastGroup.
                if (!string.IsNullOrEmpty(Program.Cfg.LastGroup))
                    _ctrlRegsiterGroup.SelectedIndex = _ctrlRegsiterGroup.Items.IndexOf(Program.Cfg.LastGroup);
                else _ctrlRegsiterGroup.SelectedIndex = 0;
                // New registers default to unsigned 16-bit.
                _ctrlRegsiterDataType.SelectedIndex = (int)RegDataType.UInt16;
            }
            else
            {
                _ctrlRegsiterNumber.Visible = false;
                lblRegsiterNumber.Visible = false;
                _ctrlRegsiterAddress.Text = regi.Address.ToString();
                _ctrlRegsiterAlias.Text = regi.Alias;
                _ctrlRegsiterUnits.Text = regi.Units;
                _ctrlRegsiterDataType.SelectedIndex = (int)regi.ValueType;
                // Called explicitly so the byte-order list is filled and enabled before the saved
                // ByteOrderFormat is restored just below.
                _ctrlRegsiterDataType_SelectedIndexChanged(sender, e);
                _ctrlDecimals.Value = regi.Decimals;
                if (_ctrlRegsiterValueByteOrder.Enabled)
                    _ctrlRegsiterValueByteOrder.SelectedIndex = regi.ByteOrderFormat;
                _ctrlHexShow.SelectedIndex = (int)regi.HexValue;
                _ctrlLeadingZeroes.Checked = (regi.HexValue == RadixOption.Hex ? regi.LeadingZeroes : false);
                // A register without a group falls back to the last group used; if neither is set,
                // the combo keeps the selection made by the preceding code.
                if (regi.Group != null)
                    _ctrlRegsiterGroup.SelectedIndex = _ctrlRegsiterGroup.Items.IndexOf(regi.Group);
                else if (!string.IsNullOrEmpty(Program.Cfg.LastGroup))
                    _ctrlRegsiterGroup.SelectedIndex = _ctrlRegsiterGroup.Items.IndexOf(Program.Cfg.LastGroup);
                if (regi.ValueMap != null)
                {
                    _ctrlUseValuemap.Checked = true;
                    // Each map entry becomes a row with the key as text and the stored value both
                    // as Tag and as the second column, which is the same layout
                    // AddValuemap_OnClick builds and OK reads back.
                    foreach (string key in regi.ValueMap.Keys)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = key;
                        item.Tag = regi.ValueMap[key];
                        item.SubItems.Add(regi.ValueMap[key].ToString());
                        _ctrlRegsiterValueMap.Items.Add(item);
                    }
                }

                // The scaling values must lie within the up-down ranges set in InitializeComponent
                // (±1,000,000), otherwise the Value setter throws.
                if (regi.Scaling != null)
                {
                    _ctrlEnableScaling.Checked = true;
                    _ctrlEquationType.SelectedIndex = (int)regi.Scaling.equation_type;
                    _ctrlValueA.Value = (decimal)regi.Scaling.a;
                    _ctrlValueB.Value = (decimal)regi.Scaling.b;
                    _ctrlValueC.Value = (decimal)regi.Scaling.c;
                    _ctrlValueD.Value = (decimal)regi.Scaling.d;
                }
            }
            
            // Called directly because setting Checked to its existing value raises no
            // CheckedChanged, and the panels must still match the boxes.
            UseValuemap_OnCheckedChanged(sender, e);
            EnableScaling_OnCheckedChanged(sender, e);
        }
        
        /// <summary>
        /// Fixed layout: index 0 is the empty group, index 1 is the Add new group... entry, and
        /// real groups start at index 2, which the group handler relies on.
        /// </summary>
        private void FillGroups()
        {
            _ctrlRegsiterGroup.Items.Add("");
            _ctrlRegsiterGroup.Items.Add("Add new group...");

            foreach (string group in Program.Cfg.RegisterGroups)
                _ctrlRegsiterGroup.Items.Add(group);
        }

        /// <summary>
        /// Adds one value-map row from a FormAddValuemap dialog; nothing is added if that dialog is
        /// not confirmed.
        /// </summary>
        private void AddValuemap_OnClick(object sender, EventArgs e)
        {
            FormAddValuemap form = new FormAddValuemap();
            // RegDataType values after UInt32 are the floating types, so the map entry asks for
            // a float key for them.
            if (_ctrlRegsiterDataType.SelectedIndex > (int)RegDataType.UInt32)
                form.isFloatValue = true;
            else form.isFloatValue = false;
            if (form.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item = new ListViewItem();
                // The key text comes from FloatValue or IntValue depending on the mode set above,
                // and the display text is stored both as Tag and as the second column.
                if (form.isFloatValue)
                    item.Text = $"{form.FloatValue}";
                else
                    item.Text = string.Format("{0}", form.IntValue);
                item.Tag = form.text;
                item.SubItems.Add(form.text);
                _ctrlRegsiterValueMap.Items.Add(item);
            }
            
        }

        private void UseValuemap_OnCheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = _ctrlUseValuemap.Checked;
        }

        /// <summary>
        /// Delete is enabled only while a row is selected.
        /// </summary>
        private void ListView1_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            _btnDelValuemapItem.Enabled = _ctrlRegsiterValueMap.SelectedIndices.Count > 0;
        }

        private void DelValuemap_OnClick(object sender, EventArgs e)
        {
            // Removes only the first selected row.
            _ctrlRegsiterValueMap.Items.RemoveAt(_ctrlRegsiterValueMap.SelectedIndices[0]);
        }

        private void EnableScaling_OnCheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = _ctrlEnableScaling.Checked;
        }

        

        /// <summary>
        /// Attached to the address box: only digits and control keys such as Backspace get through.
        /// </summary>
        private void OnEditKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }        

        #endregion

        /// <summary>
        /// Index 1 is the Add new group... entry. Confirming the entry dialog either adds and
        /// selects a new name, or, for an existing name, warns and selects that one. Cancelling
        /// returns to the previous group, or to the empty group at index 0 when LastGroup is empty
        /// or not in the list. Each new selection set here raises this handler again, and that call
        /// updates LastGroup.
        /// </summary>
        private void _ctrlRegsiterGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ctrlRegsiterGroup.SelectedIndex == 1)
            {
                string group = "";
                FormAddGroup formAddGroup = new FormAddGroup();
                if (formAddGroup.ShowDialog() == DialogResult.OK)
                    group = formAddGroup.NewGroup;
                else
                {
                    // Back to the group selected before, which LastGroup holds.
                    int last = _ctrlRegsiterGroup.Items.IndexOf(Program.Cfg.LastGroup);
                    _ctrlRegsiterGroup.SelectedIndex = last > 1 ? last : 0;
                    return;
                }
                if (_ctrlRegsiterGroup.Items.IndexOf(group) < 0)
                {
                    _ctrlRegsiterGroup.Items.Add(group);
                    _ctrlRegsiterGroup.SelectedIndex = _ctrlRegsiterGroup.Items.IndexOf(group);
                    // Stores the new name in the configured group list so later dialogs list it
                    // through FillGroups.
                    Program.Cfg.MergeGroup(group); //обновление списка групп.
                }
                else
                {
                    MessageBox.Show("Invalid duplicate group name.", "MB Client", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    _ctrlRegsiterGroup.SelectedIndex = _ctrlRegsiterGroup.Items.IndexOf(group);
                }
            }

            // Every item is a string, so the cast holds; this also runs for the empty group and
            // stores an empty string.
            Program.Cfg.LastGroup = (string) _ctrlRegsiterGroup.SelectedItem;
        }

        /// <summary>
        /// 32-bit types get the float byte-order list and Double gets the double list, each
        /// starting at index 0. Any other type clears and disables the combo, which is why OK and
        /// Load check Enabled before touching ByteOrderFormat.
        /// </summary>
        private void _ctrlRegsiterDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedDataType = _ctrlRegsiterDataType.SelectedIndex;
            if (selectedDataType == (int) RegDataType.Float ||
                selectedDataType == (int) RegDataType.Int32 ||
                selectedDataType == (int) RegDataType.UInt32)
            {
                _ctrlRegsiterValueByteOrder.Items.Clear();
                _ctrlRegsiterValueByteOrder.Items.AddRange(ProjectSettings.FloatByteOrders);
                _ctrlRegsiterValueByteOrder.SelectedIndex = 0;
                _ctrlRegsiterValueByteOrder.Enabled = true;
            }
            else if (selectedDataType == (int) RegDataType.Double)
            {
                _ctrlRegsiterValueByteOrder.Items.Clear();
                _ctrlRegsiterValueByteOrder.Items.AddRange(ProjectSettings.DoubleByteOrders);
                _ctrlRegsiterValueByteOrder.SelectedIndex = 0;
                _ctrlRegsiterValueByteOrder.Enabled = true;
            }
            else
            {
                _ctrlRegsiterValueByteOrder.Items.Clear();
                _ctrlRegsiterValueByteOrder.Enabled = false;
            }

            //Режим округления работает для (float и double)
            _ctrlDecimals.Enabled = (selectedDataType == (int) RegDataType.Float ||
                                     selectedDataType == (int) RegDataType.Double);
        }

        /// <summary>
        /// Attached to the address and alias boxes: OK is disabled first and enabled again only
        /// when the address parses, is valid, and the alias is not empty. OK_OnClick repeats these
        /// checks before saving.
        /// </summary>
        private void RegsiterParamChanged(object sender, EventArgs e)
        {
            _btnOK.Enabled = false;
            int regAddress;
            if (!int.TryParse(_ctrlRegsiterAddress.Text, out regAddress))
                return;
            if (!ModbusRegisters.IsValidRegister(regAddress, Program.Cfg.RegisterAddress6Digits))
                return;
            if (_ctrlRegsiterAlias.Text.Length == 0)
                return;
            _btnOK.Enabled = true;
        }

        /// <summary>
        /// Matches the displayed text "Hex"; OK and Load cast the index to RadixOption and compare
        /// against RadixOption.Hex.
        /// </summary>
        private void _ctrlHexShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ctrlHexShow.SelectedItem.ToString() == "Hex")
                _ctrlLeadingZeroes.Visible = true;
            else
                _ctrlLeadingZeroes.Visible = false;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it can be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Реализация функции InitializeComponent  - функции 
        /// для конструктора формы.
        /// Используются автоматические процедуры формы
        /// FormsDesigner.
        /// Вносить изменения в код внутренней формы данной функции с помощью 
        /// модуля FormsDesigner не рекомендуется.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddRegister));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlRegsiterAddress = new System.Windows.Forms.TextBox();
            this._ctrlRegsiterAlias = new System.Windows.Forms.TextBox();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._ctrlRegsiterUnits = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._ctrlRegsiterValueByteOrder = new System.Windows.Forms.ComboBox();
            this._ctrlRegsiterGroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this._ctrlUseValuemap = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._btnDelValuemapItem = new System.Windows.Forms.Button();
            this._btnAddValuemapItem = new System.Windows.Forms.Button();
            this._ctrlRegsiterValueMap = new ListViewNF();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this._ctrlEnableScaling = new CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._ctrlValueD = new NumericUpDown();
            this.label12 = new Label();
            this._ctrlValueC = new NumericUpDown();
            this.label11 = new Label();
            this._ctrlValueB = new NumericUpDown();
            this._ctrlEquationType = new System.Windows.Forms.ComboBox();
            this._ctrlValueA = new NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._ctrlRegsiterDataType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this._ctrlHexShow = new System.Windows.Forms.ComboBox();
            this._ctrlLeadingZeroes = new System.Windows.Forms.CheckBox();
            this.lblRegsiterNumber = new System.Windows.Forms.Label();
            this._ctrlRegsiterNumber = new System.Windows.Forms.NumericUpDown();
            this._ctrlDecimals = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRegsiterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlDecimals)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 87);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Register Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 53);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Alias (name)";
            // 
            // _ctrlRegsiterAddress
            // 
            this._ctrlRegsiterAddress.Location = new System.Drawing.Point(172, 83);
            this._ctrlRegsiterAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterAddress.MaxLength = 6;
            this._ctrlRegsiterAddress.Name = "_ctrlRegsiterAddress";
            this._ctrlRegsiterAddress.Size = new System.Drawing.Size(189, 25);
            this._ctrlRegsiterAddress.TabIndex = 1;
            this._ctrlRegsiterAddress.TextChanged += new System.EventHandler(this.RegsiterParamChanged);
            this._ctrlRegsiterAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnEditKeyPress);
            // 
            // _ctrlRegsiterAlias
            // 
            this._ctrlRegsiterAlias.Location = new System.Drawing.Point(172, 48);
            this._ctrlRegsiterAlias.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterAlias.Name = "_ctrlRegsiterAlias";
            this._ctrlRegsiterAlias.Size = new System.Drawing.Size(394, 25);
            this._ctrlRegsiterAlias.TabIndex = 0;
            this._ctrlRegsiterAlias.TextChanged += new System.EventHandler(this.RegsiterParamChanged);
            // 
            // _btnOK
            // 
            this._btnOK.Enabled = false;
            this._btnOK.Location = new System.Drawing.Point(582, 12);
            this._btnOK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 29);
            this._btnOK.TabIndex = 5;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this.OK_OnClick);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(582, 51);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 29);
            this._btnCancel.TabIndex = 6;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // _ctrlRegsiterUnits
            // 
            this._ctrlRegsiterUnits.Location = new System.Drawing.Point(172, 117);
            this._ctrlRegsiterUnits.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterUnits.Name = "_ctrlRegsiterUnits";
            this._ctrlRegsiterUnits.Size = new System.Drawing.Size(394, 25);
            this._ctrlRegsiterUnits.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 120);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Units";
            // 
            // _ctrlRegsiterValueByteOrder
            // 
            this._ctrlRegsiterValueByteOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlRegsiterValueByteOrder.Enabled = false;
            this._ctrlRegsiterValueByteOrder.FormattingEnabled = true;
            this._ctrlRegsiterValueByteOrder.Items.AddRange(new object[] {
            "Default",
            "ByteSwap",
            "WordSwap",
            "ByteWordSwap "});
            this._ctrlRegsiterValueByteOrder.Location = new System.Drawing.Point(172, 183);
            this._ctrlRegsiterValueByteOrder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterValueByteOrder.Name = "_ctrlRegsiterValueByteOrder";
            this._ctrlRegsiterValueByteOrder.Size = new System.Drawing.Size(394, 23);
            this._ctrlRegsiterValueByteOrder.TabIndex = 4;
            // 
            // _ctrlRegsiterGroup
            // 
            this._ctrlRegsiterGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlRegsiterGroup.FormattingEnabled = true;
            this._ctrlRegsiterGroup.Location = new System.Drawing.Point(172, 12);
            this._ctrlRegsiterGroup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterGroup.Name = "_ctrlRegsiterGroup";
            this._ctrlRegsiterGroup.Size = new System.Drawing.Size(394, 23);
            this._ctrlRegsiterGroup.TabIndex = 8;
            this._ctrlRegsiterGroup.SelectedIndexChanged += new System.EventHandler(this._ctrlRegsiterGroup_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 15);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Group";
            // 
            // _ctrlUseValuemap
            // 
            this._ctrlUseValuemap.AutoSize = true;
            this._ctrlUseValuemap.Location = new System.Drawing.Point(31, 447);
            this._ctrlUseValuemap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlUseValuemap.Name = "_ctrlUseValuemap";
            this._ctrlUseValuemap.Size = new System.Drawing.Size(133, 19);
            this._ctrlUseValuemap.TabIndex = 10;
            this._ctrlUseValuemap.Text = "Use value map";
            this._ctrlUseValuemap.UseVisualStyleBackColor = true;
            this._ctrlUseValuemap.CheckedChanged += new System.EventHandler(this.UseValuemap_OnCheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._btnDelValuemapItem);
            this.groupBox1.Controls.Add(this._btnAddValuemapItem);
            this.groupBox1.Controls.Add(this._ctrlRegsiterValueMap);
            this.groupBox1.Location = new System.Drawing.Point(20, 448);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(546, 168);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Value map setting";
            // 
            // _btnDelValuemapItem
            // 
            this._btnDelValuemapItem.Enabled = false;
            this._btnDelValuemapItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._btnDelValuemapItem.Image = ((System.Drawing.Image)(resources.GetObject("_btnDelValuemapItem.Image")));
            this._btnDelValuemapItem.Location = new System.Drawing.Point(495, 69);
            this._btnDelValuemapItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._btnDelValuemapItem.Name = "_btnDelValuemapItem";
            this._btnDelValuemapItem.Size = new System.Drawing.Size(41, 39);
            this._btnDelValuemapItem.TabIndex = 16;
            this._btnDelValuemapItem.Text = "...";
            this._btnDelValuemapItem.UseVisualStyleBackColor = true;
            this._btnDelValuemapItem.Click += new System.EventHandler(this.DelValuemap_OnClick);
            // 
            // _btnAddValuemapItem
            // 
            this._btnAddValuemapItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._btnAddValuemapItem.Image = ((System.Drawing.Image)(resources.GetObject("_btnAddValuemapItem.Image")));
            this._btnAddValuemapItem.Location = new System.Drawing.Point(495, 25);
            this._btnAddValuemapItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._btnAddValuemapItem.Name = "_btnAddValuemapItem";
            this._btnAddValuemapItem.Size = new System.Drawing.Size(41, 39);
            this._btnAddValuemapItem.TabIndex = 15;
            this._btnAddValuemapItem.Text = "...";
            this._btnAddValuemapItem.UseVisualStyleBackColor = true;
            this._btnAddValuemapItem.Click += new System.EventHandler(this.AddValuemap_OnClick);
            // 
            // _ctrlRegsiterValueMap
            // 
            this._ctrlRegsiterValueMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._ctrlRegsiterValueMap.HideSelection = false;
            this._ctrlRegsiterValueMap.Location = new System.Drawing.Point(11, 25);
            this._ctrlRegsiterValueMap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterValueMap.Name = "_ctrlRegsiterValueMap";
            this._ctrlRegsiterValueMap.Size = new System.Drawing.Size(476, 130);
            this._ctrlRegsiterValueMap.TabIndex = 12;
            this._ctrlRegsiterValueMap.UseCompatibleStateImageBehavior = false;
            this._ctrlRegsiterValueMap.View = System.Windows.Forms.View.Details;
            this._ctrlRegsiterValueMap.SelectedIndexChanged += new System.EventHandler(this.ListView1_OnSelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Value";
            this.columnHeader1.Width = 145;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Show Text";
            this.columnHeader2.Width = 133;
            // 
            // _ctrlEnableScaling
            // 
            this._ctrlEnableScaling.AutoSize = true;
            this._ctrlEnableScaling.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrlEnableScaling.Location = new System.Drawing.Point(32, 255);
            this._ctrlEnableScaling.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlEnableScaling.Name = "_ctrlEnableScaling";
            this._ctrlEnableScaling.Size = new System.Drawing.Size(141, 19);
            this._ctrlEnableScaling.TabIndex = 40;
            this._ctrlEnableScaling.Text = "Enable Scaling";
            this._ctrlEnableScaling.UseVisualStyleBackColor = true;
            this._ctrlEnableScaling.CheckedChanged += new System.EventHandler(this.EnableScaling_OnCheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._ctrlValueD);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this._ctrlValueC);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this._ctrlValueB);
            this.groupBox2.Controls.Add(this._ctrlEquationType);
            this.groupBox2.Controls.Add(this._ctrlValueA);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(20, 255);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new System.Drawing.Size(546, 186);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // _ctrlValueD
            // 
            this._ctrlValueD.DecimalPlaces = 6;
            this._ctrlValueD.Location = new System.Drawing.Point(152, 149);
            this._ctrlValueD.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlValueD.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this._ctrlValueD.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this._ctrlValueD.Name = "_ctrlValueD";
            this._ctrlValueD.Size = new System.Drawing.Size(151, 25);
            this._ctrlValueD.TabIndex = 49;
            this._ctrlValueD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(12, 143);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(149, 32);
            this.label12.TabIndex = 48;
            this.label12.Text = "Value D";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctrlValueC
            // 
            this._ctrlValueC.DecimalPlaces = 6;
            this._ctrlValueC.Location = new System.Drawing.Point(152, 118);
            this._ctrlValueC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlValueC.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this._ctrlValueC.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this._ctrlValueC.Name = "_ctrlValueC";
            this._ctrlValueC.Size = new System.Drawing.Size(151, 25);
            this._ctrlValueC.TabIndex = 47;
            this._ctrlValueC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(12, 112);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(149, 32);
            this.label11.TabIndex = 46;
            this.label11.Text = "Value C";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ctrlValueB
            // 
            this._ctrlValueB.DecimalPlaces = 6;
            this._ctrlValueB.Location = new System.Drawing.Point(152, 87);
            this._ctrlValueB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlValueB.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this._ctrlValueB.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this._ctrlValueB.Name = "_ctrlValueB";
            this._ctrlValueB.Size = new System.Drawing.Size(151, 25);
            this._ctrlValueB.TabIndex = 45;
            this._ctrlValueB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _ctrlEquationType
            // 
            this._ctrlEquationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlEquationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._ctrlEquationType.FormattingEnabled = true;
            this._ctrlEquationType.Items.AddRange(new object[] {
            "Linear [A * X + B]",
            "Quadratic [A * ( X ^ B )]",
            "4th Polynomial [A(X^3) + B(X^2) + C(X) + D]"});
            this._ctrlEquationType.Location = new System.Drawing.Point(152, 20);
            this._ctrlEquationType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlEquationType.Name = "_ctrlEquationType";
            this._ctrlEquationType.Size = new System.Drawing.Size(386, 28);
            this._ctrlEquationType.TabIndex = 43;
            // 
            // _ctrlValueA
            // 
            this._ctrlValueA.DecimalPlaces = 6;
            this._ctrlValueA.Location = new System.Drawing.Point(152, 54);
            this._ctrlValueA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlValueA.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this._ctrlValueA.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this._ctrlValueA.Name = "_ctrlValueA";
            this._ctrlValueA.Size = new System.Drawing.Size(151, 25);
            this._ctrlValueA.TabIndex = 44;
            this._ctrlValueA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 18);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 32);
            this.label5.TabIndex = 40;
            this.label5.Text = "Type";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(12, 50);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 32);
            this.label6.TabIndex = 41;
            this.label6.Text = "Value A";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(12, 81);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 32);
            this.label7.TabIndex = 42;
            this.label7.Text = "Value B";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 187);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 15);
            this.label8.TabIndex = 42;
            this.label8.Text = "Byte Swap";
            // 
            // _ctrlRegsiterDataType
            // 
            this._ctrlRegsiterDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlRegsiterDataType.FormattingEnabled = true;
            this._ctrlRegsiterDataType.Items.AddRange(new object[] {
            "Signed Integer (16-bit)",
            "Unsigned Integer (16-bit)",
            "Signed Integer (32-bit)",
            "Unsigned Integer (32-bit)",
            "Floating Point (32-bit)",
            "Double (64-bit)"});
            this._ctrlRegsiterDataType.Location = new System.Drawing.Point(172, 151);
            this._ctrlRegsiterDataType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterDataType.Name = "_ctrlRegsiterDataType";
            this._ctrlRegsiterDataType.Size = new System.Drawing.Size(189, 23);
            this._ctrlRegsiterDataType.TabIndex = 43;
            this._ctrlRegsiterDataType.SelectedIndexChanged += new System.EventHandler(this._ctrlRegsiterDataType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 15);
            this.label9.TabIndex = 44;
            this.label9.Text = "Data Type";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 220);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 15);
            this.label10.TabIndex = 46;
            this.label10.Text = "Show as";
            // 
            // _ctrlHexShow
            // 
            this._ctrlHexShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlHexShow.FormattingEnabled = true;
            this._ctrlHexShow.Items.AddRange(new object[] {
            "Decimal",
            "Hex",
            "Binary"});
            this._ctrlHexShow.Location = new System.Drawing.Point(172, 217);
            this._ctrlHexShow.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlHexShow.Name = "_ctrlHexShow";
            this._ctrlHexShow.Size = new System.Drawing.Size(189, 23);
            this._ctrlHexShow.TabIndex = 47;
            this._ctrlHexShow.SelectedIndexChanged += new System.EventHandler(this._ctrlHexShow_SelectedIndexChanged);
            // 
            // _ctrlLeadingZeroes
            // 
            this._ctrlLeadingZeroes.AutoSize = true;
            this._ctrlLeadingZeroes.Location = new System.Drawing.Point(378, 220);
            this._ctrlLeadingZeroes.Name = "_ctrlLeadingZeroes";
            this._ctrlLeadingZeroes.Size = new System.Drawing.Size(141, 19);
            this._ctrlLeadingZeroes.TabIndex = 48;
            this._ctrlLeadingZeroes.Text = "Leading Zeroes";
            this._ctrlLeadingZeroes.UseVisualStyleBackColor = true;
            // 
            // lblRegsiterNumber
            // 
            this.lblRegsiterNumber.AutoSize = true;
            this.lblRegsiterNumber.Location = new System.Drawing.Point(382, 87);
            this.lblRegsiterNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegsiterNumber.Name = "lblRegsiterNumber";
            this.lblRegsiterNumber.Size = new System.Drawing.Size(119, 15);
            this.lblRegsiterNumber.TabIndex = 49;
            this.lblRegsiterNumber.Text = "Register Count";
            // 
            // _ctrlRegsiterNumber
            // 
            this._ctrlRegsiterNumber.Location = new System.Drawing.Point(505, 83);
            this._ctrlRegsiterNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlRegsiterNumber.Name = "_ctrlRegsiterNumber";
            this._ctrlRegsiterNumber.Size = new System.Drawing.Size(61, 25);
            this._ctrlRegsiterNumber.TabIndex = 51;
            this._ctrlRegsiterNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _ctrlDecimals
            // 
            this._ctrlDecimals.Enabled = false;
            this._ctrlDecimals.Location = new System.Drawing.Point(505, 151);
            this._ctrlDecimals.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this._ctrlDecimals.Name = "_ctrlDecimals";
            this._ctrlDecimals.Size = new System.Drawing.Size(61, 25);
            this._ctrlDecimals.TabIndex = 53;
            this._ctrlDecimals.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(382, 155);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 15);
            this.label13.TabIndex = 52;
            this.label13.Text = "Decimal places";
            // 
            // FormAddRegister
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(709, 631);
            this.Controls.Add(this._ctrlDecimals);
            this.Controls.Add(this.label13);
            this.Controls.Add(this._ctrlRegsiterNumber);
            this.Controls.Add(this.lblRegsiterNumber);
            this.Controls.Add(this._ctrlLeadingZeroes);
            this.Controls.Add(this._ctrlHexShow);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this._ctrlRegsiterDataType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this._ctrlEnableScaling);
            this.Controls.Add(this._ctrlUseValuemap);
            this.Controls.Add(this._ctrlRegsiterGroup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._ctrlRegsiterValueByteOrder);
            this.Controls.Add(this._ctrlRegsiterUnits);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._ctrlRegsiterAlias);
            this.Controls.Add(this._ctrlRegsiterAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Register";
            this.Load += new System.EventHandler(this.FormAddRegister_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlValueA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRegsiterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlDecimals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
