namespace ModbusRTUClient
{
    partial class FormQuickRead
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btnWrite = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this._ctrlRegsiterValueByteOrder = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this._ctrlRegsiterDataType = new System.Windows.Forms.ComboBox();
            this._ctrlRegsiterNumber = new System.Windows.Forms.NumericUpDown();
            this.lblRegsiterNumber = new System.Windows.Forms.Label();
            this._ctrlRegsiterAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSetRequestLog = new System.Windows.Forms.Button();
            this.btnSetValuesLog = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this._ctrlQuickReadRequestlogFilePath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlQuickReadValueslogFilePath = new System.Windows.Forms.TextBox();
            this._btnStopPoll = new System.Windows.Forms.Button();
            this._btnStartPoll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this._lblWriteInterval = new System.Windows.Forms.Label();
            this._ctrlPollInterval = new System.Windows.Forms.NumericUpDown();
            this._btnDeleteAll = new System.Windows.Forms.Button();
            this._btnNewEntry = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this._ctrlQrRegistersList = new System.Windows.Forms.ListView();
            this.colRegister = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.colHex = new System.Windows.Forms.ColumnHeader();
            this.colBinary = new System.Windows.Forms.ColumnHeader();
            this._ctrlContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._ctrlRequestlog = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRegsiterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlPollInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this._ctrlContextMenu.SuspendLayout();
            this.SuspendLayout();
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
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnSetRequestLog);
            this.panel1.Controls.Add(this.btnSetValuesLog);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this._ctrlQuickReadRequestlogFilePath);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this._ctrlQuickReadValueslogFilePath);
            this.panel1.Controls.Add(this._btnStopPoll);
            this.panel1.Controls.Add(this._btnStartPoll);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this._lblWriteInterval);
            this.panel1.Controls.Add(this._ctrlPollInterval);
            this.panel1.Controls.Add(this._btnDeleteAll);
            this.panel1.Controls.Add(this._btnNewEntry);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 155);
            this.panel1.TabIndex = 41;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this._ctrlRegsiterValueByteOrder);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this._ctrlRegsiterDataType);
            this.groupBox1.Controls.Add(this._ctrlRegsiterNumber);
            this.groupBox1.Controls.Add(this.lblRegsiterNumber);
            this.groupBox1.Controls.Add(this._ctrlRegsiterAddress);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(3, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(605, 79);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Registers Attributes";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(405, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 20);
            this.label8.TabIndex = 64;
            this.label8.Text = "Byte Swap";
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
            this._ctrlRegsiterValueByteOrder.Location = new System.Drawing.Point(409, 45);
            this._ctrlRegsiterValueByteOrder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterValueByteOrder.Name = "_ctrlRegsiterValueByteOrder";
            this._ctrlRegsiterValueByteOrder.Size = new System.Drawing.Size(189, 28);
            this._ctrlRegsiterValueByteOrder.TabIndex = 63;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(253, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 20);
            this.label9.TabIndex = 62;
            this.label9.Text = "Data Type";
            // 
            // _ctrlRegsiterDataType
            // 
            this._ctrlRegsiterDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlRegsiterDataType.FormattingEnabled = true;
            this._ctrlRegsiterDataType.Items.AddRange(new object[] {
            "Signed Int (16-bit)",
            "Unsigned Int (16-bit)",
            "Signed Int (32-bit)",
            "Unsigned Int (32-bit)",
            "Float (32-bit)",
            "Double (64-bit)"});
            this._ctrlRegsiterDataType.Location = new System.Drawing.Point(257, 45);
            this._ctrlRegsiterDataType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterDataType.Name = "_ctrlRegsiterDataType";
            this._ctrlRegsiterDataType.Size = new System.Drawing.Size(140, 28);
            this._ctrlRegsiterDataType.TabIndex = 61;
            this._ctrlRegsiterDataType.SelectedIndexChanged += new System.EventHandler(this._ctrlRegsiterDataType_SelectedIndexChanged);
            // 
            // _ctrlRegsiterNumber
            // 
            this._ctrlRegsiterNumber.Location = new System.Drawing.Point(134, 45);
            this._ctrlRegsiterNumber.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this._ctrlRegsiterNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlRegsiterNumber.Name = "_ctrlRegsiterNumber";
            this._ctrlRegsiterNumber.Size = new System.Drawing.Size(61, 27);
            this._ctrlRegsiterNumber.TabIndex = 59;
            this._ctrlRegsiterNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlRegsiterNumber.ValueChanged += new System.EventHandler(this.OnNewEntryParamsChanged);
            // 
            // lblRegsiterNumber
            // 
            this.lblRegsiterNumber.AutoSize = true;
            this.lblRegsiterNumber.Location = new System.Drawing.Point(130, 20);
            this.lblRegsiterNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegsiterNumber.Name = "lblRegsiterNumber";
            this.lblRegsiterNumber.Size = new System.Drawing.Size(121, 20);
            this.lblRegsiterNumber.TabIndex = 60;
            this.lblRegsiterNumber.Text = "Register Number";
            // 
            // _ctrlRegsiterAddress
            // 
            this._ctrlRegsiterAddress.Location = new System.Drawing.Point(7, 45);
            this._ctrlRegsiterAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ctrlRegsiterAddress.MaxLength = 6;
            this._ctrlRegsiterAddress.Name = "_ctrlRegsiterAddress";
            this._ctrlRegsiterAddress.Size = new System.Drawing.Size(109, 27);
            this._ctrlRegsiterAddress.TabIndex = 53;
            this._ctrlRegsiterAddress.Text = "40001";
            this._ctrlRegsiterAddress.TextChanged += new System.EventHandler(this.OnNewEntryParamsChanged);
            this._ctrlRegsiterAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDigitalEditKeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 20);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 20);
            this.label4.TabIndex = 54;
            this.label4.Text = "Start Address";
            // 
            // btnSetRequestLog
            // 
            this.btnSetRequestLog.Location = new System.Drawing.Point(614, 44);
            this.btnSetRequestLog.Name = "btnSetRequestLog";
            this.btnSetRequestLog.Size = new System.Drawing.Size(26, 23);
            this.btnSetRequestLog.TabIndex = 59;
            this.btnSetRequestLog.Text = "...";
            this.btnSetRequestLog.UseVisualStyleBackColor = true;
            this.btnSetRequestLog.Click += new System.EventHandler(this.btnSetLog_Click);
            // 
            // btnSetValuesLog
            // 
            this.btnSetValuesLog.Location = new System.Drawing.Point(614, 13);
            this.btnSetValuesLog.Name = "btnSetValuesLog";
            this.btnSetValuesLog.Size = new System.Drawing.Size(26, 23);
            this.btnSetValuesLog.TabIndex = 58;
            this.btnSetValuesLog.Tag = "";
            this.btnSetValuesLog.Text = "...";
            this.btnSetValuesLog.UseVisualStyleBackColor = true;
            this.btnSetValuesLog.Click += new System.EventHandler(this.btnSetLog_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 20);
            this.label3.TabIndex = 57;
            this.label3.Text = "Request log file";
            // 
            // _ctrlQuickReadRequestlogFilePath
            // 
            this._ctrlQuickReadRequestlogFilePath.Location = new System.Drawing.Point(137, 42);
            this._ctrlQuickReadRequestlogFilePath.Name = "_ctrlQuickReadRequestlogFilePath";
            this._ctrlQuickReadRequestlogFilePath.ReadOnly = true;
            this._ctrlQuickReadRequestlogFilePath.Size = new System.Drawing.Size(471, 27);
            this._ctrlQuickReadRequestlogFilePath.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.TabIndex = 55;
            this.label2.Text = "Values log file";
            // 
            // _ctrlQuickReadValueslogFilePath
            // 
            this._ctrlQuickReadValueslogFilePath.Location = new System.Drawing.Point(137, 11);
            this._ctrlQuickReadValueslogFilePath.Name = "_ctrlQuickReadValueslogFilePath";
            this._ctrlQuickReadValueslogFilePath.ReadOnly = true;
            this._ctrlQuickReadValueslogFilePath.Size = new System.Drawing.Size(471, 27);
            this._ctrlQuickReadValueslogFilePath.TabIndex = 54;
            // 
            // _btnStopPoll
            // 
            this._btnStopPoll.Enabled = false;
            this._btnStopPoll.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnStopPoll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnStopPoll.Location = new System.Drawing.Point(745, 63);
            this._btnStopPoll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnStopPoll.Name = "_btnStopPoll";
            this._btnStopPoll.Size = new System.Drawing.Size(78, 31);
            this._btnStopPoll.TabIndex = 53;
            this._btnStopPoll.Text = "Stop";
            this._btnStopPoll.UseVisualStyleBackColor = true;
            this._btnStopPoll.Click += new System.EventHandler(this._btnStopPoll_Click);
            // 
            // _btnStartPoll
            // 
            this._btnStartPoll.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnStartPoll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnStartPoll.Location = new System.Drawing.Point(658, 63);
            this._btnStartPoll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnStartPoll.Name = "_btnStartPoll";
            this._btnStartPoll.Size = new System.Drawing.Size(78, 31);
            this._btnStartPoll.TabIndex = 52;
            this._btnStartPoll.Text = "Start";
            this._btnStartPoll.UseVisualStyleBackColor = true;
            this._btnStartPoll.Click += new System.EventHandler(this._btnStartPoll_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(808, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 50;
            this.label1.Text = "sec";
            // 
            // _lblWriteInterval
            // 
            this._lblWriteInterval.AutoSize = true;
            this._lblWriteInterval.Location = new System.Drawing.Point(653, 12);
            this._lblWriteInterval.Name = "_lblWriteInterval";
            this._lblWriteInterval.Size = new System.Drawing.Size(87, 20);
            this._lblWriteInterval.TabIndex = 51;
            this._lblWriteInterval.Text = "Poll Interval";
            // 
            // _ctrlPollInterval
            // 
            this._ctrlPollInterval.AutoSize = true;
            this._ctrlPollInterval.Location = new System.Drawing.Point(745, 10);
            this._ctrlPollInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlPollInterval.Name = "_ctrlPollInterval";
            this._ctrlPollInterval.Size = new System.Drawing.Size(59, 27);
            this._ctrlPollInterval.TabIndex = 49;
            this._ctrlPollInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ctrlPollInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlPollInterval.ValueChanged += new System.EventHandler(this._ctrlPollInterval_ValueChanged);
            // 
            // _btnDeleteAll
            // 
            this._btnDeleteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnDeleteAll.Location = new System.Drawing.Point(724, 116);
            this._btnDeleteAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnDeleteAll.Name = "_btnDeleteAll";
            this._btnDeleteAll.Size = new System.Drawing.Size(114, 31);
            this._btnDeleteAll.TabIndex = 48;
            this._btnDeleteAll.Text = "Delete All";
            this._btnDeleteAll.UseVisualStyleBackColor = true;
            this._btnDeleteAll.Click += new System.EventHandler(this._btnDeleteAll_Click);
            // 
            // _btnNewEntry
            // 
            this._btnNewEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnNewEntry.Location = new System.Drawing.Point(612, 116);
            this._btnNewEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._btnNewEntry.Name = "_btnNewEntry";
            this._btnNewEntry.Size = new System.Drawing.Size(106, 31);
            this._btnNewEntry.TabIndex = 47;
            this._btnNewEntry.Text = "Add";
            this._btnNewEntry.UseVisualStyleBackColor = true;
            this._btnNewEntry.Click += new System.EventHandler(this._btnNewEntry_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 155);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this._ctrlQrRegistersList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this._ctrlRequestlog);
            this.splitContainer1.Size = new System.Drawing.Size(850, 401);
            this.splitContainer1.SplitterDistance = 314;
            this.splitContainer1.TabIndex = 42;
            // 
            // _ctrlQrRegistersList
            // 
            this._ctrlQrRegistersList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRegister,
            this.colValue,
            this.colHex,
            this.colBinary});
            this._ctrlQrRegistersList.ContextMenuStrip = this._ctrlContextMenu;
            this._ctrlQrRegistersList.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlQrRegistersList.HideSelection = false;
            this._ctrlQrRegistersList.Location = new System.Drawing.Point(0, 0);
            this._ctrlQrRegistersList.Name = "_ctrlQrRegistersList";
            this._ctrlQrRegistersList.ShowItemToolTips = true;
            this._ctrlQrRegistersList.Size = new System.Drawing.Size(850, 314);
            this._ctrlQrRegistersList.TabIndex = 1;
            this._ctrlQrRegistersList.UseCompatibleStateImageBehavior = false;
            this._ctrlQrRegistersList.View = System.Windows.Forms.View.Details;
            // 
            // colRegister
            // 
            this.colRegister.Text = "Register";
            this.colRegister.Width = 126;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 139;
            // 
            // colHex
            // 
            this.colHex.Text = "HEX value";
            this.colHex.Width = 222;
            // 
            // colBinary
            // 
            this.colBinary.Text = "Binary value";
            this.colBinary.Width = 303;
            // 
            // _ctrlContextMenu
            // 
            this._ctrlContextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._ctrlContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this._ctrlContextMenu.Name = "_ctrlContextMenu";
            this._ctrlContextMenu.Size = new System.Drawing.Size(127, 28);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(126, 24);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // _ctrlRequestlog
            // 
            this._ctrlRequestlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlRequestlog.Location = new System.Drawing.Point(0, 0);
            this._ctrlRequestlog.Multiline = true;
            this._ctrlRequestlog.Name = "_ctrlRequestlog";
            this._ctrlRequestlog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._ctrlRequestlog.Size = new System.Drawing.Size(850, 83);
            this._ctrlRequestlog.TabIndex = 0;
            // 
            // FormQuickRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 556);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._btnWrite);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuickRead";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Read Registers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormQuickRead_FormClosing);
            this.Load += new System.EventHandler(this.FormQuickRead_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRegsiterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlPollInterval)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this._ctrlContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button _btnWrite;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button _btnStopPoll;
        private System.Windows.Forms.Button _btnStartPoll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _lblWriteInterval;
        private System.Windows.Forms.NumericUpDown _ctrlPollInterval;
        private System.Windows.Forms.Button _btnDeleteAll;
        private System.Windows.Forms.Button _btnNewEntry;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView _ctrlQrRegistersList;
        private System.Windows.Forms.ColumnHeader colRegister;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.ColumnHeader colHex;
        private System.Windows.Forms.ColumnHeader colBinary;
        private System.Windows.Forms.TextBox _ctrlRequestlog;
        private System.Windows.Forms.TextBox _ctrlQuickReadValueslogFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _ctrlQuickReadRequestlogFilePath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSetRequestLog;
        private System.Windows.Forms.Button btnSetValuesLog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox _ctrlRegsiterAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown _ctrlRegsiterNumber;
        private System.Windows.Forms.Label lblRegsiterNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox _ctrlRegsiterDataType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox _ctrlRegsiterValueByteOrder;
        private System.Windows.Forms.ContextMenuStrip _ctrlContextMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
