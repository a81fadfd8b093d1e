/*
 * A dialog that asks for a transfer number: OK stores the trimmed entry in the shared
 * utils.callref.str_val1, and Cancel only closes.
 */
using System;
using System.Windows.Forms;

namespace SOLVANIX
{
    public partial class Form_transfer : Form
    {
        public Form_transfer()
        {
            InitializeComponent();
        }

        //转接号码放到 utils.callref.str_val1, 取消则为空
        private void bt_ok_Click(object sender, EventArgs e)
        {
            utils.callref.str_val1 = tb_number.Text.Trim();
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
