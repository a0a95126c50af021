namespace ModbusRTUClient
{
    partial class FormLog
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
            this._ctrlMessages = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _ctrlMessages
            // 
            this._ctrlMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlMessages.Multiline = true;
            this._ctrlMessages.Name = "_ctrlMessages";
            this._ctrlMessages.ReadOnly = true;
            this._ctrlMessages.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._ctrlMessages.TabIndex = 0;
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this._ctrlMessages);
            this.Name = "FormLog";
            this.Text = "Communication Log";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox _ctrlMessages;
    }
}
