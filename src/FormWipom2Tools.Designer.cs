namespace ModbusRTUClient
{
    partial class FormWipom2Tools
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
            this._ctrlStartSector = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlByteValue = new System.Windows.Forms.NumericUpDown();
            this._ctrlCheckResponse = new System.Windows.Forms.CheckBox();
            this._btnStart = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._ctrlLog = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlStartSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlByteValue)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start sector:";
            // 
            // _ctrlStartSector
            // 
            this._ctrlStartSector.Location = new System.Drawing.Point(140, 12);
            this._ctrlStartSector.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._ctrlStartSector.Name = "_ctrlStartSector";
            this._ctrlStartSector.Size = new System.Drawing.Size(90, 27);
            this._ctrlStartSector.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Byte value (hex):";
            // 
            // _ctrlByteValue
            // 
            this._ctrlByteValue.Hexadecimal = true;
            this._ctrlByteValue.Location = new System.Drawing.Point(140, 47);
            this._ctrlByteValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._ctrlByteValue.Name = "_ctrlByteValue";
            this._ctrlByteValue.Size = new System.Drawing.Size(90, 27);
            this._ctrlByteValue.TabIndex = 3;
            // 
            // _ctrlCheckResponse
            // 
            this._ctrlCheckResponse.AutoSize = true;
            this._ctrlCheckResponse.Checked = true;
            this._ctrlCheckResponse.CheckState = System.Windows.Forms.CheckState.Checked;
            this._ctrlCheckResponse.Location = new System.Drawing.Point(260, 13);
            this._ctrlCheckResponse.Name = "_ctrlCheckResponse";
            this._ctrlCheckResponse.Size = new System.Drawing.Size(136, 24);
            this._ctrlCheckResponse.TabIndex = 4;
            this._ctrlCheckResponse.Text = "Check response";
            this._ctrlCheckResponse.UseVisualStyleBackColor = true;
            // 
            // _btnStart
            // 
            this._btnStart.Location = new System.Drawing.Point(392, 44);
            this._btnStart.Name = "_btnStart";
            this._btnStart.Size = new System.Drawing.Size(95, 32);
            this._btnStart.TabIndex = 5;
            this._btnStart.Text = "Start";
            this._btnStart.UseVisualStyleBackColor = true;
            this._btnStart.Click += new System.EventHandler(this._btnStart_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Location = new System.Drawing.Point(493, 44);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(95, 32);
            this._btnCancel.TabIndex = 6;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _ctrlLog
            // 
            this._ctrlLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ctrlLog.Location = new System.Drawing.Point(12, 88);
            this._ctrlLog.Multiline = true;
            this._ctrlLog.Name = "_ctrlLog";
            this._ctrlLog.ReadOnly = true;
            this._ctrlLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._ctrlLog.Size = new System.Drawing.Size(776, 350);
            this._ctrlLog.TabIndex = 7;
            this._ctrlLog.WordWrap = false;
            // 
            // FormWipom2Tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this._ctrlLog);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnStart);
            this.Controls.Add(this._ctrlCheckResponse);
            this.Controls.Add(this._ctrlByteValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._ctrlStartSector);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "FormWipom2Tools";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WiPOM 2.0 Tools";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWipom2Tools_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._ctrlStartSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlByteValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown _ctrlStartSector;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown _ctrlByteValue;
        private System.Windows.Forms.CheckBox _ctrlCheckResponse;
        private System.Windows.Forms.Button _btnStart;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.TextBox _ctrlLog;
    }
}
