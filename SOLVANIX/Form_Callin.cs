/*
 * Shows an incoming-call prompt whose text comes from set_callin_msg and records the chosen button
 * as a code in the shared field utils.callref.int_val1 before closing; closing any other way
 * leaves that field untouched.
 */
using System;
using System.Windows.Forms;

namespace SOLVANIX
{
    public partial class Form_Callin : Form
    {
        public Form_Callin()
        {
            InitializeComponent();
        }

        public void set_callin_msg(string msg)
        {
            lbl_msg.Text = msg;
        }

        //1 接听 2 拒绝 3 忙线, 其他方式关闭则保持0
        private void bt_accept_Click(object sender, EventArgs e)
        {
            utils.callref.int_val1 = 1;
            this.Close();
        }

        private void bt_reject_Click(object sender, EventArgs e)
        {
            utils.callref.int_val1 = 2;
            this.Close();
        }

        private void bt_busy_Click(object sender, EventArgs e)
        {
            utils.callref.int_val1 = 3;
            this.Close();
        }
    }
}
