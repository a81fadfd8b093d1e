namespace SmartPhone
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class Form_Contact : Form
    {
        //引入VC方法  
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl_main;
        private System.Windows.Forms.TabPage tabPage_contact;
        private System.Windows.Forms.TabPage tabPage_phone;
        private SOLVANIX.UC_Phone uC_Phone1;
        private System.Windows.Forms.ListView listView_users;
        private System.Windows.Forms.MenuStrip menu_main;
        private System.Windows.Forms.ToolStripMenuItem tsmi_main;
        private System.Windows.Forms.ToolStripMenuItem tsmi_set;
        private System.Windows.Forms.ToolStripMenuItem tsmi_about;
        private System.Windows.Forms.ToolStripMenuItem tsmi_help;
        private System.Windows.Forms.ToolStripMenuItem tsmi_update;
        private System.Windows.Forms.ImageList imageList_small;
        private System.Windows.Forms.ImageList imageList_large;
        private ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage_calls;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip_contact;
        private ToolStripMenuItem tsmi_call;
        private ToolStripMenuItem tsmi_sms;
        private ToolStripMenuItem tsmi_local;
        private ToolStripMenuItem tsmi_add;
        private ToolStripMenuItem tsmi_edit;
        private ToolStripMenuItem tsmi_del;
        private ToolStripMenuItem tsmi_view;
        private ToolStripMenuItem tsmi_viewdetail;
        private ToolStripMenuItem tsmi_viewlist;
        private ToolStripMenuItem tsmi_viewlarge;
        private ToolStripMenuItem tsmi_viewsmall;
        private ToolStripMenuItem tsmi_tile;
        private ToolStripMenuItem tsmi_exit;
        private System.Windows.Forms.Timer timer_main;
        private ListView listView_calllist;
        private ColumnHeader columnHeader_time;
        private ColumnHeader columnHeader_no;
        private ColumnHeader columnHeader_direct;
        private ColumnHeader columnHeader_status;
        private ContextMenuStrip contextMenuStrip_calllist;
        private ToolStripMenuItem tsmi_callit;
        private ToolStripMenuItem tsmi_delete;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("公共", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("本地", System.Windows.Forms.HorizontalAlignment.Center);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Contact));
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("呼入", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("呼出", System.Windows.Forms.HorizontalAlignment.Left);
            this.panel_body = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_main = new System.Windows.Forms.TabControl();
            this.tabPage_contact = new System.Windows.Forms.TabPage();
            this.listView_users = new System.Windows.Forms.ListView();
            this.contextMenuStrip_contact = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_call = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_sms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_local = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_view = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewdetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewlist = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewlarge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewsmall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_tile = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList_large = new System.Windows.Forms.ImageList(this.components);
            this.imageList_small = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_phone = new System.Windows.Forms.TabPage();
            this.uC_Phone1 = new SOLVANIX.UC_Phone();
            this.tabPage_calls = new System.Windows.Forms.TabPage();
            this.listView_calllist = new System.Windows.Forms.ListView();
            this.columnHeader_no = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_direct = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_status = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_time = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_calllist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_callit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.tsmi_main = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_set = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_about = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer_main = new System.Windows.Forms.Timer(this.components);
            this.panel_body.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl_main.SuspendLayout();
            this.tabPage_contact.SuspendLayout();
            this.contextMenuStrip_contact.SuspendLayout();
            this.tabPage_phone.SuspendLayout();
            this.tabPage_calls.SuspendLayout();
            this.contextMenuStrip_calllist.SuspendLayout();
            this.menu_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_body
            // 
            this.panel_body.BackgroundImage = global::SmartPhone.Properties.Resources.bg_gray;
            this.panel_body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_body.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_body.Controls.Add(this.tableLayoutPanel1);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_body.Location = new System.Drawing.Point(0, 0);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(330, 690);
            this.panel_body.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tabControl_main, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.menu_main, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.89535F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.162791F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(328, 688);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl_main
            // 
            this.tabControl_main.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl_main.Controls.Add(this.tabPage_contact);
            this.tabControl_main.Controls.Add(this.tabPage_phone);
            this.tabControl_main.Controls.Add(this.tabPage_calls);
            this.tabControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_main.Location = new System.Drawing.Point(0, 34);
            this.tabControl_main.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_main.Name = "tabControl_main";
            this.tabControl_main.SelectedIndex = 0;
            this.tabControl_main.Size = new System.Drawing.Size(328, 645);
            this.tabControl_main.TabIndex = 0;
            // 
            // tabPage_contact
            // 
            this.tabPage_contact.Controls.Add(this.listView_users);
            this.tabPage_contact.Location = new System.Drawing.Point(4, 28);
            this.tabPage_contact.Name = "tabPage_contact";
            this.tabPage_contact.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_contact.Size = new System.Drawing.Size(320, 613);
            this.tabPage_contact.TabIndex = 0;
            this.tabPage_contact.Text = "联系人";
            this.tabPage_contact.UseVisualStyleBackColor = true;
            // 
            // listView_users
            // 
            this.listView_users.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView_users.ContextMenuStrip = this.contextMenuStrip_contact;
            this.listView_users.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_users.FullRowSelect = true;
            this.listView_users.GridLines = true;
            listViewGroup1.Header = "公共";
            listViewGroup1.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup1.Name = "lvg_global";
            listViewGroup1.Tag = "global";
            listViewGroup2.Header = "本地";
            listViewGroup2.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup2.Name = "lvg_local";
            listViewGroup2.Tag = "local";
            this.listView_users.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listView_users.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_users.LargeImageList = this.imageList_large;
            this.listView_users.Location = new System.Drawing.Point(3, 3);
            this.listView_users.Margin = new System.Windows.Forms.Padding(0);
            this.listView_users.Name = "listView_users";
            this.listView_users.ShowItemToolTips = true;
            this.listView_users.Size = new System.Drawing.Size(314, 607);
            this.listView_users.SmallImageList = this.imageList_small;
            this.listView_users.TabIndex = 0;
            this.toolTip1.SetToolTip(this.listView_users, "点击右键操作");
            this.listView_users.UseCompatibleStateImageBehavior = false;
            this.listView_users.View = System.Windows.Forms.View.Details;
            // 
            // contextMenuStrip_contact
            // 
            this.contextMenuStrip_contact.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_call,
            this.tsmi_sms,
            this.tsmi_local,
            this.tsmi_view});
            this.contextMenuStrip_contact.Name = "contextMenuStrip_contact";
            this.contextMenuStrip_contact.Size = new System.Drawing.Size(154, 100);
            this.contextMenuStrip_contact.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_contact_Opening);
            // 
            // tsmi_call
            // 
            this.tsmi_call.Name = "tsmi_call";
            this.tsmi_call.Size = new System.Drawing.Size(153, 24);
            this.tsmi_call.Text = "呼叫";
            this.tsmi_call.Click += new System.EventHandler(this.tsmi_call_Click);
            // 
            // tsmi_sms
            // 
            this.tsmi_sms.Name = "tsmi_sms";
            this.tsmi_sms.Size = new System.Drawing.Size(153, 24);
            this.tsmi_sms.Text = "短信";
            this.tsmi_sms.Click += new System.EventHandler(this.tsmi_sms_Click);
            // 
            // tsmi_local
            // 
            this.tsmi_local.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_add,
            this.tsmi_edit,
            this.tsmi_del});
            this.tsmi_local.Name = "tsmi_local";
            this.tsmi_local.Size = new System.Drawing.Size(153, 24);
            this.tsmi_local.Text = "本地联系人";
            // 
            // tsmi_add
            // 
            this.tsmi_add.Name = "tsmi_add";
            this.tsmi_add.Size = new System.Drawing.Size(108, 24);
            this.tsmi_add.Text = "增加";
            this.tsmi_add.Click += new System.EventHandler(this.tsmi_add_Click);
            // 
            // tsmi_edit
            // 
            this.tsmi_edit.Name = "tsmi_edit";
            this.tsmi_edit.Size = new System.Drawing.Size(108, 24);
            this.tsmi_edit.Text = "编辑";
            this.tsmi_edit.Click += new System.EventHandler(this.tsmi_edit_Click);
            // 
            // tsmi_del
            // 
            this.tsmi_del.Name = "tsmi_del";
            this.tsmi_del.Size = new System.Drawing.Size(108, 24);
            this.tsmi_del.Text = "删除";
            this.tsmi_del.Click += new System.EventHandler(this.tsmi_del_Click);
            // 
            // tsmi_view
            // 
            this.tsmi_view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_viewdetail,
            this.tsmi_viewlist,
            this.tsmi_viewlarge,
            this.tsmi_viewsmall,
            this.tsmi_tile});
            this.tsmi_view.Name = "tsmi_view";
            this.tsmi_view.Size = new System.Drawing.Size(153, 24);
            this.tsmi_view.Text = "查看";
            // 
            // tsmi_viewdetail
            // 
            this.tsmi_viewdetail.Name = "tsmi_viewdetail";
            this.tsmi_viewdetail.Size = new System.Drawing.Size(123, 24);
            this.tsmi_viewdetail.Text = "详细";
            this.tsmi_viewdetail.Click += new System.EventHandler(this.tsmi_viewdetail_Click);
            // 
            // tsmi_viewlist
            // 
            this.tsmi_viewlist.Name = "tsmi_viewlist";
            this.tsmi_viewlist.Size = new System.Drawing.Size(123, 24);
            this.tsmi_viewlist.Text = "列表";
            this.tsmi_viewlist.Click += new System.EventHandler(this.tsmi_viewlist_Click);
            // 
            // tsmi_viewlarge
            // 
            this.tsmi_viewlarge.Name = "tsmi_viewlarge";
            this.tsmi_viewlarge.Size = new System.Drawing.Size(123, 24);
            this.tsmi_viewlarge.Text = "大图标";
            this.tsmi_viewlarge.Click += new System.EventHandler(this.tsmi_viewlarge_Click);
            // 
            // tsmi_viewsmall
            // 
            this.tsmi_viewsmall.Name = "tsmi_viewsmall";
            this.tsmi_viewsmall.Size = new System.Drawing.Size(123, 24);
            this.tsmi_viewsmall.Text = "小图标";
            this.tsmi_viewsmall.Click += new System.EventHandler(this.tsmi_viewsmall_Click);
            // 
            // tsmi_tile
            // 
            this.tsmi_tile.Name = "tsmi_tile";
            this.tsmi_tile.Size = new System.Drawing.Size(123, 24);
            this.tsmi_tile.Text = "平铺";
            this.tsmi_tile.Click += new System.EventHandler(this.tsmi_tile_Click);
            // 
            // imageList_large
            // 
            this.imageList_large.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_large.ImageStream")));
            this.imageList_large.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_large.Images.SetKeyName(0, "contacts.png");
            this.imageList_large.Images.SetKeyName(1, "globalcon.png");
            this.imageList_large.Images.SetKeyName(2, "globalcon_gray.png");
            this.imageList_large.Images.SetKeyName(3, "globalcon_red.png");
            this.imageList_large.Images.SetKeyName(4, "localcon.png");
            this.imageList_large.Images.SetKeyName(5, "localcon_gray.png");
            this.imageList_large.Images.SetKeyName(6, "phone.png");
            this.imageList_large.Images.SetKeyName(7, "smslarge.png");
            // 
            // imageList_small
            // 
            this.imageList_small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_small.ImageStream")));
            this.imageList_small.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_small.Images.SetKeyName(0, "contacts.png");
            this.imageList_small.Images.SetKeyName(1, "globalcon.png");
            this.imageList_small.Images.SetKeyName(2, "globalcon_gray.png");
            this.imageList_small.Images.SetKeyName(3, "globalcon_red.png");
            this.imageList_small.Images.SetKeyName(4, "localcon.png");
            this.imageList_small.Images.SetKeyName(5, "localcon_gray.png");
            this.imageList_small.Images.SetKeyName(6, "phone.png");
            this.imageList_small.Images.SetKeyName(7, "smslarge.png");
            // 
            // tabPage_phone
            // 
            this.tabPage_phone.Controls.Add(this.uC_Phone1);
            this.tabPage_phone.Location = new System.Drawing.Point(4, 28);
            this.tabPage_phone.Name = "tabPage_phone";
            this.tabPage_phone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_phone.Size = new System.Drawing.Size(320, 613);
            this.tabPage_phone.TabIndex = 1;
            this.tabPage_phone.Text = "拨号盘";
            this.tabPage_phone.UseVisualStyleBackColor = true;
            // 
            // uC_Phone1
            // 
            this.uC_Phone1.AllowDrop = true;
            this.uC_Phone1.AutoAnswer = false;
            this.uC_Phone1.AutoBoot = false;
            this.uC_Phone1.AutoRegister = true;
            this.uC_Phone1.AutoSize = true;
            this.uC_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.uC_Phone1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.uC_Phone1.BusyCall = false;
            this.uC_Phone1.CDRListView = null;
            this.uC_Phone1.ConfigFileName = "";
            this.uC_Phone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Phone1.DSP_AAGC = true;
            this.uC_Phone1.DSP_AGC = true;
            this.uC_Phone1.DSP_CN = true;
            this.uC_Phone1.DSP_EC = false;
            this.uC_Phone1.DSP_NR = true;
            this.uC_Phone1.HostName = "demo.pbx.example";
            this.uC_Phone1.InputDevice = 2;
            this.uC_Phone1.Location = new System.Drawing.Point(3, 3);
            this.uC_Phone1.Margin = new System.Windows.Forms.Padding(0);
            this.uC_Phone1.MaximumSize = new System.Drawing.Size(293, 537);
            this.uC_Phone1.MicBoot = false;
            this.uC_Phone1.MicVolume = -1;
            this.uC_Phone1.MinimumSize = new System.Drawing.Size(293, 537);
            this.uC_Phone1.Mute = false;
            this.uC_Phone1.Name = "uC_Phone1";
            this.uC_Phone1.OutputDevice = 6;
            this.uC_Phone1.Password = "<password>";
            this.uC_Phone1.PhoneNumber = "6101";
            this.uC_Phone1.RemotePort = 4569;
            this.uC_Phone1.RingBack = true;
            this.uC_Phone1.RingDevice = 6;
            this.uC_Phone1.Size = new System.Drawing.Size(293, 537);
            this.uC_Phone1.SpeakerVolume = -1;
            this.uC_Phone1.TabIndex = 0;
            this.uC_Phone1.UseOnLan = false;
            this.uC_Phone1.UserID = "6101";
            this.uC_Phone1.WithAgent = false;
            this.uC_Phone1.OnButtonClicked += new SOLVANIX.UC_Phone.OnButtonClickedHandle(this.uC_Phone1_OnButtonClicked);
            // 
            // tabPage_calls
            // 
            this.tabPage_calls.Controls.Add(this.listView_calllist);
            this.tabPage_calls.Location = new System.Drawing.Point(4, 28);
            this.tabPage_calls.Name = "tabPage_calls";
            this.tabPage_calls.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_calls.Size = new System.Drawing.Size(320, 613);
            this.tabPage_calls.TabIndex = 2;
            this.tabPage_calls.Text = "呼叫记录";
            this.tabPage_calls.UseVisualStyleBackColor = true;
            // 
            // listView_calllist
            // 
            this.listView_calllist.BackColor = System.Drawing.Color.White;
            this.listView_calllist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_no,
            this.columnHeader_direct,
            this.columnHeader_status,
            this.columnHeader_time});
            this.listView_calllist.ContextMenuStrip = this.contextMenuStrip_calllist;
            this.listView_calllist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_calllist.FullRowSelect = true;
            this.listView_calllist.GridLines = true;
            listViewGroup3.Header = "呼入";
            listViewGroup3.Name = "listViewGroup_in";
            listViewGroup3.Tag = "in";
            listViewGroup4.Header = "呼出";
            listViewGroup4.Name = "listViewGroup_out";
            listViewGroup4.Tag = "out";
            this.listView_calllist.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            this.listView_calllist.Location = new System.Drawing.Point(3, 3);
            this.listView_calllist.Margin = new System.Windows.Forms.Padding(0);
            this.listView_calllist.Name = "listView_calllist";
            this.listView_calllist.Size = new System.Drawing.Size(314, 607);
            this.listView_calllist.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView_calllist.TabIndex = 0;
            this.listView_calllist.UseCompatibleStateImageBehavior = false;
            this.listView_calllist.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_no
            // 
            this.columnHeader_no.Text = "号码";
            this.columnHeader_no.Width = 120;
            // 
            // columnHeader_direct
            // 
            this.columnHeader_direct.Text = "方向";
            // 
            // columnHeader_status
            // 
            this.columnHeader_status.Text = "状态";
            // 
            // columnHeader_time
            // 
            this.columnHeader_time.Tag = "time";
            this.columnHeader_time.Text = " 时间";
            this.columnHeader_time.Width = 150;
            // 
            // contextMenuStrip_calllist
            // 
            this.contextMenuStrip_calllist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_callit,
            this.tsmi_delete});
            this.contextMenuStrip_calllist.Name = "contextMenuStrip_calllist";
            this.contextMenuStrip_calllist.Size = new System.Drawing.Size(109, 52);
            this.contextMenuStrip_calllist.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_calllist_Opening);
            // 
            // tsmi_callit
            // 
            this.tsmi_callit.Name = "tsmi_callit";
            this.tsmi_callit.Size = new System.Drawing.Size(108, 24);
            this.tsmi_callit.Text = "呼叫";
            this.tsmi_callit.Click += new System.EventHandler(this.tsmi_callit_Click);
            // 
            // tsmi_delete
            // 
            this.tsmi_delete.Name = "tsmi_delete";
            this.tsmi_delete.Size = new System.Drawing.Size(108, 24);
            this.tsmi_delete.Text = "删除";
            this.tsmi_delete.Click += new System.EventHandler(this.tsmi_delete_Click);
            // 
            // menu_main
            // 
            this.menu_main.BackgroundImage = global::SmartPhone.Properties.Resources.bg_red;
            this.menu_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_main});
            this.menu_main.Location = new System.Drawing.Point(0, 0);
            this.menu_main.Name = "menu_main";
            this.menu_main.Size = new System.Drawing.Size(328, 28);
            this.menu_main.TabIndex = 1;
            this.menu_main.Text = "系统";
            this.menu_main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.menu_main_MouseClick);
            this.menu_main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menu_main_MouseDown);
            // 
            // tsmi_main
            // 
            this.tsmi_main.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_set,
            this.tsmi_about,
            this.tsmi_help,
            this.tsmi_update,
            this.tsmi_exit});
            this.tsmi_main.Name = "tsmi_main";
            this.tsmi_main.Size = new System.Drawing.Size(51, 24);
            this.tsmi_main.Text = "系统";
            // 
            // tsmi_set
            // 
            this.tsmi_set.Name = "tsmi_set";
            this.tsmi_set.Size = new System.Drawing.Size(138, 24);
            this.tsmi_set.Text = "设置";
            this.tsmi_set.Click += new System.EventHandler(this.tsmi_set_Click);
            // 
            // tsmi_about
            // 
            this.tsmi_about.Name = "tsmi_about";
            this.tsmi_about.Size = new System.Drawing.Size(138, 24);
            this.tsmi_about.Text = "关于";
            this.tsmi_about.Click += new System.EventHandler(this.tsmi_about_Click);
            // 
            // tsmi_help
            // 
            this.tsmi_help.Name = "tsmi_help";
            this.tsmi_help.Size = new System.Drawing.Size(138, 24);
            this.tsmi_help.Text = "帮助";
            this.tsmi_help.Click += new System.EventHandler(this.tsmi_help_Click);
            // 
            // tsmi_update
            // 
            this.tsmi_update.Name = "tsmi_update";
            this.tsmi_update.Size = new System.Drawing.Size(138, 24);
            this.tsmi_update.Text = "检查更新";
            this.tsmi_update.Click += new System.EventHandler(this.tsmi_update_Click);
            // 
            // tsmi_exit
            // 
            this.tsmi_exit.Name = "tsmi_exit";
            this.tsmi_exit.Size = new System.Drawing.Size(138, 24);
            this.tsmi_exit.Text = "退出";
            this.tsmi_exit.Click += new System.EventHandler(this.tsmi_exit_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // timer_main
            // 
            this.timer_main.Enabled = true;
            this.timer_main.Interval = 60000;
            this.timer_main.Tick += new System.EventHandler(this.timer_main_Tick);
            // 
            // Form_Contact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F,15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImage = global::SmartPhone.Properties.Resources.bg_gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(330, 690);
            this.Controls.Add(this.panel_body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(330, 690);
            this.MinimumSize = new System.Drawing.Size(330, 690);
            this.Name = "Form_Contact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SmartPhone";
            this.Load += new System.EventHandler(this.Form_Contact_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_Contact_MouseDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Contact_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Contact_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Contact_KeyDown);
            this.panel_body.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl_main.ResumeLayout(false);
            this.tabPage_contact.ResumeLayout(false);
            this.contextMenuStrip_contact.ResumeLayout(false);
            this.tabPage_phone.ResumeLayout(false);
            this.tabPage_phone.PerformLayout();
            this.tabPage_calls.ResumeLayout(false);
            this.contextMenuStrip_calllist.ResumeLayout(false);
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
