using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace mineto.Tests
{
    public class StandInTests
    {
        [Fact]
        public void SyncStoresTheConfigAndSortsTheServerList()
        {
            // Set to 2 first, so the reset to 0 after a good sync shows.
            Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, 2L, false);
            Assert.True(StandIn.Sync());

            Assert.Equal("stand-in-vi", Config.GetInstance().GetConfig(Constants.KEY_VI, ""));
            Assert.NotEqual("", Config.GetInstance().GetConfig(Constants.KEY_TIPS, ""));
            Assert.Equal(0L, Config.GetInstance().GetConfig(Constants.KEY_SYNC_FAILED_COUNT, -1L));
            Server server = Server.GetInstance();
            // Order after sorting, not the order the servers were sent in.
            Assert.Equal(new[] { "Tokyo", "Seoul", "Singapore", "Hong Kong", "Frankfurt" }, server.homeList.Select(p => p.name));
            Assert.All(server.udpList, p => Assert.Equal(8000, p.port));
            Assert.Equal(new[] { "Los Angeles" }, server.vipList.Select(p => p.name));
            // Hosts resolve to the loopback address.
            Assert.Equal("127.0.0.1", server.GetHostByProfile(server.homeList[0]));

            // within ten minutes of a sync only a forced one goes out
            bool? refused = null;
            Assert.False(server.SyncConfig(r => refused = r));
            Assert.False(refused);
        }

        [Fact]
        public void BundledListIsUsedBeforeTheFirstSync()
        {
            // With no stored server list or DNS, new Server() falls back to the bundled list and
            // stores it.
            Config.GetInstance().SetConfig(Constants.KEY_SERVER, "", false);
            Config.GetInstance().SetConfig(Constants.KEY_DNS, "", true);
            Server server = new Server();

            Assert.NotEmpty(server.homeList);
            Assert.All(server.udpList, p => Assert.Equal("kcp", p.plugin));
            Assert.All(server.vipList, p => Assert.True(p.vip > 0));
            Assert.Empty(server.homeList.Concat(server.udpList).Concat(server.vipList).Where(p => p.excludeMcc?.Length > 0));
            // A profile with a cdn resolves to that cdn.
            Assert.Contains(server.homeList, p => p.cdn?.Length > 0 && server.GetHostByProfile(p) == p.cdn);
            Assert.NotEqual("", Config.GetInstance().GetConfig(Constants.KEY_SERVER, ""));
        }

        [Fact]
        public void DelaysAreCompressedAveragedAndScored()
        {
            Server server = Server.GetInstance();
            // A unique country means no delay is stored for it yet, hence -1.
            Profile p = new Profile { country = "test_" + Guid.NewGuid().ToString("N"), extraScore = -200 };
            Assert.Equal(-1, server.GetDelayByProfile(p));
            server.SetDelayByProfile(p, 500, false);
            // a non-VIP 500 ms counts as 200 + 500 / 20
            Assert.Equal(225, server.GetDelayByProfile(p, true));
            // 125 ms stays 125 after compression and is averaged with the stored 225: (225 + 125)
            // / 2 = 175.
            server.SetDelayByProfile(p, 125, false);
            Assert.Equal(175, server.GetDelayByProfile(p, true));
            // a score below zero falls back to the delay
            Assert.Equal(175, server.GetDelayByProfile(p));
        }

        [Fact]
        public void FailedSyncsAreCounted()
        {
            Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, 1L, false);
            bool? result = null;
            // The listener type is private, so it is reached by reflection.
            Type type = typeof(Server).GetNestedType("InternalSyncConfigListener", System.Reflection.BindingFlags.NonPublic);
            object listener = Activator.CreateInstance(type, Server.GetInstance(), new Server.SyncConfigListener(r => result = r));
            // -1 is what AsyncTask reports when the server can't be reached
            Priv.Call(listener, "onSync", -1, "");
            Assert.False(result);
            Assert.Equal(2L, Config.GetInstance().GetConfig(Constants.KEY_SYNC_FAILED_COUNT, 0L));

            // and when the request fails before it goes out
            int code = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            Ui.Post(() => new AsyncTask("https://", new Dictionary<string, object>(), (c, d) => { code = c; done.Set(); }));
            Assert.True(done.WaitOne(10000));
            Assert.Equal(-1, code);
        }

        [Fact]
        public void StatsSendADayOnceEventOnlyOnceADay()
        {
            // Unique names keep "_stat_" keys from earlier runs out of the way.
            string daily = "test_daily_" + Guid.NewGuid().ToString("N");
            string each = "test_each_" + Guid.NewGuid().ToString("N");
            Stats.Event(new List<string> { each }, false);
            Stats.Event(new List<string> { daily }, true);
            Ui.WaitFor(() => Config.GetInstance().GetConfig("_stat_" + daily, 0L) > 0);
            long sent = Config.GetInstance().GetConfig("_stat_" + daily, 0L);

            long log = StandIn.LogLength();
            Stats.Event(new List<string> { daily }, true);
            // Gives a second send time to be written, were one made.
            Thread.Sleep(1500);
            Assert.Equal(sent, Config.GetInstance().GetConfig("_stat_" + daily, 0L));
            // An event not sent once a day never stores a time.
            Assert.Equal(0L, Config.GetInstance().GetConfig("_stat_" + each, 0L));
            Assert.DoesNotContain(daily, StandIn.LogSince(log));
        }

        [Fact]
        public void AccountRepliesAreMappedToErrors()
        {
            UserCenter center = UserCenter.GetInstance();
            StandIn.SignOut();
            string email = "map" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";

            Tuple<int, User> registered = StandIn.Account(l => center.Register(email, "secret1", 0, l));
            Assert.Equal(0, registered.Item1);
            Assert.Equal(email, center.GetUser().email);
            Assert.Equal(UserCenter.ERROR_USER_EXISTS, StandIn.Account(l => center.Register(email, "secret1", 0, l)).Item1);
            Assert.Equal(UserCenter.ERROR_USER_NOT_FOUND, StandIn.Account(l => center.Login(email, "wrong", false, l)).Item1);
            Assert.Equal(UserCenter.ERROR_USER_NOT_FOUND, StandIn.Account(l => center.Vcode("nobody@example.com", "123456", l)).Item1);
            // Three codes succeed; the fourth is refused with ERROR_VCODE_TOO_MUCH.
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(0, StandIn.Account(l => center.Vcode(email, "123456", l)).Item1);
            }
            Assert.Equal(UserCenter.ERROR_VCODE_TOO_MUCH, StandIn.Account(l => center.Vcode(email, "123456", l)).Item1);
            Assert.Equal(0, StandIn.Account(l => center.Checkin(l)).Item1);
            Assert.Equal(UserCenter.ERROR_CHECKED_IN, StandIn.Account(l => center.Checkin(l)).Item1);
            // An exchange for 0 comes back with a negative code.
            Assert.True(StandIn.Account(l => center.Exchange(0, l)).Item1 < 0);
            Assert.Equal(0, StandIn.Account(l => center.GetUserInfo(true, l)).Item1);

            Assert.Equal(0, StandIn.Account(l => center.Logout(l)).Item1);
            Assert.Null(center.GetUser());
            // The "x" default tells a key that was cleared to "" from one never written.
            Assert.Equal("", Config.GetInstance().GetConfig(Constants.KEY_USER, "x"));
        }
    }
}
