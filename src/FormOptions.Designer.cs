namespace ModbusRTUClient
{
    partial class FormOptions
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
            this._ctrlSimulatorPath = new System.Windows.Forms.TextBox();
            this._btnBrowseSimulator = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this._ctrlUpdateAddress = new System.Windows.Forms.TextBox();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "MB Simulator program:";
            // 
            // _ctrlSimulatorPath
            // 
            this._ctrlSimulatorPath.Location = new System.Drawing.Point(12, 38);
            this._ctrlSimulatorPath.Name = "_ctrlSimulatorPath";
            this._ctrlSimulatorPath.Size = new System.Drawing.Size(396, 27);
            this._ctrlSimulatorPath.TabIndex = 1;
            // 
            // _btnBrowseSimulator
            // 
            this._btnBrowseSimulator.Location = new System.Drawing.Point(414, 35);
            this._btnBrowseSimulator.Name = "_btnBrowseSimulator";
            this._btnBrowseSimulator.Size = new System.Drawing.Size(84, 32);
            this._btnBrowseSimulator.TabIndex = 2;
            this._btnBrowseSimulator.Text = "Browse...";
            this._btnBrowseSimulator.UseVisualStyleBackColor = true;
            this._btnBrowseSimulator.Click += new System.EventHandler(this._btnBrowseSimulator_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Update address:";
            // 
            // _ctrlUpdateAddress
            // 
            this._ctrlUpdateAddress.Location = new System.Drawing.Point(12, 101);
            this._ctrlUpdateAddress.Name = "_ctrlUpdateAddress";
            this._ctrlUpdateAddress.Size = new System.Drawing.Size(486, 27);
            this._ctrlUpdateAddress.TabIndex = 4;
            // 
            // _btnOK
            // 
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(302, 144);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(95, 32);
            this._btnOK.TabIndex = 5;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(403, 144);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(95, 32);
            this._btnCancel.TabIndex = 6;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormOptions
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(512, 190);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._ctrlUpdateAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._btnBrowseSimulator);
            this.Controls.Add(this._ctrlSimulatorPath);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _ctrlSimulatorPath;
        private System.Windows.Forms.Button _btnBrowseSimulator;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _ctrlUpdateAddress;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
