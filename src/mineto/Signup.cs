using System;
using System.Windows.Forms;

namespace mineto
{
    public partial class Signup : Form
    {
        public Signup()
        {
            InitializeComponent();
        }

        private void Signup_Load(object sender, EventArgs e)
        {
            Text = Utils.GetString("strSignup");
            lbSignupLabel.Text = Utils.GetString("strSignupLabel");
            lbEmail.Text = Utils.GetString("strEmail");
            lbPassword.Text = Utils.GetString("strPassword");
            lbInvite.Text = Utils.GetString("strInvitationCode");
            btnSignup.Text = Utils.GetString("strSignup");
        }

        private void btnSignup_Click(object sender, EventArgs e)
        {
            string email = tbEmail.Text.Trim();
            if (!Signin.CheckFields(email, tbPassword.Text))
            {
                return;
            }
            // The invitation code is optional; 0 means no inviter.
            int invite = 0;
            if (tbInvite.Text.Trim().Length > 0)
            {
                invite = InvitationCode.Decode(tbInvite.Text.Trim());
                if (invite == -1)
                {
                    MessageBox.Show(Utils.GetString("strInvalidInviteCode"));
                    return;
                }
            }
            btnSignup.Enabled = false;
            UserCenter.GetInstance().Register(email, tbPassword.Text, invite, new UserCenter.UserListener(onSignup));
        }

        private void onSignup(int code, User user)
        {
            // The reply can arrive after the dialog has closed.
            if (IsDisposed)
            {
                return;
            }

            btnSignup.Enabled = true;
            if (code == 0)
            {
                Close();
            }
            else if (code == UserCenter.ERROR_USER_EXISTS)
            {
                MessageBox.Show(Utils.GetString("strUserExists"));
            }
            else if (code == UserCenter.ERROR_MULTIPLE_REGISTER)
            {
                MessageBox.Show(Utils.GetString("strSignupTooMuch"));
            }
            else if (code == UserCenter.ERROR_INVITE_CODE)
            {
                MessageBox.Show(Utils.GetString("strInvalidInviteCode"));
            }
            else
            {
                MessageBox.Show(Utils.GetString("strServerError"));
            }
        }
    }
}
