namespace Faktura2016
{
    partial class FormPripominky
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
            this.infoLabel = new System.Windows.Forms.Label();
            this.pripominkyTextBox = new System.Windows.Forms.TextBox();
            this.odeslatButton = new System.Windows.Forms.Button();
            this.zavritButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vaše připomínky, náměty a chyby programu:";
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(12, 30);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(460, 30);
            this.infoLabel.TabIndex = 1;
            // 
            // pripominkyTextBox
            // 
            this.pripominkyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pripominkyTextBox.Location = new System.Drawing.Point(12, 66);
            this.pripominkyTextBox.Multiline = true;
            this.pripominkyTextBox.Name = "pripominkyTextBox";
            this.pripominkyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pripominkyTextBox.Size = new System.Drawing.Size(460, 200);
            this.pripominkyTextBox.TabIndex = 2;
            // 
            // odeslatButton
            // 
            this.odeslatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.odeslatButton.Location = new System.Drawing.Point(316, 276);
            this.odeslatButton.Name = "odeslatButton";
            this.odeslatButton.Size = new System.Drawing.Size(75, 23);
            this.odeslatButton.TabIndex = 3;
            this.odeslatButton.Text = "Odeslat";
            this.odeslatButton.UseVisualStyleBackColor = true;
            this.odeslatButton.Click += new System.EventHandler(this.odeslatButton_Click);
            // 
            // zavritButton
            // 
            this.zavritButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zavritButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zavritButton.Location = new System.Drawing.Point(397, 276);
            this.zavritButton.Name = "zavritButton";
            this.zavritButton.Size = new System.Drawing.Size(75, 23);
            this.zavritButton.TabIndex = 4;
            this.zavritButton.Text = "Zavřít";
            this.zavritButton.UseVisualStyleBackColor = true;
            // 
            // FormPripominky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.zavritButton;
            this.ClientSize = new System.Drawing.Size(484, 311);
            this.Controls.Add(this.zavritButton);
            this.Controls.Add(this.odeslatButton);
            this.Controls.Add(this.pripominkyTextBox);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "FormPripominky";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Připomínky k programu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.TextBox pripominkyTextBox;
        private System.Windows.Forms.Button odeslatButton;
        private System.Windows.Forms.Button zavritButton;
    }
}
