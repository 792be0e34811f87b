namespace BrireLio
{
    partial class ExcelProgressForm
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
            this.btnExcelCancel = new System.Windows.Forms.Button();
            this.pbExcelProgress = new System.Windows.Forms.ProgressBar();
            this.lblExcelTotal = new System.Windows.Forms.Label();
            this.lblExce01 = new System.Windows.Forms.Label();
            this.lblExcelFinish = new System.Windows.Forms.Label();
            this.lblExcelPercent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnExcelCancel
            // 
            this.btnExcelCancel.Location = new System.Drawing.Point(264, 87);
            this.btnExcelCancel.Name = "btnExcelCancel";
            this.btnExcelCancel.Size = new System.Drawing.Size(75, 23);
            this.btnExcelCancel.TabIndex = 0;
            this.btnExcelCancel.Text = "Cancel";
            this.btnExcelCancel.UseVisualStyleBackColor = true;
            this.btnExcelCancel.Click += new System.EventHandler(this.btnExcelCancel_Click);
            // 
            // pbExcelProgress
            // 
            this.pbExcelProgress.Location = new System.Drawing.Point(15, 30);
            this.pbExcelProgress.Name = "pbExcelProgress";
            this.pbExcelProgress.Size = new System.Drawing.Size(573, 23);
            this.pbExcelProgress.TabIndex = 1;
            // 
            // lblExcelTotal
            // 
            this.lblExcelTotal.Location = new System.Drawing.Point(537, 65);
            this.lblExcelTotal.Name = "lblExcelTotal";
            this.lblExcelTotal.Size = new System.Drawing.Size(51, 12);
            this.lblExcelTotal.TabIndex = 3;
            this.lblExcelTotal.Text = "0";
            this.lblExcelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExce01
            // 
            this.lblExce01.AutoSize = true;
            this.lblExce01.Location = new System.Drawing.Point(512, 65);
            this.lblExce01.Name = "lblExce01";
            this.lblExce01.Size = new System.Drawing.Size(11, 12);
            this.lblExce01.TabIndex = 4;
            this.lblExce01.Text = "/";
            // 
            // lblExcelFinish
            // 
            this.lblExcelFinish.Location = new System.Drawing.Point(447, 65);
            this.lblExcelFinish.Name = "lblExcelFinish";
            this.lblExcelFinish.Size = new System.Drawing.Size(51, 12);
            this.lblExcelFinish.TabIndex = 5;
            this.lblExcelFinish.Text = "0";
            this.lblExcelFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExcelPercent
            //
            this.lblExcelPercent.Location = new System.Drawing.Point(488, 4);
            this.lblExcelPercent.Name = "lblExcelPercent";
            this.lblExcelPercent.Size = new System.Drawing.Size(100, 23);
            this.lblExcelPercent.TabIndex = 6;
            this.lblExcelPercent.Text = "-";
            this.lblExcelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExcelProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 123);
            this.ControlBox = false;
            this.Controls.Add(this.lblExcelPercent);
            this.Controls.Add(this.lblExcelFinish);
            this.Controls.Add(this.lblExce01);
            this.Controls.Add(this.lblExcelTotal);
            this.Controls.Add(this.pbExcelProgress);
            this.Controls.Add(this.btnExcelCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ExcelProgressForm_Load);
            this.Text = "-";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExcelCancel;
        private System.Windows.Forms.ProgressBar pbExcelProgress;
        private System.Windows.Forms.Label lblExcelTotal;
        private System.Windows.Forms.Label lblExce01;
        private System.Windows.Forms.Label lblExcelFinish;
        private System.Windows.Forms.Label lblExcelPercent;
    }
}
