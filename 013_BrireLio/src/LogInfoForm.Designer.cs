namespace BrireLio
{
    partial class LogInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogInfoForm));
            this.lblLogData = new System.Windows.Forms.Label();
            this.txtLogData = new System.Windows.Forms.TextBox();
            this.lblLogDetail = new System.Windows.Forms.Label();
            this.txtLogDetail = new System.Windows.Forms.TextBox();
            this.lblLogLevel = new System.Windows.Forms.Label();
            this.lblLogName = new System.Windows.Forms.Label();
            this.txtLogName = new System.Windows.Forms.TextBox();
            this.txtLogLevel = new System.Windows.Forms.TextBox();
            this.txtLogMeasure = new System.Windows.Forms.TextBox();
            this.lblLogMeasure = new System.Windows.Forms.Label();
            this.btnWndHide = new System.Windows.Forms.Button();
            this.lblLogKind = new System.Windows.Forms.Label();
            this.txtLogKind = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblLogData
            // 
            this.lblLogData.AutoSize = true;
            this.lblLogData.Location = new System.Drawing.Point(13, 13);
            this.lblLogData.Name = "lblLogData";
            this.lblLogData.Size = new System.Drawing.Size(23, 12);
            this.lblLogData.TabIndex = 0;
            this.lblLogData.Text = "Log";
            // 
            // txtLogData
            // 
            this.txtLogData.Location = new System.Drawing.Point(15, 28);
            this.txtLogData.Multiline = true;
            this.txtLogData.Name = "txtLogData";
            this.txtLogData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLogData.Size = new System.Drawing.Size(557, 56);
            this.txtLogData.TabIndex = 1;
            // 
            // lblLogDetail
            // 
            this.lblLogDetail.AutoSize = true;
            this.lblLogDetail.Location = new System.Drawing.Point(12, 181);
            this.lblLogDetail.Name = "lblLogDetail";
            this.lblLogDetail.Size = new System.Drawing.Size(35, 12);
            this.lblLogDetail.TabIndex = 2;
            this.lblLogDetail.Text = "Detail";
            // 
            // txtLogDetail
            // 
            this.txtLogDetail.Location = new System.Drawing.Point(14, 196);
            this.txtLogDetail.Multiline = true;
            this.txtLogDetail.Name = "txtLogDetail";
            this.txtLogDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLogDetail.Size = new System.Drawing.Size(557, 89);
            this.txtLogDetail.TabIndex = 3;
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.AutoSize = true;
            this.lblLogLevel.Location = new System.Drawing.Point(253, 133);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new System.Drawing.Size(32, 12);
            this.lblLogLevel.TabIndex = 4;
            this.lblLogLevel.Text = "Level";
            // 
            // lblLogName
            // 
            this.lblLogName.AutoSize = true;
            this.lblLogName.Location = new System.Drawing.Point(13, 90);
            this.lblLogName.Name = "lblLogName";
            this.lblLogName.Size = new System.Drawing.Size(34, 12);
            this.lblLogName.TabIndex = 5;
            this.lblLogName.Text = "Name";
            // 
            // txtLogName
            // 
            this.txtLogName.Location = new System.Drawing.Point(14, 105);
            this.txtLogName.Multiline = true;
            this.txtLogName.Name = "txtLogName";
            this.txtLogName.Size = new System.Drawing.Size(557, 25);
            this.txtLogName.TabIndex = 6;
            // 
            // txtLogLevel
            // 
            this.txtLogLevel.Location = new System.Drawing.Point(255, 148);
            this.txtLogLevel.Multiline = true;
            this.txtLogLevel.Name = "txtLogLevel";
            this.txtLogLevel.Size = new System.Drawing.Size(162, 25);
            this.txtLogLevel.TabIndex = 7;
            // 
            // txtLogMeasure
            // 
            this.txtLogMeasure.Location = new System.Drawing.Point(14, 314);
            this.txtLogMeasure.Multiline = true;
            this.txtLogMeasure.Name = "txtLogMeasure";
            this.txtLogMeasure.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLogMeasure.Size = new System.Drawing.Size(557, 191);
            this.txtLogMeasure.TabIndex = 9;
            // 
            // lblLogMeasure
            // 
            this.lblLogMeasure.AutoSize = true;
            this.lblLogMeasure.Location = new System.Drawing.Point(13, 299);
            this.lblLogMeasure.Name = "lblLogMeasure";
            this.lblLogMeasure.Size = new System.Drawing.Size(48, 12);
            this.lblLogMeasure.TabIndex = 8;
            this.lblLogMeasure.Text = "Measure";
            // 
            // btnWndHide
            // 
            this.btnWndHide.Location = new System.Drawing.Point(255, 511);
            this.btnWndHide.Name = "btnWndHide";
            this.btnWndHide.Size = new System.Drawing.Size(75, 23);
            this.btnWndHide.TabIndex = 10;
            this.btnWndHide.Text = "OK";
            this.btnWndHide.UseVisualStyleBackColor = true;
            this.btnWndHide.Click += new System.EventHandler(this.btnWndHide_Click);
            // 
            // lblLogKind
            // 
            this.lblLogKind.AutoSize = true;
            this.lblLogKind.Location = new System.Drawing.Point(13, 133);
            this.lblLogKind.Name = "lblLogKind";
            this.lblLogKind.Size = new System.Drawing.Size(27, 12);
            this.lblLogKind.TabIndex = 11;
            this.lblLogKind.Text = "Kind";
            // 
            // txtLogKind
            // 
            this.txtLogKind.Location = new System.Drawing.Point(15, 148);
            this.txtLogKind.Multiline = true;
            this.txtLogKind.Name = "txtLogKind";
            this.txtLogKind.Size = new System.Drawing.Size(212, 25);
            this.txtLogKind.TabIndex = 12;
            // 
            // LogInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 542);
            this.Controls.Add(this.txtLogKind);
            this.Controls.Add(this.lblLogKind);
            this.Controls.Add(this.btnWndHide);
            this.Controls.Add(this.txtLogMeasure);
            this.Controls.Add(this.lblLogMeasure);
            this.Controls.Add(this.txtLogLevel);
            this.Controls.Add(this.txtLogName);
            this.Controls.Add(this.lblLogName);
            this.Controls.Add(this.lblLogLevel);
            this.Controls.Add(this.txtLogDetail);
            this.Controls.Add(this.lblLogDetail);
            this.Controls.Add(this.txtLogData);
            this.Controls.Add(this.lblLogData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogInfoForm";
            this.Text = "LogInfoForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LogInfoForm_FormClosing);
            this.Load += new System.EventHandler(this.LogInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLogData;
        private System.Windows.Forms.TextBox txtLogData;
        private System.Windows.Forms.Label lblLogDetail;
        private System.Windows.Forms.TextBox txtLogDetail;
        private System.Windows.Forms.Label lblLogLevel;
        private System.Windows.Forms.Label lblLogName;
        private System.Windows.Forms.TextBox txtLogName;
        private System.Windows.Forms.TextBox txtLogLevel;
        private System.Windows.Forms.TextBox txtLogMeasure;
        private System.Windows.Forms.Label lblLogMeasure;
        private System.Windows.Forms.Button btnWndHide;
        private System.Windows.Forms.Label lblLogKind;
        private System.Windows.Forms.TextBox txtLogKind;
    }
}
