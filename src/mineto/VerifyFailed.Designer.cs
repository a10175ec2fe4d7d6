namespace mineto
{
    partial class VerifyFailed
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyFailed));
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lbVerifyFailed = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(93, 74);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lbVerifyFailed
            // 
            this.lbVerifyFailed.Location = new System.Drawing.Point(12, 25);
            this.lbVerifyFailed.Name = "lbVerifyFailed";
            this.lbVerifyFailed.Size = new System.Drawing.Size(229, 32);
            this.lbVerifyFailed.TabIndex = 1;
            this.lbVerifyFailed.Text = "连接服务器失败，请确保网络正常并点击刷新重试";
            this.lbVerifyFailed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VerifyFailed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 114);
            this.Controls.Add(this.lbVerifyFailed);
            this.Controls.Add(this.btnRefresh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VerifyFailed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VerifyFailed";
            this.Load += new System.EventHandler(this.VerifyFailed_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lbVerifyFailed;
    }
}
