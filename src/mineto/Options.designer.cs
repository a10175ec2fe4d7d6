namespace mineto
{
    partial class Options
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button btnCheckUpdate;
        private System.Windows.Forms.Button btnFeedback;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelPromo;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lbPromoCount;
        private System.Windows.Forms.Label lbCoupon;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Panel panelPrice7;
        private System.Windows.Forms.Label lbPriceReal7;
        private System.Windows.Forms.Label lbPrice7;
        private System.Windows.Forms.Panel panelPrice30;
        private System.Windows.Forms.Label lbPriceReal30;
        private System.Windows.Forms.Label lbPrice30;
        private System.Windows.Forms.Panel panelPrice365;
        private System.Windows.Forms.Label lbPriceReal365;
        private System.Windows.Forms.Label lbPrice365;
        private System.Windows.Forms.Label lbVipFeature;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label lbVipF1;
        private System.Windows.Forms.Label lbVipF2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lbPayment;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label lbCreditcard;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbVipDays;
        private System.Windows.Forms.Panel panelInvite;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbInvite;
        private System.Windows.Forms.Label lbInviteTitle;
        private System.Windows.Forms.Panel panelPoint;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lbPoint;
        private System.Windows.Forms.Label lbPointTitle;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelLogin;
        private System.Windows.Forms.Button btnSignup;
        private System.Windows.Forms.Button btnSignin;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Panel panelCreditcard;
        private System.Windows.Forms.Panel panelAlipay;
        private System.Windows.Forms.Label lbAlipay;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.btnCheckUpdate = new System.Windows.Forms.Button();
			this.btnFeedback = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelPromo = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.lbPromoCount = new System.Windows.Forms.Label();
			this.lbCoupon = new System.Windows.Forms.Label();
			this.btnAbout = new System.Windows.Forms.Button();
			this.panelPrice7 = new System.Windows.Forms.Panel();
			this.lbPriceReal7 = new System.Windows.Forms.Label();
			this.lbPrice7 = new System.Windows.Forms.Label();
			this.panelPrice30 = new System.Windows.Forms.Panel();
			this.lbPriceReal30 = new System.Windows.Forms.Label();
			this.lbPrice30 = new System.Windows.Forms.Label();
			this.panelPrice365 = new System.Windows.Forms.Panel();
			this.lbPriceReal365 = new System.Windows.Forms.Label();
			this.lbPrice365 = new System.Windows.Forms.Label();
			this.lbVipFeature = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.lbVipF1 = new System.Windows.Forms.Label();
			this.lbVipF2 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.lbPayment = new System.Windows.Forms.Label();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.lbCreditcard = new System.Windows.Forms.Label();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.lbEmail = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lbVipDays = new System.Windows.Forms.Label();
			this.panelInvite = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lbInvite = new System.Windows.Forms.Label();
			this.lbInviteTitle = new System.Windows.Forms.Label();
			this.panelPoint = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lbPoint = new System.Windows.Forms.Label();
			this.lbPointTitle = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panelLogin = new System.Windows.Forms.Panel();
			this.btnSignup = new System.Windows.Forms.Button();
			this.btnSignin = new System.Windows.Forms.Button();
			this.btnLogout = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.panelCreditcard = new System.Windows.Forms.Panel();
			this.panelAlipay = new System.Windows.Forms.Panel();
			this.lbAlipay = new System.Windows.Forms.Label();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.panelPromo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.panelPrice7.SuspendLayout();
			this.panelPrice30.SuspendLayout();
			this.panelPrice365.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panelInvite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panelPoint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.panel6.SuspendLayout();
			this.panelLogin.SuspendLayout();
			this.panelCreditcard.SuspendLayout();
			this.panelAlipay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCheckUpdate
			// 
			this.btnCheckUpdate.Location = new System.Drawing.Point(18, 498);
			this.btnCheckUpdate.Name = "btnCheckUpdate";
			this.btnCheckUpdate.Size = new System.Drawing.Size(282, 23);
			this.btnCheckUpdate.TabIndex = 3;
			this.btnCheckUpdate.Text = "Check update";
			this.btnCheckUpdate.UseVisualStyleBackColor = true;
			this.btnCheckUpdate.Click += new System.EventHandler(this.btnCheckUpdate_Click);
			// 
			// btnFeedback
			// 
			this.btnFeedback.Location = new System.Drawing.Point(18, 464);
			this.btnFeedback.Name = "btnFeedback";
			this.btnFeedback.Size = new System.Drawing.Size(282, 23);
			this.btnFeedback.TabIndex = 2;
			this.btnFeedback.Text = "Feedback";
			this.btnFeedback.UseVisualStyleBackColor = true;
			this.btnFeedback.Click += new System.EventHandler(this.btnFeedback_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightGray;
			this.panel1.Location = new System.Drawing.Point(-2, 108);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(319, 8);
			this.panel1.TabIndex = 10;
			// 
			// panelPromo
			// 
			this.panelPromo.Controls.Add(this.pictureBox4);
			this.panelPromo.Controls.Add(this.lbPromoCount);
			this.panelPromo.Controls.Add(this.lbCoupon);
			this.panelPromo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelPromo.Location = new System.Drawing.Point(0, 116);
			this.panelPromo.Name = "panelPromo";
			this.panelPromo.Size = new System.Drawing.Size(315, 42);
			this.panelPromo.TabIndex = 11;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackgroundImage = global::mineto.Properties.Resources.ic_right_arrow;
			this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox4.Location = new System.Drawing.Point(289, 13);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabIndex = 4;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
			// 
			// lbPromoCount
			// 
			this.lbPromoCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
			this.lbPromoCount.Location = new System.Drawing.Point(246, 10);
			this.lbPromoCount.Name = "lbPromoCount";
			this.lbPromoCount.Size = new System.Drawing.Size(45, 23);
			this.lbPromoCount.TabIndex = 1;
			this.lbPromoCount.Text = "0";
			this.lbPromoCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbPromoCount.Click += new System.EventHandler(this.lbPromoCount_Click);
			// 
			// lbCoupon
			// 
			this.lbCoupon.Location = new System.Drawing.Point(9, 3);
			this.lbCoupon.Name = "lbCoupon";
			this.lbCoupon.Size = new System.Drawing.Size(266, 38);
			this.lbCoupon.TabIndex = 0;
			this.lbCoupon.Text = "Coupon";
			this.lbCoupon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbCoupon.Click += new System.EventHandler(this.lbCoupon_Click);
			// 
			// btnAbout
			// 
			this.btnAbout.Location = new System.Drawing.Point(18, 531);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(282, 23);
			this.btnAbout.TabIndex = 4;
			this.btnAbout.Text = "About";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// panelPrice7
			// 
			this.panelPrice7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panelPrice7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrice7.Controls.Add(this.lbPriceReal7);
			this.panelPrice7.Controls.Add(this.lbPrice7);
			this.panelPrice7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelPrice7.Location = new System.Drawing.Point(11, 160);
			this.panelPrice7.Name = "panelPrice7";
			this.panelPrice7.Size = new System.Drawing.Size(87, 60);
			this.panelPrice7.TabIndex = 13;
			this.panelPrice7.Click += new System.EventHandler(this.panelPrice7_Click);
			// 
			// lbPriceReal7
			// 
			this.lbPriceReal7.AutoSize = true;
			this.lbPriceReal7.CausesValidation = false;
			this.lbPriceReal7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPriceReal7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPriceReal7.Location = new System.Drawing.Point(17, 32);
			this.lbPriceReal7.Name = "lbPriceReal7";
			this.lbPriceReal7.Size = new System.Drawing.Size(49, 19);
			this.lbPriceReal7.TabIndex = 1;
			this.lbPriceReal7.Text = "$1.99";
			this.lbPriceReal7.Click += new System.EventHandler(this.lbPriceReal7_Click);
			// 
			// lbPrice7
			// 
			this.lbPrice7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPrice7.Location = new System.Drawing.Point(2, 2);
			this.lbPrice7.Name = "lbPrice7";
			this.lbPrice7.Size = new System.Drawing.Size(82, 23);
			this.lbPrice7.TabIndex = 0;
			this.lbPrice7.Text = "7 days";
			this.lbPrice7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPrice7.Click += new System.EventHandler(this.lbPrice7_Click);
			// 
			// panelPrice30
			// 
			this.panelPrice30.BackColor = System.Drawing.Color.White;
			this.panelPrice30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrice30.Controls.Add(this.lbPriceReal30);
			this.panelPrice30.Controls.Add(this.lbPrice30);
			this.panelPrice30.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelPrice30.Location = new System.Drawing.Point(115, 160);
			this.panelPrice30.Name = "panelPrice30";
			this.panelPrice30.Size = new System.Drawing.Size(87, 60);
			this.panelPrice30.TabIndex = 14;
			this.panelPrice30.Click += new System.EventHandler(this.panelPrice30_Click);
			// 
			// lbPriceReal30
			// 
			this.lbPriceReal30.AutoSize = true;
			this.lbPriceReal30.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPriceReal30.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPriceReal30.Location = new System.Drawing.Point(17, 32);
			this.lbPriceReal30.Name = "lbPriceReal30";
			this.lbPriceReal30.Size = new System.Drawing.Size(49, 19);
			this.lbPriceReal30.TabIndex = 1;
			this.lbPriceReal30.Text = "$4.99";
			this.lbPriceReal30.Click += new System.EventHandler(this.lbPriceReal30_Click);
			// 
			// lbPrice30
			// 
			this.lbPrice30.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPrice30.Location = new System.Drawing.Point(2, 2);
			this.lbPrice30.Name = "lbPrice30";
			this.lbPrice30.Size = new System.Drawing.Size(82, 23);
			this.lbPrice30.TabIndex = 0;
			this.lbPrice30.Text = "30 days";
			this.lbPrice30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPrice30.Click += new System.EventHandler(this.lbPrice30_Click);
			// 
			// panelPrice365
			// 
			this.panelPrice365.BackColor = System.Drawing.Color.White;
			this.panelPrice365.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrice365.Controls.Add(this.lbPriceReal365);
			this.panelPrice365.Controls.Add(this.lbPrice365);
			this.panelPrice365.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelPrice365.Location = new System.Drawing.Point(218, 160);
			this.panelPrice365.Name = "panelPrice365";
			this.panelPrice365.Size = new System.Drawing.Size(87, 60);
			this.panelPrice365.TabIndex = 15;
			this.panelPrice365.Click += new System.EventHandler(this.panelPrice365_Click);
			// 
			// lbPriceReal365
			// 
			this.lbPriceReal365.AutoSize = true;
			this.lbPriceReal365.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPriceReal365.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPriceReal365.Location = new System.Drawing.Point(14, 32);
			this.lbPriceReal365.Name = "lbPriceReal365";
			this.lbPriceReal365.Size = new System.Drawing.Size(58, 19);
			this.lbPriceReal365.TabIndex = 1;
			this.lbPriceReal365.Text = "$35.99";
			this.lbPriceReal365.Click += new System.EventHandler(this.lbPriceReal365_Click);
			// 
			// lbPrice365
			// 
			this.lbPrice365.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPrice365.Location = new System.Drawing.Point(2, 2);
			this.lbPrice365.Name = "lbPrice365";
			this.lbPrice365.Size = new System.Drawing.Size(82, 23);
			this.lbPrice365.TabIndex = 0;
			this.lbPrice365.Text = "365 days";
			this.lbPrice365.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPrice365.Click += new System.EventHandler(this.lbPrice365_Click);
			// 
			// lbVipFeature
			// 
			this.lbVipFeature.AutoSize = true;
			this.lbVipFeature.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbVipFeature.Location = new System.Drawing.Point(9, 230);
			this.lbVipFeature.Name = "lbVipFeature";
			this.lbVipFeature.Size = new System.Drawing.Size(153, 16);
			this.lbVipFeature.TabIndex = 16;
			this.lbVipFeature.Text = "VIP-specific features";
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackgroundImage = global::mineto.Properties.Resources.ic_done;
			this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox5.Location = new System.Drawing.Point(12, 255);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(20, 20);
			this.pictureBox5.TabIndex = 17;
			this.pictureBox5.TabStop = false;
			// 
			// lbVipF1
			// 
			this.lbVipF1.AutoSize = true;
			this.lbVipF1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbVipF1.Location = new System.Drawing.Point(39, 258);
			this.lbVipF1.Name = "lbVipF1";
			this.lbVipF1.Size = new System.Drawing.Size(170, 15);
			this.lbVipF1.TabIndex = 18;
			this.lbVipF1.Text = "Keep connection after 30 min.";
			// 
			// lbVipF2
			// 
			this.lbVipF2.AutoSize = true;
			this.lbVipF2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbVipF2.Location = new System.Drawing.Point(39, 284);
			this.lbVipF2.Name = "lbVipF2";
			this.lbVipF2.Size = new System.Drawing.Size(121, 15);
			this.lbVipF2.TabIndex = 20;
			this.lbVipF2.Text = "Free choice of server";
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackgroundImage = global::mineto.Properties.Resources.ic_done;
			this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox6.Location = new System.Drawing.Point(12, 281);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(20, 20);
			this.pictureBox6.TabIndex = 19;
			this.pictureBox6.TabStop = false;
			// 
			// lbPayment
			// 
			this.lbPayment.AutoSize = true;
			this.lbPayment.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPayment.Location = new System.Drawing.Point(9, 313);
			this.lbPayment.Name = "lbPayment";
			this.lbPayment.Size = new System.Drawing.Size(124, 16);
			this.lbPayment.TabIndex = 21;
			this.lbPayment.Text = "Payment method";
			// 
			// pictureBox8
			// 
			this.pictureBox8.BackgroundImage = global::mineto.Properties.Resources.ic_right_arrow;
			this.pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox8.Location = new System.Drawing.Point(271, 14);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(16, 16);
			this.pictureBox8.TabIndex = 23;
			this.pictureBox8.TabStop = false;
			this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
			// 
			// lbCreditcard
			// 
			this.lbCreditcard.Location = new System.Drawing.Point(175, 11);
			this.lbCreditcard.Name = "lbCreditcard";
			this.lbCreditcard.Size = new System.Drawing.Size(94, 23);
			this.lbCreditcard.TabIndex = 24;
			this.lbCreditcard.Text = "Credit card";
			this.lbCreditcard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbCreditcard.Click += new System.EventHandler(this.lbCreditcard_Click);
			// 
			// pictureBox9
			// 
			this.pictureBox9.BackgroundImage = global::mineto.Properties.Resources.ic_visa_mastercard;
			this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox9.Location = new System.Drawing.Point(3, 6);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(101, 33);
			this.pictureBox9.TabIndex = 25;
			this.pictureBox9.TabStop = false;
			this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
			// 
			// lbEmail
			// 
			this.lbEmail.Location = new System.Drawing.Point(14, 3);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Size = new System.Drawing.Size(177, 18);
			this.lbEmail.TabIndex = 1;
			this.lbEmail.Text = "user@mail.example";
			this.lbEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = global::mineto.Properties.Resources.ic_vip_color;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox2.Location = new System.Drawing.Point(283, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(20, 20);
			this.pictureBox2.TabIndex = 5;
			this.pictureBox2.TabStop = false;
			// 
			// lbVipDays
			// 
			this.lbVipDays.Font = new System.Drawing.Font("黑体", 7.5F);
			this.lbVipDays.ForeColor = System.Drawing.Color.Black;
			this.lbVipDays.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lbVipDays.Location = new System.Drawing.Point(209, 1);
			this.lbVipDays.Name = "lbVipDays";
			this.lbVipDays.Size = new System.Drawing.Size(73, 23);
			this.lbVipDays.TabIndex = 6;
			this.lbVipDays.Text = "VIP 1000 days";
			this.lbVipDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelInvite
			// 
			this.panelInvite.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelInvite.Controls.Add(this.pictureBox1);
			this.panelInvite.Controls.Add(this.lbInvite);
			this.panelInvite.Controls.Add(this.lbInviteTitle);
			this.panelInvite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelInvite.Location = new System.Drawing.Point(15, 26);
			this.panelInvite.Name = "panelInvite";
			this.panelInvite.Size = new System.Drawing.Size(127, 47);
			this.panelInvite.TabIndex = 0;
			this.panelInvite.Click += new System.EventHandler(this.panelInvite_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::mineto.Properties.Resources.ic_copy;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(98, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// lbInvite
			// 
			this.lbInvite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbInvite.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbInvite.Location = new System.Drawing.Point(14, 20);
			this.lbInvite.Name = "lbInvite";
			this.lbInvite.Size = new System.Drawing.Size(100, 23);
			this.lbInvite.TabIndex = 1;
			this.lbInvite.Text = "Ajebci";
			this.lbInvite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbInvite.Click += new System.EventHandler(this.lbInvite_Click);
			// 
			// lbInviteTitle
			// 
			this.lbInviteTitle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbInviteTitle.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbInviteTitle.Location = new System.Drawing.Point(14, 1);
			this.lbInviteTitle.Name = "lbInviteTitle";
			this.lbInviteTitle.Size = new System.Drawing.Size(100, 23);
			this.lbInviteTitle.TabIndex = 0;
			this.lbInviteTitle.Text = "Invitation Code";
			this.lbInviteTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbInviteTitle.Click += new System.EventHandler(this.lbInviteTitle_Click);
			// 
			// panelPoint
			// 
			this.panelPoint.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelPoint.Controls.Add(this.pictureBox3);
			this.panelPoint.Controls.Add(this.lbPoint);
			this.panelPoint.Controls.Add(this.lbPointTitle);
			this.panelPoint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelPoint.Location = new System.Drawing.Point(176, 26);
			this.panelPoint.Name = "panelPoint";
			this.panelPoint.Size = new System.Drawing.Size(127, 47);
			this.panelPoint.TabIndex = 9;
			this.panelPoint.Click += new System.EventHandler(this.panelPoint_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackgroundImage = global::mineto.Properties.Resources.ic_right_arrow;
			this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox3.Location = new System.Drawing.Point(97, 23);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 3;
			this.pictureBox3.TabStop = false;
			// 
			// lbPoint
			// 
			this.lbPoint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPoint.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbPoint.Location = new System.Drawing.Point(13, 19);
			this.lbPoint.Name = "lbPoint";
			this.lbPoint.Size = new System.Drawing.Size(100, 23);
			this.lbPoint.TabIndex = 2;
			this.lbPoint.Text = "20";
			this.lbPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPoint.Click += new System.EventHandler(this.lbPoint_Click);
			// 
			// lbPointTitle
			// 
			this.lbPointTitle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbPointTitle.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPointTitle.Location = new System.Drawing.Point(13, 1);
			this.lbPointTitle.Name = "lbPointTitle";
			this.lbPointTitle.Size = new System.Drawing.Size(100, 23);
			this.lbPointTitle.TabIndex = 1;
			this.lbPointTitle.Text = "Points";
			this.lbPointTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPointTitle.Click += new System.EventHandler(this.lbPointTitle_Click);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panelLogin);
			this.panel6.Controls.Add(this.btnLogout);
			this.panel6.Controls.Add(this.btnRefresh);
			this.panel6.Controls.Add(this.panelPoint);
			this.panel6.Controls.Add(this.panelInvite);
			this.panel6.Controls.Add(this.lbVipDays);
			this.panel6.Controls.Add(this.pictureBox2);
			this.panel6.Controls.Add(this.lbEmail);
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(316, 109);
			this.panel6.TabIndex = 30;
			// 
			// panelLogin
			// 
			this.panelLogin.Controls.Add(this.btnSignup);
			this.panelLogin.Controls.Add(this.btnSignin);
			this.panelLogin.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLogin.Location = new System.Drawing.Point(0, 0);
			this.panelLogin.Name = "panelLogin";
			this.panelLogin.Size = new System.Drawing.Size(316, 109);
			this.panelLogin.TabIndex = 10;
			// 
			// btnSignup
			// 
			this.btnSignup.Location = new System.Drawing.Point(177, 44);
			this.btnSignup.Name = "btnSignup";
			this.btnSignup.Size = new System.Drawing.Size(98, 23);
			this.btnSignup.TabIndex = 1;
			this.btnSignup.Text = "Sign up";
			this.btnSignup.UseVisualStyleBackColor = true;
			this.btnSignup.Click += new System.EventHandler(this.btnSignup_Click);
			// 
			// btnSignin
			// 
			this.btnSignin.Location = new System.Drawing.Point(40, 44);
			this.btnSignin.Name = "btnSignin";
			this.btnSignin.Size = new System.Drawing.Size(98, 23);
			this.btnSignin.TabIndex = 0;
			this.btnSignin.Text = "Sign in";
			this.btnSignin.UseVisualStyleBackColor = true;
			this.btnSignin.Click += new System.EventHandler(this.btnSignin_Click);
			// 
			// btnLogout
			// 
			this.btnLogout.Location = new System.Drawing.Point(230, 79);
			this.btnLogout.Name = "btnLogout";
			this.btnLogout.Size = new System.Drawing.Size(75, 23);
			this.btnLogout.TabIndex = 11;
			this.btnLogout.Text = "Logout";
			this.btnLogout.UseVisualStyleBackColor = true;
			this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(149, 79);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 10;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// panelCreditcard
			// 
			this.panelCreditcard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCreditcard.Controls.Add(this.lbCreditcard);
			this.panelCreditcard.Controls.Add(this.pictureBox8);
			this.panelCreditcard.Controls.Add(this.pictureBox9);
			this.panelCreditcard.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelCreditcard.Location = new System.Drawing.Point(13, 335);
			this.panelCreditcard.Name = "panelCreditcard";
			this.panelCreditcard.Size = new System.Drawing.Size(291, 46);
			this.panelCreditcard.TabIndex = 31;
			this.panelCreditcard.Click += new System.EventHandler(this.panelCreditcard_Click);
			// 
			// panelAlipay
			// 
			this.panelAlipay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAlipay.Controls.Add(this.lbAlipay);
			this.panelAlipay.Controls.Add(this.pictureBox13);
			this.panelAlipay.Controls.Add(this.pictureBox14);
			this.panelAlipay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelAlipay.Location = new System.Drawing.Point(13, 387);
			this.panelAlipay.Name = "panelAlipay";
			this.panelAlipay.Size = new System.Drawing.Size(291, 46);
			this.panelAlipay.TabIndex = 33;
			this.panelAlipay.Click += new System.EventHandler(this.panelAlipay_Click);
			// 
			// lbAlipay
			// 
			this.lbAlipay.Location = new System.Drawing.Point(175, 11);
			this.lbAlipay.Name = "lbAlipay";
			this.lbAlipay.Size = new System.Drawing.Size(94, 23);
			this.lbAlipay.TabIndex = 24;
			this.lbAlipay.Text = "\u007FAlipay";
			this.lbAlipay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbAlipay.Click += new System.EventHandler(this.lbAlipay_Click);
			// 
			// pictureBox13
			// 
			this.pictureBox13.BackgroundImage = global::mineto.Properties.Resources.ic_right_arrow;
			this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox13.Location = new System.Drawing.Point(271, 14);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(16, 16);
			this.pictureBox13.TabIndex = 23;
			this.pictureBox13.TabStop = false;
			this.pictureBox13.Click += new System.EventHandler(this.pictureBox13_Click);
			// 
			// pictureBox14
			// 
			this.pictureBox14.BackgroundImage = global::mineto.Properties.Resources.ic_alipay;
			this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox14.Location = new System.Drawing.Point(3, 6);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(101, 33);
			this.pictureBox14.TabIndex = 25;
			this.pictureBox14.TabStop = false;
			this.pictureBox14.Click += new System.EventHandler(this.pictureBox14_Click);
			// 
			// Options
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(316, 562);
			this.Controls.Add(this.panelAlipay);
			this.Controls.Add(this.panelCreditcard);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.lbPayment);
			this.Controls.Add(this.lbVipF2);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.lbVipF1);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.lbVipFeature);
			this.Controls.Add(this.panelPrice365);
			this.Controls.Add(this.panelPrice30);
			this.Controls.Add(this.panelPrice7);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.panelPromo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnFeedback);
			this.Controls.Add(this.btnCheckUpdate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Options_Closed);
			this.Load += new System.EventHandler(this.Options_Load);
			this.panelPromo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.panelPrice7.ResumeLayout(false);
			this.panelPrice7.PerformLayout();
			this.panelPrice30.ResumeLayout(false);
			this.panelPrice30.PerformLayout();
			this.panelPrice365.ResumeLayout(false);
			this.panelPrice365.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panelInvite.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panelPoint.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panelLogin.ResumeLayout(false);
			this.panelCreditcard.ResumeLayout(false);
			this.panelAlipay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
