namespace SmartPhone
{
    partial class Form_sms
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
            this.lbl_prompt = new System.Windows.Forms.Label();
            this.lbl_mobile = new System.Windows.Forms.Label();
            this.tb_mobile = new System.Windows.Forms.TextBox();
            this.lbl_content = new System.Windows.Forms.Label();
            this.tb_content = new System.Windows.Forms.TextBox();
            this.bt_send = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_prompt
            // 
            this.lbl_prompt.Location = new System.Drawing.Point(12, 15);
            this.lbl_prompt.Name = "lbl_prompt";
            this.lbl_prompt.Size = new System.Drawing.Size(296, 20);
            this.lbl_prompt.TabIndex = 0;
            this.lbl_prompt.Text = "";
            // 
            // lbl_mobile
            // 
            this.lbl_mobile.Location = new System.Drawing.Point(12, 47);
            this.lbl_mobile.Name = "lbl_mobile";
            this.lbl_mobile.Size = new System.Drawing.Size(80, 20);
            this.lbl_mobile.TabIndex = 1;
            this.lbl_mobile.Text = "手机号码";
            // 
            // tb_mobile
            // 
            this.tb_mobile.Location = new System.Drawing.Point(98, 44);
            this.tb_mobile.Name = "tb_mobile";
            this.tb_mobile.Size = new System.Drawing.Size(210, 25);
            this.tb_mobile.TabIndex = 2;
            // 
            // lbl_content
            // 
            this.lbl_content.Location = new System.Drawing.Point(12, 79);
            this.lbl_content.Name = "lbl_content";
            this.lbl_content.Size = new System.Drawing.Size(80, 20);
            this.lbl_content.TabIndex = 3;
            this.lbl_content.Text = "短信内容";
            // 
            // tb_content
            // 
            this.tb_content.Multiline = true;
            this.tb_content.Location = new System.Drawing.Point(98, 76);
            this.tb_content.Name = "tb_content";
            this.tb_content.Size = new System.Drawing.Size(210, 90);
            this.tb_content.TabIndex = 4;
            // 
            // bt_send
            // 
            this.bt_send.Location = new System.Drawing.Point(128, 178);
            this.bt_send.Name = "bt_send";
            this.bt_send.Size = new System.Drawing.Size(84, 30);
            this.bt_send.TabIndex = 5;
            this.bt_send.Text = "发送";
            this.bt_send.UseVisualStyleBackColor = true;
            this.bt_send.Click += new System.EventHandler(this.bt_send_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(224, 178);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 30);
            this.bt_cancel.TabIndex = 6;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_sms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.Controls.Add(this.lbl_prompt);
            this.Controls.Add(this.lbl_mobile);
            this.Controls.Add(this.tb_mobile);
            this.Controls.Add(this.lbl_content);
            this.Controls.Add(this.tb_content);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_sms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "短信";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_prompt;
        private System.Windows.Forms.Label lbl_mobile;
        private System.Windows.Forms.TextBox tb_mobile;
        private System.Windows.Forms.Label lbl_content;
        private System.Windows.Forms.TextBox tb_content;
        private System.Windows.Forms.Button bt_send;
        private System.Windows.Forms.Button bt_cancel;
    }
}
