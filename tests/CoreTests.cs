using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Amib.Threading;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mineto.Tests
{
    public class CoreTests
    {
        [Fact]
        public void ConfigKeepsWhatWasFlushedForTheNextRun()
        {
            Config.GetInstance().SetConfig("test_count", 42, false);
            Config.GetInstance().SetConfig("test_text", "kept text", true);

            Config next = (Config)Activator.CreateInstance(typeof(Config), true);
            Assert.Equal(42L, next.GetConfig<long>("test_count", 0));
            Assert.Equal("kept text", next.GetConfig("test_text", ""));
            Assert.DoesNotContain("kept text", File.ReadAllText(Path.Combine(Utils.APP_FOLDER, "config.dat")));
        }

        [Fact]
        public void ConfigConvertsStoredNumbersAndFallsBackToDefaults()
        {
            Config config = Config.GetInstance();
            config.SetConfig("test_int", 105, false);
            config.SetConfig("test_digits", "10001", false);
            config.SetConfig("test_word", "abc", false);

            Assert.Equal(105L, config.GetConfig<long>("test_int", 0));
            Assert.Equal(10001L, config.GetConfig<long>("test_digits", 0));
            Assert.Equal(7L, config.GetConfig<long>("test_word", 7));
            Assert.True(config.GetConfig("test_missing", true));
        }

        [Fact]
        public void VipDaysCountWholeDaysLeftAndIsVipFollowsTheSignedInUser()
        {
            string future = DateTime.Now.AddDays(3.5).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.Equal(3, Utils.GetVipDays(future));
            Assert.Equal(0, Utils.GetVipDays(DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss")));
            Assert.Equal(0, Utils.GetVipDays(null));
            Assert.Equal(0, Utils.GetVipDays("soon"));

            try
            {
                Config.GetInstance().SetConfig(Constants.KEY_USER, "{\"id\":5,\"email\":\"vip@example.com\",\"vip_expire_time\":\"" + future + "\"}", false);
                Priv.SetStatic(typeof(UserCenter), "gInstance", null);
                Assert.True(Utils.IsVip());

                Config.GetInstance().SetConfig(Constants.KEY_USER, "{\"id\":5,\"email\":\"vip@example.com\"}", false);
                Priv.SetStatic(typeof(UserCenter), "gInstance", null);
                Assert.False(Utils.IsVip());
            }
            finally
            {
                Config.GetInstance().SetConfig(Constants.KEY_USER, "", true);
                Priv.SetStatic(typeof(UserCenter), "gInstance", null);
            }
        }

        [Fact]
        public void CertificateChecksRefuseAnUnsignedBuild()
        {
            string exe = typeof(Utils).Assembly.Location;
            Assert.ThrowsAny<Exception>(() => Utils.GetAppCertHash());
            Assert.False(Utils.CheckCertMatch(exe));
            Assert.False(Utils.CheckCertMatch(exe + ".missing"));
        }

        [Fact]
        public void TextsComeFromTheTableOfTheSystemLanguage()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                Assert.Equal(Zh.str_local_tokyo, Utils.GetTranslation("Tokyo"));
                Assert.Equal(Zh.str_local_hong_kong, Utils.GetTranslation("Hong Kong"));
                Assert.Equal("Atlantis", Utils.GetTranslation("Atlantis"));
                string chinese = Utils.GetString("strRefresh");

                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("Tokyo", Utils.GetTranslation("Tokyo"));
                Assert.NotEqual(chinese, Utils.GetString("strRefresh"));
                Assert.False(string.IsNullOrEmpty(Utils.GetString("strRefresh")));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void ForceKillProcessByPortEndsTheOtherListenerOnly()
        {
            TcpListener own = new TcpListener(IPAddress.Loopback, 0);
            own.Start();
            int ownPort = ((IPEndPoint)own.LocalEndpoint).Port;
            Process other = Process.Start(new ProcessStartInfo("python3", "-m http.server 18611 --bind 127.0.0.1") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                Ui.WaitFor(() => Listening(18611));

                Utils.ForceKillProcessByPort(ownPort);
                Utils.ForceKillProcessByPort(18611);

                Assert.True(other.WaitForExit(5000));
                Assert.True(Listening(ownPort));
            }
            finally
            {
                own.Stop();
                if (!other.HasExited)
                {
                    other.Kill();
                }
            }
        }

        internal static bool Listening(int port)
        {
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void SetGlobalProxyPointsTheSystemProxyAtTheBridgeAndBack()
        {
            const string settings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
            Utils.SetGlobalProxy(true);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(settings))
            {
                Assert.Equal(1, key.GetValue("ProxyEnable"));
                Assert.Equal("127.0.0.1:2014", key.GetValue("ProxyServer"));
            }
            Utils.SetGlobalProxy(false);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(settings))
            {
                Assert.Equal(0, key.GetValue("ProxyEnable"));
            }
        }

        [Fact]
        public void InvitationCodesTurnIdsIntoSixCharactersAndBack()
        {
            foreach (int id in new int[] { 1, 1001, 987654 })
            {
                string code = InvitationCode.Encode(id);
                Assert.Equal(6, code.Length);
                Assert.Equal(id, InvitationCode.Decode(code));
            }
            Assert.Equal(-1, InvitationCode.Decode(null));
            Assert.Equal(-1, InvitationCode.Decode("abc"));
            Assert.Equal(-1, InvitationCode.Decode("ab!cde"));
        }

        [Fact]
        public void ThreadPoolStartsThreadsUpToItsMaximumAndEndsThemWhenIdle()
        {
            SmartThreadPool pool = new SmartThreadPool(300, 2);
            ManualResetEvent release = new ManualResetEvent(false);
            int done = 0;
            for (int i = 0; i < 5; i++)
            {
                pool.QueueWorkItem(() => { release.WaitOne(); Interlocked.Increment(ref done); }, WorkItemPriority.Normal);
            }
            Ui.WaitFor(() => pool.InUseThreads == 2);
            Assert.Equal(2, pool.ActiveThreads);

            release.Set();
            Ui.WaitFor(() => done == 5);
            Ui.WaitFor(() => pool.ActiveThreads == 0);
            Assert.Equal(0, pool.InUseThreads);
        }

        [Fact]
        public void ThreadPoolRunsHigherPrioritiesFirst()
        {
            SmartThreadPool pool = new SmartThreadPool(1000, 1);
            ManualResetEvent release = new ManualResetEvent(false);
            string order = "";
            pool.QueueWorkItem(() => release.WaitOne(), WorkItemPriority.Normal);
            Ui.WaitFor(() => pool.InUseThreads == 1);
            pool.QueueWorkItem<string>(s => order += s, "low ", WorkItemPriority.Lowest);
            pool.QueueWorkItem<string>(s => order += s, "normal ", WorkItemPriority.Normal);
            pool.QueueWorkItem<string>(s => order += s, "high ", WorkItemPriority.Highest);

            release.Set();
            Ui.WaitFor(() => order.Length == "high normal low ".Length);
            Assert.Equal("high normal low ", order);
        }

        /// <summary>
        /// Loads Newtonsoft.Json the way mineto.exe does when no dll lies beside it.
        /// </summary>
        public class Loader : MarshalByRefObject
        {
            public string LoadJson(string exe)
            {
                Assembly.LoadFrom(exe).GetType("Costura.AssemblyLoader").GetMethod("Attach").Invoke(null, null);
                Assembly json = Assembly.Load("Newtonsoft.Json, Version=13.0.0.0, Culture=neutral, PublicKeyToken=30ad895dd2cd6030");
                return json.GetName().Name + "|" + json.Location;
            }
        }

        [Fact]
        public void NewtonsoftJsonLoadsFromTheResourceInMinetoExe()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mineto-costura-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(typeof(Utils).Assembly.Location, Path.Combine(dir, "mineto.exe"));
            // The loader comes from there too, so that nothing finds the test's own Newtonsoft.Json.dll.
            File.Copy(typeof(Loader).Assembly.Location, Path.Combine(dir, "mineto.Tests.dll"));
            AppDomain domain = AppDomain.CreateDomain("costura", null, new AppDomainSetup { ApplicationBase = dir });
            try
            {
                Loader loader = (Loader)domain.CreateInstanceFromAndUnwrap(Path.Combine(dir, "mineto.Tests.dll"), typeof(Loader).FullName);
                Assert.Equal("Newtonsoft.Json|", loader.LoadJson(Path.Combine(dir, "mineto.exe")));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }
    }
}
