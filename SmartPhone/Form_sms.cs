/*
 * A dialog that sends one text message. The constructor prefills a prompt, number and text. Send
 * checks both fields, gets the sendsms.php address from utils, passes both values in the query
 * string and reads the status element of the XML reply.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using SOLVANIX;

namespace SmartPhone
{
    public partial class Form_sms : Form
    {
        public Form_sms(string prompt, string mobile, string content)
        {
            this.InitializeComponent();
            this.lbl_prompt.Text = prompt;
            this.tb_mobile.Text = mobile;
            this.tb_content.Text = content;
        }

        //通过web cti的sendsms.php发送短信
        private void bt_send_Click(object sender, EventArgs e)
        {
            string mobile = this.tb_mobile.Text.Trim();
            string content = this.tb_content.Text.Trim();
            if (mobile.Length == 0 || content.Length == 0)
            {
                MessageBox.Show("请输入手机号码和短信内容!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string url = utils.get_webctibaseurl("sendsms.php");
            if (url.Length == 0)
            {
                MessageBox.Show("未设置CTI地址(webctibaseurl), 无法发送短信!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // EscapeDataString keeps spaces, '&' or '=' in the text from breaking the query
                // string.
                XmlDocument xmldoc = utils.get_ctixml(url + "?mobile=" + Uri.EscapeDataString(mobile) + "&content=" + Uri.EscapeDataString(content));
                string status = utils.get_xmlvalue(xmldoc.DocumentElement, "status");
                // Only an exact "OK" closes the dialog. Any other status, even an empty one, is
                // shown, and the dialog stays open so the message can be sent again.
                if (status == "OK")
                {
                    MessageBox.Show("短信已发送!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("短信发送失败:" + status, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("短信发送失败:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
