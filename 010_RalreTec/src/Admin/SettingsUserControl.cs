using System;
using System.Windows.Forms;

namespace RalreTec.Admin
{
    /// <summary>
    /// Body of the overview page: one button that starts the configuration tool with the current
    /// login.
    /// </summary>
    public class SettingsUserControl : UserControl
    {
        private readonly ProcessStarter processStarter = new ProcessStarter();
        private Button btnStart;

        public SettingsUserControl()
        {
            btnStart = new Button();
            btnStart.Name = "btnStart";
            btnStart.Text = Common.ProductName;
            btnStart.AutoSize = true;
            btnStart.Location = new System.Drawing.Point(3, 3);
            btnStart.Click += btnStart_Click;
            Controls.Add(btnStart);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            processStarter.Execute();
        }
    }
}
