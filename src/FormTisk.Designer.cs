namespace Faktura2016
{
    partial class FormTisk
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
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.demoLabel = new System.Windows.Forms.Label();
            this.dataSet1 = new Faktura2016.DataSet1();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 30);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(884, 631);
            this.reportViewer1.TabIndex = 0;
            // 
            // demoLabel
            // 
            this.demoLabel.BackColor = System.Drawing.Color.LightYellow;
            this.demoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.demoLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.demoLabel.Location = new System.Drawing.Point(0, 0);
            this.demoLabel.Name = "demoLabel";
            this.demoLabel.Size = new System.Drawing.Size(884, 30);
            this.demoLabel.TabIndex = 1;
            this.demoLabel.Text = "Program běží v režimu free (plná funkčnost skončila): doklady nelze tisknout ani exportovat.";
            this.demoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.demoLabel.Visible = false;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            // 
            // FormTisk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.demoLabel);
            this.Name = "FormTisk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tisk";
            this.Load += new System.EventHandler(this.FormTisk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Label demoLabel;
        private DataSet1 dataSet1;
    }
}
