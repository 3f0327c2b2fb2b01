namespace Faktura2016
{
    partial class FormZobrazObdobi
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vytvořený pomocí Návrháře Windows Form

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.odDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.doDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.okButton = new System.Windows.Forms.Button();
            this.zrusitButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.Text = "Od:";
            // 
            // odDateTimePicker
            // 
            this.odDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.odDateTimePicker.Location = new System.Drawing.Point(50, 12);
            this.odDateTimePicker.Name = "odDateTimePicker";
            this.odDateTimePicker.Size = new System.Drawing.Size(110, 20);
            this.odDateTimePicker.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.Text = "Do:";
            // 
            // doDateTimePicker
            // 
            this.doDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.doDateTimePicker.Location = new System.Drawing.Point(50, 40);
            this.doDateTimePicker.Name = "doDateTimePicker";
            this.doDateTimePicker.Size = new System.Drawing.Size(110, 20);
            this.doDateTimePicker.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(12, 74);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // zrusitButton
            // 
            this.zrusitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zrusitButton.Location = new System.Drawing.Point(93, 74);
            this.zrusitButton.Name = "zrusitButton";
            this.zrusitButton.Size = new System.Drawing.Size(75, 23);
            this.zrusitButton.TabIndex = 3;
            this.zrusitButton.Text = "Zrušit";
            this.zrusitButton.UseVisualStyleBackColor = true;
            // 
            // FormZobrazObdobi
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zrusitButton;
            this.ClientSize = new System.Drawing.Size(180, 109);
            this.Controls.Add(this.zrusitButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.doDateTimePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.odDateTimePicker);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZobrazObdobi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jiné období";
            this.Load += new System.EventHandler(this.FormZobrazObdobi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker odDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker doDateTimePicker;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button zrusitButton;
    }
}
