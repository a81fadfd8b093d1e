/*
 * Shows the about dialog and fills the version label from the running assembly's version once
 * InitializeComponent has created the label.
 */
using System;
using System.Windows.Forms;

namespace SOLVANIX
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            lbl_version.Text = "版本 " + this.GetType().Assembly.GetName().Version;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
