/*
 * A dialog that adds or edits one local contact. The constructor fills the fields from the
 * utils.contact_list entry with the given id, and OK checks the name and number before passing a
 * new contact_struct to utils.contact_save.
 */
using System;
using System.Windows.Forms;
using SOLVANIX;

namespace SmartPhone
{
    public partial class Form_Contactedit : Form
    {
        string contactid;

        /// <summary>
        /// id为空则新增联系人, 否则编辑该联系人
        /// </summary>
        public Form_Contactedit(string id)
        {
            this.InitializeComponent();
            contactid = id;
            // The whole list is scanned without a break, so if two entries share the id, the last
            // one's fields are shown.
            foreach (contact_struct ct in utils.contact_list())
            {
                if (id.Length > 0 && ct.id == id)
                {
                    this.tb_name.Text = ct.contactname;
                    this.tb_phone.Text = ct.phone;
                    this.tb_unit.Text = ct.unitname;
                    this.cbx_gender.Text = ct.gender;
                }
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            if (this.tb_name.Text.Trim().Length == 0 || this.tb_phone.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入姓名和号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            contact_struct ct = new contact_struct();
            ct.id = contactid;
            ct.contactname = this.tb_name.Text.Trim();
            ct.phone = this.tb_phone.Text.Trim();
            ct.unitname = this.tb_unit.Text.Trim();
            // Gender is the combo box text, untrimmed, so it may be empty or typed text rather
            // than one of the two listed items.
            ct.gender = this.cbx_gender.Text;
            utils.contact_save(ct);
            // Only a successful save sets OK, so a caller using ShowDialog can tell a save from a
            // cancel or a closed window.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
