namespace Faktura2016
{
    partial class FormHeslo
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
            this.hesloTextBox = new System.Windows.Forms.TextBox();
            this.chybaLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.zrusitButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.Text = "Heslo:";
            // 
            // hesloTextBox
            // 
            this.hesloTextBox.Location = new System.Drawing.Point(60, 12);
            this.hesloTextBox.Name = "hesloTextBox";
            this.hesloTextBox.Size = new System.Drawing.Size(200, 20);
            this.hesloTextBox.TabIndex = 0;
            this.hesloTextBox.UseSystemPasswordChar = true;
            // 
            // chybaLabel
            // 
            this.chybaLabel.AutoSize = true;
            this.chybaLabel.ForeColor = System.Drawing.Color.Red;
            this.chybaLabel.Location = new System.Drawing.Point(57, 40);
            this.chybaLabel.Name = "chybaLabel";
            this.chybaLabel.Size = new System.Drawing.Size(0, 13);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(104, 64);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // zrusitButton
            // 
            this.zrusitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zrusitButton.Location = new System.Drawing.Point(185, 64);
            this.zrusitButton.Name = "zrusitButton";
            this.zrusitButton.Size = new System.Drawing.Size(75, 23);
            this.zrusitButton.TabIndex = 2;
            this.zrusitButton.Text = "Zrušit";
            this.zrusitButton.UseVisualStyleBackColor = true;
            // 
            // FormHeslo
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zrusitButton;
            this.ClientSize = new System.Drawing.Size(274, 99);
            this.Controls.Add(this.zrusitButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.chybaLabel);
            this.Controls.Add(this.hesloTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHeslo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Heslo";
            this.Load += new System.EventHandler(this.FormHeslo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox hesloTextBox;
        private System.Windows.Forms.Label chybaLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button zrusitButton;
    }
}
