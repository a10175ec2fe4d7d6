using System;
using System.Windows.Forms;

namespace mineto
{
    public partial class Points : Form
    {
        public Points()
        {
            InitializeComponent();
        }

        private void Points_Load(object sender, EventArgs e)
        {
            Text = Utils.GetString("strPoint");
            lbPointTitle.Text = Utils.GetString("strPoint");
            btnCheckin.Text = Utils.GetString("strCheckin");
            lbInviteTitle.Text = Utils.GetString("strInviteTitle");
            lbInviteDesc.Text = Utils.GetString("strInviteDesc");
            lbExchange.Text = Utils.GetString("strExchange");
            // The plans Options sells, labelled as Options labels them.
            lbPlan7.Text = string.Format(Utils.GetString("strVipDays"), "7");
            lbPlan30.Text = string.Format(Utils.GetString("strVipDays"), "30");
            lbPlan365.Text = string.Format(Utils.GetString("strVipDays"), "365");
            btnExchange7.Text = Utils.GetString("strExchange");
            btnExchange30.Text = Utils.GetString("strExchange");
            btnExchange365.Text = Utils.GetString("strExchange");

            // Options opens this dialog only for a signed-in user.
            User user = UserCenter.GetInstance().GetUser();
            lbPoint.Text = user.point.ToString();
            // The invitation code is derived from the user id alone.
            lbInvite.Text = InvitationCode.Encode(user.id);
        }

        private void btnCheckin_Click(object sender, EventArgs e)
        {
            // Stays off until onCheckin runs, so a pending check-in cannot be sent twice.
            btnCheckin.Enabled = false;
            UserCenter.GetInstance().Checkin(new UserCenter.UserListener(onCheckin));
        }

        private void onCheckin(int code, User user)
        {
            // The reply can come after this dialog has closed, and its controls must not be
            // touched then.
            if (IsDisposed)
            {
                return;
            }

            // Re-enabled on every outcome, including an error, so the user can try again.
            btnCheckin.Enabled = true;
            if (code == 0)
            {
                // A reply carrying the user has already replaced the stored one.
                lbPoint.Text = UserCenter.GetInstance().GetUser().point.ToString();
            }
            else if (code == UserCenter.ERROR_CHECKED_IN)
            {
                MessageBox.Show(Utils.GetString("strCheckedin"));
            }
            else
            {
                MessageBox.Show(Utils.GetString("strServerError"));
            }
        }

        private void btnExchange7_Click(object sender, EventArgs e)
        {
            exchange(0);
        }

        private void btnExchange30_Click(object sender, EventArgs e)
        {
            exchange(1);
        }

        private void btnExchange365_Click(object sender, EventArgs e)
        {
            exchange(2);
        }

        /// <summary>
        /// type is the plan index as in Options: 0 is 7 days, 1 is 30 days and 2 is 365 days.
        /// </summary>
        private void exchange(int type)
        {
            // Nothing is sent unless the user picks OK, and closing the box counts as Cancel.
            if (MessageBox.Show(Utils.GetString("strConfirmExchange"), "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // All three go off together, so only one exchange is pending at a time, and onExchange
            // turns them back on.
            setExchangeEnabled(false);
            UserCenter.GetInstance().Exchange(type, new UserCenter.UserListener(onExchange));
        }

        private void onExchange(int code, User user)
        {
            if (IsDisposed)
            {
                return;
            }

            setExchangeEnabled(true);
            if (code == 0)
            {
                // Read from the stored user, as in onCheckin, not from the user argument.
                lbPoint.Text = UserCenter.GetInstance().GetUser().point.ToString();
                MessageBox.Show(Utils.GetString("strDone"));
            }
            else
            {
                MessageBox.Show(Utils.GetString("strServerError"));
            }
        }

        private void setExchangeEnabled(bool enabled)
        {
            btnExchange7.Enabled = enabled;
            btnExchange30.Enabled = enabled;
            btnExchange365.Enabled = enabled;
        }
    }
}
