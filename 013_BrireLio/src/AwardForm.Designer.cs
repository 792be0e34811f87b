using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrireLio
{
    partial class AwardForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コード

        private void InitializeComponent()
        {
            this.txtAwards = new TextBox();
            this.SuspendLayout();
            // 
            // txtAwards
            // 
            this.txtAwards.Location = new Point(12, 21);
            this.txtAwards.Multiline = true;
            this.txtAwards.Name = "txtAwards";
            this.txtAwards.ReadOnly = true;
            this.txtAwards.ScrollBars = ScrollBars.Vertical;
            this.txtAwards.Size = new Size(658, 410);
            this.txtAwards.TabIndex = 0;
            // 
            // AwardForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(682, 456);
            this.Controls.Add(this.txtAwards);
            this.Name = "AwardForm";
            this.Text = "PLAT Awards List";
            this.Load += new System.EventHandler(this.AwardForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBox txtAwards;
    }
}
