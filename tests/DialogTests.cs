using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace mineto.Tests
{
    /// <summary>
    /// Options and its dialogs against the stand-in account server, as a new user goes through them.
    /// </summary>
    public class DialogTests : IDisposable
    {
        private Options options;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts signed out.
        /// </summary>
        public DialogTests()
        {
            StandIn.SignOut();
        }

        public void Dispose()
        {
            // Forms are closed before signing out, so a dialog left open by a failed assert does
            // not carry into the next test.
            Ui.CloseAll();
            StandIn.SignOut();
        }

        private static string NewEmail()
        {
            // Eight hex characters of a new Guid give each call its own address, so Register does
            // not meet an account left by an earlier run.
            return "user" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
        }

        private Options OpenOptions()
        {
            // ShowDialog blocks until the form closes, so it is posted to the UI thread and the
            // form is then fetched with WaitForm.
            Ui.Post(() => new Options().ShowDialog());
            options = Ui.WaitForm<Options>();
            return options;
        }

        private static T Open<T>(Form owner, string button) where T : Form
        {
            // a label is clicked through its handler
            Ui.Post(() =>
            {
                // Only a Button has PerformClick; any other control named here is clicked by
                // calling the form's "<name>_Click" handler directly.
                if (Priv.Get<Control>(owner, button) is Button)
                {
                    Priv.Get<Button>(owner, button).PerformClick();
                }
                else
                {
                    Priv.Call(owner, button + "_Click", null, EventArgs.Empty);
                }
            });
            return Ui.WaitForm<T>();
        }

        private static void Type(Form form, string box, string text)
        {
            Ui.Run(() => Priv.Get<TextBox>(form, box).Text = text);
        }

        private static string Click(Form form, string button)
        {
            // The click is expected to raise a message box, so it is posted rather than run, and
            // the box's text is what comes back.
            Ui.Post(() => Priv.Get<Button>(form, button).PerformClick());
            return Ui.Answer();
        }

        private static string Text(Form form, string label)
        {
            return Ui.Run(() => Priv.Get<Control>(form, label).Text);
        }

        /// <summary>
        /// Falls back to Login when the address already exists, as fixed addresses do across runs;
        /// any nonzero code fails the test, and the user is left signed in.
        /// </summary>
        private static User SignUp(string email, string password)
        {
            Tuple<int, User> reply = StandIn.Account(l => UserCenter.GetInstance().Register(email, password, 0, l));
            if (reply.Item1 == UserCenter.ERROR_USER_EXISTS)
            {
                reply = StandIn.Account(l => UserCenter.GetInstance().Login(email, password, false, l));
            }
            Assert.Equal(0, reply.Item1);
            return reply.Item2;
        }

        [Fact]
        public void SignUpWithAnInvitationCodeSignsIn()
        {
            User inviter = SignUp(NewEmail(), "secret1");
            StandIn.SignOut();
            OpenOptions();
            Signup signup = Open<Signup>(options, "btnSignup");

            // Empty fields are reported before a malformed address, and that before a bad
            // invitation code.
            Assert.Equal(Utils.GetString("strEmptyWarning"), Click(signup, "btnSignup"));
            string email = NewEmail();
            Type(signup, "tbEmail", "not-an-email");
            Type(signup, "tbPassword", "secret2");
            Assert.Equal(Utils.GetString("strNotEmail"), Click(signup, "btnSignup"));
            Type(signup, "tbEmail", email);
            Type(signup, "tbInvite", "abc");
            Assert.Equal(Utils.GetString("strInvalidInviteCode"), Click(signup, "btnSignup"));

            // Taken before the click, so LogSince sees only what this sign-up wrote.
            long log = StandIn.LogLength();
            Type(signup, "tbInvite", InvitationCode.Encode(inviter.id));
            // A sign-up that succeeds closes the dialog instead of showing a message box, so the
            // click is run and the form watched.
            Ui.Run(() => Priv.Get<Button>(signup, "btnSignup").PerformClick());
            Ui.WaitFor(() => !Ui.Run(() => signup.Visible));
            // The encoded invitation code must reach the server as the inviter's numeric id.
            Assert.Contains("\"invite_user_id\":" + inviter.id, StandIn.LogSince(log));
            Assert.Equal(email, Text(options, "lbEmail"));
            Assert.False(Ui.Run(() => Priv.Get<Panel>(options, "panelLogin").Visible));
        }

        [Fact]
        public void SignInAndResetAForgottenPassword()
        {
            string email = NewEmail();
            SignUp(email, "old-secret");
            StandIn.SignOut();
            OpenOptions();
            Signin signin = Open<Signin>(options, "btnSignin");

            Type(signin, "tbEmail", email);
            // With only the email filled in, sign-in still reports the empty-field warning.
            Assert.Equal(Utils.GetString("strEmptyWarning"), Click(signin, "btnSignin"));
            Type(signin, "tbPassword", "wrong");
            Assert.Equal(Utils.GetString("strSignError"), Click(signin, "btnSignin"));

            Ui.Run(() => Priv.Call(signin, "lnkForget_LinkClicked", null, null));
            long log = StandIn.LogLength();
            Ui.Run(() => Priv.Get<Button>(signin, "btnSend").PerformClick());
            string mailed = null;
            // The group reads "" until the mail line appears in the log, so WaitFor keeps polling
            // until the code is there.
            Ui.WaitFor(() => (mailed = Regex.Match(StandIn.LogSince(log), "mail to " + Regex.Escape(email) + ": code (\\d+)").Groups[1].Value) != "");
            // A second send straight after the first is refused with strVcodeRepeat.
            Assert.Equal(Utils.GetString("strVcodeRepeat"), Click(signin, "btnSend"));
            // Picks a code sure to differ from the mailed one, so the wrong-code branch is reached
            // whatever was sent.
            Type(signin, "tbCode", "000000" == mailed ? "111111" : "000000");
            Type(signin, "tbNewPassword", "new-secret");
            Assert.Equal(Utils.GetString("strWrongValidationCode"), Click(signin, "btnConfirm"));
            Type(signin, "tbCode", mailed);
            Ui.Run(() => Priv.Get<Button>(signin, "btnConfirm").PerformClick());

            // After a reset the form goes back to the sign-in panel with the address kept.
            Ui.WaitFor(() => Ui.Run(() => Priv.Get<Panel>(signin, "panelSignin").Visible));
            Assert.Equal(email, Text(signin, "tbEmail"));
            Type(signin, "tbPassword", "new-secret");
            Ui.Run(() => Priv.Get<Button>(signin, "btnSignin").PerformClick());
            Ui.WaitFor(() => !Ui.Run(() => signin.Visible));
            Assert.Equal(email, Text(options, "lbEmail"));
        }

        [Fact]
        public void AccountPanelShowsTheUserCopiesTheCodeAndLogsOut()
        {
            string email = NewEmail();
            User user = SignUp(email, "secret1");
            OpenOptions();
            Assert.Equal(email, Text(options, "lbEmail"));
            // A new account shows 0 VIP days and 0 points.
            Assert.Equal(string.Format(Utils.GetString("strVipDays"), 0), Text(options, "lbVipDays"));
            Assert.Equal(InvitationCode.Encode(user.id), Text(options, "lbInvite"));
            Assert.Equal("0", Text(options, "lbPoint"));

            Ui.Post(() => Priv.Call(options, "lbInvite_Click", null, EventArgs.Empty));
            Assert.Equal(Utils.GetString("strCopiedToPasteboard"), Ui.Answer());
            Assert.Equal(InvitationCode.Encode(user.id), Ui.Run(() => Clipboard.GetText()));

            // The check-in goes to the server behind the panel's back, so only the refresh can
            // bring the new points in.
            StandIn.Account(l => UserCenter.GetInstance().Checkin(l));
            Button refresh = Priv.Get<Button>(options, "btnRefresh");
            Ui.Run(() => refresh.PerformClick());
            // The button is disabled while the refresh runs; both conditions together mean it has
            // finished.
            Ui.WaitFor(() => Ui.Run(() => refresh.Enabled) && Text(options, "lbPoint") != "0");

            Ui.Run(() => Priv.Get<Button>(options, "btnLogout").PerformClick());
            Ui.WaitFor(() => Ui.Run(() => Priv.Get<Panel>(options, "panelLogin").Visible));
            Assert.Null(UserCenter.GetInstance().GetUser());
        }

        [Fact]
        public void PointsCheckInOnceADayAndExchangeIsRefused()
        {
            SignUp(NewEmail(), "secret1");
            OpenOptions();
            Points points = Open<Points>(options, "lbPoint");
            Assert.Equal("0", Text(points, "lbPoint"));

            Ui.Run(() => Priv.Get<Button>(points, "btnCheckin").PerformClick());
            Ui.WaitFor(() => Text(points, "lbPoint") != "0");
            Assert.Equal(Utils.GetString("strCheckedin"), Click(points, "btnCheckin"));

            Assert.Equal(Utils.GetString("strConfirmExchange"), Click(points, "btnExchange30"));
            // Once the confirmation is answered, the exchange comes back refused.
            Assert.Equal(Utils.GetString("strServerError"), Ui.Answer());
        }

        [Fact]
        public void PickingACouponLocksThePlan()
        {
            // A fixed address, because the two coupons expected below belong to this account.
            SignUp("coupon@example.com", "secret1");
            OpenOptions();
            Coupon coupon = Open<Coupon>(options, "lbCoupon");
            ListView list = Priv.Get<ListView>(coupon, "lvCoupon");
            Ui.WaitFor(() => Ui.Run(() => list.Items.Count) == 2);
            Assert.Equal(Utils.GetString("strCouponType3"), Ui.Run(() => list.Items[1].SubItems[1].Text));

            Ui.Run(() =>
            {
                // Selecting the row and then calling the handler does what a click on the row
                // does.
                list.Items[1].Selected = true;
                Priv.Call(coupon, "lvCoupon_Click", null, EventArgs.Empty);
            });
            Ui.WaitFor(() => !Ui.Run(() => coupon.Visible));
            // A yearly coupon locks the plan: the 7-day panel is disabled, and clicking it leaves
            // currentIndex at 2.
            Assert.StartsWith(Constants.SKU_YEARLY, Options.couponItem.sku);
            Ui.WaitFor(() => !Ui.Run(() => Priv.Get<Panel>(options, "panelPrice7").Enabled));
            Assert.True(Ui.Run(() => Priv.Get<Panel>(options, "panelPrice365").Enabled));
            Ui.Run(() => Priv.Call(options, "panelPrice7_Click", null, EventArgs.Empty));
            Assert.Equal(2, Priv.Get<int>(options, "currentIndex"));
        }

        [Fact]
        public void CouponListSaysEmptyForAUserWithNone()
        {
            SignUp(NewEmail(), "secret1");
            OpenOptions();
            Coupon coupon = Open<Coupon>(options, "lbCoupon");
            Ui.WaitFor(() => Text(coupon, "lbStatus") == Utils.GetString("strEmpty"));
        }

        [Fact]
        public void AboutLinksToTheHomePageFeedbackAndUpdateCheck()
        {
            OpenOptions();
            About about = Open<About>(options, "btnAbout");
            Assert.Equal(Utils.GetString("strAppTitle"), Text(about, "lbAppName"));
            Ui.Run(() => Priv.Call(about, "linkHome_LinkClicked", null, null));
            Web web = Ui.WaitForm<Web>();
            Ui.Run(() => about.Close());
            // Mono at times leaves a form opened from a modal dialog open on Close
            Ui.Run(() => web.Dispose());

            // no mail client opens here
            Assert.Equal(Utils.GetString("strNoEmailClient"), Click(options, "btnFeedback"));

            // A stored version equal to the running one means no update; one above it means an
            // update is offered.
            Config.GetInstance().SetConfig(Constants.KEY_NEW_VERSION, Utils.GetVersionCode().ToString(), false);
            Assert.Equal(Utils.GetString("strNoNewVersionFound"), Click(options, "btnCheckUpdate"));
            Config.GetInstance().SetConfig(Constants.KEY_NEW_VERSION, (Utils.GetVersionCode() + 1).ToString(), false);
            Ui.Post(() => Priv.Get<Button>(options, "btnCheckUpdate").PerformClick());
            // Cancel declines the offer, so nothing is downloaded.
            Assert.Equal(Utils.GetString("strNewVersionFound"), Ui.Answer(DialogResult.Cancel));
            // The stored version is cleared, so later tests are not offered an update.
            Config.GetInstance().SetConfig(Constants.KEY_NEW_VERSION, "", true);
        }
    }
}
