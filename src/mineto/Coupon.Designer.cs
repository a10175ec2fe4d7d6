namespace mineto
{
    partial class Coupon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Coupon));
            this.lbStatus = new System.Windows.Forms.Label();
            this.lvCoupon = new System.Windows.Forms.ListView();
            this.columnValue = new System.Windows.Forms.ColumnHeader();
            this.columnPlan = new System.Windows.Forms.ColumnHeader();
            this.columnExpire = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lbStatus
            // 
            this.lbStatus.BackColor = System.Drawing.Color.White;
            this.lbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStatus.Location = new System.Drawing.Point(0, 0);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(316, 240);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "Loading";
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvCoupon
            // 
            this.lvCoupon.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnValue,
            this.columnPlan,
            this.columnExpire});
            this.lvCoupon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCoupon.FullRowSelect = true;
            this.lvCoupon.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvCoupon.Location = new System.Drawing.Point(0, 0);
            this.lvCoupon.MultiSelect = false;
            this.lvCoupon.Name = "lvCoupon";
            this.lvCoupon.Size = new System.Drawing.Size(316, 240);
            this.lvCoupon.TabIndex = 0;
            this.lvCoupon.UseCompatibleStateImageBehavior = false;
            this.lvCoupon.View = System.Windows.Forms.View.Details;
            this.lvCoupon.Click += new System.EventHandler(this.lvCoupon_Click);
            // 
            // columnValue
            // 
            this.columnValue.Width = 60;
            // 
            // columnPlan
            // 
            this.columnPlan.Width = 110;
            // 
            // columnExpire
            // 
            this.columnExpire.Width = 125;
            // 
            // Coupon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(316, 240);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.lvCoupon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Coupon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coupon";
            this.Load += new System.EventHandler(this.Coupon_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.ListView lvCoupon;
        private System.Windows.Forms.ColumnHeader columnValue;
        private System.Windows.Forms.ColumnHeader columnPlan;
        private System.Windows.Forms.ColumnHeader columnExpire;
    }
}
