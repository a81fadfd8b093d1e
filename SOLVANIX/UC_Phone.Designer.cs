namespace SOLVANIX
{
    partial class UC_Phone
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Phone));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bt_contact = new System.Windows.Forms.Button();
            this.bt_redial = new System.Windows.Forms.Button();
            this.bt_reject = new System.Windows.Forms.Button();
            this.bt_hold = new System.Windows.Forms.Button();
            this.bt_hangup = new System.Windows.Forms.Button();
            this.bt_dial = new System.Windows.Forms.Button();
            this.bt_tran = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_mute = new System.Windows.Forms.Button();
            this.bt_autoanswer = new System.Windows.Forms.Button();
            this.bt_busycall = new System.Windows.Forms.Button();
            this.pictureBox_line = new System.Windows.Forms.PictureBox();
            this.pictureBox_register = new System.Windows.Forms.PictureBox();
            this.pb_exit = new System.Windows.Forms.PictureBox();
            this.timer_talk = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip_main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_register = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_unregister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_about = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_aboutocx = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_frame = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_callname = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_callname = new System.Windows.Forms.Label();
            this.tableLayoutPanel_callnum = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_callnumber = new System.Windows.Forms.Label();
            this.lbl_codec = new System.Windows.Forms.Label();
            this.tableLayoutPanel_key = new System.Windows.Forms.TableLayoutPanel();
            this.bt_key3 = new System.Windows.Forms.Button();
            this.bt_key6 = new System.Windows.Forms.Button();
            this.bt_key5 = new System.Windows.Forms.Button();
            this.bt_key9 = new System.Windows.Forms.Button();
            this.bt_key8 = new System.Windows.Forms.Button();
            this.bt_star = new System.Windows.Forms.Button();
            this.bt_key7 = new System.Windows.Forms.Button();
            this.bt_pound = new System.Windows.Forms.Button();
            this.bt_key0 = new System.Windows.Forms.Button();
            this.bt_key4 = new System.Windows.Forms.Button();
            this.bt_key1 = new System.Windows.Forms.Button();
            this.bt_key2 = new System.Windows.Forms.Button();
            this.tableLayoutPanel_bottomkey = new System.Windows.Forms.TableLayoutPanel();
            this.panel_level = new System.Windows.Forms.Panel();
            this.pictureBox_speakerlevel = new System.Windows.Forms.PictureBox();
            this.pictureBox_miclevel = new System.Windows.Forms.PictureBox();
            this.lbl_phoneno = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxmic = new System.Windows.Forms.PictureBox();
            this.pictureBox_speaker = new System.Windows.Forms.PictureBox();
            this.trackBar_vol = new System.Windows.Forms.TrackBar();
            this.trackBar_mic = new System.Windows.Forms.TrackBar();
            this.tableLayoutPanel_status = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_icon = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox_voicemail = new System.Windows.Forms.PictureBox();
            this.pictureBox_call = new System.Windows.Forms.PictureBox();
            this.panel_red = new System.Windows.Forms.Panel();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.axMVBphone1 = new AxMVBphoneLib.AxMVBphone();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_line)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_register)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_exit)).BeginInit();
            this.contextMenuStrip_main.SuspendLayout();
            this.panel_frame.SuspendLayout();
            this.tableLayoutPanel_main.SuspendLayout();
            this.tableLayoutPanel_callname.SuspendLayout();
            this.tableLayoutPanel_callnum.SuspendLayout();
            this.tableLayoutPanel_key.SuspendLayout();
            this.tableLayoutPanel_bottomkey.SuspendLayout();
            this.panel_level.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_speakerlevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_miclevel)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_speaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_vol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_mic)).BeginInit();
            this.tableLayoutPanel_status.SuspendLayout();
            this.flowLayoutPanel_icon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_voicemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_call)).BeginInit();
            this.panel_red.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axMVBphone1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "红音量条.png");
            this.imageList1.Images.SetKeyName(1, "灰.png");
            this.imageList1.Images.SetKeyName(2, "蓝.png");
            this.imageList1.Images.SetKeyName(3, "忙.png");
            this.imageList1.Images.SetKeyName(4, "条.jpg");
            this.imageList1.Images.SetKeyName(5, "闲.png");
            this.imageList1.Images.SetKeyName(6, "音量标.png");
            this.imageList1.Images.SetKeyName(7, "音量底图.png");
            this.imageList1.Images.SetKeyName(8, "红音量条.png");
            this.imageList1.Images.SetKeyName(9, "条_callnum.jpg");
            this.imageList1.Images.SetKeyName(10, "条_graybar.jpg");
            this.imageList1.Images.SetKeyName(11, "条_redbar.jpg");
            this.imageList1.Images.SetKeyName(12, "条_status.jpg");
            this.imageList1.Images.SetKeyName(13, "音量底图.png");
            this.imageList1.Images.SetKeyName(14, "条_callname.jpg");
            this.imageList1.Images.SetKeyName(15, "断开.jpg");
            this.imageList1.Images.SetKeyName(16, "空闲.jpg");
            this.imageList1.Images.SetKeyName(17, "来电2.gif");
            this.imageList1.Images.SetKeyName(18, "留言.jpg");
            this.imageList1.Images.SetKeyName(19, "去电2.gif");
            this.imageList1.Images.SetKeyName(20, "通话.jpg");
            this.imageList1.Images.SetKeyName(21, "未注册.jpg");
            this.imageList1.Images.SetKeyName(22, "振铃.jpg");
            this.imageList1.Images.SetKeyName(23, "注册.jpg");
            // 
            // bt_contact
            // 
            this.bt_contact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_contact.BackgroundImage")));
            this.bt_contact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_contact.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_contact.FlatAppearance.BorderSize = 0;
            this.bt_contact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_contact.Location = new System.Drawing.Point(0, 80);
            this.bt_contact.Margin = new System.Windows.Forms.Padding(0);
            this.bt_contact.Name = "bt_contact";
            this.bt_contact.Size = new System.Drawing.Size(50, 40);
            this.bt_contact.TabIndex = 4;
            this.bt_contact.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_contact, "联系人");
            this.bt_contact.UseVisualStyleBackColor = true;
            this.bt_contact.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_contact.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_contact_Click);
            this.bt_contact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_contact.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_contact.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_redial
            // 
            this.bt_redial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_redial.BackgroundImage")));
            this.bt_redial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_redial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_redial.Enabled = false;
            this.bt_redial.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_redial.FlatAppearance.BorderSize = 0;
            this.bt_redial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_redial.Location = new System.Drawing.Point(0, 40);
            this.bt_redial.Margin = new System.Windows.Forms.Padding(0);
            this.bt_redial.Name = "bt_redial";
            this.bt_redial.Size = new System.Drawing.Size(50, 40);
            this.bt_redial.TabIndex = 4;
            this.bt_redial.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_redial, "重拨");
            this.bt_redial.UseVisualStyleBackColor = true;
            this.bt_redial.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_redial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_redial_Click);
            this.bt_redial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_redial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_redial.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_reject
            // 
            this.bt_reject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_reject.BackgroundImage")));
            this.bt_reject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_reject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_reject.Enabled = false;
            this.bt_reject.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_reject.FlatAppearance.BorderSize = 0;
            this.bt_reject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_reject.Location = new System.Drawing.Point(200, 40);
            this.bt_reject.Margin = new System.Windows.Forms.Padding(0);
            this.bt_reject.Name = "bt_reject";
            this.bt_reject.Size = new System.Drawing.Size(51, 40);
            this.bt_reject.TabIndex = 4;
            this.bt_reject.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_reject, "拒接");
            this.bt_reject.UseVisualStyleBackColor = true;
            this.bt_reject.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_reject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_reject_Click);
            this.bt_reject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_reject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_reject.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_hold
            // 
            this.bt_hold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_hold.BackgroundImage")));
            this.bt_hold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_hold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_hold.Enabled = false;
            this.bt_hold.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_hold.FlatAppearance.BorderSize = 0;
            this.bt_hold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_hold.Location = new System.Drawing.Point(200, 80);
            this.bt_hold.Margin = new System.Windows.Forms.Padding(0);
            this.bt_hold.Name = "bt_hold";
            this.bt_hold.Size = new System.Drawing.Size(51, 40);
            this.bt_hold.TabIndex = 4;
            this.bt_hold.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_hold, "保持");
            this.bt_hold.UseVisualStyleBackColor = true;
            this.bt_hold.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_hold.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_hold_Click);
            this.bt_hold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_hold_MouseDown);
            this.bt_hold.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_hold_MouseUp);
            this.bt_hold.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_hangup
            // 
            this.bt_hangup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_hangup.BackgroundImage")));
            this.bt_hangup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_hangup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_hangup.Enabled = false;
            this.bt_hangup.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_hangup.FlatAppearance.BorderSize = 0;
            this.bt_hangup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_hangup.Location = new System.Drawing.Point(200, 120);
            this.bt_hangup.Margin = new System.Windows.Forms.Padding(0);
            this.bt_hangup.Name = "bt_hangup";
            this.bt_hangup.Size = new System.Drawing.Size(51, 42);
            this.bt_hangup.TabIndex = 4;
            this.bt_hangup.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_hangup, "挂机");
            this.bt_hangup.UseVisualStyleBackColor = true;
            this.bt_hangup.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_hangup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_hangup_Click);
            this.bt_hangup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_hangup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_hangup.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_dial
            // 
            this.bt_dial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_dial.BackgroundImage")));
            this.bt_dial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_dial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_dial.Enabled = false;
            this.bt_dial.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_dial.FlatAppearance.BorderSize = 0;
            this.bt_dial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_dial.Location = new System.Drawing.Point(0, 120);
            this.bt_dial.Margin = new System.Windows.Forms.Padding(0);
            this.bt_dial.Name = "bt_dial";
            this.bt_dial.Size = new System.Drawing.Size(50, 42);
            this.bt_dial.TabIndex = 4;
            this.bt_dial.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_dial, "拨号或接听");
            this.bt_dial.UseVisualStyleBackColor = true;
            this.bt_dial.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_dial.Click += new System.EventHandler(this.bt_dial_Click);
            this.bt_dial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_dial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_dial.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_tran
            // 
            this.bt_tran.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_tran.BackgroundImage")));
            this.bt_tran.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_tran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_tran.Enabled = false;
            this.bt_tran.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_tran.FlatAppearance.BorderSize = 0;
            this.bt_tran.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_tran.Location = new System.Drawing.Point(0, 0);
            this.bt_tran.Margin = new System.Windows.Forms.Padding(0);
            this.bt_tran.Name = "bt_tran";
            this.bt_tran.Size = new System.Drawing.Size(50, 40);
            this.bt_tran.TabIndex = 1;
            this.bt_tran.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_tran, "转接");
            this.bt_tran.UseVisualStyleBackColor = true;
            this.bt_tran.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_tran.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_tran_Click);
            this.bt_tran.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_tran.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_tran.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_del
            // 
            this.bt_del.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_del.BackgroundImage")));
            this.bt_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_del.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_del.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_del.FlatAppearance.BorderSize = 0;
            this.bt_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_del.Location = new System.Drawing.Point(200, 0);
            this.bt_del.Margin = new System.Windows.Forms.Padding(0);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(51, 40);
            this.bt_del.TabIndex = 4;
            this.bt_del.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_del, "删除输入");
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_del.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_del_Click);
            this.bt_del.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_del.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_del.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_mute
            // 
            this.bt_mute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_mute.BackgroundImage")));
            this.bt_mute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_mute.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_mute.FlatAppearance.BorderSize = 0;
            this.bt_mute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_mute.Location = new System.Drawing.Point(83, 0);
            this.bt_mute.Margin = new System.Windows.Forms.Padding(0);
            this.bt_mute.Name = "bt_mute";
            this.bt_mute.Size = new System.Drawing.Size(83, 40);
            this.bt_mute.TabIndex = 6;
            this.bt_mute.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_mute, "麦克静音");
            this.bt_mute.UseVisualStyleBackColor = true;
            this.bt_mute.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_mute.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_mute_Click);
            this.bt_mute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_mute.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_mute.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_autoanswer
            // 
            this.bt_autoanswer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_autoanswer.BackgroundImage")));
            this.bt_autoanswer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_autoanswer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_autoanswer.FlatAppearance.BorderSize = 0;
            this.bt_autoanswer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_autoanswer.Location = new System.Drawing.Point(0, 0);
            this.bt_autoanswer.Margin = new System.Windows.Forms.Padding(0);
            this.bt_autoanswer.Name = "bt_autoanswer";
            this.bt_autoanswer.Size = new System.Drawing.Size(83, 40);
            this.bt_autoanswer.TabIndex = 5;
            this.bt_autoanswer.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_autoanswer, "自动接听");
            this.bt_autoanswer.UseVisualStyleBackColor = true;
            this.bt_autoanswer.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_autoanswer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_autoanswer_Click);
            this.bt_autoanswer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_autoanswer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_autoanswer.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_busycall
            // 
            this.bt_busycall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_busycall.BackgroundImage")));
            this.bt_busycall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_busycall.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_busycall.FlatAppearance.BorderSize = 0;
            this.bt_busycall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_busycall.Location = new System.Drawing.Point(166, 0);
            this.bt_busycall.Margin = new System.Windows.Forms.Padding(0);
            this.bt_busycall.Name = "bt_busycall";
            this.bt_busycall.Size = new System.Drawing.Size(85, 40);
            this.bt_busycall.TabIndex = 7;
            this.bt_busycall.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_busycall, "免打扰");
            this.bt_busycall.UseVisualStyleBackColor = true;
            this.bt_busycall.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_busycall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_busycall_Click);
            this.bt_busycall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_busycall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_busycall.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // pictureBox_line
            // 
            this.pictureBox_line.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_line.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_line.Image = global::SOLVANIX.Properties.Resources.断开;
            this.pictureBox_line.Location = new System.Drawing.Point(74, 0);
            this.pictureBox_line.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pictureBox_line.MaximumSize = new System.Drawing.Size(32, 32);
            this.pictureBox_line.Name = "pictureBox_line";
            this.pictureBox_line.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_line.TabIndex = 17;
            this.pictureBox_line.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_line, "断开");
            // 
            // pictureBox_register
            // 
            this.pictureBox_register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_register.Image = global::SOLVANIX.Properties.Resources.未注册;
            this.pictureBox_register.Location = new System.Drawing.Point(158, 0);
            this.pictureBox_register.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pictureBox_register.MaximumSize = new System.Drawing.Size(32, 32);
            this.pictureBox_register.Name = "pictureBox_register";
            this.pictureBox_register.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_register.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_register.TabIndex = 15;
            this.pictureBox_register.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_register, "未注册");
            // 
            // pb_exit
            // 
            this.pb_exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_exit.BackgroundImage")));
            this.pb_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_exit.Cursor = System.Windows.Forms.Cursors.Default;
            this.pb_exit.Location = new System.Drawing.Point(120, 453);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.Size = new System.Drawing.Size(69, 84);
            this.pb_exit.TabIndex = 14;
            this.pb_exit.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_exit, "退出");
            this.pb_exit.MouseLeave += new System.EventHandler(this.pb_exit_MouseLeave);
            this.pb_exit.Click += new System.EventHandler(this.pb_exit_Click);
            this.pb_exit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pb_exit_MouseClick);
            this.pb_exit.MouseEnter += new System.EventHandler(this.pb_exit_MouseEnter);
            // 
            // timer_talk
            // 
            this.timer_talk.Interval = 1000;
            this.timer_talk.Tick += new System.EventHandler(this.timer_talk_Tick);
            // 
            // contextMenuStrip_main
            // 
            this.contextMenuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_register,
            this.tsmi_unregister,
            this.tsmi_setting,
            this.tsmi_help,
            this.tsmi_about,
            this.tsmi_aboutocx,
            this.tsmi_update,
            this.tsmi_exit});
            this.contextMenuStrip_main.Name = "contextMenuStrip_main";
            this.contextMenuStrip_main.Size = new System.Drawing.Size(259, 218);
            this.contextMenuStrip_main.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_main_Opening);
            // 
            // tsmi_register
            // 
            this.tsmi_register.Name = "tsmi_register";
            this.tsmi_register.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmi_register.Size = new System.Drawing.Size(258, 24);
            this.tsmi_register.Text = "注册";
            this.tsmi_register.Click += new System.EventHandler(this.tsmi_register_Click);
            // 
            // tsmi_unregister
            // 
            this.tsmi_unregister.Name = "tsmi_unregister";
            this.tsmi_unregister.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.tsmi_unregister.Size = new System.Drawing.Size(258, 24);
            this.tsmi_unregister.Text = "注销";
            this.tsmi_unregister.Click += new System.EventHandler(this.tsmi_unregister_Click);
            // 
            // tsmi_setting
            // 
            this.tsmi_setting.Name = "tsmi_setting";
            this.tsmi_setting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmi_setting.Size = new System.Drawing.Size(258, 24);
            this.tsmi_setting.Text = "设置";
            this.tsmi_setting.Click += new System.EventHandler(this.tsmi_setting_Click);
            // 
            // tsmi_help
            // 
            this.tsmi_help.Name = "tsmi_help";
            this.tsmi_help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmi_help.Size = new System.Drawing.Size(258, 24);
            this.tsmi_help.Text = "帮助";
            this.tsmi_help.Click += new System.EventHandler(this.tsmi_help_Click);
            // 
            // tsmi_about
            // 
            this.tsmi_about.Name = "tsmi_about";
            this.tsmi_about.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmi_about.Size = new System.Drawing.Size(258, 24);
            this.tsmi_about.Text = "关于 SmartPhone";
            this.tsmi_about.Click += new System.EventHandler(this.tsmi_about_Click);
            // 
            // tsmi_aboutocx
            // 
            this.tsmi_aboutocx.Name = "tsmi_aboutocx";
            this.tsmi_aboutocx.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmi_aboutocx.Size = new System.Drawing.Size(258, 24);
            this.tsmi_aboutocx.Text = "关于 IAXOCX";
            this.tsmi_aboutocx.Click += new System.EventHandler(this.tsmi_aboutocx_Click);
            // 
            // tsmi_update
            // 
            this.tsmi_update.Name = "tsmi_update";
            this.tsmi_update.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsmi_update.Size = new System.Drawing.Size(258, 24);
            this.tsmi_update.Text = "检查更新";
            this.tsmi_update.Click += new System.EventHandler(this.tsmi_update_Click);
            // 
            // tsmi_exit
            // 
            this.tsmi_exit.Name = "tsmi_exit";
            this.tsmi_exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmi_exit.Size = new System.Drawing.Size(258, 24);
            this.tsmi_exit.Text = "退出";
            this.tsmi_exit.Click += new System.EventHandler(this.tsmi_exit_Click);
            // 
            // panel_frame
            // 
            this.panel_frame.BackgroundImage = global::SOLVANIX.Properties.Resources.phoneboard1;
            this.panel_frame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_frame.Controls.Add(this.tableLayoutPanel_main);
            this.panel_frame.Controls.Add(this.pb_exit);
            this.panel_frame.Controls.Add(this.label1);
            this.panel_frame.Controls.Add(this.axMVBphone1);
            this.panel_frame.Location = new System.Drawing.Point(0, 0);
            this.panel_frame.Margin = new System.Windows.Forms.Padding(0);
            this.panel_frame.Name = "panel_frame";
            this.panel_frame.Size = new System.Drawing.Size(293, 537);
            this.panel_frame.TabIndex = 15;
            this.panel_frame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_frame_MouseDown);
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutPanel_main.ColumnCount = 1;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_callname, 0, 5);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_callnum, 0, 4);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_key, 0, 6);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_bottomkey, 0, 7);
            this.tableLayoutPanel_main.Controls.Add(this.panel_level, 0, 1);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_status, 0, 3);
            this.tableLayoutPanel_main.Controls.Add(this.panel_red, 0, 2);
            this.tableLayoutPanel_main.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(23, 57);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.RowCount = 8;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.57143F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43695F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.09384F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.85044F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(251, 392);
            this.tableLayoutPanel_main.TabIndex = 0;
            // 
            // tableLayoutPanel_callname
            // 
            this.tableLayoutPanel_callname.BackgroundImage = global::SOLVANIX.Properties.Resources.条_callname;
            this.tableLayoutPanel_callname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel_callname.ColumnCount = 2;
            this.tableLayoutPanel_callname.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.6F));
            this.tableLayoutPanel_callname.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.4F));
            this.tableLayoutPanel_callname.Controls.Add(this.lbl_callname, 1, 0);
            this.tableLayoutPanel_callname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_callname.Location = new System.Drawing.Point(0, 152);
            this.tableLayoutPanel_callname.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_callname.Name = "tableLayoutPanel_callname";
            this.tableLayoutPanel_callname.RowCount = 1;
            this.tableLayoutPanel_callname.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_callname.Size = new System.Drawing.Size(251, 38);
            this.tableLayoutPanel_callname.TabIndex = 0;
            // 
            // lbl_callname
            // 
            this.lbl_callname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_callname.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_callname.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_callname.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_callname.ImageKey = "(无)";
            this.lbl_callname.Location = new System.Drawing.Point(37, 3);
            this.lbl_callname.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_callname.Name = "lbl_callname";
            this.lbl_callname.Size = new System.Drawing.Size(211, 32);
            this.lbl_callname.TabIndex = 17;
            this.lbl_callname.Text = "EldaLin";
            this.lbl_callname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel_callnum
            // 
            this.tableLayoutPanel_callnum.BackgroundImage = global::SOLVANIX.Properties.Resources.条_callnum;
            this.tableLayoutPanel_callnum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel_callnum.ColumnCount = 3;
            this.tableLayoutPanel_callnum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.6F));
            this.tableLayoutPanel_callnum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.8F));
            this.tableLayoutPanel_callnum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.2F));
            this.tableLayoutPanel_callnum.Controls.Add(this.lbl_callnumber, 2, 0);
            this.tableLayoutPanel_callnum.Controls.Add(this.lbl_codec, 1, 0);
            this.tableLayoutPanel_callnum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_callnum.Location = new System.Drawing.Point(0, 117);
            this.tableLayoutPanel_callnum.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_callnum.Name = "tableLayoutPanel_callnum";
            this.tableLayoutPanel_callnum.RowCount = 1;
            this.tableLayoutPanel_callnum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_callnum.Size = new System.Drawing.Size(251, 35);
            this.tableLayoutPanel_callnum.TabIndex = 0;
            // 
            // lbl_callnumber
            // 
            this.lbl_callnumber.AllowDrop = true;
            this.lbl_callnumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_callnumber.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_callnumber.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_callnumber.Location = new System.Drawing.Point(94, 3);
            this.lbl_callnumber.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_callnumber.Name = "lbl_callnumber";
            this.lbl_callnumber.Size = new System.Drawing.Size(154, 29);
            this.lbl_callnumber.TabIndex = 16;
            this.lbl_callnumber.Text = "4000123456";
            this.lbl_callnumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_callnumber.DoubleClick += new System.EventHandler(this.lbl_callnumber_DoubleClick);
            // 
            // lbl_codec
            // 
            this.lbl_codec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_codec.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_codec.ForeColor = System.Drawing.Color.Gray;
            this.lbl_codec.Location = new System.Drawing.Point(34, 0);
            this.lbl_codec.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_codec.Name = "lbl_codec";
            this.lbl_codec.Size = new System.Drawing.Size(57, 35);
            this.lbl_codec.TabIndex = 17;
            this.lbl_codec.Text = "G711U";
            this.lbl_codec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel_key
            // 
            this.tableLayoutPanel_key.ColumnCount = 5;
            this.tableLayoutPanel_key.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_key.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_key.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_key.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_key.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_key.Controls.Add(this.bt_contact, 0, 2);
            this.tableLayoutPanel_key.Controls.Add(this.bt_redial, 0, 1);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key3, 3, 0);
            this.tableLayoutPanel_key.Controls.Add(this.bt_reject, 4, 1);
            this.tableLayoutPanel_key.Controls.Add(this.bt_hold, 4, 2);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key6, 3, 1);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key5, 2, 1);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key9, 3, 2);
            this.tableLayoutPanel_key.Controls.Add(this.bt_hangup, 4, 3);
            this.tableLayoutPanel_key.Controls.Add(this.bt_dial, 0, 3);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key8, 2, 2);
            this.tableLayoutPanel_key.Controls.Add(this.bt_star, 1, 3);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key7, 1, 2);
            this.tableLayoutPanel_key.Controls.Add(this.bt_pound, 3, 3);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key0, 2, 3);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key4, 1, 1);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key1, 1, 0);
            this.tableLayoutPanel_key.Controls.Add(this.bt_tran, 0, 0);
            this.tableLayoutPanel_key.Controls.Add(this.bt_del, 4, 0);
            this.tableLayoutPanel_key.Controls.Add(this.bt_key2, 2, 0);
            this.tableLayoutPanel_key.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_key.Location = new System.Drawing.Point(0, 190);
            this.tableLayoutPanel_key.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_key.Name = "tableLayoutPanel_key";
            this.tableLayoutPanel_key.RowCount = 4;
            this.tableLayoutPanel_key.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_key.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_key.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_key.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_key.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_key.Size = new System.Drawing.Size(251, 162);
            this.tableLayoutPanel_key.TabIndex = 9;
            // 
            // bt_key3
            // 
            this.bt_key3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key3.BackgroundImage")));
            this.bt_key3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key3.Enabled = false;
            this.bt_key3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key3.FlatAppearance.BorderSize = 0;
            this.bt_key3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key3.Location = new System.Drawing.Point(150, 0);
            this.bt_key3.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key3.Name = "bt_key3";
            this.bt_key3.Size = new System.Drawing.Size(50, 40);
            this.bt_key3.TabIndex = 4;
            this.bt_key3.TabStop = false;
            this.bt_key3.UseVisualStyleBackColor = true;
            this.bt_key3.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key3_Click);
            this.bt_key3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key3.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key6
            // 
            this.bt_key6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key6.BackgroundImage")));
            this.bt_key6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key6.Enabled = false;
            this.bt_key6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key6.FlatAppearance.BorderSize = 0;
            this.bt_key6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key6.Location = new System.Drawing.Point(150, 40);
            this.bt_key6.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key6.Name = "bt_key6";
            this.bt_key6.Size = new System.Drawing.Size(50, 40);
            this.bt_key6.TabIndex = 4;
            this.bt_key6.TabStop = false;
            this.bt_key6.UseVisualStyleBackColor = true;
            this.bt_key6.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key6_Click);
            this.bt_key6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key6.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key5
            // 
            this.bt_key5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key5.BackgroundImage")));
            this.bt_key5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key5.Enabled = false;
            this.bt_key5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key5.FlatAppearance.BorderSize = 0;
            this.bt_key5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key5.Location = new System.Drawing.Point(100, 40);
            this.bt_key5.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key5.Name = "bt_key5";
            this.bt_key5.Size = new System.Drawing.Size(50, 40);
            this.bt_key5.TabIndex = 4;
            this.bt_key5.TabStop = false;
            this.bt_key5.UseVisualStyleBackColor = true;
            this.bt_key5.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key5_Click);
            this.bt_key5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key5.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key9
            // 
            this.bt_key9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key9.BackgroundImage")));
            this.bt_key9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key9.Enabled = false;
            this.bt_key9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key9.FlatAppearance.BorderSize = 0;
            this.bt_key9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key9.Location = new System.Drawing.Point(150, 80);
            this.bt_key9.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key9.Name = "bt_key9";
            this.bt_key9.Size = new System.Drawing.Size(50, 40);
            this.bt_key9.TabIndex = 4;
            this.bt_key9.TabStop = false;
            this.bt_key9.UseVisualStyleBackColor = true;
            this.bt_key9.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key9_Click);
            this.bt_key9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key9.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key8
            // 
            this.bt_key8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key8.BackgroundImage")));
            this.bt_key8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key8.Enabled = false;
            this.bt_key8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key8.FlatAppearance.BorderSize = 0;
            this.bt_key8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key8.Location = new System.Drawing.Point(100, 80);
            this.bt_key8.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key8.Name = "bt_key8";
            this.bt_key8.Size = new System.Drawing.Size(50, 40);
            this.bt_key8.TabIndex = 4;
            this.bt_key8.TabStop = false;
            this.bt_key8.UseVisualStyleBackColor = true;
            this.bt_key8.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key8_Click);
            this.bt_key8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key8.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_star
            // 
            this.bt_star.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_star.BackgroundImage")));
            this.bt_star.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_star.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_star.Enabled = false;
            this.bt_star.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_star.FlatAppearance.BorderSize = 0;
            this.bt_star.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_star.Location = new System.Drawing.Point(50, 120);
            this.bt_star.Margin = new System.Windows.Forms.Padding(0);
            this.bt_star.Name = "bt_star";
            this.bt_star.Size = new System.Drawing.Size(50, 42);
            this.bt_star.TabIndex = 4;
            this.bt_star.TabStop = false;
            this.bt_star.UseVisualStyleBackColor = true;
            this.bt_star.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_star.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_star_Click);
            this.bt_star.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_star.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_star.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key7
            // 
            this.bt_key7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key7.BackgroundImage")));
            this.bt_key7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key7.Enabled = false;
            this.bt_key7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key7.FlatAppearance.BorderSize = 0;
            this.bt_key7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt_key7.Location = new System.Drawing.Point(50, 80);
            this.bt_key7.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key7.Name = "bt_key7";
            this.bt_key7.Size = new System.Drawing.Size(50, 40);
            this.bt_key7.TabIndex = 4;
            this.bt_key7.TabStop = false;
            this.bt_key7.UseVisualStyleBackColor = true;
            this.bt_key7.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key7_Click);
            this.bt_key7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key7.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_pound
            // 
            this.bt_pound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_pound.BackgroundImage")));
            this.bt_pound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_pound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_pound.Enabled = false;
            this.bt_pound.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_pound.FlatAppearance.BorderSize = 0;
            this.bt_pound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_pound.Location = new System.Drawing.Point(150, 120);
            this.bt_pound.Margin = new System.Windows.Forms.Padding(0);
            this.bt_pound.Name = "bt_pound";
            this.bt_pound.Size = new System.Drawing.Size(50, 42);
            this.bt_pound.TabIndex = 4;
            this.bt_pound.TabStop = false;
            this.bt_pound.UseVisualStyleBackColor = true;
            this.bt_pound.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_pound.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_pound_Click);
            this.bt_pound.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_pound.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_pound.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key0
            // 
            this.bt_key0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key0.BackgroundImage")));
            this.bt_key0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key0.Enabled = false;
            this.bt_key0.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key0.FlatAppearance.BorderSize = 0;
            this.bt_key0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key0.Location = new System.Drawing.Point(100, 120);
            this.bt_key0.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key0.Name = "bt_key0";
            this.bt_key0.Size = new System.Drawing.Size(50, 42);
            this.bt_key0.TabIndex = 4;
            this.bt_key0.TabStop = false;
            this.bt_key0.UseVisualStyleBackColor = true;
            this.bt_key0.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key0_Click);
            this.bt_key0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key0.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key4
            // 
            this.bt_key4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key4.BackgroundImage")));
            this.bt_key4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key4.Enabled = false;
            this.bt_key4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key4.FlatAppearance.BorderSize = 0;
            this.bt_key4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key4.Location = new System.Drawing.Point(50, 40);
            this.bt_key4.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key4.Name = "bt_key4";
            this.bt_key4.Size = new System.Drawing.Size(50, 40);
            this.bt_key4.TabIndex = 4;
            this.bt_key4.TabStop = false;
            this.bt_key4.UseVisualStyleBackColor = true;
            this.bt_key4.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key4_Click);
            this.bt_key4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key4.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key1
            // 
            this.bt_key1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key1.BackgroundImage")));
            this.bt_key1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key1.Enabled = false;
            this.bt_key1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key1.FlatAppearance.BorderSize = 0;
            this.bt_key1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key1.Location = new System.Drawing.Point(50, 0);
            this.bt_key1.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key1.Name = "bt_key1";
            this.bt_key1.Size = new System.Drawing.Size(50, 40);
            this.bt_key1.TabIndex = 0;
            this.bt_key1.TabStop = false;
            this.bt_key1.UseVisualStyleBackColor = true;
            this.bt_key1.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_key1_PreviewKeyDown);
            this.bt_key1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key1_Click);
            this.bt_key1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key1.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // bt_key2
            // 
            this.bt_key2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_key2.BackgroundImage")));
            this.bt_key2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_key2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_key2.Enabled = false;
            this.bt_key2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt_key2.FlatAppearance.BorderSize = 0;
            this.bt_key2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_key2.Location = new System.Drawing.Point(100, 0);
            this.bt_key2.Margin = new System.Windows.Forms.Padding(0);
            this.bt_key2.Name = "bt_key2";
            this.bt_key2.Size = new System.Drawing.Size(50, 40);
            this.bt_key2.TabIndex = 5;
            this.bt_key2.TabStop = false;
            this.bt_key2.UseVisualStyleBackColor = true;
            this.bt_key2.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bt_key2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bt_key2_Click);
            this.bt_key2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseDown);
            this.bt_key2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_key_MouseUp);
            this.bt_key2.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // tableLayoutPanel_bottomkey
            // 
            this.tableLayoutPanel_bottomkey.ColumnCount = 3;
            this.tableLayoutPanel_bottomkey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33555F));
            this.tableLayoutPanel_bottomkey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33223F));
            this.tableLayoutPanel_bottomkey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33223F));
            this.tableLayoutPanel_bottomkey.Controls.Add(this.bt_mute, 1, 0);
            this.tableLayoutPanel_bottomkey.Controls.Add(this.bt_autoanswer, 0, 0);
            this.tableLayoutPanel_bottomkey.Controls.Add(this.bt_busycall, 2, 0);
            this.tableLayoutPanel_bottomkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_bottomkey.Location = new System.Drawing.Point(0, 352);
            this.tableLayoutPanel_bottomkey.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_bottomkey.Name = "tableLayoutPanel_bottomkey";
            this.tableLayoutPanel_bottomkey.RowCount = 1;
            this.tableLayoutPanel_bottomkey.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_bottomkey.Size = new System.Drawing.Size(251, 40);
            this.tableLayoutPanel_bottomkey.TabIndex = 10;
            // 
            // panel_level
            // 
            this.panel_level.BackgroundImage = global::SOLVANIX.Properties.Resources.条_graybar;
            this.panel_level.Controls.Add(this.pictureBox_speakerlevel);
            this.panel_level.Controls.Add(this.pictureBox_miclevel);
            this.panel_level.Controls.Add(this.lbl_phoneno);
            this.panel_level.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_level.Location = new System.Drawing.Point(0, 20);
            this.panel_level.Margin = new System.Windows.Forms.Padding(0);
            this.panel_level.Name = "panel_level";
            this.panel_level.Size = new System.Drawing.Size(251, 30);
            this.panel_level.TabIndex = 21;
            // 
            // pictureBox_speakerlevel
            // 
            this.pictureBox_speakerlevel.BackgroundImage = global::SOLVANIX.Properties.Resources.音量条2;
            this.pictureBox_speakerlevel.Location = new System.Drawing.Point(3, 17);
            this.pictureBox_speakerlevel.Name = "pictureBox_speakerlevel";
            this.pictureBox_speakerlevel.Size = new System.Drawing.Size(140, 5);
            this.pictureBox_speakerlevel.TabIndex = 15;
            this.pictureBox_speakerlevel.TabStop = false;
            // 
            // pictureBox_miclevel
            // 
            this.pictureBox_miclevel.BackgroundImage = global::SOLVANIX.Properties.Resources.音量条1;
            this.pictureBox_miclevel.Location = new System.Drawing.Point(3, 6);
            this.pictureBox_miclevel.Name = "pictureBox_miclevel";
            this.pictureBox_miclevel.Size = new System.Drawing.Size(140, 5);
            this.pictureBox_miclevel.TabIndex = 14;
            this.pictureBox_miclevel.TabStop = false;
            // 
            // lbl_phoneno
            // 
            this.lbl_phoneno.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_phoneno.Font = new System.Drawing.Font("MS Reference Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_phoneno.ForeColor = System.Drawing.Color.Silver;
            this.lbl_phoneno.Location = new System.Drawing.Point(158, 0);
            this.lbl_phoneno.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_phoneno.Name = "lbl_phoneno";
            this.lbl_phoneno.Size = new System.Drawing.Size(93, 30);
            this.lbl_phoneno.TabIndex = 13;
            this.lbl_phoneno.Text = "7101";
            this.lbl_phoneno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxmic, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.pictureBox_speaker, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.trackBar_vol, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.trackBar_mic, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(251, 20);
            this.tableLayoutPanel4.TabIndex = 11;
            // 
            // pictureBoxmic
            // 
            this.pictureBoxmic.BackgroundImage = global::SOLVANIX.Properties.Resources.麦克风;
            this.pictureBoxmic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxmic.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxmic.Name = "pictureBoxmic";
            this.pictureBoxmic.Size = new System.Drawing.Size(19, 14);
            this.pictureBoxmic.TabIndex = 16;
            this.pictureBoxmic.TabStop = false;
            // 
            // pictureBox_speaker
            // 
            this.pictureBox_speaker.BackgroundImage = global::SOLVANIX.Properties.Resources.喇叭;
            this.pictureBox_speaker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_speaker.Location = new System.Drawing.Point(128, 3);
            this.pictureBox_speaker.Name = "pictureBox_speaker";
            this.pictureBox_speaker.Size = new System.Drawing.Size(19, 14);
            this.pictureBox_speaker.TabIndex = 15;
            this.pictureBox_speaker.TabStop = false;
            // 
            // trackBar_vol
            // 
            this.trackBar_vol.AutoSize = false;
            this.trackBar_vol.BackColor = System.Drawing.Color.Black;
            this.trackBar_vol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar_vol.Location = new System.Drawing.Point(150, 0);
            this.trackBar_vol.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar_vol.Maximum = 1000;
            this.trackBar_vol.Name = "trackBar_vol";
            this.trackBar_vol.Size = new System.Drawing.Size(101, 24);
            this.trackBar_vol.TabIndex = 13;
            this.trackBar_vol.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_vol.ValueChanged += new System.EventHandler(this.trackBar_vol_ValueChanged);
            // 
            // trackBar_mic
            // 
            this.trackBar_mic.AutoSize = false;
            this.trackBar_mic.BackColor = System.Drawing.Color.Black;
            this.trackBar_mic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar_mic.Location = new System.Drawing.Point(25, 0);
            this.trackBar_mic.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar_mic.Maximum = 1000;
            this.trackBar_mic.Name = "trackBar_mic";
            this.trackBar_mic.Size = new System.Drawing.Size(100, 24);
            this.trackBar_mic.TabIndex = 12;
            this.trackBar_mic.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_mic.ValueChanged += new System.EventHandler(this.trackBar_mic_ValueChanged);
            // 
            // tableLayoutPanel_status
            // 
            this.tableLayoutPanel_status.BackgroundImage = global::SOLVANIX.Properties.Resources.条_status;
            this.tableLayoutPanel_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel_status.ColumnCount = 2;
            this.tableLayoutPanel_status.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_status.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel_status.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_status.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_status.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_status.Controls.Add(this.flowLayoutPanel_icon, 1, 0);
            this.tableLayoutPanel_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_status.Location = new System.Drawing.Point(0, 77);
            this.tableLayoutPanel_status.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_status.Name = "tableLayoutPanel_status";
            this.tableLayoutPanel_status.RowCount = 1;
            this.tableLayoutPanel_status.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_status.Size = new System.Drawing.Size(251, 40);
            this.tableLayoutPanel_status.TabIndex = 0;
            // 
            // flowLayoutPanel_icon
            // 
            this.flowLayoutPanel_icon.Controls.Add(this.pictureBox_register);
            this.flowLayoutPanel_icon.Controls.Add(this.pictureBox_voicemail);
            this.flowLayoutPanel_icon.Controls.Add(this.pictureBox_line);
            this.flowLayoutPanel_icon.Controls.Add(this.pictureBox_call);
            this.flowLayoutPanel_icon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_icon.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel_icon.Location = new System.Drawing.Point(53, 3);
            this.flowLayoutPanel_icon.Name = "flowLayoutPanel_icon";
            this.flowLayoutPanel_icon.Size = new System.Drawing.Size(195, 34);
            this.flowLayoutPanel_icon.TabIndex = 0;
            // 
            // pictureBox_voicemail
            // 
            this.pictureBox_voicemail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_voicemail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_voicemail.Image = global::SOLVANIX.Properties.Resources.留言;
            this.pictureBox_voicemail.Location = new System.Drawing.Point(116, 0);
            this.pictureBox_voicemail.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pictureBox_voicemail.MaximumSize = new System.Drawing.Size(32, 32);
            this.pictureBox_voicemail.Name = "pictureBox_voicemail";
            this.pictureBox_voicemail.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_voicemail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_voicemail.TabIndex = 16;
            this.pictureBox_voicemail.TabStop = false;
            this.pictureBox_voicemail.Visible = false;
            this.pictureBox_voicemail.Click += new System.EventHandler(this.pictureBox_voicemail_Click);
            // 
            // pictureBox_call
            // 
            this.pictureBox_call.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_call.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_call.Image = global::SOLVANIX.Properties.Resources.来电2;
            this.pictureBox_call.Location = new System.Drawing.Point(32, 0);
            this.pictureBox_call.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pictureBox_call.MaximumSize = new System.Drawing.Size(32, 32);
            this.pictureBox_call.Name = "pictureBox_call";
            this.pictureBox_call.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_call.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_call.TabIndex = 18;
            this.pictureBox_call.TabStop = false;
            this.pictureBox_call.Visible = false;
            // 
            // panel_red
            // 
            this.panel_red.BackgroundImage = global::SOLVANIX.Properties.Resources.条_redbar;
            this.panel_red.Controls.Add(this.lbl_msg);
            this.panel_red.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_red.Location = new System.Drawing.Point(0, 50);
            this.panel_red.Margin = new System.Windows.Forms.Padding(0);
            this.panel_red.Name = "panel_red";
            this.panel_red.Size = new System.Drawing.Size(251, 27);
            this.panel_red.TabIndex = 22;
            // 
            // lbl_msg
            // 
            this.lbl_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_msg.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_msg.Location = new System.Drawing.Point(0, 0);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(251, 27);
            this.lbl_msg.TabIndex = 15;
            this.lbl_msg.Text = "当前";
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(176, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "SmartPhone";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // axMVBphone1
            // 
            this.axMVBphone1.Enabled = true;
            this.axMVBphone1.Location = new System.Drawing.Point(23, 463);
            this.axMVBphone1.Name = "axMVBphone1";
            this.axMVBphone1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axMVBphone1.OcxState")));
            this.axMVBphone1.Size = new System.Drawing.Size(59, 44);
            this.axMVBphone1.TabIndex = 0;
            this.axMVBphone1.Visible = false;
            this.axMVBphone1.AudioDevices += new AxMVBphoneLib._DMVBphoneEvents_AudioDevicesEventHandler(this.axMVBphone1_AudioDevices);
            this.axMVBphone1.Registration += new AxMVBphoneLib._DMVBphoneEvents_RegistrationEventHandler(this.axMVBphone1_Registration);
            this.axMVBphone1.StateEvents += new AxMVBphoneLib._DMVBphoneEvents_StateEventsEventHandler(this.axMVBphone1_StateEvents);
            this.axMVBphone1.Levels += new AxMVBphoneLib._DMVBphoneEvents_LevelsEventHandler(this.axMVBphone1_Levels);
            // 
            // UC_Phone
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContextMenuStrip = this.contextMenuStrip_main;
            this.Controls.Add(this.panel_frame);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(293, 537);
            this.MinimumSize = new System.Drawing.Size(293, 537);
            this.Name = "UC_Phone";
            this.Size = new System.Drawing.Size(293, 537);
            this.Load += new System.EventHandler(this.UC_Phone_Load);
            this.Resize += new System.EventHandler(this.UC_Phone_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UC_Phone_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_line)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_register)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_exit)).EndInit();
            this.contextMenuStrip_main.ResumeLayout(false);
            this.panel_frame.ResumeLayout(false);
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel_callname.ResumeLayout(false);
            this.tableLayoutPanel_callnum.ResumeLayout(false);
            this.tableLayoutPanel_key.ResumeLayout(false);
            this.tableLayoutPanel_bottomkey.ResumeLayout(false);
            this.panel_level.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_speakerlevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_miclevel)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_speaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_vol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_mic)).EndInit();
            this.tableLayoutPanel_status.ResumeLayout(false);
            this.flowLayoutPanel_icon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_voicemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_call)).EndInit();
            this.panel_red.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axMVBphone1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxMVBphoneLib.AxMVBphone axMVBphone1;
        private System.Windows.Forms.Button bt_tran;
        private System.Windows.Forms.Button bt_key1;
        private System.Windows.Forms.Button bt_key2;
        private System.Windows.Forms.Button bt_key3;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_redial;
        private System.Windows.Forms.Button bt_key4;
        private System.Windows.Forms.Button bt_key5;
        private System.Windows.Forms.Button bt_key6;
        private System.Windows.Forms.Button bt_reject;
        private System.Windows.Forms.Button bt_contact;
        private System.Windows.Forms.Button bt_key7;
        private System.Windows.Forms.Button bt_key8;
        private System.Windows.Forms.Button bt_key9;
        private System.Windows.Forms.Button bt_hold;
        private System.Windows.Forms.Button bt_dial;
        private System.Windows.Forms.Button bt_star;
        private System.Windows.Forms.Button bt_key0;
        private System.Windows.Forms.Button bt_pound;
        private System.Windows.Forms.Button bt_hangup;
        private System.Windows.Forms.Button bt_autoanswer;
        private System.Windows.Forms.Button bt_mute;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_key;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_bottomkey;
        private System.Windows.Forms.Button bt_busycall;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.TrackBar trackBar_mic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TrackBar trackBar_vol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Label lbl_callnumber;
        private System.Windows.Forms.Label lbl_callname;
        private System.Windows.Forms.Label lbl_codec;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel_level;
        private System.Windows.Forms.Label lbl_phoneno;
        private System.Windows.Forms.Timer timer_talk;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_main;
        private System.Windows.Forms.ToolStripMenuItem tsmi_register;
        private System.Windows.Forms.ToolStripMenuItem tsmi_unregister;
        private System.Windows.Forms.ToolStripMenuItem tsmi_setting;
        private System.Windows.Forms.ToolStripMenuItem tsmi_about;
        private System.Windows.Forms.ToolStripMenuItem tsmi_aboutocx;
        private System.Windows.Forms.ToolStripMenuItem tsmi_exit;
        private System.Windows.Forms.PictureBox pb_exit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_callnum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_callname;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_status;
        private System.Windows.Forms.Panel panel_frame;
        private System.Windows.Forms.PictureBox pictureBox_register;
        private System.Windows.Forms.PictureBox pictureBox_line;
        private System.Windows.Forms.PictureBox pictureBox_voicemail;
        private System.Windows.Forms.PictureBox pictureBox_call;
        private System.Windows.Forms.ToolStripMenuItem tsmi_update;
        private System.Windows.Forms.PictureBox pictureBoxmic;
        private System.Windows.Forms.PictureBox pictureBox_speaker;
        private System.Windows.Forms.PictureBox pictureBox_speakerlevel;
        private System.Windows.Forms.PictureBox pictureBox_miclevel;
        private System.Windows.Forms.Panel panel_red;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_icon;
        private System.Windows.Forms.ToolStripMenuItem tsmi_help;
    }
}
