namespace mineto
{
    partial class Points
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Points));
            this.panelPoint = new System.Windows.Forms.Panel();
            this.btnCheckin = new System.Windows.Forms.Button();
            this.lbPoint = new System.Windows.Forms.Label();
            this.lbPointTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbInviteTitle = new System.Windows.Forms.Label();
            this.lbInvite = new System.Windows.Forms.Label();
            this.lbInviteDesc = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbExchange = new System.Windows.Forms.Label();
            this.lbPlan7 = new System.Windows.Forms.Label();
            this.btnExchange7 = new System.Windows.Forms.Button();
            this.lbPlan30 = new System.Windows.Forms.Label();
            this.btnExchange30 = new System.Windows.Forms.Button();
            this.lbPlan365 = new System.Windows.Forms.Label();
            this.btnExchange365 = new System.Windows.Forms.Button();
            this.panelPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPoint
            // 
            this.panelPoint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPoint.Controls.Add(this.btnCheckin);
            this.panelPoint.Controls.Add(this.lbPoint);
            this.panelPoint.Controls.Add(this.lbPointTitle);
            this.panelPoint.Location = new System.Drawing.Point(15, 12);
            this.panelPoint.Name = "panelPoint";
            this.panelPoint.Size = new System.Drawing.Size(286, 60);
            this.panelPoint.TabIndex = 0;
            // 
            // btnCheckin
            // 
            this.btnCheckin.Location = new System.Drawing.Point(186, 19);
            this.btnCheckin.Name = "btnCheckin";
            this.btnCheckin.Size = new System.Drawing.Size(90, 23);
            this.btnCheckin.TabIndex = 0;
            this.btnCheckin.Text = "Check in";
            this.btnCheckin.UseVisualStyleBackColor = true;
            this.btnCheckin.Click += new System.EventHandler(this.btnCheckin_Click);
            // 
            // lbPoint
            // 
            this.lbPoint.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPoint.Location = new System.Drawing.Point(10, 24);
            this.lbPoint.Name = "lbPoint";
            this.lbPoint.Size = new System.Drawing.Size(160, 28);
            this.lbPoint.TabIndex = 2;
            this.lbPoint.Text = "20";
            this.lbPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPointTitle
            // 
            this.lbPointTitle.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPointTitle.Location = new System.Drawing.Point(10, 4);
            this.lbPointTitle.Name = "lbPointTitle";
            this.lbPointTitle.Size = new System.Drawing.Size(160, 18);
            this.lbPointTitle.TabIndex = 1;
            this.lbPointTitle.Text = "Points";
            this.lbPointTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Location = new System.Drawing.Point(-2, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 8);
            this.panel1.TabIndex = 1;
            // 
            // lbInviteTitle
            // 
            this.lbInviteTitle.Location = new System.Drawing.Point(15, 100);
            this.lbInviteTitle.Name = "lbInviteTitle";
            this.lbInviteTitle.Size = new System.Drawing.Size(286, 18);
            this.lbInviteTitle.TabIndex = 2;
            this.lbInviteTitle.Text = "Invite friends";
            this.lbInviteTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbInvite
            // 
            this.lbInvite.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInvite.Location = new System.Drawing.Point(15, 120);
            this.lbInvite.Name = "lbInvite";
            this.lbInvite.Size = new System.Drawing.Size(286, 28);
            this.lbInvite.TabIndex = 3;
            this.lbInvite.Text = "Ajebci";
            this.lbInvite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbInviteDesc
            // 
            this.lbInviteDesc.Location = new System.Drawing.Point(15, 152);
            this.lbInviteDesc.Name = "lbInviteDesc";
            this.lbInviteDesc.Size = new System.Drawing.Size(286, 46);
            this.lbInviteDesc.TabIndex = 4;
            this.lbInviteDesc.Text = "Invite description";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(-2, 206);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(319, 8);
            this.panel2.TabIndex = 5;
            // 
            // lbExchange
            // 
            this.lbExchange.Location = new System.Drawing.Point(15, 222);
            this.lbExchange.Name = "lbExchange";
            this.lbExchange.Size = new System.Drawing.Size(286, 18);
            this.lbExchange.TabIndex = 6;
            this.lbExchange.Text = "Exchange";
            this.lbExchange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPlan7
            // 
            this.lbPlan7.Location = new System.Drawing.Point(15, 248);
            this.lbPlan7.Name = "lbPlan7";
            this.lbPlan7.Size = new System.Drawing.Size(180, 23);
            this.lbPlan7.TabIndex = 7;
            this.lbPlan7.Text = "7 days";
            this.lbPlan7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExchange7
            // 
            this.btnExchange7.Location = new System.Drawing.Point(211, 248);
            this.btnExchange7.Name = "btnExchange7";
            this.btnExchange7.Size = new System.Drawing.Size(90, 23);
            this.btnExchange7.TabIndex = 8;
            this.btnExchange7.Text = "Exchange";
            this.btnExchange7.UseVisualStyleBackColor = true;
            this.btnExchange7.Click += new System.EventHandler(this.btnExchange7_Click);
            // 
            // lbPlan30
            // 
            this.lbPlan30.Location = new System.Drawing.Point(15, 279);
            this.lbPlan30.Name = "lbPlan30";
            this.lbPlan30.Size = new System.Drawing.Size(180, 23);
            this.lbPlan30.TabIndex = 9;
            this.lbPlan30.Text = "30 days";
            this.lbPlan30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExchange30
            // 
            this.btnExchange30.Location = new System.Drawing.Point(211, 279);
            this.btnExchange30.Name = "btnExchange30";
            this.btnExchange30.Size = new System.Drawing.Size(90, 23);
            this.btnExchange30.TabIndex = 10;
            this.btnExchange30.Text = "Exchange";
            this.btnExchange30.UseVisualStyleBackColor = true;
            this.btnExchange30.Click += new System.EventHandler(this.btnExchange30_Click);
            // 
            // lbPlan365
            // 
            this.lbPlan365.Location = new System.Drawing.Point(15, 310);
            this.lbPlan365.Name = "lbPlan365";
            this.lbPlan365.Size = new System.Drawing.Size(180, 23);
            this.lbPlan365.TabIndex = 11;
            this.lbPlan365.Text = "365 days";
            this.lbPlan365.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExchange365
            // 
            this.btnExchange365.Location = new System.Drawing.Point(211, 310);
            this.btnExchange365.Name = "btnExchange365";
            this.btnExchange365.Size = new System.Drawing.Size(90, 23);
            this.btnExchange365.TabIndex = 12;
            this.btnExchange365.Text = "Exchange";
            this.btnExchange365.UseVisualStyleBackColor = true;
            this.btnExchange365.Click += new System.EventHandler(this.btnExchange365_Click);
            // 
            // Points
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(316, 346);
            this.Controls.Add(this.btnExchange365);
            this.Controls.Add(this.lbPlan365);
            this.Controls.Add(this.btnExchange30);
            this.Controls.Add(this.lbPlan30);
            this.Controls.Add(this.btnExchange7);
            this.Controls.Add(this.lbPlan7);
            this.Controls.Add(this.lbExchange);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbInviteDesc);
            this.Controls.Add(this.lbInvite);
            this.Controls.Add(this.lbInviteTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelPoint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Points";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Points";
            this.Load += new System.EventHandler(this.Points_Load);
            this.panelPoint.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelPoint;
        private System.Windows.Forms.Button btnCheckin;
        private System.Windows.Forms.Label lbPoint;
        private System.Windows.Forms.Label lbPointTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbInviteTitle;
        private System.Windows.Forms.Label lbInvite;
        private System.Windows.Forms.Label lbInviteDesc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbExchange;
        private System.Windows.Forms.Label lbPlan7;
        private System.Windows.Forms.Button btnExchange7;
        private System.Windows.Forms.Label lbPlan30;
        private System.Windows.Forms.Button btnExchange30;
        private System.Windows.Forms.Label lbPlan365;
        private System.Windows.Forms.Button btnExchange365;
    }
}
