namespace SmartPhone
{
    partial class Form_Contactedit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lbl_name = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.tb_phone = new System.Windows.Forms.TextBox();
            this.lbl_unit = new System.Windows.Forms.Label();
            this.tb_unit = new System.Windows.Forms.TextBox();
            this.lbl_gender = new System.Windows.Forms.Label();
            this.cbx_gender = new System.Windows.Forms.ComboBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(12, 15);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(80, 20);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "姓名";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(98, 12);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(190, 25);
            this.tb_name.TabIndex = 1;
            // 
            // lbl_phone
            // 
            this.lbl_phone.Location = new System.Drawing.Point(12, 47);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(80, 20);
            this.lbl_phone.TabIndex = 2;
            this.lbl_phone.Text = "号码";
            // 
            // tb_phone
            // 
            this.tb_phone.Location = new System.Drawing.Point(98, 44);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new System.Drawing.Size(190, 25);
            this.tb_phone.TabIndex = 3;
            // 
            // lbl_unit
            // 
            this.lbl_unit.Location = new System.Drawing.Point(12, 79);
            this.lbl_unit.Name = "lbl_unit";
            this.lbl_unit.Size = new System.Drawing.Size(80, 20);
            this.lbl_unit.TabIndex = 4;
            this.lbl_unit.Text = "单位";
            // 
            // tb_unit
            // 
            this.tb_unit.Location = new System.Drawing.Point(98, 76);
            this.tb_unit.Name = "tb_unit";
            this.tb_unit.Size = new System.Drawing.Size(190, 25);
            this.tb_unit.TabIndex = 5;
            // 
            // lbl_gender
            // 
            this.lbl_gender.Location = new System.Drawing.Point(12, 111);
            this.lbl_gender.Name = "lbl_gender";
            this.lbl_gender.Size = new System.Drawing.Size(80, 20);
            this.lbl_gender.TabIndex = 6;
            this.lbl_gender.Text = "性别";
            // 
            // cbx_gender
            // 
            this.cbx_gender.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbx_gender.Location = new System.Drawing.Point(98, 108);
            this.cbx_gender.Name = "cbx_gender";
            this.cbx_gender.Size = new System.Drawing.Size(190, 25);
            this.cbx_gender.TabIndex = 7;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(108, 145);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(84, 30);
            this.bt_ok.TabIndex = 8;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(204, 145);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 30);
            this.bt_cancel.TabIndex = 9;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_Contactedit
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(300, 187);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.lbl_phone);
            this.Controls.Add(this.tb_phone);
            this.Controls.Add(this.lbl_unit);
            this.Controls.Add(this.tb_unit);
            this.Controls.Add(this.lbl_gender);
            this.Controls.Add(this.cbx_gender);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Contactedit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本地联系人";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.TextBox tb_phone;
        private System.Windows.Forms.Label lbl_unit;
        private System.Windows.Forms.TextBox tb_unit;
        private System.Windows.Forms.Label lbl_gender;
        private System.Windows.Forms.ComboBox cbx_gender;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
