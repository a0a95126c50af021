namespace ModbusRTUClient
{
    partial class FormPortScanner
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
            this._ctrlPorts = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlPortPath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._ctrlBaudRates = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this._ctrlRtuFrom = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this._ctrlRtuTo = new System.Windows.Forms.NumericUpDown();
            this._btnStart = new System.Windows.Forms.Button();
            this._btnStop = new System.Windows.Forms.Button();
            this._ctrlProgress = new System.Windows.Forms.ProgressBar();
            this._ctrlCurrent = new System.Windows.Forms.Label();
            this._ctrlDevices = new System.Windows.Forms.ListView();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colBaudRate = new System.Windows.Forms.ColumnHeader();
            this.colRtu = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRtuFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRtuTo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial ports:";
            // 
            // _ctrlPorts
            // 
            this._ctrlPorts.CheckOnClick = true;
            this._ctrlPorts.FormattingEnabled = true;
            this._ctrlPorts.Location = new System.Drawing.Point(12, 35);
            this._ctrlPorts.Name = "_ctrlPorts";
            this._ctrlPorts.Size = new System.Drawing.Size(220, 92);
            this._ctrlPorts.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Other port:";
            // 
            // _ctrlPortPath
            // 
            this._ctrlPortPath.Location = new System.Drawing.Point(12, 157);
            this._ctrlPortPath.Name = "_ctrlPortPath";
            this._ctrlPortPath.Size = new System.Drawing.Size(220, 27);
            this._ctrlPortPath.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Baud rates:";
            // 
            // _ctrlBaudRates
            // 
            this._ctrlBaudRates.CheckOnClick = true;
            this._ctrlBaudRates.FormattingEnabled = true;
            this._ctrlBaudRates.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this._ctrlBaudRates.Location = new System.Drawing.Point(250, 35);
            this._ctrlBaudRates.Name = "_ctrlBaudRates";
            this._ctrlBaudRates.Size = new System.Drawing.Size(120, 149);
            this._ctrlBaudRates.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "RTU numbers from:";
            // 
            // _ctrlRtuFrom
            // 
            this._ctrlRtuFrom.Location = new System.Drawing.Point(390, 35);
            this._ctrlRtuFrom.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this._ctrlRtuFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlRtuFrom.Name = "_ctrlRtuFrom";
            this._ctrlRtuFrom.Size = new System.Drawing.Size(80, 27);
            this._ctrlRtuFrom.TabIndex = 7;
            this._ctrlRtuFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(390, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "to:";
            // 
            // _ctrlRtuTo
            // 
            this._ctrlRtuTo.Location = new System.Drawing.Point(390, 91);
            this._ctrlRtuTo.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this._ctrlRtuTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ctrlRtuTo.Name = "_ctrlRtuTo";
            this._ctrlRtuTo.Size = new System.Drawing.Size(80, 27);
            this._ctrlRtuTo.TabIndex = 9;
            this._ctrlRtuTo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // _btnStart
            // 
            this._btnStart.Location = new System.Drawing.Point(390, 152);
            this._btnStart.Name = "_btnStart";
            this._btnStart.Size = new System.Drawing.Size(85, 32);
            this._btnStart.TabIndex = 10;
            this._btnStart.Text = "Start";
            this._btnStart.UseVisualStyleBackColor = true;
            this._btnStart.Click += new System.EventHandler(this._btnStart_Click);
            // 
            // _btnStop
            // 
            this._btnStop.Enabled = false;
            this._btnStop.Location = new System.Drawing.Point(481, 152);
            this._btnStop.Name = "_btnStop";
            this._btnStop.Size = new System.Drawing.Size(85, 32);
            this._btnStop.TabIndex = 11;
            this._btnStop.Text = "Stop";
            this._btnStop.UseVisualStyleBackColor = true;
            this._btnStop.Click += new System.EventHandler(this._btnStop_Click);
            // 
            // _ctrlProgress
            // 
            this._ctrlProgress.Location = new System.Drawing.Point(12, 198);
            this._ctrlProgress.Name = "_ctrlProgress";
            this._ctrlProgress.Size = new System.Drawing.Size(554, 20);
            this._ctrlProgress.Step = 1;
            this._ctrlProgress.TabIndex = 12;
            // 
            // _ctrlCurrent
            // 
            this._ctrlCurrent.AutoSize = true;
            this._ctrlCurrent.Location = new System.Drawing.Point(12, 224);
            this._ctrlCurrent.Name = "_ctrlCurrent";
            this._ctrlCurrent.Size = new System.Drawing.Size(0, 20);
            this._ctrlCurrent.TabIndex = 13;
            // 
            // _ctrlDevices
            // 
            this._ctrlDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPort,
            this.colBaudRate,
            this.colRtu,
            this.colStatus});
            this._ctrlDevices.FullRowSelect = true;
            this._ctrlDevices.HideSelection = false;
            this._ctrlDevices.Location = new System.Drawing.Point(12, 250);
            this._ctrlDevices.Name = "_ctrlDevices";
            this._ctrlDevices.Size = new System.Drawing.Size(554, 200);
            this._ctrlDevices.TabIndex = 14;
            this._ctrlDevices.UseCompatibleStateImageBehavior = false;
            this._ctrlDevices.View = System.Windows.Forms.View.Details;
            // 
            // colPort
            // 
            this.colPort.Text = "Port";
            this.colPort.Width = 140;
            // 
            // colBaudRate
            // 
            this.colBaudRate.Text = "Baud Rate";
            this.colBaudRate.Width = 80;
            // 
            // colRtu
            // 
            this.colRtu.Text = "RTU";
            this.colRtu.Width = 50;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Answer";
            this.colStatus.Width = 280;
            // 
            // FormPortScanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 464);
            this.Controls.Add(this._ctrlDevices);
            this.Controls.Add(this._ctrlCurrent);
            this.Controls.Add(this._ctrlProgress);
            this.Controls.Add(this._btnStop);
            this.Controls.Add(this._btnStart);
            this.Controls.Add(this._ctrlRtuTo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._ctrlRtuFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._ctrlBaudRates);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._ctrlPortPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._ctrlPorts);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortScanner";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Scanner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPortScanner_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRtuFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlRtuTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox _ctrlPorts;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _ctrlPortPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox _ctrlBaudRates;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown _ctrlRtuFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown _ctrlRtuTo;
        private System.Windows.Forms.Button _btnStart;
        private System.Windows.Forms.Button _btnStop;
        private System.Windows.Forms.ProgressBar _ctrlProgress;
        private System.Windows.Forms.Label _ctrlCurrent;
        private System.Windows.Forms.ListView _ctrlDevices;
        private System.Windows.Forms.ColumnHeader colPort;
        private System.Windows.Forms.ColumnHeader colBaudRate;
        private System.Windows.Forms.ColumnHeader colRtu;
        private System.Windows.Forms.ColumnHeader colStatus;
    }
}
