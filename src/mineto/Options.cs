/*
 * A WinForms dialog that shows the current user's account summary, a three-plan VIP picker and two
 * payment-method tiles. Options_Load fills every caption through Utils.GetString and then calls
 * updateUserInfo, which reads the user from UserCenter. Sign-in, sign-up, points, refresh and
 * logout all end by calling updateUserInfo again; refresh and logout do so from
 * UserCenter.UserListener callbacks. The selected plan lives in currentIndex and is drawn by
 * updatePayStatus, which the static couponItem can override. Most label and picture click handlers
 * forward to a panel's handler, so a click anywhere on a tile acts the same.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mineto
{
	public partial class Options : Form
	{
		/// <summary>
		/// Selected plan: 0 is the 7-day tile, 1 the 30-day tile, 2 the 365-day tile. It starts at
		/// 0, which matches the designer giving panelPrice7 the highlighted background.
		/// </summary>
		private int currentIndex;

        /// <summary>
        /// Static, so every Options instance shares it. Options_Closed clears it, so a coupon does
        /// not carry over to the next time the form is opened.
        /// </summary>
        public static CouponItem couponItem;

		public Options()
		{
			InitializeComponent();
		}

        private void Options_Load(object sender, EventArgs e)
        {
            Text = Utils.GetString("strHomeMenu");
            btnCheckUpdate.Text = Utils.GetString("strUpdate");
            btnFeedback.Text = Utils.GetString("strFeedback");
            btnAbout.Text = Utils.GetString("strAbout");
            lbInviteTitle.Text = Utils.GetString("strInvitationCode");
            lbPointTitle.Text = Utils.GetString("strPoint");
            btnRefresh.Text = Utils.GetString("strRefresh");
            btnLogout.Text = Utils.GetString("strLogout");
            lbCoupon.Text = Utils.GetString("strCoupon");

            lbPrice7.Text = string.Format(Utils.GetString("strVipDays"), "7");
            lbPrice30.Text = string.Format(Utils.GetString("strVipDays"), "30");
            lbPrice365.Text = string.Format(Utils.GetString("strVipDays"), "365");
            lbVipFeature.Text = Utils.GetString("strVipFeatures");
            lbVipF1.Text = Utils.GetString("strVipF1");
            lbVipF2.Text = Utils.GetString("strVipF2");

            btnSignin.Text = Utils.GetString("strSignin");
            btnSignup.Text = Utils.GetString("strSignup");

            // Only the account area is refreshed here; updatePayStatus is not called, so the first
            // highlight comes from the designer settings.
            updateUserInfo();
        }

        private void Options_Closed(object sender, FormClosedEventArgs e)
        {
            couponItem = null;
        }

		private void btnFeedback_Click(object sender, EventArgs e)
		{
			Utils.SendFeedback();
		}

		private void btnCheckUpdate_Click(object sender, EventArgs e)
		{
			Utils.ToggleUpdater(true);
		}

		private void btnAbout_Click(object sender, EventArgs e)
		{
			new About().ShowDialog();
		}

		/// <summary>
		/// Sku prefixes are tested in the order weekly, monthly, yearly, and the first match wins.
		/// The matching tile's panel and labels stay enabled and the other two are disabled, so
		/// they no longer raise Click. A sku that matches no prefix leaves both enabling and
		/// currentIndex as they were.
		/// </summary>
		private void updatePayStatus()
		{
			if (couponItem != null)
			{
				if (couponItem.sku.StartsWith(Constants.SKU_WEEKLY))
				{
					currentIndex = 0;
					panelPrice7.Enabled = true;
					lbPrice7.Enabled = true;
					lbPriceReal7.Enabled = true;
					panelPrice30.Enabled = false;
					lbPrice30.Enabled = false;
					lbPriceReal30.Enabled = false;
					panelPrice365.Enabled = false;
					lbPrice365.Enabled = false;
					lbPriceReal365.Enabled = false;
				}
				else if (couponItem.sku.StartsWith(Constants.SKU_MONTHLY))
				{
					currentIndex = 1;
					panelPrice7.Enabled = false;
					lbPrice7.Enabled = false;
					lbPriceReal7.Enabled = false;
					panelPrice30.Enabled = true;
					lbPrice30.Enabled = true;
					lbPriceReal30.Enabled = true;
					panelPrice365.Enabled = false;
					lbPrice365.Enabled = false;
					lbPriceReal365.Enabled = false;
				}
				else if (couponItem.sku.StartsWith(Constants.SKU_YEARLY))
				{
					currentIndex = 2;
					panelPrice7.Enabled = false;
					lbPrice7.Enabled = false;
					lbPriceReal7.Enabled = false;
					panelPrice30.Enabled = false;
					lbPrice30.Enabled = false;
					lbPriceReal30.Enabled = false;
					panelPrice365.Enabled = true;
					lbPrice365.Enabled = true;
					lbPriceReal365.Enabled = true;
				}
			}

			// Example: currentIndex 1 gives panelPrice30 the light gray (240,240,240) and the
			// other two tiles white. A value outside 0 to 2 leaves all colors unchanged.
			switch (currentIndex)
			{
				case 0:
					panelPrice7.BackColor = Color.FromArgb(240, 240, 240);
					panelPrice30.BackColor = Color.White;
					panelPrice365.BackColor = Color.White;
					break;
				case 1:
					panelPrice7.BackColor = Color.White;
					panelPrice30.BackColor = Color.FromArgb(240, 240, 240);
					panelPrice365.BackColor = Color.White;
					break;
				case 2:
					panelPrice7.BackColor = Color.White;
					panelPrice30.BackColor = Color.White;
					panelPrice365.BackColor = Color.FromArgb(240, 240, 240);
					break;
			}
		}

		/// <summary>
		/// ShowDialog blocks until Signin closes, so updateUserInfo then shows whatever sign-in
		/// state resulted.
		/// </summary>
		private void btnSignin_Click(object sender, EventArgs e)
		{
            new Signin().ShowDialog();
            updateUserInfo();
		}

		private void btnSignup_Click(object sender, EventArgs e)
		{
            new Signup().ShowDialog();
            updateUserInfo();
		}

        /// <summary>
        /// With no user, panelLogin is shown; it is docked at the top with the same 316x109 size as
        /// panel6, so it covers the account labels. Those labels keep their previous text
        /// underneath.
        /// </summary>
        private void updateUserInfo()
        {
            User user = UserCenter.GetInstance().GetUser();
            if (user != null)
            {
                panelLogin.Visible = false;
                lbEmail.Text = user.email;
                lbVipDays.Text = string.Format(Utils.GetString("strVipDays"), Utils.GetVipDays(user.vip_expire_time));
                lbInvite.Text = InvitationCode.Encode(user.id);
                lbPoint.Text = user.point.ToString();
                // A count of zero or less is shown as "0" in the designer's dark gray. Only a
                // positive count turns red.
                if (user.promo_count > 0)
                {
                    lbPromoCount.Text = user.promo_count.ToString();
                    lbPromoCount.ForeColor = Color.Red;
                }
                else
                {
                    lbPromoCount.Text = "0";
                    lbPromoCount.ForeColor = Color.FromArgb(20, 20, 20);
                }
            }
            else
            {
                lbPromoCount.Text = "0";
                lbPromoCount.ForeColor = Color.FromArgb(20, 20, 20);
                panelLogin.Visible = true;
            }
        }

		/// <summary>
		/// Without a user, this opens Signin and returns without copying, even if sign-in succeeds;
		/// a second click is then needed. The copied text is the code that updateUserInfo built
		/// from the user id.
		/// </summary>
		private void lbInvite_Click(object sender, EventArgs e)
		{
            if (UserCenter.GetInstance().GetUser() == null)
            {
                new Signin().ShowDialog();
                return;
            }

            if (UserCenter.GetInstance().GetUser() != null)
            {
                Clipboard.SetDataObject(lbInvite.Text);
                MessageBox.Show(Utils.GetString("strCopiedToPasteboard"));
            }
		}

		/// <summary>
		/// The title label and the panel both forward here, so the whole invitation tile copies the
		/// code.
		/// </summary>
		private void lbInviteTitle_Click(object sender, EventArgs e)
		{
			lbInvite_Click(sender, e);
		}

		private void panelInvite_Click(object sender, EventArgs e)
		{
            lbInvite_Click(sender, e);
		}

		/// <summary>
		/// Same sign-in gate as the invitation tile. After the Points dialog closes, the labels are
		/// refreshed to show any change.
		/// </summary>
		private void lbPoint_Click(object sender, EventArgs e)
		{
            if (UserCenter.GetInstance().GetUser() == null)
            {
                new Signin().ShowDialog();
                return;
            }
            new Points().ShowDialog();
            updateUserInfo();
		}

		private void lbPointTitle_Click(object sender, EventArgs e)
		{
            lbPoint_Click(sender, e);
		}

		private void panelPoint_Click(object sender, EventArgs e)
		{
            lbPoint_Click(sender, e);
		}

        /// <summary>
        /// The button stays disabled until onGetUserResponse runs, so a second request cannot be
        /// started while one is pending.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnRefresh.Enabled = false;
            UserCenter.GetInstance().GetUserInfo(true, new UserCenter.UserListener(this.onGetUserResponse));
		}

        /// <summary>
        /// The form may already be closed when the response arrives; touching its disposed controls
        /// would throw, hence the early return. The code and user arguments are ignored, and
        /// updateUserInfo reads UserCenter again instead.
        /// </summary>
        private void onGetUserResponse(int code, User user)
        {
            if (this.IsDisposed)
            {
                return;
            }

            btnRefresh.Enabled = true;
            updateUserInfo();
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            btnLogout.Enabled = false;
            UserCenter.GetInstance().Logout(new UserCenter.UserListener(this.onLogout));
		}

        /// <summary>
        /// Same disposed guard and re-enable pattern as onGetUserResponse, applied to the logout
        /// button.
        /// </summary>
        private void onLogout(int code, User user)
        {
            if (this.IsDisposed)
            {
                return;
            }

            btnLogout.Enabled = true;
            updateUserInfo();
        }

		/// <summary>
		/// When a coupon is set, updatePayStatus resets currentIndex to the coupon's plan,
		/// overriding the value set here.
		/// </summary>
		private void panelPrice7_Click(object sender, EventArgs e)
		{
			currentIndex = 0;
			updatePayStatus();
		}

		private void panelPrice30_Click(object sender, EventArgs e)
		{
			currentIndex = 1;
			updatePayStatus();
		}

		private void panelPrice365_Click(object sender, EventArgs e)
		{
			currentIndex = 2;
			updatePayStatus();
		}
		/// <summary>
		/// The price and caption labels sit on top of their panel and would otherwise swallow the
		/// click.
		/// </summary>
		private void lbPriceReal7_Click(object sender, EventArgs e)
		{
			panelPrice7_Click(sender, e);
		}

		private void lbPrice7_Click(object sender, EventArgs e)
		{
			panelPrice7_Click(sender, e);
		}

		private void lbPriceReal30_Click(object sender, EventArgs e)
		{
			panelPrice30_Click(sender, e);
		}

		private void lbPrice30_Click(object sender, EventArgs e)
		{
			panelPrice30_Click(sender, e);
		}

		private void lbPriceReal365_Click(object sender, EventArgs e)
		{
			panelPrice365_Click(sender, e);
		}

		private void lbPrice365_Click(object sender, EventArgs e)
		{
			panelPrice365_Click(sender, e);
		}

		/// <summary>
		/// Once Coupon closes, updatePayStatus applies whatever couponItem holds at that point,
		/// which may lock the picker to one plan.
		/// </summary>
		private void lbCoupon_Click(object sender, EventArgs e)
		{
            if (UserCenter.GetInstance().GetUser() == null)
            {
                new Signin().ShowDialog();
                return;
            }
            new Coupon().ShowDialog();
			updatePayStatus();
		}

		private void lbPromoCount_Click(object sender, EventArgs e)
		{
			lbCoupon_Click(sender, e);
		}

		private void pictureBox4_Click(object sender, EventArgs e)
		{
			lbCoupon_Click(sender, e);
		}

		/// <summary>
		/// Clicking anywhere on the credit-card tile shows only the "strTestWarning" message;
		/// panelCreditcard, lbCreditcard and pictureBox8 all forward here.
		/// </summary>
		private void pictureBox9_Click(object sender, EventArgs e)
		{
			MessageBox.Show(Utils.GetString("strTestWarning"));
		}

		private void panelCreditcard_Click(object sender, EventArgs e)
		{
			pictureBox9_Click(sender, e);
		}

		private void lbCreditcard_Click(object sender, EventArgs e)
		{
			pictureBox9_Click(sender, e);
		}

		private void pictureBox8_Click(object sender, EventArgs e)
		{
			pictureBox9_Click(sender, e);
		}

		/// <summary>
		/// The Alipay tile behaves the same way: panelAlipay, lbAlipay and pictureBox13 all forward
		/// to this message box.
		/// </summary>
		private void pictureBox14_Click(object sender, EventArgs e)
		{
			MessageBox.Show(Utils.GetString("strTestWarning"));
		}

		private void panelAlipay_Click(object sender, EventArgs e)
		{
			pictureBox14_Click(sender, e);
		}

		private void lbAlipay_Click(object sender, EventArgs e)
		{
			pictureBox14_Click(sender, e);
		}

		private void pictureBox13_Click(object sender, EventArgs e)
		{
			pictureBox14_Click(sender, e);
		}
	}
}
