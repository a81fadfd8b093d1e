namespace SOLVANIX
{
    partial class Form_Set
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_ip = new System.Windows.Forms.Label();
            this.tb_ip = new System.Windows.Forms.TextBox();
            this.lbl_port = new System.Windows.Forms.Label();
            this.tb_port = new System.Windows.Forms.TextBox();
            this.lbl_user = new System.Windows.Forms.Label();
            this.tb_user = new System.Windows.Forms.TextBox();
            this.lbl_pass = new System.Windows.Forms.Label();
            this.tb_pass = new System.Windows.Forms.TextBox();
            this.lbl_callerid = new System.Windows.Forms.Label();
            this.tb_callerid = new System.Windows.Forms.TextBox();
            this.lbl_input = new System.Windows.Forms.Label();
            this.cbx_input = new System.Windows.Forms.ComboBox();
            this.lbl_output = new System.Windows.Forms.Label();
            this.cbx_output = new System.Windows.Forms.ComboBox();
            this.lbl_ring = new System.Windows.Forms.Label();
            this.cbx_ring = new System.Windows.Forms.ComboBox();
            this.cb_lanuse = new System.Windows.Forms.CheckBox();
            this.cb_ringback = new System.Windows.Forms.CheckBox();
            this.cb_micboost = new System.Windows.Forms.CheckBox();
            this.cb_autoregister = new System.Windows.Forms.CheckBox();
            this.cb_autoboot = new System.Windows.Forms.CheckBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ip
            // 
            this.lbl_ip.Location = new System.Drawing.Point(12, 15);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Size = new System.Drawing.Size(90, 20);
            this.lbl_ip.TabIndex = 0;
            this.lbl_ip.Text = "服务器";
            // 
            // tb_ip
            // 
            this.tb_ip.Location = new System.Drawing.Point(108, 12);
            this.tb_ip.Name = "tb_ip";
            this.tb_ip.Size = new System.Drawing.Size(180, 25);
            this.tb_ip.TabIndex = 1;
            // 
            // lbl_port
            // 
            this.lbl_port.Location = new System.Drawing.Point(12, 47);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.Size = new System.Drawing.Size(90, 20);
            this.lbl_port.TabIndex = 2;
            this.lbl_port.Text = "端口";
            // 
            // tb_port
            // 
            this.tb_port.Location = new System.Drawing.Point(108, 44);
            this.tb_port.Name = "tb_port";
            this.tb_port.Size = new System.Drawing.Size(180, 25);
            this.tb_port.TabIndex = 3;
            // 
            // lbl_user
            // 
            this.lbl_user.Location = new System.Drawing.Point(12, 79);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(90, 20);
            this.lbl_user.TabIndex = 4;
            this.lbl_user.Text = "用户";
            // 
            // tb_user
            // 
            this.tb_user.Location = new System.Drawing.Point(108, 76);
            this.tb_user.Name = "tb_user";
            this.tb_user.Size = new System.Drawing.Size(180, 25);
            this.tb_user.TabIndex = 5;
            // 
            // lbl_pass
            // 
            this.lbl_pass.Location = new System.Drawing.Point(12, 111);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Size = new System.Drawing.Size(90, 20);
            this.lbl_pass.TabIndex = 6;
            this.lbl_pass.Text = "密码";
            // 
            // tb_pass
            // 
            this.tb_pass.Location = new System.Drawing.Point(108, 108);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new System.Drawing.Size(180, 25);
            this.tb_pass.TabIndex = 7;
            // 
            // lbl_callerid
            // 
            this.lbl_callerid.Location = new System.Drawing.Point(12, 143);
            this.lbl_callerid.Name = "lbl_callerid";
            this.lbl_callerid.Size = new System.Drawing.Size(90, 20);
            this.lbl_callerid.TabIndex = 8;
            this.lbl_callerid.Text = "主叫号码";
            // 
            // tb_callerid
            // 
            this.tb_callerid.Location = new System.Drawing.Point(108, 140);
            this.tb_callerid.Name = "tb_callerid";
            this.tb_callerid.Size = new System.Drawing.Size(180, 25);
            this.tb_callerid.TabIndex = 9;
            // 
            // lbl_input
            // 
            this.lbl_input.Location = new System.Drawing.Point(12, 175);
            this.lbl_input.Name = "lbl_input";
            this.lbl_input.Size = new System.Drawing.Size(90, 20);
            this.lbl_input.TabIndex = 10;
            this.lbl_input.Text = "输入设备";
            // 
            // cbx_input
            // 
            this.cbx_input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_input.Location = new System.Drawing.Point(108, 172);
            this.cbx_input.Name = "cbx_input";
            this.cbx_input.Size = new System.Drawing.Size(180, 25);
            this.cbx_input.TabIndex = 11;
            // 
            // lbl_output
            // 
            this.lbl_output.Location = new System.Drawing.Point(12, 207);
            this.lbl_output.Name = "lbl_output";
            this.lbl_output.Size = new System.Drawing.Size(90, 20);
            this.lbl_output.TabIndex = 12;
            this.lbl_output.Text = "输出设备";
            // 
            // cbx_output
            // 
            this.cbx_output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_output.Location = new System.Drawing.Point(108, 204);
            this.cbx_output.Name = "cbx_output";
            this.cbx_output.Size = new System.Drawing.Size(180, 25);
            this.cbx_output.TabIndex = 13;
            // 
            // lbl_ring
            // 
            this.lbl_ring.Location = new System.Drawing.Point(12, 239);
            this.lbl_ring.Name = "lbl_ring";
            this.lbl_ring.Size = new System.Drawing.Size(90, 20);
            this.lbl_ring.TabIndex = 14;
            this.lbl_ring.Text = "振铃设备";
            // 
            // cbx_ring
            // 
            this.cbx_ring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ring.Location = new System.Drawing.Point(108, 236);
            this.cbx_ring.Name = "cbx_ring";
            this.cbx_ring.Size = new System.Drawing.Size(180, 25);
            this.cbx_ring.TabIndex = 15;
            // 
            // cb_lanuse
            // 
            this.cb_lanuse.Location = new System.Drawing.Point(108, 268);
            this.cb_lanuse.Name = "cb_lanuse";
            this.cb_lanuse.Size = new System.Drawing.Size(180, 24);
            this.cb_lanuse.TabIndex = 16;
            this.cb_lanuse.Text = "局域网使用(G711)";
            this.cb_lanuse.UseVisualStyleBackColor = true;
            // 
            // cb_ringback
            // 
            this.cb_ringback.Location = new System.Drawing.Point(108, 296);
            this.cb_ringback.Name = "cb_ringback";
            this.cb_ringback.Size = new System.Drawing.Size(180, 24);
            this.cb_ringback.TabIndex = 17;
            this.cb_ringback.Text = "回铃音";
            this.cb_ringback.UseVisualStyleBackColor = true;
            // 
            // cb_micboost
            // 
            this.cb_micboost.Location = new System.Drawing.Point(108, 324);
            this.cb_micboost.Name = "cb_micboost";
            this.cb_micboost.Size = new System.Drawing.Size(180, 24);
            this.cb_micboost.TabIndex = 18;
            this.cb_micboost.Text = "麦克风增强";
            this.cb_micboost.UseVisualStyleBackColor = true;
            // 
            // cb_autoregister
            // 
            this.cb_autoregister.Location = new System.Drawing.Point(108, 352);
            this.cb_autoregister.Name = "cb_autoregister";
            this.cb_autoregister.Size = new System.Drawing.Size(180, 24);
            this.cb_autoregister.TabIndex = 19;
            this.cb_autoregister.Text = "自动注册";
            this.cb_autoregister.UseVisualStyleBackColor = true;
            // 
            // cb_autoboot
            // 
            this.cb_autoboot.Location = new System.Drawing.Point(108, 380);
            this.cb_autoboot.Name = "cb_autoboot";
            this.cb_autoboot.Size = new System.Drawing.Size(180, 24);
            this.cb_autoboot.TabIndex = 20;
            this.cb_autoboot.Text = "开机启动";
            this.cb_autoboot.UseVisualStyleBackColor = true;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(108, 416);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(84, 30);
            this.bt_ok.TabIndex = 21;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(204, 416);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 30);
            this.bt_cancel.TabIndex = 22;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_Set
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(304, 458);
            this.Controls.Add(this.lbl_ip);
            this.Controls.Add(this.tb_ip);
            this.Controls.Add(this.lbl_port);
            this.Controls.Add(this.tb_port);
            this.Controls.Add(this.lbl_user);
            this.Controls.Add(this.tb_user);
            this.Controls.Add(this.lbl_pass);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.lbl_callerid);
            this.Controls.Add(this.tb_callerid);
            this.Controls.Add(this.lbl_input);
            this.Controls.Add(this.cbx_input);
            this.Controls.Add(this.lbl_output);
            this.Controls.Add(this.cbx_output);
            this.Controls.Add(this.lbl_ring);
            this.Controls.Add(this.cbx_ring);
            this.Controls.Add(this.cb_lanuse);
            this.Controls.Add(this.cb_ringback);
            this.Controls.Add(this.cb_micboost);
            this.Controls.Add(this.cb_autoregister);
            this.Controls.Add(this.cb_autoboot);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ip;
        private System.Windows.Forms.TextBox tb_ip;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.TextBox tb_port;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.TextBox tb_user;
        private System.Windows.Forms.Label lbl_pass;
        private System.Windows.Forms.TextBox tb_pass;
        private System.Windows.Forms.Label lbl_callerid;
        private System.Windows.Forms.TextBox tb_callerid;
        private System.Windows.Forms.Label lbl_input;
        private System.Windows.Forms.ComboBox cbx_input;
        private System.Windows.Forms.Label lbl_output;
        private System.Windows.Forms.ComboBox cbx_output;
        private System.Windows.Forms.Label lbl_ring;
        private System.Windows.Forms.ComboBox cbx_ring;
        private System.Windows.Forms.CheckBox cb_lanuse;
        private System.Windows.Forms.CheckBox cb_ringback;
        private System.Windows.Forms.CheckBox cb_micboost;
        private System.Windows.Forms.CheckBox cb_autoregister;
        private System.Windows.Forms.CheckBox cb_autoboot;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
