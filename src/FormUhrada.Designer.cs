namespace Faktura2016
{
    partial class FormUhrada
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
            this.uhrazenoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.datumZDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tiskCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.zrusitButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uhrazenoNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.Text = "Uhrazeno:";
            // 
            // uhrazenoNumericUpDown
            // 
            this.uhrazenoNumericUpDown.DecimalPlaces = 2;
            this.uhrazenoNumericUpDown.Location = new System.Drawing.Point(110, 12);
            this.uhrazenoNumericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.uhrazenoNumericUpDown.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.uhrazenoNumericUpDown.Name = "uhrazenoNumericUpDown";
            this.uhrazenoNumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.uhrazenoNumericUpDown.TabIndex = 0;
            this.uhrazenoNumericUpDown.ThousandsSeparator = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.Text = "Datum úhrady:";
            // 
            // datumZDateTimePicker
            // 
            this.datumZDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datumZDateTimePicker.Location = new System.Drawing.Point(110, 40);
            this.datumZDateTimePicker.Name = "datumZDateTimePicker";
            this.datumZDateTimePicker.Size = new System.Drawing.Size(130, 20);
            this.datumZDateTimePicker.TabIndex = 1;
            // 
            // tiskCheckBox
            // 
            this.tiskCheckBox.AutoSize = true;
            this.tiskCheckBox.Location = new System.Drawing.Point(15, 72);
            this.tiskCheckBox.Name = "tiskCheckBox";
            this.tiskCheckBox.Size = new System.Drawing.Size(160, 17);
            this.tiskCheckBox.TabIndex = 2;
            this.tiskCheckBox.Text = "Vytisknout příjmový doklad";
            this.tiskCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(84, 102);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // zrusitButton
            // 
            this.zrusitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zrusitButton.Location = new System.Drawing.Point(165, 102);
            this.zrusitButton.Name = "zrusitButton";
            this.zrusitButton.Size = new System.Drawing.Size(75, 23);
            this.zrusitButton.TabIndex = 4;
            this.zrusitButton.Text = "Zrušit";
            this.zrusitButton.UseVisualStyleBackColor = true;
            // 
            // FormUhrada
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zrusitButton;
            this.ClientSize = new System.Drawing.Size(254, 137);
            this.Controls.Add(this.zrusitButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tiskCheckBox);
            this.Controls.Add(this.datumZDateTimePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uhrazenoNumericUpDown);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUhrada";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Úhrada dokladu";
            ((System.ComponentModel.ISupportInitialize)(this.uhrazenoNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown uhrazenoNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker datumZDateTimePicker;
        private System.Windows.Forms.CheckBox tiskCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button zrusitButton;
    }
}
