/*
 * Runs the main borderless window of a softphone. On load it reads configuration, links the phone
 * control to the call-history list and starts it, then fills one contact list from two sources:
 * extension rows from a web service go into the public group, which the timer refreshes every 60
 * seconds, and a local contact store fills the local group. Context menus dial through the phone
 * control only while it is registered and the line is idle, open SMS or contact-edit dialogs, and
 * delete entries, after which the local group is rebuilt from the store. Key events go to the
 * phone control, and mouse-downs on the form or menu bar start a system window move because the
 * form has no title bar. Closing stops the timer and unregisters the phone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using SOLVANIX;

namespace SmartPhone
{
    public partial class Form_Contact : Form
    {
        public Form_Contact()
        {
            this.InitializeComponent();
        }



        #region 辅助方法
        void init_listview_public(ListView lv_var)
        {
            lv_var.GridLines = true;
            lv_var.View = View.Details;
            // Overrides the None header style set in the designer, so the contact columns become
            // visible and clickable.
            lv_var.HeaderStyle = ColumnHeaderStyle.Clickable;
            lv_var.FullRowSelect = true;
        }

        void do_listview_users_init()
        {
            this.toolTip1.SetToolTip(this.listView_users, "点击右键操作");
            init_listview_public(this.listView_users);
            // Columns are rebuilt from scratch: column 0 holds the name and column 1 the number,
            // which tsmi_call_Click and tsmi_sms_Click read as SubItems[1].
            this.listView_users.Columns.Clear();
            this.listView_users.Columns.Add("名称", 150, HorizontalAlignment.Left);
            this.listView_users.Columns.Add("号码", 150, HorizontalAlignment.Left);
        }

        #endregion
        #region//加载主窗体的时候调用
        private void Form_Contact_Load(Object sender, EventArgs e)
        {   
            // Configuration is read first, because the refresh methods below take their URL and
            // the skipped user from utils.
            utils.getcfg();
            // The call-history list is handed to the phone control before it starts, so it has a
            // target view from the first call on.
            this.uC_Phone1.CDRListView = this.listView_calllist;
            this.uC_Phone1.UC_Phone_Start();

            do_listview_users_init();
            // The list stays hidden while both groups are filled item by item, and is shown again
            // once they are complete.
            this.listView_users.Visible = false;
            this.listView_users.View = View.Details;
            do_refresh_contactglobal();
            do_refresh_contactlocal();
            this.listView_users.Visible = true;
            do_refresh_calllist();

            this.timer_main.Start();

        }
        #endregion

        #region //呼叫记录
        private void do_refresh_calllist()
        {
            SOLVANIX.utils.calllist_display(this.listView_calllist);
        }
        private void do_calllist_add(string phoneno,bool direct)
        {
        }
        #endregion
        private void do_refresh_contactglobal()
        {
            try
            {
                // An empty or null URL ends the refresh and leaves the current public entries in
                // place.
                string url = utils.get_webctibaseurl("getallextensions.php");
                if (url == null || url.Length == 0)
                    return;
                XmlDocument xmldoc = utils.get_ctixml(url);
                XmlNodeList webnodes = xmldoc.GetElementsByTagName("row");
                // If the reply has no "row" elements, the old public entries are kept rather than
                // cleared.
                if (webnodes == null || webnodes.Count == 0)
                    return;

                int oldItemCount = this.listView_users.Items.Count;
                // Walks backwards so each Remove does not shift the indexes still to be visited;
                // only items whose group Tag is "global" are dropped.
                for (int i = oldItemCount; i > 0; --i)
                {
                    if (this.listView_users.Items[i - 1].Group.Tag != null && this.listView_users.Items[i-1].Group.Tag.ToString() == "global")
                        this.listView_users.Items[i - 1].Remove();
                }
                for (int i = 0; i < webnodes.Count; i++)
                {
                    XmlNode xmlnode = webnodes.Item(i);
                    string extension = utils.get_xmlvalue(xmlnode, "extension");
                    // Rows whose extension equals utils.iax2.user are left out of the list.
                    if (extension == utils.iax2.user)
                        continue;
                    string cnname = utils.get_xmlvalue(xmlnode, "cnname");
                    string enname = utils.get_xmlvalue(xmlnode, "enname");
                    string device = utils.get_xmlvalue(xmlnode, "device");
                    string channel = utils.get_xmlvalue(xmlnode, "channel");
                    string context = utils.get_xmlvalue(xmlnode, "context");
                    string status = utils.get_xmlvalue(xmlnode, "status");
                    // An empty status maps to -2; otherwise the parsed value is used.
                    int ret = -2;
                    if (status == null || status.Length == 0)
                        ret = -2;
                    else
                        ret = utils.get_int(status);

                    {
                        // Name gets a leading space and goes in column 0, the extension in column
                        // 1; Groups[0] is the group tagged "global" in the designer.
                        ListViewItem item = new ListViewItem(new string[] { " " + cnname, extension },
                           null, this.listView_users.Groups[0]);
                        item.Tag = device;
                        item.ToolTipText = enname;
                        // Icon by status: 0 gives globalcon.png; 1, 2, 8 or 9 give
                        // globalcon_red.png; 4 or any negative value, such as -2 for an empty
                        // status, gives globalcon_gray.png. Any other value, for example 3, sets
                        // no image key.
                        if (ret == 0)
                            item.ImageKey = "globalcon.png";
                        else if (ret == 1 || ret == 2 || ret == 8 || ret == 9)
                            item.ImageKey = "globalcon_red.png";
                        else if (ret == 4 || ret < 0)
                            item.ImageKey = "globalcon_gray.png";
                        item.SubItems[0].Name = "ext_" + extension;
                        item.SubItems[0].Tag = channel;
                        this.listView_users.Items.Add(item);

                        // Lets the window keep handling messages while a long extension list is
                        // added.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception) { }
        }
        private void do_refresh_contactlocal()
        {
            List<contact_struct> cts = utils.contact_list();
            int oldItemCount = this.listView_users.Items.Count;
            // Same backward removal as the public refresh, but for items in the group tagged
            // "local".
            for (int i = oldItemCount - 1; i >= 0; --i)
            {
                if (this.listView_users.Items[i].Group.Tag != null && this.listView_users.Items[i].Group.Tag.ToString() == "local")
                    this.listView_users.Items[i].Remove();
            }
            for (int i = 0; i < cts.Count; i++)
            {
                contact_struct ct = cts[i];
                ListViewItem item = new ListViewItem(new string[] { " " + ct.contactname, ct.phone },
                   null, this.listView_users.Groups[1]);
                item.Tag = ct.id;
                item.ImageKey = "localcon.png";
                item.SubItems[0].Name = "local_" + ct.id;
                item.SubItems[0].Tag = ct.unitname;
                item.ToolTipText = ct.gender + "," + ct.unitname;
                this.listView_users.Items.Add(item);

                Application.DoEvents();
            }
        }

        #region//系统菜单这边弹出的右键菜单，点击时记得的方法
        private void tsmi_set_Click(object sender, EventArgs e)
        {
            Form_Set f = new Form_Set(this.uC_Phone1);
            // ShowDialog blocks until the settings dialog closes.
            f.ShowDialog();
        }

        private void tsmi_viewdetail_Click(object sender, EventArgs e)
        {
            this.listView_users.View = System.Windows.Forms.View.Details;
        }

        private void tsmi_viewlist_Click(object sender, EventArgs e)
        {
            this.listView_users.View = System.Windows.Forms.View.List;
        }

        private void tsmi_viewlarge_Click(object sender, EventArgs e)
        {
            this.listView_users.View = System.Windows.Forms.View.LargeIcon;
        }

        private void tsmi_viewsmall_Click(object sender, EventArgs e)
        {
            this.listView_users.View = System.Windows.Forms.View.SmallIcon;
        }

        private void tsmi_tile_Click(object sender, EventArgs e)
        {
            this.listView_users.View = System.Windows.Forms.View.Tile;
        }

        private void tsmi_add_Click(object sender, EventArgs e)
        {
            Form_Contactedit f = new Form_Contactedit("");
            // The local group is reloaded only after the modal dialog returns, so a saved contact
            // shows at once.
            f.ShowDialog();
            do_refresh_contactlocal();
        }

        private void tsmi_edit_Click(object sender, EventArgs e)
        {
            if (this.listView_users.SelectedItems.Count > 0)
            {
                // Only the first selected item is edited, and its Tag is passed as the contact id.
                Form_Contactedit f = new Form_Contactedit(this.listView_users.SelectedItems[0].Tag.ToString());
                f.ShowDialog();
                do_refresh_contactlocal();
            }
            else
                MessageBox.Show("请选择联系人!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void tsmi_del_Click(object sender, EventArgs e)
        {
            int itemscount = this.listView_users.SelectedItems.Count;
            if (itemscount > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // Only selected items in the local group with a non-null Tag are deleted from the
                // store; public entries are skipped.
                for (int i = itemscount - 1; i >= 0; --i)
                {
                    if (this.listView_users.SelectedItems[i].Group.Tag.ToString() == "local" && this.listView_users.SelectedItems[i].Tag != null)
                    {
                        utils.contact_del(this.listView_users.SelectedItems[i].Tag.ToString());
                        this.listView_users.SelectedItems[i].Remove();
                    }
                }
                // Rebuilds the local group from the store after the deletions.
                do_refresh_contactlocal();
                this.Cursor = Cursors.Default;
            }
            else
                MessageBox.Show("请选择联系人!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void tsmi_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsmi_about_Click(object sender, EventArgs e)
        {
            this.uC_Phone1.ShowAbout();
        }

        private void tsmi_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is looked for next to the executable; any failure to open it is
                // ignored.
                Help.ShowHelp(this, Application.StartupPath + "/SmartPhone使用手册.chm");
            }
            catch (Exception)
            {
            }
        }

        private void tsmi_update_Click(object sender, EventArgs e)
        {
            utils.do_openbrowser(@"http://www.eldalin.cn/Service1.html");
        }

        #endregion

        private void timer_main_Tick(object sender, EventArgs e)
        {
            // Runs every 60000 ms, the designer interval, so public contact statuses refresh once
            // a minute; the local group is not reloaded here.
            do_refresh_contactglobal();
        }

        private void Form_Contact_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer first means no public refresh starts while the phone control
            // unregisters during closing.
            this.timer_main.Stop();
            this.uC_Phone1.UnRegister();
        }

        private void tsmi_call_Click(object sender, EventArgs e)
        {
            string calldest="";
            if (this.listView_users.SelectedItems.Count > 0)
            {
                calldest = this.listView_users.SelectedItems[0].SubItems[1].Text;
                // A call is only placed when registered and the line is idle. Otherwise nothing
                // happens.
                if (this.uC_Phone1.RegStatus && this.uC_Phone1.LineStatus == (int)CallState.IDLE)
                    this.uC_Phone1.Dial(calldest);
            }
        }

        private void tsmi_sms_Click(object sender, EventArgs e)
        {
            string dest = "";
            if (this.listView_users.SelectedItems.Count > 0)
            {
                dest = this.listView_users.SelectedItems[0].SubItems[1].Text;
                Form_sms f;
                // Prefills the SMS dialog only for 11-character numbers starting with "1"; a short
                // extension such as "6101" opens it with an empty recipient.
                if (dest.StartsWith("1") && dest.Length == 11)
                    f = new Form_sms("请输入手机号码", dest,"");
                else
                    f = new Form_sms("请输入手机号码", "", "");
                f.ShowDialog();
            }
        }

        private void tsmi_delete_Click(object sender, EventArgs e)
        {
            // Deletion of the call-history entries is left to utils, which is given the whole list
            // view.
            SOLVANIX.utils.calllist_del(this.listView_calllist);
        }

        private void contextMenuStrip_calllist_Opening(object sender, CancelEventArgs e)
        {
            // The call entry is shown only while the phone is registered and the line is idle.
            if (this.uC_Phone1.RegStatus && this.uC_Phone1.LineStatus == (int)CallState.IDLE)
                this.tsmi_callit.Visible = true;
            else
                this.tsmi_callit.Visible = false;
        }

        private void tsmi_callit_Click(object sender, EventArgs e)
        {
            string calldest = "";
            if (this.listView_calllist.SelectedItems.Count > 0 && this.listView_calllist.SelectedItems[0].Tag != null)
            {
                // Dials the selected record's Tag, not the text shown in its columns; records with
                // a null Tag are ignored.
                calldest = this.listView_calllist.SelectedItems[0].Tag.ToString();
                if (this.uC_Phone1.RegStatus && this.uC_Phone1.LineStatus == (int)CallState.IDLE)
                    this.uC_Phone1.Dial(calldest);
            }
        }

        private void contextMenuStrip_contact_Opening(object sender, CancelEventArgs e)
        {
            if (this.uC_Phone1.RegStatus && this.uC_Phone1.LineStatus == (int)CallState.IDLE)
                this.tsmi_call.Visible = true;
            else
                this.tsmi_call.Visible = false;
            // Edit and delete are offered only when the first selected contact belongs to the
            // local group.
            if (this.listView_users.SelectedItems.Count > 0 && this.listView_users.SelectedItems[0].Group.Tag.ToString() == "local")
            {
                this.tsmi_edit.Visible = true;
                this.tsmi_del.Visible = true;
            }
            else
            {
                this.tsmi_edit.Visible = false;
                this.tsmi_del.Visible = false;
            }
        }



        private void Form_Contact_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys before child controls and
            // forwards each one to the phone control.
            this.uC_Phone1.KeyUpEvent = e;
            
        }
        //调用函数实现移动
        private void menu_main_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border, so releasing mouse capture and sending WM_SYSCOMMAND with
            // SC_MOVE + HTCAPTION (0xF012) lets the system drag the window as if its caption were
            // grabbed.
            ReleaseCapture();
            SendMessage(this.Handle, Form_Contact.WM_SYSCOMMAND, Form_Contact.SC_MOVE + Form_Contact.HTCAPTION, 0);
        }

        private void menu_main_MouseClick(object sender, MouseEventArgs e)
        {

        }
        private void Form_Contact_KeyDown(object sender, KeyEventArgs e)
        {
            // Key-down events are passed on the same way as key-up events.
            this.uC_Phone1.KeyDownEvent = e;
        }

        private void Form_Contact_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on any bare part of the form also starts a window drag.
            ReleaseCapture();
            SendMessage(this.Handle, Form_Contact.WM_SYSCOMMAND, Form_Contact.SC_MOVE + Form_Contact.HTCAPTION, 0);
        }

        //话机的退出、关闭和拖动
        private void uC_Phone1_OnButtonClicked(object sender, OnButtonClickedEventArgs e)
        {
            // Button names come from the phone control; names other than these three are ignored.
            switch (e.buttonname)
            {
                case "Exit":
                    this.Close();
                    break;
                case "Hide":
                    this.WindowState = FormWindowState.Minimized;
                    break;
                case "Move":
                    // Reuses the drag handler; it never reads its event argument, so passing null
                    // is enough.
                    menu_main_MouseDown(sender, null);
                    break;
            }
        }
    }
}
