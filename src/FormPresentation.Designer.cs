namespace ModbusRTUClient
{
    partial class FormPresentation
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
            this._ctrlFont = new System.Windows.Forms.Label();
            this._btnFont = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._ctrlGroups = new System.Windows.Forms.ListView();
            this._btnGroupColor = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._ctrlRegisters = new System.Windows.Forms.ListView();
            this._btnRegisterColor = new System.Windows.Forms.Button();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Font";
            // 
            // _ctrlFont
            // 
            this._ctrlFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ctrlFont.Location = new System.Drawing.Point(60, 14);
            this._ctrlFont.Name = "_ctrlFont";
            this._ctrlFont.Size = new System.Drawing.Size(400, 25);
            this._ctrlFont.TabIndex = 1;
            this._ctrlFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _btnFont
            // 
            this._btnFont.Location = new System.Drawing.Point(470, 12);
            this._btnFont.Name = "_btnFont";
            this._btnFont.Size = new System.Drawing.Size(100, 30);
            this._btnFont.TabIndex = 2;
            this._btnFont.Text = "Font...";
            this._btnFont.UseVisualStyleBackColor = true;
            this._btnFont.Click += new System.EventHandler(this.Font_OnClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._btnGroupColor);
            this.groupBox1.Controls.Add(this._ctrlGroups);
            this.groupBox1.Location = new System.Drawing.Point(12, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 300);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Groups";
            // 
            // _ctrlGroups
            // 
            this._ctrlGroups.FullRowSelect = true;
            this._ctrlGroups.HideSelection = false;
            this._ctrlGroups.Location = new System.Drawing.Point(10, 22);
            this._ctrlGroups.Name = "_ctrlGroups";
            this._ctrlGroups.Size = new System.Drawing.Size(250, 230);
            this._ctrlGroups.TabIndex = 4;
            this._ctrlGroups.UseCompatibleStateImageBehavior = false;
            this._ctrlGroups.View = System.Windows.Forms.View.List;
            // 
            // _btnGroupColor
            // 
            this._btnGroupColor.Location = new System.Drawing.Point(10, 260);
            this._btnGroupColor.Name = "_btnGroupColor";
            this._btnGroupColor.Size = new System.Drawing.Size(100, 30);
            this._btnGroupColor.TabIndex = 5;
            this._btnGroupColor.Text = "Colour...";
            this._btnGroupColor.UseVisualStyleBackColor = true;
            this._btnGroupColor.Click += new System.EventHandler(this.Color_OnClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._btnRegisterColor);
            this.groupBox2.Controls.Add(this._ctrlRegisters);
            this.groupBox2.Location = new System.Drawing.Point(295, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(275, 300);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Registers";
            // 
            // _ctrlRegisters
            // 
            this._ctrlRegisters.FullRowSelect = true;
            this._ctrlRegisters.HideSelection = false;
            this._ctrlRegisters.Location = new System.Drawing.Point(10, 22);
            this._ctrlRegisters.Name = "_ctrlRegisters";
            this._ctrlRegisters.Size = new System.Drawing.Size(255, 230);
            this._ctrlRegisters.TabIndex = 7;
            this._ctrlRegisters.UseCompatibleStateImageBehavior = false;
            this._ctrlRegisters.View = System.Windows.Forms.View.List;
            // 
            // _btnRegisterColor
            // 
            this._btnRegisterColor.Location = new System.Drawing.Point(10, 260);
            this._btnRegisterColor.Name = "_btnRegisterColor";
            this._btnRegisterColor.Size = new System.Drawing.Size(100, 30);
            this._btnRegisterColor.TabIndex = 8;
            this._btnRegisterColor.Text = "Colour...";
            this._btnRegisterColor.UseVisualStyleBackColor = true;
            this._btnRegisterColor.Click += new System.EventHandler(this.Color_OnClick);
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(360, 362);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 9;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this.OK_OnClick);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(470, 362);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 10;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPresentation
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(582, 405);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._btnFont);
            this.Controls.Add(this._ctrlFont);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPresentation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Presentation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _ctrlFont;
        private System.Windows.Forms.Button _btnFont;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView _ctrlGroups;
        private System.Windows.Forms.Button _btnGroupColor;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView _ctrlRegisters;
        private System.Windows.Forms.Button _btnRegisterColor;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
