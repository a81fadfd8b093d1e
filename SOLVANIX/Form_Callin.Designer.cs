namespace SOLVANIX
{
    partial class Form_Callin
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
            this.lbl_msg = new System.Windows.Forms.Label();
            this.bt_accept = new System.Windows.Forms.Button();
            this.bt_reject = new System.Windows.Forms.Button();
            this.bt_busy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(12, 9);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(276, 40);
            this.lbl_msg.TabIndex = 0;
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_accept
            // 
            this.bt_accept.Location = new System.Drawing.Point(12, 60);
            this.bt_accept.Name = "bt_accept";
            this.bt_accept.Size = new System.Drawing.Size(84, 30);
            this.bt_accept.TabIndex = 1;
            this.bt_accept.Text = "接听";
            this.bt_accept.UseVisualStyleBackColor = true;
            this.bt_accept.Click += new System.EventHandler(this.bt_accept_Click);
            // 
            // bt_reject
            // 
            this.bt_reject.Location = new System.Drawing.Point(108, 60);
            this.bt_reject.Name = "bt_reject";
            this.bt_reject.Size = new System.Drawing.Size(84, 30);
            this.bt_reject.TabIndex = 2;
            this.bt_reject.Text = "拒绝";
            this.bt_reject.UseVisualStyleBackColor = true;
            this.bt_reject.Click += new System.EventHandler(this.bt_reject_Click);
            // 
            // bt_busy
            // 
            this.bt_busy.Location = new System.Drawing.Point(204, 60);
            this.bt_busy.Name = "bt_busy";
            this.bt_busy.Size = new System.Drawing.Size(84, 30);
            this.bt_busy.TabIndex = 3;
            this.bt_busy.Text = "忙线";
            this.bt_busy.UseVisualStyleBackColor = true;
            this.bt_busy.Click += new System.EventHandler(this.bt_busy_Click);
            // 
            // Form_Callin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 102);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.bt_accept);
            this.Controls.Add(this.bt_reject);
            this.Controls.Add(this.bt_busy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Callin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "来电";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Button bt_accept;
        private System.Windows.Forms.Button bt_reject;
        private System.Windows.Forms.Button bt_busy;
    }
}
