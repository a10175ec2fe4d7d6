using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace mineto
{
    public partial class Signin : Form
    {
        /// <summary>
        /// The code last mailed by Send, the address it went to and when (ms); the reset is
        /// accepted only for that address and that code.
        /// </summary>
        private string sentCode;
        private string sentEmail;
        private long sentTime;

        public Signin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The field checks before any request, also used by Signup: an empty email or other field
        /// shows strEmptyWarning, a malformed email strNotEmail.
        /// </summary>
        internal static bool CheckFields(string email, params string[] others)
        {
            // Others may be empty, as in btnSend, and then only the email is checked. Callers trim
            // the email but pass the password untrimmed, so a password of only spaces counts as
            // filled.
            if (email.Length == 0 || Array.Exists(others, text => text.Length == 0))
            {
                MessageBox.Show(Utils.GetString("strEmptyWarning"));
                return false;
            }
            if (!Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                MessageBox.Show(Utils.GetString("strNotEmail"));
                return false;
            }
            return true;
        }

        private void Signin_Load(object sender, EventArgs e)
        {
            Text = Utils.GetString("strSignin");
            lbSignLabel.Text = Utils.GetString("strSignLabel");
            lbEmail.Text = Utils.GetString("strEmail");
            lbPassword.Text = Utils.GetString("strPassword");
            btnSignin.Text = Utils.GetString("strSignin");
            lnkForget.Text = Utils.GetString("strForgetPassword");
            lbResetEmail.Text = Utils.GetString("strEmail");
            lbCode.Text = Utils.GetString("strValidationCode");
            btnSend.Text = Utils.GetString("strSend");
            lbNewPassword.Text = Utils.GetString("strNewPassword");
            btnConfirm.Text = Utils.GetString("strConfirm");
            btnCancel.Text = Utils.GetString("strCancel");
        }

        private void btnSignin_Click(object sender, EventArgs e)
        {
            string email = tbEmail.Text.Trim();
            if (!CheckFields(email, tbPassword.Text))
            {
                return;
            }
            btnSignin.Enabled = false;
            UserCenter.GetInstance().Login(email, tbPassword.Text, false, new UserCenter.UserListener(onSignin));
        }

        private void onSignin(int code, User user)
        {
            // The reply can arrive after the dialog has closed.
            if (IsDisposed)
            {
                return;
            }

            btnSignin.Enabled = true;
            if (code == 0)
            {
                Close();
            }
            else if (code == UserCenter.ERROR_USER_NOT_FOUND)
            {
                MessageBox.Show(Utils.GetString("strSignError"));
            }
            else
            {
                MessageBox.Show(Utils.GetString("strServerError"));
            }
        }

        private void lnkForget_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Text = Utils.GetString("strForgetPassword");
            // The typed sign-in address carries over, and Cancel carries the reset address back.
            tbResetEmail.Text = tbEmail.Text;
            panelSignin.Visible = false;
            panelReset.Visible = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            showSignin(tbResetEmail.Text);
        }

        private void showSignin(string email)
        {
            Text = Utils.GetString("strSignin");
            tbEmail.Text = email;
            // The password is always cleared when the sign-in panel returns.
            tbPassword.Text = "";
            panelReset.Visible = false;
            panelSignin.Visible = true;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string email = tbResetEmail.Text.Trim();
            if (!CheckFields(email))
            {
                return;
            }
            // At most one send a minute, which is 60 * 1000 ms. sentTime is 0 before any send and
            // after a failed one.
            if (Utils.GetTime() - sentTime < 60 * 1000)
            {
                MessageBox.Show(Utils.GetString("strVcodeRepeat"));
                return;
            }
            // Next excludes its upper bound, so the code runs from 100000 to 999999 and always has
            // six digits.
            sentCode = new Random().Next(100000, 1000000).ToString();
            // Recorded before the reply, so a second press within the minute is refused while the
            // request is pending.
            sentEmail = email;
            sentTime = Utils.GetTime();
            UserCenter.GetInstance().Vcode(email, sentCode, new UserCenter.UserListener(onVcode));
        }

        private void onVcode(int code, User user)
        {
            // On success the sent code, address and time are kept for Confirm.
            if (IsDisposed || code == 0)
            {
                return;
            }

            // Nothing was mailed, so Send may be pressed again at once.
            sentCode = null;
            sentTime = 0;
            if (code == UserCenter.ERROR_VCODE_TOO_MUCH)
            {
                MessageBox.Show(Utils.GetString("strSigninTooMuch"));
            }
            else if (code == UserCenter.ERROR_USER_NOT_FOUND)
            {
                MessageBox.Show(Utils.GetString("strSignError"));
            }
            else
            {
                MessageBox.Show(Utils.GetString("strServerError"));
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string email = tbResetEmail.Text.Trim();
            if (!CheckFields(email, tbCode.Text.Trim(), tbNewPassword.Text))
            {
                return;
            }
            // sentCode is null before any send, after a failed one and after a reset. The address
            // must be the one the code went to.
            if (sentCode == null || tbCode.Text.Trim() != sentCode || email != sentEmail)
            {
                MessageBox.Show(Utils.GetString("strWrongValidationCode"));
                return;
            }
            // Stays off until onForget runs, so only one reset is pending at a time.
            btnConfirm.Enabled = false;
            UserCenter.GetInstance().Forget(email, tbNewPassword.Text, new UserCenter.UserListener(onForget));
        }

        private void onForget(int code, User user)
        {
            if (IsDisposed)
            {
                return;
            }

            btnConfirm.Enabled = true;
            if (code == 0)
            {
                // Cleared so the same code cannot confirm a second reset.
                sentCode = null;
                tbCode.Text = "";
                tbNewPassword.Text = "";
                showSignin(sentEmail);
            }
            else if (code == UserCenter.ERROR_USER_NOT_FOUND)
            {
                MessageBox.Show(Utils.GetString("strSignError"));
            }
            else
            {
                MessageBox.Show(Utils.GetString("strServerError"));
            }
        }
    }
}
