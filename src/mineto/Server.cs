/*
 * Runs a single proxy session and the server lists behind it, held as a lazily created singleton.
 * The constructor loads the server list and DNS map from config, falling back to bundled base64
 * resources, and UpdateServerList splits the profiles into home, UDP and VIP lists that
 * SelectBestProfile ranks by stored ping. Start runs StartWork on a BackgroundWorker, which writes
 * a temporary config into the cache folder, launches Server.exe, waits for a listener on port
 * 2013, then sets a route or the system proxy depending on the proxy type. Stop and the worker
 * both report through DoCompleted, which sets isIdle and notifies every registered Listener, while
 * SyncConfig refreshes the lists from a remote endpoint at most every ten minutes unless forced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace mineto
{
    class Server
    {
        /// <summary>
        /// Temporary config files are written here, and clearCacheFolder deletes every file in it,
        /// so nothing meant to persist should be kept in this folder.
        /// </summary>
        public static string CACHE_PATH = Utils.APP_FOLDER + Path.DirectorySeparatorChar + "cache";
        public static string MODULE_PATH = Utils.APP_FOLDER + Path.DirectorySeparatorChar + "module";
        public static string SS_PATH = MODULE_PATH + Path.DirectorySeparatorChar + "Server.exe";
        public static string OBFS_PATH = MODULE_PATH + Path.DirectorySeparatorChar + "ServerOS.exe";
        public static string KCP_PATH = MODULE_PATH + Path.DirectorySeparatorChar + "ServerKP.exe";
        public static string HOST_PATH = MODULE_PATH + Path.DirectorySeparatorChar + "Host.exe";
        /// <summary>
        /// The bypass list also lives in the cache folder, so StartWork rewrites it from resources
        /// on every start, after the folder has been cleared.
        /// </summary>
        public static string BYPASS_PATH = CACHE_PATH + Path.DirectorySeparatorChar + "bypass.acl";

        private static Server gInstance = null;
        /// <summary>
        /// Hash of the device id, fixed for the life of the process; GetHostByProfile uses it to
        /// pick a stable entry from a comma-separated DNS list.
        /// </summary>
        private static int gDeviceCode = Utils.GetDeviceId().GetHashCode();
        private static Object gLocker = new Object();

        public bool isSS = false, isOBFS = false, isKCP = false;

        /// <summary>
        /// Maps a profile host to a comma-separated list of replacement hosts. Both the constructor
        /// and a successful sync replace it wholesale.
        /// </summary>
        public Dictionary<string, string> customDNS;

        public delegate void Listener(bool isIdle);
        public delegate void SyncConfigListener(bool result);

        /// <summary>
        /// Double-checked lock: the outer test skips locking once the instance exists, and the
        /// inner test stops two threads that both saw null from each creating one. Destory sets the
        /// field back to null, so a later call builds a fresh instance.
        /// </summary>
        public static Server GetInstance()
        {
            if (gInstance == null)
            {
                lock (gLocker)
                {
                    if (gInstance == null)
                    {
                        gInstance = new Server();
                    }
                }
            }
            return gInstance;
        }

        private Profile currentProfile = null;

        /// <summary>
        /// True when no module process is serving. Only DoCompleted writes it, copying the worker
        /// or Stop result.
        /// </summary>
        public bool isIdle = true;
        private Process t2sProcess = null;
        private Process ssProcess = null;

        public List<Profile> homeList = new List<Profile>();
        public List<Profile> udpList = new List<Profile>();
        public List<Profile> vipList = new List<Profile>();

        private List<Listener> listeners = new List<Listener>();
        /// <summary>
        /// Port 2013 is also the port IsProcessStarted waits on and the socks address passed to
        /// Host.exe. s2h is started only for the general proxy type and is stopped by Stop.
        /// </summary>
        private Socks2Http s2h = new Socks2Http(2013, 2014);

        /// <summary>
        /// If either stored JSON string is empty, both are replaced by the language-specific
        /// bundled defaults, decoded from base64 and saved. Only the second write passes true, the
        /// value SetDelayByProfile names flush.
        /// </summary>
        public Server()
        {
            String configJson_server = Config.GetInstance().GetConfig<String>(Constants.KEY_SERVER, "");
            String configJson_dns = Config.GetInstance().GetConfig<String>(Constants.KEY_DNS, "");
            if (configJson_server.Length == 0 || configJson_dns.Length == 0)
            {
                if (Utils.IsChinese())
                {
                    configJson_server = Properties.Resources.server_ZH;
                    configJson_dns = Properties.Resources.dns_ZH;
                }
                else
                {
                    configJson_server = Properties.Resources.server_EN;
                    configJson_dns = Properties.Resources.dns_EN;
                }

                configJson_server = Utils.base64.Decode(configJson_server);
                configJson_dns = Utils.base64.Decode(configJson_dns);

                Config.GetInstance().SetConfig(Constants.KEY_SERVER, configJson_server, false);
                Config.GetInstance().SetConfig(Constants.KEY_DNS, configJson_dns, true);
            }

            this.customDNS = JsonConvert.DeserializeObject<Dictionary<String, String>>(configJson_dns);
            List<Profile> list = JsonConvert.DeserializeObject<List<Profile>>(configJson_server);
            UpdateServerList(list);
        }

        /// <summary>
        /// Index 1 returns the UDP list only when it has entries and otherwise falls through to the
        /// home list. Index 2 returns the VIP list even when it is empty, and any other index gives
        /// the home list.
        /// </summary>
        public List<Profile> GetListByIndex(int index)
        {
            if (index == 1 && udpList.Count > 0) {
                return udpList;
            }
            if (index == 2)
            {
                return vipList;
            }
            return homeList;
        }

        /// <summary>
        /// The result defaults to the first entry, so a list with no usable delay still yields a
        /// profile; an empty list yields null.
        /// </summary>
        public Profile SelectBestProfile(List<Profile> list) {
            Profile ret = list?.Count > 0 ? list[0] : null;
            // 65535 acts as the ceiling. Only a delay above 0 and below the current minimum
            // replaces the default first entry.
            int min = 65535;

            // kcp entries take part in VIP ranking only when the list has more than two entries
            // and its first two are both kcp. The UDP list built by UpdateServerList holds only
            // such entries.
            bool doUdp = false;
            if (list?.Count > 2 && list[0].plugin == "kcp" && list[1].plugin == "kcp") {
                doUdp = true;
            }
            if (Utils.IsVip())
            {
                foreach (Profile p in list)
                {
                    int delay = GetDelayByProfile(p);
                    if (delay > 0 && delay < min && (doUdp || p.plugin != "kcp"))
                    {
                        ret = p;
                        min = delay;
                    }
                }
                return ret;
            }
            // The non-VIP path considers only entries with pcFlag set. randomIndex is 1 to 4, and
            // entries whose index is a multiple of it get 30 taken off their delay. For example,
            // with 3 the entries at indexes 0, 3 and 6 are favoured, and with 1 every entry is. A
            // favoured delay of 30 or less drops to zero or below and is then skipped.
            Random r = new Random();
            int randomIndex = r.Next(1, 5);
            for (int i = 0; i < list.Count; i++)
            {
                Profile p = list[i];
                if (!p.pcFlag)
                {
                    continue;
                }
                int delay = GetDelayByProfile(p);
                if (i % randomIndex == 0) {
                    delay = delay - 30;
                }
                if (delay > 0 && delay < min)
                {
                    ret = p;
                    min = delay;
                }
            }
            return ret;
        }

        /// <summary>
        /// When force is off and the last successful sync is under 600000 units of Utils.GetTime
        /// old, the listener is called with false on this thread and the method returns false.
        /// Otherwise it starts the request and returns true, and the outcome arrives later through
        /// InternalSyncConfigListener.onSync.
        /// </summary>
        public bool SyncConfig(SyncConfigListener listener, Boolean force = false)
        {
            Int64 lastTime = Config.GetInstance().GetConfig<Int64>(Constants.KEY_LAST_SERVER_SYNC, 0);
            long currentTime = Utils.GetTime();

            if (!force && (currentTime - lastTime < 10 * 60 * 1000))
            {
                listener.Invoke(false);
                return false;
            }
            new AsyncTask(
                string.Format("https://{0}/get_config_v2", Constants.CONFIG_HOST),

                new Dictionary<string, Object>()
                {
                },
                new mineto.Listener(new InternalSyncConfigListener(this, listener).onSync)
            );
            return true;
        }

        /// <summary>
        /// Rebuilds all three lists from scratch; a null list leaves them all empty. The caller's
        /// Profile objects are changed in place.
        /// </summary>
        public void UpdateServerList(List<Profile> list)
        {
            if (list == null)
            {
                homeList.Clear();
                udpList.Clear();
                vipList.Clear();
                return;
            }

            homeList.Clear();
            udpList.Clear();
            vipList.Clear();

            for (int i = 0; i < list.Count; i++)
            {
                Profile p = list[i];
                // The password is base64-encoded here, before the excludeMcc check, so skipped
                // entries are altered too. StartWork decodes it again before writing the config.
                p.password = Utils.base64.Encode(p.password);

                // Any non-empty excludeMcc value drops the entry from every list.
                if (p.excludeMcc?.Length > 0)
                {
                    continue;
                }

                // pcFlag marks the entries SelectBestProfile may pick for non-VIP users: they need
                // a port, a positive udp value and a plugin other than kcp.
                if (p.port > 0 && p.udp > 0 && p.plugin != "kcp") {
                    p.pcFlag = true;
                }
                // VIP entries go only into vipList and never get a UDP copy.
                if (p.vip > 0)
                {
                    vipList.Add(p);
                    continue;
                }
                if (p.port > 0)
                {
                    homeList.Add(p);
                }
                // An entry with udp above 0 gets a separate clone fixed to port 8000 with the kcp
                // plugin. A source entry with both port and udp therefore appears in homeList and,
                // as a copy, in udpList, and the copy keeps the pcFlag set above.
                if (p.udp > 0 && p.plugin != "kcp")
                {
                    p = p.Clone();
                    p.port = 8000;
                    p.plugin = "kcp";
                    udpList.Add(p);
                }
            }
        }

        /// <summary>
        /// Reads the averaged ping stored for the profile's country, or -1 when there is none, so
        /// all profiles of one country share a value. With origin, or with no data, the raw value
        /// is returned. Otherwise extraScore is added, e.g. 120 with extraScore -30 gives 90, and a
        /// sum below zero falls back to the raw delay.
        /// </summary>
        public int GetDelayByProfile(Profile p, Boolean origin = false)
        {
            int delay = (int)Config.GetInstance().GetConfig<Int64>("ping_" + p.country, -1);
            if (origin || delay < 0)
            {
                return delay;
            }
            int score = delay + p.extraScore;
            if (score < 0)
            {
                return delay;
            }
            return score;
        }

        /// <summary>
        /// Delays from 201 to 1499 are compressed before storing: VIP entries become 100 + delay/10
        /// (500 gives 150), others 200 + delay/20 (500 gives 225). Contains compares references,
        /// since Profile does not override Equals. The result is averaged with the stored value,
        /// which defaults to the new value, so the first sample is stored unchanged; old 100 and
        /// new 225 store 162.
        /// </summary>
        public void SetDelayByProfile(Profile p, Int64 delay, Boolean flush = true)
        {
            if (delay >= 201 && delay < 1500)
            {
                if (this.vipList.Contains(p))                {
                    delay = 100 + delay / 10;
                } else
                {
                    delay = 200 + delay / 20;
                }
            }
            Int64 oldDelay = Config.GetInstance().GetConfig<Int64>("ping_" + p.country, delay);
            Config.GetInstance().SetConfig("ping_" + p.country, (delay + oldDelay) / 2, flush);
        }

        /// <summary>
        /// A cdn is returned directly only when it is non-empty, does not start with '&amp;' and
        /// udp is 0. Otherwise a host found in customDNS is replaced by one entry of its list,
        /// chosen by the device hash modulo the count; hash -7 with three entries gives index 1.
        /// Hosts not in the map are returned unchanged.
        /// </summary>
        public string GetHostByProfile(Profile p)
        {
            if (p.cdn?.Length > 0 && !p.cdn.StartsWith("&") && p.udp == 0)
            {
                return p.cdn;
            }
            if (customDNS.ContainsKey(p.host)) {
                String cdns = customDNS[p.host];
                String[] dns_list = cdns.Split(',');
                int index = Math.Abs(gDeviceCode % dns_list.Length);
                return dns_list[index];
            }
            return p.host;
        }

        /// <summary>
        /// Stores the profile before stopping any running session, so the new worker reads the new
        /// profile. The worker runs StartWork off this thread, and DoCompleted receives its Result
        /// as the new isIdle value.
        /// </summary>
        public void Start(Profile profile)
        {
            currentProfile = profile;

            if (!isIdle)
            {
                Stop();
                Thread.Sleep(100);
            }

            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += new DoWorkEventHandler(StartWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DoCompleted);
                worker.RunWorkerAsync("Toggle Server");
            }
            Thread.Sleep(50);
        }

        /// <summary>
        /// Stop notifies the listeners with idle before they are cleared. Then Host.exe is stopped
        /// and the singleton is reset, so GetInstance builds a new one.
        /// </summary>
        public void Destory()
        {
            Stop();

            ToggleT2s(false);
            listeners.Clear();
            gInstance = null;
        }

        /// <summary>
        /// Kills the module process, removes the route for currentIp, stops s2h and turns off the
        /// system proxy, then empties the cache folder and reports idle to the listeners with a
        /// Result of true. Errors while killing are swallowed so that the cleanup after them still
        /// runs.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (ssProcess != null && !ssProcess.HasExited)
                {
                    ssProcess?.Kill();
                }
                ssProcess = null;
            }
            catch (Exception)
            {
            }

            NetworkIniter.SetRoute(currentIp, true);
            s2h.Stop();
            Utils.SetGlobalProxy(false);

            Thread.Sleep(50);

            clearCacheFolder();

            RunWorkerCompletedEventArgs e = new RunWorkerCompletedEventArgs(true, null, false);
            DoCompleted(null, e);
        }
        /// <summary>
        /// Resolved address of the current server. StartWork sets it and Stop uses it to remove the
        /// route; it is null until the first start.
        /// </summary>
        private string currentIp = null;

        public bool IsT2sValid()
        {
            return t2sProcess != null && !t2sProcess.HasExited;
        }

        public Profile GetCurrentProfile()
        {
            return currentProfile;
        }

        public void AddListener(Listener listener)
        {
            this.listeners.Add(listener);
        }

        public void RemoveListener(Listener listener)
        {
            this.listeners.Remove(listener);
        }

        /// <summary>
        /// Stop reports idle before Start reuses the stored profile.
        /// </summary>
        public void Reload()
        {
            Stop();
            Thread.Sleep(100);
            Start(currentProfile);
        }

        /// <summary>
        /// Runs on the worker thread. The Result left in e becomes isIdle: true after any exception
        /// or if the module exits, false once it is listening. Every path ends with the cache
        /// folder cleared, so the hidden config file exists only while the module starts.
        /// </summary>
        private void StartWork(object o, DoWorkEventArgs e)
        {
            Random r = new Random();
            // Random numeric file name in the cache folder, with no extension.
            int tmp = r.Next(10, 2000000);
            string config_path_tmp = CACHE_PATH + Path.DirectorySeparatorChar + tmp;

            try
            {
                // Kills any leftover instance of the three module executables, matched by full
                // path. Processes whose MainModule cannot be read throw and are skipped.
                foreach (var p in Process.GetProcesses())
                {
                    try
                    {
                        String path = p.MainModule.FileName;
                        if (path == SS_PATH || path == OBFS_PATH || path == KCP_PATH)
                        {
                            p.Kill();
                            Thread.Sleep(200);
                        }
                    }
                    catch (Exception ee) { }
                }

                ssProcess = null;

                this.clearCacheFolder();

                if (currentProfile == null)
                {
                    throw new Exception("profile is null");
                }

                File.WriteAllBytes(BYPASS_PATH, Properties.Resources.bypass);

                string host = GetInstance().GetHostByProfile(currentProfile);
                currentIp = host;
                // A hostname is resolved and its first address is used, both in the config and for
                // the route set later.
                if (!Utils.IsIP(currentIp))
                {
                    var ipHostInfo = Dns.GetHostEntry(host);
                    currentIp = ipHostInfo.AddressList[0].ToString();
                }

                // The resource is a format string with five slots, filled with the address, port,
                // decoded password, plugin name and plugin options. The plain case leaves the last
                // two empty.
                String config_template = Encoding.ASCII.GetString(Properties.Resources.config);
                if (currentProfile.plugin == "obfs")
                {
                    // Each plugin executable must exist and pass CheckCertMatch before a config
                    // naming it is written. A failure throws, and the catch turns it into an idle
                    // result.
                    if (!System.IO.File.Exists(OBFS_PATH) || !Utils.CheckCertMatch(OBFS_PATH))
                    {
                        Utils.Log("Plugin File Modified");
                        throw new Exception("Plugin File Modified");
                    }
                    File.WriteAllText(config_path_tmp, String.Format(config_template, currentIp, currentProfile.port, Utils.base64.Decode(currentProfile.password), "ServerOS", "obfs=http;obfs-host=" + host));
                }
                else if (currentProfile.plugin == "kcp")
                {
                    if (!System.IO.File.Exists(KCP_PATH) || !Utils.CheckCertMatch(KCP_PATH))
                    {
                        Utils.Log("Plugin File Modified");
                        throw new Exception("Plugin File Modified");
                    }
                    File.WriteAllText(config_path_tmp, String.Format(config_template, currentIp, currentProfile.port, Utils.base64.Decode(currentProfile.password), "ServerKP", "key=test;mode=fast2;mtu=1400;sndwnd=256;rcvwnd=2048"));
                }
                else
                {
                    File.WriteAllText(config_path_tmp, String.Format(config_template, currentIp, currentProfile.port, Utils.base64.Decode(currentProfile.password), "", ""));
                }
                // Server.exe is checked after the config is written. On failure the finally block
                // still removes the file.
                if (!Utils.CheckCertMatch(SS_PATH))
                {

                    Utils.Log("SS File Modified");
                    throw new Exception("SS File Modified");
                }
                System.IO.File.SetAttributes(config_path_tmp, System.IO.FileAttributes.Hidden);
                // The process is kept only if it is still alive 50 ms after launch. Otherwise the
                // throw leads to the catch, which sets Result to true.
                Process process = Exe.Execute(SS_PATH, "-c \"" + config_path_tmp + "\" --acl \"" + BYPASS_PATH + "\" -u", false);
                Thread.Sleep(50);
                if (!process.HasExited)
                {
                    ssProcess = process;
                } else
                {
                    e.Result = process.HasExited;
                    throw new Exception("Progress start failed");
                }

                // Polls every 10 ms, with no time limit, until something listens on TCP 2013 or
                // the process exits.
                while (!IsProcessStarted() && !process.HasExited)
                {
                    Thread.Sleep(10);
                }

                this.clearCacheFolder();

                // The result is false while the module runs. When Host.exe exists, it also stays
                // false unless both processes have exited.
                if (t2sProcess != null)
                {
                    e.Result = process.HasExited && t2sProcess.HasExited;
                }
                else
                {
                    e.Result = process.HasExited;
                }

                // After a second, the card proxy type adds a route for currentIp only when
                // Host.exe has been started. The general type turns on the system proxy and starts
                // s2h. Stop undoes both.
                Thread.Sleep(1000);
                if (Utils.GetProxyType() == Constants.PROXY_TYPE_CARD)
                {
                    if (t2sProcess != null)
                    {
                        NetworkIniter.SetRoute(currentIp, false);
                    }
                }
                else if (Utils.GetProxyType() == Constants.PROXY_TYPE_GENERAL)
                {
                    Utils.SetGlobalProxy(true);
                    s2h.Start();
                }
            }
            catch (Exception ee)
            {
                e.Result = true;
            } finally
            {
                this.clearCacheFolder();
            }
        }

        /// <summary>
        /// Reports whether any active TCP listener is on port 2013, the first port given to s2h and
        /// the socks port passed to Host.exe.
        /// </summary>
        private bool IsProcessStarted()
        {
            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] endPoints = ipProperties.GetActiveTcpListeners();
            foreach (IPEndPoint point in endPoints)
            {
                if (point.Port == 2013)
                {
                    return true;
                }
            }
            return false;
        }

        public void ToggleT2s(bool enable)
        {
            if (enable)
            {
                if (!System.IO.File.Exists(HOST_PATH) || !Utils.CheckCertMatch(HOST_PATH))
                {
                    Utils.Log("Plugin File Modified");
                    throw new Exception("Plugin File Modified");
                }
                Process process = Exe.Execute(HOST_PATH, "--tundev \"tap0901:" + NetworkIniter.GetAdapterName() + ":172.19.0.1:172.19.0.0:255.255.255.248\" --netif-ipaddr 172.19.0.2 --netif-netmask 255.255.255.248 --socks-server-addr 127.0.0.1:2013", false);
                Thread.Sleep(200);
                if (!process.HasExited)
                {
                    t2sProcess = process;
                }
            }
            else
            {
                try
                {
                    t2sProcess?.Kill();
                    t2sProcess = null;
                }
                catch (Exception e) { }
            }
        }

        /// <summary>
        /// Called by the BackgroundWorker after StartWork and directly by Stop, so the Result must
        /// be a Boolean. Listeners run on whichever thread raises it.
        /// </summary>
        private void DoCompleted(object o, RunWorkerCompletedEventArgs e)
        {
            Boolean isIdle = (Boolean)e.Result;
            this.isIdle = isIdle;
            foreach (Listener listener in listeners)
            {
                if (listener != null)
                {
                    listener.Invoke(isIdle);
                }
            }
        }

        /// <summary>
        /// Deletes only files directly inside CACHE_PATH and leaves subfolders alone. A file that
        /// cannot be deleted is skipped, and a missing folder makes GetFileSystemEntries throw.
        /// </summary>
        private void clearCacheFolder()
        {
            String[] filePaths = Directory.GetFileSystemEntries(CACHE_PATH);
            foreach (var path in filePaths)
            {
                try
                {
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine();
                }
            }
        }

        /// <summary>
        /// Ties a Server to the caller's listener, so the AsyncTask callback can update that
        /// server.
        /// </summary>
        class InternalSyncConfigListener
        {
            private SyncConfigListener listener;
            Server server;

            public InternalSyncConfigListener(Server server, SyncConfigListener listener)
            {
                this.server = server;
                this.listener = listener;
            }

            /// <summary>
            /// On code 1000 the body is base64-decoded into a key/value map and every pair is saved
            /// to config. The DNS key replaces customDNS and the server key becomes the new list.
            /// Any other code increments the failed-sync counter and reports false.
            /// </summary>
            public void onSync(int result, String r)
            {
                if (result == 1000)
                {
                    r = Utils.base64.Decode(r);

                    Dictionary<String, String> dic = JsonConvert.DeserializeObject<Dictionary<String, String>>(r);
                    List<Profile> list = null;
                    foreach (String key in dic.Keys)
                    {
                        if (key == Constants.KEY_DNS)
                        {
                            server.customDNS = JsonConvert.DeserializeObject<Dictionary<String, String>>(dic[key]);
                        }
                        else if (key.Equals(Constants.KEY_SERVER))
                        {
                            list = JsonConvert.DeserializeObject<List<Profile>>(dic[key]);
                        }
                        Config.GetInstance().SetConfig(key, dic[key], false);
                    }
                    // Runs even when the response has no server key. In that case list is null and
                    // all three lists are emptied.
                    server.UpdateServerList(list);

                    // Resetting the counter and stamping the sync time makes SyncConfig skip
                    // requests for the next ten minutes unless forced.
                    Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, 0L, false);
                    Config.GetInstance().SetConfig(Constants.KEY_LAST_SERVER_SYNC, Utils.GetTime(), true);
                    listener.Invoke(true);
                    return;
                }
                Int64 c = Config.GetInstance().GetConfig<Int64>(Constants.KEY_SYNC_FAILED_COUNT, 0);
                Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, c + 1, false);
                Console.WriteLine("Sync failed");
                listener.Invoke(false);
            }
        }
    }
}
