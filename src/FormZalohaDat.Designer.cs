namespace Faktura2016
{
    partial class FormZalohaDat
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
            this.slozkaTextBox = new System.Windows.Forms.TextBox();
            this.vybratButton = new System.Windows.Forms.Button();
            this.stavLabel = new System.Windows.Forms.Label();
            this.zalohovatButton = new System.Windows.Forms.Button();
            this.zavritButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.Text = "Zálohu databáze uložit do složky:";
            // 
            // slozkaTextBox
            // 
            this.slozkaTextBox.Location = new System.Drawing.Point(12, 28);
            this.slozkaTextBox.Name = "slozkaTextBox";
            this.slozkaTextBox.Size = new System.Drawing.Size(350, 20);
            this.slozkaTextBox.TabIndex = 0;
            // 
            // vybratButton
            // 
            this.vybratButton.Location = new System.Drawing.Point(368, 26);
            this.vybratButton.Name = "vybratButton";
            this.vybratButton.Size = new System.Drawing.Size(30, 23);
            this.vybratButton.TabIndex = 1;
            this.vybratButton.Text = "...";
            this.vybratButton.UseVisualStyleBackColor = true;
            this.vybratButton.Click += new System.EventHandler(this.vybratButton_Click);
            // 
            // stavLabel
            // 
            this.stavLabel.Location = new System.Drawing.Point(12, 56);
            this.stavLabel.Name = "stavLabel";
            this.stavLabel.Size = new System.Drawing.Size(386, 30);
            // 
            // zalohovatButton
            // 
            this.zalohovatButton.Location = new System.Drawing.Point(242, 92);
            this.zalohovatButton.Name = "zalohovatButton";
            this.zalohovatButton.Size = new System.Drawing.Size(75, 23);
            this.zalohovatButton.TabIndex = 2;
            this.zalohovatButton.Text = "Zálohovat";
            this.zalohovatButton.UseVisualStyleBackColor = true;
            this.zalohovatButton.Click += new System.EventHandler(this.zalohovatButton_Click);
            // 
            // zavritButton
            // 
            this.zavritButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zavritButton.Location = new System.Drawing.Point(323, 92);
            this.zavritButton.Name = "zavritButton";
            this.zavritButton.Size = new System.Drawing.Size(75, 23);
            this.zavritButton.TabIndex = 3;
            this.zavritButton.Text = "Zavřít";
            this.zavritButton.UseVisualStyleBackColor = true;
            // 
            // FormZalohaDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zavritButton;
            this.ClientSize = new System.Drawing.Size(410, 127);
            this.Controls.Add(this.zavritButton);
            this.Controls.Add(this.zalohovatButton);
            this.Controls.Add(this.stavLabel);
            this.Controls.Add(this.vybratButton);
            this.Controls.Add(this.slozkaTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZalohaDat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Záloha dat";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox slozkaTextBox;
        private System.Windows.Forms.Button vybratButton;
        private System.Windows.Forms.Label stavLabel;
        private System.Windows.Forms.Button zalohovatButton;
        private System.Windows.Forms.Button zavritButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
