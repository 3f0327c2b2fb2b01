namespace Faktura2016
{
    partial class FormFree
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
            this.infoLabel = new System.Windows.Forms.Label();
            this.objednavkaGroupBox = new System.Windows.Forms.GroupBox();
            this.objednatButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.objednavkaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(12, 12);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(400, 50);
            // 
            // objednavkaGroupBox
            // 
            this.objednavkaGroupBox.Controls.Add(this.objednatButton);
            this.objednavkaGroupBox.Controls.Add(this.label2);
            this.objednavkaGroupBox.Location = new System.Drawing.Point(12, 68);
            this.objednavkaGroupBox.Name = "objednavkaGroupBox";
            this.objednavkaGroupBox.Size = new System.Drawing.Size(400, 80);
            this.objednavkaGroupBox.TabIndex = 1;
            this.objednavkaGroupBox.TabStop = false;
            this.objednavkaGroupBox.Text = "Objednávka licence";
            // 
            // objednatButton
            // 
            this.objednatButton.Location = new System.Drawing.Point(264, 46);
            this.objednatButton.Name = "objednatButton";
            this.objednatButton.Size = new System.Drawing.Size(125, 23);
            this.objednatButton.TabIndex = 0;
            this.objednatButton.Text = "Objednat licenci";
            this.objednatButton.UseVisualStyleBackColor = true;
            this.objednatButton.Click += new System.EventHandler(this.objednatButton_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(380, 26);
            this.label2.Text = "Licence odemkne tisk dokladů. Objednat ji můžete na webu programu.";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(337, 158);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // FormFree
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 193);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.objednavkaGroupBox);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFree";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktura 2016 - licence";
            this.Load += new System.EventHandler(this.FormFree_Load);
            this.objednavkaGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.GroupBox objednavkaGroupBox;
        private System.Windows.Forms.Button objednatButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button okButton;
    }
}
