namespace ModbusRTUClient
{
    partial class FormLogging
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._ctrlEnableLoggingToFile = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this._ctrlLogFilePath = new System.Windows.Forms.TextBox();
            this._btnLogFilePath = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlLogPeriod = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._ctrlEnableLoggingMsgToFile = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this._ctrlMsgFilePath = new System.Windows.Forms.TextBox();
            this._btnMsgFilePath = new System.Windows.Forms.Button();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlLogPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._ctrlLogPeriod);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._btnLogFilePath);
            this.groupBox1.Controls.Add(this._ctrlLogFilePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this._ctrlEnableLoggingToFile);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Values Log";
            // 
            // _ctrlEnableLoggingToFile
            // 
            this._ctrlEnableLoggingToFile.AutoSize = true;
            this._ctrlEnableLoggingToFile.Location = new System.Drawing.Point(12, 25);
            this._ctrlEnableLoggingToFile.Name = "_ctrlEnableLoggingToFile";
            this._ctrlEnableLoggingToFile.Size = new System.Drawing.Size(300, 19);
            this._ctrlEnableLoggingToFile.TabIndex = 1;
            this._ctrlEnableLoggingToFile.Text = "Log register values to file";
            this._ctrlEnableLoggingToFile.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "File";
            // 
            // _ctrlLogFilePath
            // 
            this._ctrlLogFilePath.Location = new System.Drawing.Point(110, 54);
            this._ctrlLogFilePath.Name = "_ctrlLogFilePath";
            this._ctrlLogFilePath.Size = new System.Drawing.Size(340, 25);
            this._ctrlLogFilePath.TabIndex = 3;
            // 
            // _btnLogFilePath
            // 
            this._btnLogFilePath.Location = new System.Drawing.Point(458, 52);
            this._btnLogFilePath.Name = "_btnLogFilePath";
            this._btnLogFilePath.Size = new System.Drawing.Size(50, 28);
            this._btnLogFilePath.TabIndex = 4;
            this._btnLogFilePath.Text = "...";
            this._btnLogFilePath.UseVisualStyleBackColor = true;
            this._btnLogFilePath.Click += new System.EventHandler(this.Browse_OnClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Period (s)";
            // 
            // _ctrlLogPeriod
            // 
            this._ctrlLogPeriod.Location = new System.Drawing.Point(110, 88);
            this._ctrlLogPeriod.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this._ctrlLogPeriod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._ctrlLogPeriod.Name = "_ctrlLogPeriod";
            this._ctrlLogPeriod.Size = new System.Drawing.Size(100, 25);
            this._ctrlLogPeriod.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._btnMsgFilePath);
            this.groupBox2.Controls.Add(this._ctrlMsgFilePath);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this._ctrlEnableLoggingMsgToFile);
            this.groupBox2.Location = new System.Drawing.Point(12, 147);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 95);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Message Log";
            // 
            // _ctrlEnableLoggingMsgToFile
            // 
            this._ctrlEnableLoggingMsgToFile.AutoSize = true;
            this._ctrlEnableLoggingMsgToFile.Location = new System.Drawing.Point(12, 25);
            this._ctrlEnableLoggingMsgToFile.Name = "_ctrlEnableLoggingMsgToFile";
            this._ctrlEnableLoggingMsgToFile.Size = new System.Drawing.Size(300, 19);
            this._ctrlEnableLoggingMsgToFile.TabIndex = 8;
            this._ctrlEnableLoggingMsgToFile.Text = "Log communication messages to file";
            this._ctrlEnableLoggingMsgToFile.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "File";
            // 
            // _ctrlMsgFilePath
            // 
            this._ctrlMsgFilePath.Location = new System.Drawing.Point(110, 54);
            this._ctrlMsgFilePath.Name = "_ctrlMsgFilePath";
            this._ctrlMsgFilePath.Size = new System.Drawing.Size(340, 25);
            this._ctrlMsgFilePath.TabIndex = 10;
            // 
            // _btnMsgFilePath
            // 
            this._btnMsgFilePath.Location = new System.Drawing.Point(458, 52);
            this._btnMsgFilePath.Name = "_btnMsgFilePath";
            this._btnMsgFilePath.Size = new System.Drawing.Size(50, 28);
            this._btnMsgFilePath.TabIndex = 11;
            this._btnMsgFilePath.Text = "...";
            this._btnMsgFilePath.UseVisualStyleBackColor = true;
            this._btnMsgFilePath.Click += new System.EventHandler(this.Browse_OnClick);
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(322, 255);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 12;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this.OK_OnClick);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(432, 255);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 13;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormLogging
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 298);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogging";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logging";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlLogPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox _ctrlEnableLoggingToFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _ctrlLogFilePath;
        private System.Windows.Forms.Button _btnLogFilePath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown _ctrlLogPeriod;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox _ctrlEnableLoggingMsgToFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _ctrlMsgFilePath;
        private System.Windows.Forms.Button _btnMsgFilePath;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
