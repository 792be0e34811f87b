/*
 * Shows fixed, read-only award text in a centred dialog with no icon, minimize or maximize button;
 * the Load handler fills the box after construction.
 */
using System;
using System.Windows.Forms;

namespace BrireLio
{
    public partial class AwardForm : Form
    {
        public AwardForm()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
        }

        private void AwardForm_Load(object sender, EventArgs e)
        {
            txtAwards.Text = 
@"[FY 2016]
 Development	: Taro Sample & Hanako Example
";
            // Puts the caret at the start of the text.
            txtAwards.SelectionStart = 0;
        }
    }
}
