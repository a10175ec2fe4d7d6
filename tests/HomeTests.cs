using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace mineto.Tests
{
    /// <summary>
    /// Home opened directly, as the start opens it behind its checks, on the stand-in's server list.
    /// </summary>
    public class HomeTests : IDisposable
    {
        private Home home;

        public HomeTests()
        {
            // as Program.Main does before anything else
            System.IO.Directory.CreateDirectory(Server.CACHE_PATH);
            Assert.True(StandIn.Sync());
            // Matching KEY_LAST_TIPS to KEY_TIPS keeps Load from showing the tips box, and a zero
            // failure count keeps VerifyFailed away.
            Config.GetInstance().SetConfig(Constants.KEY_LAST_TIPS, Config.GetInstance().GetConfig(Constants.KEY_TIPS, ""), false);
            Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, 0L, false);
            Config.GetInstance().SetConfig(Constants.KEY_LAST_SELECT_SERVER, 0, false);
            Config.GetInstance().SetConfig(Constants.KEY_IS_GLOBAL_PROXY, true, false);
            Config.GetInstance().SetConfig(Constants.KEY_PROXY_TYPE, Constants.PROXY_TYPE_CARD, true);
            StandIn.SignOut();
        }

        public void Dispose()
        {
            // Signing out is left to the constructor.
            Ui.CloseAll();
        }

        private Home Open()
        {
            // Posted so that the form is made and shown on the UI thread.
            Ui.Post(() => new Home().Show());
            home = Ui.WaitForm<Home>();
            return home;
        }

        private T Get<T>(string name)
        {
            return Priv.Get<T>(home, name);
        }

        private string Row(int index, int column)
        {
            // Column 1 holds the server name, column 2 its delay.
            return Ui.Run(() => Get<DbListView>("listHome").Items[index].SubItems[column].Text);
        }

        [Fact]
        public void ServerListShowsTabsFlagsAndTheRememberedRow()
        {
            // The remembered value 102 is expected to select row 2 of the tab Home opens on.
            Config.GetInstance().SetConfig(Constants.KEY_LAST_SELECT_SERVER, 102, true);
            Open();
            CustomTab tab = Get<CustomTab>("tabHome");
            DbListView list = Get<DbListView>("listHome");

            Assert.Equal(new[] { Utils.GetString("strHomeTabHome"), Utils.GetString("strHomeTabBooster"), Utils.GetString("strHomeTabVip") },
                Ui.Run(() => tab.Controls.Cast<Control>().Select(c => c.Text).ToArray()));
            // Home opens on the second tab, with the auto-select row first.
            Assert.Equal(1, tab.currentIndex);
            Assert.Equal(3, Ui.Run(() => list.Items.Count));
            Assert.True(Ui.Run(() => list.Items[2].Selected));
            Assert.StartsWith(Utils.GetString("strHomeAutoSelect"), Row(0, 1));
            Assert.StartsWith("Seoul - UDP", Row(2, 1));
            Assert.Equal(Home.flagMaps["kr"], Ui.Run(() => list.Items[2].ImageIndex));

            Ui.Run(() => ((Button)tab.Controls[2]).PerformClick());
            Assert.Equal(2, tab.currentIndex);
            Assert.Equal(2, Ui.Run(() => list.Items.Count));
            Assert.StartsWith("Los Angeles", Row(1, 1));
        }

        [Fact]
        public void WithEmptyListsVipKeepsItsTabAndAutoSelectGoesBackToIdle()
        {
            // With both lists empty the booster tab is dropped; the VIP button is then at position
            // 1 while currentIndex still reads 2.
            Server.GetInstance().udpList.Clear();
            Server.GetInstance().homeList.Clear();
            Config.GetInstance().SetConfig(Constants.KEY_IS_GLOBAL_PROXY, false, false);
            Config.GetInstance().SetConfig(Constants.KEY_FIRST_CONNECT, true, false);
            Open();
            CustomTab tab = Get<CustomTab>("tabHome");
            Button connect = Get<Button>("btnHomeConnect");
            Assert.Equal(new[] { Utils.GetString("strHomeTabHome"), Utils.GetString("strHomeTabVip") },
                Ui.Run(() => tab.Controls.Cast<Control>().Select(c => c.Text).ToArray()));

            Ui.Run(() => ((Button)tab.Controls[1]).PerformClick());
            Assert.Equal(2, tab.currentIndex);
            Assert.StartsWith("Los Angeles", Row(1, 1));
            // A free user connecting on the VIP tab is warned, and then Options opens.
            Ui.Post(() => connect.PerformClick());
            Assert.Equal(Utils.GetString("strVipWarning"), Ui.Answer());
            Options options = Ui.WaitForm<Options>();
            Ui.Run(() => options.Close());

            // no server to pick: the attempt ends idle
            Ui.Run(() => ((Button)tab.Controls[0]).PerformClick());
            Ui.Run(() => connect.PerformClick());
            Ui.WaitFor(() => Ui.Run(() => connect.Text) == Utils.GetString("strHomeConnect"));
            Assert.True(Server.GetInstance().isIdle);
        }

        [Fact]
        public void RowsShowTheTimedDelaysAndPingPausesWhenMinimised()
        {
            Config.GetInstance().SetConfig("ping_jp", -1L, false);
            Open();
            // Tokyo listens on the stand-in (shown with its extra score of 40); Frankfurt's port is closed
            Ui.WaitFor(() => Row(1, 2) == "40");
            Assert.Equal("-", Row(5, 2));
            Assert.True(Get<Ping>("ping") != null);

            // Minimising stops the ping thread; restoring starts a new one, so the thread is
            // fetched again.
            Ui.Run(() => home.hideOrShow(true));
            Thread ping = Priv.Get<Thread>(Get<Ping>("ping"), "thread");
            Ui.WaitFor(() => !ping.IsAlive);
            Ui.Run(() => home.hideOrShow(false));
            Assert.True(Priv.Get<Thread>(Get<Ping>("ping"), "thread").IsAlive);
        }

        [Fact]
        public void ConnectKeepsFreeUsersToTheAutoSelectRowAndStopsAtTheSignatureCheck()
        {
            Open();
            Button connect = Get<Button>("btnHomeConnect");
            Ui.Post(() => connect.PerformClick());
            Assert.Equal(Utils.GetString("strNewAdapterFailed"), Ui.Answer());

            Config.GetInstance().SetConfig(Constants.KEY_IS_GLOBAL_PROXY, false, false);
            // A free user picking any row but auto-select gets strServerWarning.
            Ui.Run(() => Get<DbListView>("listHome").Items[2].Selected = true);
            Ui.Post(() => connect.PerformClick());
            Assert.Equal(Utils.GetString("strServerWarning"), Ui.Answer());

            Ui.Run(() => Get<CustomTab>("tabHome").SetTabIndex(2));
            Ui.Post(() => connect.PerformClick());
            Assert.Equal(Utils.GetString("strVipWarning"), Ui.Answer());
            Options options = Ui.WaitForm<Options>();
            Ui.Run(() => options.Close());

            Ui.Run(() => Get<CustomTab>("tabHome").SetTabIndex(0));
            Ui.Run(() => Get<DbListView>("listHome").Items[0].Selected = true);
            Config.GetInstance().SetConfig(Constants.KEY_FIRST_CONNECT, false, false);
            long log = StandIn.LogLength();
            Ui.Post(() => connect.PerformClick());
            Assert.Equal(Utils.GetString("strGlobalProxyWarning"), Ui.Answer());
            // the helper's signature check fails on an unsigned build: back to idle, its config removed
            Ui.WaitFor(() => Ui.Run(() => connect.Text) == Utils.GetString("strHomeConnect"));
            Assert.True(Server.GetInstance().isIdle);
            // A failed connect stores 0 as the last server and leaves the cache folder empty.
            Assert.Equal(0L, Config.GetInstance().GetConfig(Constants.KEY_LAST_SELECT_SERVER, -1L));
            Assert.Empty(System.IO.Directory.GetFiles(Server.CACHE_PATH));

            // Stop deletes the routes it added, as the route.exe log line shows.
            Server.GetInstance().Stop();
            Assert.Contains("route.exe: delete", StandIn.LogSince(log));
        }

        [Fact]
        public void FreeUsersTimeLimitStopsTheConnection()
        {
            Open();
            Ui.Run(() => Priv.Call(home, "onStateChanged", false));
            Assert.Equal(Utils.GetString("strHomeConnected"), Ui.Run(() => Get<Button>("btnHomeConnect").Text));
            TimeLimiter limiter = Get<TimeLimiter>("limiter");
            // With max lowered to 1 the limiter should end the connection and be cleared within
            // the 15 given to WaitFor.
            Priv.Set(limiter, "max", 1);

            Ui.WaitFor(() => Get<TimeLimiter>("limiter") == null, 15);
            Assert.Equal(Utils.GetString("strHomeConnect"), Ui.Run(() => Get<Button>("btnHomeConnect").Text));
        }

        [Fact]
        public void TrayMenuSwitchesAndStoresTheProxyMode()
        {
            Config.GetInstance().SetConfig(Constants.KEY_PROXY_TYPE, Constants.PROXY_TYPE_GENERAL, true);
            Open();
            Assert.True(Ui.Run(() => Get<ToolStripMenuItem>("menuGeneralProxy").Checked));
            Assert.False(Ui.Run(() => Get<ToolStripMenuItem>("menuCardProxy").Checked));

            Ui.Run(() => Get<ToolStripMenuItem>("menuManualProxy").PerformClick());
            Assert.Equal(Constants.PROXY_TYPE_MANUALLY, Utils.GetProxyType());
            Assert.False(Ui.Run(() => Get<ToolStripMenuItem>("menuGeneralProxy").Checked));
        }

        [Fact]
        public void MinimisingHidesToTheTrayAndExitClosesEverything()
        {
            Open();
            Ui.Run(() => home.WindowState = FormWindowState.Minimized);
            // Either still minimised or already hidden to the tray.
            Ui.WaitFor(() => Ui.Run(() => home.WindowState == FormWindowState.Minimized || !home.ShowInTaskbar));
            // as the window manager deactivates it, if it has not yet
            Ui.Run(() => Priv.Call(home, "Home_Deactivate", null, EventArgs.Empty));
            Assert.False(Ui.Run(() => home.ShowInTaskbar));

            Server before = Server.GetInstance();
            Ui.Run(() => Get<ToolStripMenuItem>("menuExit").PerformClick());
            Ui.WaitFor(() => home.IsDisposed);
            // Exit disposes Home and replaces the Server instance.
            Assert.NotSame(before, Server.GetInstance());
        }

        [Fact]
        public void LoadShowsNewTipsOnceAndRefreshSyncs()
        {
            // An empty KEY_LAST_TIPS makes Load show the tips once and store them.
            Config.GetInstance().SetConfig(Constants.KEY_LAST_TIPS, "", true);
            Ui.Post(() => new Home().Show());
            Assert.Equal(Config.GetInstance().GetConfig(Constants.KEY_TIPS, ""), Ui.Answer());
            home = Ui.WaitForm<Home>();
            Ui.Run(() => home.Close());

            Open();
            // Gives a second tips box time to appear, were one shown.
            Thread.Sleep(500);
            Assert.DoesNotContain(Ui.Run(() => Application.OpenForms.Cast<Form>().ToArray()), f => f.GetType().Name == "MessageBoxForm");

            long synced = Config.GetInstance().GetConfig(Constants.KEY_LAST_SERVER_SYNC, 0L);
            Button refresh = Get<Button>("btnRefresh");
            Ui.Run(() => refresh.PerformClick());
            Ui.WaitFor(() => Ui.Run(() => refresh.Enabled));
            // A refresh syncs again, which moves KEY_LAST_SERVER_SYNC forward.
            Assert.True(Config.GetInstance().GetConfig(Constants.KEY_LAST_SERVER_SYNC, 0L) > synced);
        }

        [Fact]
        public void TooManyFailedSyncsShowVerifyFailedUntilARefreshSyncs()
        {
            Config.GetInstance().SetConfig(Constants.KEY_VI, "", false);
            // One failure above MAX_FAILED_COUNT, with KEY_VI blank, shows VerifyFailed instead of
            // Home; a sync from its refresh restores KEY_VI and Home opens.
            Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, Constants.MAX_FAILED_COUNT + 1, true);
            Ui.Post(() => new Home().Show());
            VerifyFailed verify = Ui.WaitForm<VerifyFailed>();

            Ui.Run(() => Priv.Get<Button>(verify, "btnRefresh").PerformClick());
            Ui.WaitFor(() => verify.IsDisposed || !Ui.Run(() => verify.Visible));
            Assert.Equal("stand-in-vi", Config.GetInstance().GetConfig(Constants.KEY_VI, ""));
            home = Ui.WaitForm<Home>();
        }
    }
}
