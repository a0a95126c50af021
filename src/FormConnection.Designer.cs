namespace ModbusRTUClient
{
    partial class FormConnection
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
            this.label1 = new System.Windows.Forms.Label();
            this._ctrlRtuNumber = new System.Windows.Forms.NumericUpDown();
            this._ctrlUseSerial = new System.Windows.Forms.RadioButton();
            this._ctrlUseTcp = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlPortName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this._ctrlBaudRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this._ctrlDataBits = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this._ctrlParity = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this._ctrlStopBits = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this._ctrlHandshake = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this._ctrlReadTimeout = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this._ctrlWriteTimeout = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this._ctrlInterCharacterDelay = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this._ctrlTcpAddress = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this._ctrlTcpPort = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this._ctrlPollingInterval = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this._ctrlInterpacketDelaySerial = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this._ctrlInterpacketDelayTcp = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this._ctrlWriteCommand = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this._ctrlAddressBase = new System.Windows.Forms.ComboBox();
            this._ctrlAddress6Digits = new System.Windows.Forms.CheckBox();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRtuNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlReadTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlInterCharacterDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlPollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlInterpacketDelaySerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlInterpacketDelayTcp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "RTU Number";
            // 
            // _ctrlRtuNumber
            // 
            this._ctrlRtuNumber.Location = new System.Drawing.Point(130, 15);
            this._ctrlRtuNumber.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this._ctrlRtuNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlRtuNumber.Name = "_ctrlRtuNumber";
            this._ctrlRtuNumber.Size = new System.Drawing.Size(80, 25);
            this._ctrlRtuNumber.TabIndex = 1;
            // 
            // _ctrlUseSerial
            // 
            this._ctrlUseSerial.AutoSize = true;
            this._ctrlUseSerial.Location = new System.Drawing.Point(250, 16);
            this._ctrlUseSerial.Name = "_ctrlUseSerial";
            this._ctrlUseSerial.Size = new System.Drawing.Size(170, 19);
            this._ctrlUseSerial.TabIndex = 2;
            this._ctrlUseSerial.TabStop = true;
            this._ctrlUseSerial.Text = "Serial (Modbus RTU)";
            this._ctrlUseSerial.UseVisualStyleBackColor = true;
            // 
            // _ctrlUseTcp
            // 
            this._ctrlUseTcp.AutoSize = true;
            this._ctrlUseTcp.Location = new System.Drawing.Point(440, 16);
            this._ctrlUseTcp.Name = "_ctrlUseTcp";
            this._ctrlUseTcp.Size = new System.Drawing.Size(160, 19);
            this._ctrlUseTcp.TabIndex = 3;
            this._ctrlUseTcp.TabStop = true;
            this._ctrlUseTcp.Text = "TCP (Modbus TCP)";
            this._ctrlUseTcp.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._ctrlInterCharacterDelay);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this._ctrlWriteTimeout);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this._ctrlReadTimeout);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this._ctrlHandshake);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this._ctrlStopBits);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this._ctrlParity);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this._ctrlDataBits);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this._ctrlBaudRate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this._ctrlPortName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 300);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Port";
            // 
            // _ctrlPortName
            // 
            this._ctrlPortName.FormattingEnabled = true;
            this._ctrlPortName.Location = new System.Drawing.Point(175, 28);
            this._ctrlPortName.Name = "_ctrlPortName";
            this._ctrlPortName.Size = new System.Drawing.Size(150, 23);
            this._ctrlPortName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Baud Rate";
            // 
            // _ctrlBaudRate
            // 
            this._ctrlBaudRate.FormattingEnabled = true;
            this._ctrlBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this._ctrlBaudRate.Location = new System.Drawing.Point(175, 58);
            this._ctrlBaudRate.Name = "_ctrlBaudRate";
            this._ctrlBaudRate.Size = new System.Drawing.Size(150, 23);
            this._ctrlBaudRate.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Data Bits";
            // 
            // _ctrlDataBits
            // 
            this._ctrlDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlDataBits.FormattingEnabled = true;
            this._ctrlDataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this._ctrlDataBits.Location = new System.Drawing.Point(175, 88);
            this._ctrlDataBits.Name = "_ctrlDataBits";
            this._ctrlDataBits.Size = new System.Drawing.Size(150, 23);
            this._ctrlDataBits.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Parity";
            // 
            // _ctrlParity
            // 
            this._ctrlParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlParity.FormattingEnabled = true;
            this._ctrlParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this._ctrlParity.Location = new System.Drawing.Point(175, 118);
            this._ctrlParity.Name = "_ctrlParity";
            this._ctrlParity.Size = new System.Drawing.Size(150, 23);
            this._ctrlParity.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "Stop Bits";
            // 
            // _ctrlStopBits
            // 
            this._ctrlStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlStopBits.FormattingEnabled = true;
            this._ctrlStopBits.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this._ctrlStopBits.Location = new System.Drawing.Point(175, 148);
            this._ctrlStopBits.Name = "_ctrlStopBits";
            this._ctrlStopBits.Size = new System.Drawing.Size(150, 23);
            this._ctrlStopBits.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "Handshake";
            // 
            // _ctrlHandshake
            // 
            this._ctrlHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlHandshake.FormattingEnabled = true;
            this._ctrlHandshake.Items.AddRange(new object[] {
            "None",
            "XOnXOff",
            "RequestToSend",
            "RequestToSendXOnXOff"});
            this._ctrlHandshake.Location = new System.Drawing.Point(175, 178);
            this._ctrlHandshake.Name = "_ctrlHandshake";
            this._ctrlHandshake.Size = new System.Drawing.Size(150, 23);
            this._ctrlHandshake.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 15);
            this.label8.TabIndex = 17;
            this.label8.Text = "Read Timeout (ms)";
            // 
            // _ctrlReadTimeout
            // 
            this._ctrlReadTimeout.Location = new System.Drawing.Point(175, 208);
            this._ctrlReadTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this._ctrlReadTimeout.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._ctrlReadTimeout.Name = "_ctrlReadTimeout";
            this._ctrlReadTimeout.Size = new System.Drawing.Size(150, 25);
            this._ctrlReadTimeout.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 15);
            this.label9.TabIndex = 19;
            this.label9.Text = "Write Timeout (ms)";
            // 
            // _ctrlWriteTimeout
            // 
            this._ctrlWriteTimeout.Location = new System.Drawing.Point(175, 238);
            this._ctrlWriteTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this._ctrlWriteTimeout.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._ctrlWriteTimeout.Name = "_ctrlWriteTimeout";
            this._ctrlWriteTimeout.Size = new System.Drawing.Size(150, 25);
            this._ctrlWriteTimeout.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 271);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = "Inter-char Delay (ms)";
            // 
            // _ctrlInterCharacterDelay
            // 
            this._ctrlInterCharacterDelay.Location = new System.Drawing.Point(175, 268);
            this._ctrlInterCharacterDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._ctrlInterCharacterDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._ctrlInterCharacterDelay.Name = "_ctrlInterCharacterDelay";
            this._ctrlInterCharacterDelay.Size = new System.Drawing.Size(150, 25);
            this._ctrlInterCharacterDelay.TabIndex = 22;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._ctrlTcpPort);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this._ctrlTcpAddress);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(365, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(340, 95);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TCP";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 15);
            this.label11.TabIndex = 24;
            this.label11.Text = "Address";
            // 
            // _ctrlTcpAddress
            // 
            this._ctrlTcpAddress.FormattingEnabled = true;
            this._ctrlTcpAddress.Location = new System.Drawing.Point(130, 28);
            this._ctrlTcpAddress.Name = "_ctrlTcpAddress";
            this._ctrlTcpAddress.Size = new System.Drawing.Size(195, 23);
            this._ctrlTcpAddress.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 15);
            this.label12.TabIndex = 26;
            this.label12.Text = "Port";
            // 
            // _ctrlTcpPort
            // 
            this._ctrlTcpPort.Location = new System.Drawing.Point(130, 58);
            this._ctrlTcpPort.Name = "_ctrlTcpPort";
            this._ctrlTcpPort.Size = new System.Drawing.Size(100, 25);
            this._ctrlTcpPort.TabIndex = 27;
            this._ctrlTcpPort.MaxLength = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._ctrlAddress6Digits);
            this.groupBox3.Controls.Add(this._ctrlAddressBase);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this._ctrlWriteCommand);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this._ctrlInterpacketDelayTcp);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this._ctrlInterpacketDelaySerial);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this._ctrlPollingInterval);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new System.Drawing.Point(365, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(340, 195);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Polling and Addressing";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(160, 15);
            this.label13.TabIndex = 29;
            this.label13.Text = "Polling Interval (ms)";
            // 
            // _ctrlPollingInterval
            // 
            this._ctrlPollingInterval.Location = new System.Drawing.Point(175, 28);
            this._ctrlPollingInterval.Maximum = new decimal(new int[] {
            3600000,
            0,
            0,
            0});
            this._ctrlPollingInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._ctrlPollingInterval.Name = "_ctrlPollingInterval";
            this._ctrlPollingInterval.Size = new System.Drawing.Size(150, 25);
            this._ctrlPollingInterval.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(160, 15);
            this.label14.TabIndex = 31;
            this.label14.Text = "Serial Packet Delay (ms)";
            // 
            // _ctrlInterpacketDelaySerial
            // 
            this._ctrlInterpacketDelaySerial.Location = new System.Drawing.Point(175, 58);
            this._ctrlInterpacketDelaySerial.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this._ctrlInterpacketDelaySerial.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._ctrlInterpacketDelaySerial.Name = "_ctrlInterpacketDelaySerial";
            this._ctrlInterpacketDelaySerial.Size = new System.Drawing.Size(150, 25);
            this._ctrlInterpacketDelaySerial.TabIndex = 32;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(160, 15);
            this.label15.TabIndex = 33;
            this.label15.Text = "TCP Packet Delay (ms)";
            // 
            // _ctrlInterpacketDelayTcp
            // 
            this._ctrlInterpacketDelayTcp.Location = new System.Drawing.Point(175, 88);
            this._ctrlInterpacketDelayTcp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this._ctrlInterpacketDelayTcp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._ctrlInterpacketDelayTcp.Name = "_ctrlInterpacketDelayTcp";
            this._ctrlInterpacketDelayTcp.Size = new System.Drawing.Size(150, 25);
            this._ctrlInterpacketDelayTcp.TabIndex = 34;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(160, 15);
            this.label16.TabIndex = 35;
            this.label16.Text = "Write Command";
            // 
            // _ctrlWriteCommand
            // 
            this._ctrlWriteCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlWriteCommand.FormattingEnabled = true;
            this._ctrlWriteCommand.Items.AddRange(new object[] {
            "6",
            "16"});
            this._ctrlWriteCommand.Location = new System.Drawing.Point(175, 118);
            this._ctrlWriteCommand.Name = "_ctrlWriteCommand";
            this._ctrlWriteCommand.Size = new System.Drawing.Size(150, 23);
            this._ctrlWriteCommand.TabIndex = 36;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(160, 15);
            this.label17.TabIndex = 37;
            this.label17.Text = "Address Base";
            // 
            // _ctrlAddressBase
            // 
            this._ctrlAddressBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ctrlAddressBase.FormattingEnabled = true;
            this._ctrlAddressBase.Items.AddRange(new object[] {
            "0",
            "1"});
            this._ctrlAddressBase.Location = new System.Drawing.Point(175, 148);
            this._ctrlAddressBase.Name = "_ctrlAddressBase";
            this._ctrlAddressBase.Size = new System.Drawing.Size(150, 23);
            this._ctrlAddressBase.TabIndex = 38;
            // 
            // _ctrlAddress6Digits
            // 
            this._ctrlAddress6Digits.AutoSize = true;
            this._ctrlAddress6Digits.Location = new System.Drawing.Point(15, 180);
            this._ctrlAddress6Digits.Name = "_ctrlAddress6Digits";
            this._ctrlAddress6Digits.Size = new System.Drawing.Size(250, 19);
            this._ctrlAddress6Digits.TabIndex = 39;
            this._ctrlAddress6Digits.Text = "6-digit register addresses";
            this._ctrlAddress6Digits.UseVisualStyleBackColor = true;
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(495, 365);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 40;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this.OK_OnClick);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(605, 365);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 41;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormConnection
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(717, 408);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._ctrlUseTcp);
            this.Controls.Add(this._ctrlUseSerial);
            this.Controls.Add(this._ctrlRtuNumber);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connection";
            this.Load += new System.EventHandler(this.FormConnection_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRtuNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlReadTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlInterCharacterDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlPollingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlInterpacketDelaySerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlInterpacketDelayTcp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown _ctrlRtuNumber;
        private System.Windows.Forms.RadioButton _ctrlUseSerial;
        private System.Windows.Forms.RadioButton _ctrlUseTcp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox _ctrlPortName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _ctrlBaudRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox _ctrlDataBits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox _ctrlParity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox _ctrlStopBits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox _ctrlHandshake;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown _ctrlReadTimeout;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown _ctrlWriteTimeout;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown _ctrlInterCharacterDelay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox _ctrlTcpAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox _ctrlTcpPort;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown _ctrlPollingInterval;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown _ctrlInterpacketDelaySerial;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown _ctrlInterpacketDelayTcp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox _ctrlWriteCommand;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox _ctrlAddressBase;
        private System.Windows.Forms.CheckBox _ctrlAddress6Digits;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
