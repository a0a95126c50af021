namespace ModbusRTUClient
{
    partial class FormGroups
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
            this._ctrlGroups = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this._ctrlGroupName = new System.Windows.Forms.TextBox();
            this._btnAdd = new System.Windows.Forms.Button();
            this._btnRename = new System.Windows.Forms.Button();
            this._btnRemove = new System.Windows.Forms.Button();
            this._btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _ctrlGroups
            // 
            this._ctrlGroups.FormattingEnabled = true;
            this._ctrlGroups.ItemHeight = 15;
            this._ctrlGroups.Location = new System.Drawing.Point(12, 12);
            this._ctrlGroups.Name = "_ctrlGroups";
            this._ctrlGroups.Size = new System.Drawing.Size(250, 244);
            this._ctrlGroups.TabIndex = 0;
            this._ctrlGroups.SelectedIndexChanged += new System.EventHandler(this.Groups_OnSelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 272);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name";
            // 
            // _ctrlGroupName
            // 
            this._ctrlGroupName.Location = new System.Drawing.Point(70, 269);
            this._ctrlGroupName.Name = "_ctrlGroupName";
            this._ctrlGroupName.Size = new System.Drawing.Size(192, 25);
            this._ctrlGroupName.TabIndex = 2;
            // 
            // _btnAdd
            // 
            this._btnAdd.Location = new System.Drawing.Point(275, 12);
            this._btnAdd.Name = "_btnAdd";
            this._btnAdd.Size = new System.Drawing.Size(100, 30);
            this._btnAdd.TabIndex = 3;
            this._btnAdd.Text = "Add";
            this._btnAdd.UseVisualStyleBackColor = true;
            this._btnAdd.Click += new System.EventHandler(this.Add_OnClick);
            // 
            // _btnRename
            // 
            this._btnRename.Location = new System.Drawing.Point(275, 50);
            this._btnRename.Name = "_btnRename";
            this._btnRename.Size = new System.Drawing.Size(100, 30);
            this._btnRename.TabIndex = 4;
            this._btnRename.Text = "Rename";
            this._btnRename.UseVisualStyleBackColor = true;
            this._btnRename.Click += new System.EventHandler(this.Rename_OnClick);
            // 
            // _btnRemove
            // 
            this._btnRemove.Location = new System.Drawing.Point(275, 88);
            this._btnRemove.Name = "_btnRemove";
            this._btnRemove.Size = new System.Drawing.Size(100, 30);
            this._btnRemove.TabIndex = 5;
            this._btnRemove.Text = "Remove";
            this._btnRemove.UseVisualStyleBackColor = true;
            this._btnRemove.Click += new System.EventHandler(this.Remove_OnClick);
            // 
            // _btnClose
            // 
            this._btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnClose.Location = new System.Drawing.Point(275, 266);
            this._btnClose.Name = "_btnClose";
            this._btnClose.Size = new System.Drawing.Size(100, 30);
            this._btnClose.TabIndex = 6;
            this._btnClose.Text = "Close";
            this._btnClose.UseVisualStyleBackColor = true;
            // 
            // FormGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnClose;
            this.ClientSize = new System.Drawing.Size(387, 310);
            this.Controls.Add(this._btnClose);
            this.Controls.Add(this._btnRemove);
            this.Controls.Add(this._btnRename);
            this.Controls.Add(this._btnAdd);
            this.Controls.Add(this._ctrlGroupName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._ctrlGroups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGroups";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Groups";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox _ctrlGroups;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _ctrlGroupName;
        private System.Windows.Forms.Button _btnAdd;
        private System.Windows.Forms.Button _btnRename;
        private System.Windows.Forms.Button _btnRemove;
        private System.Windows.Forms.Button _btnClose;
    }
}
