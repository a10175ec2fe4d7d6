using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace mineto
{
    static class Utils
    {
        public static readonly string APP_FOLDER = Path.GetDirectoryName(typeof(Utils).Assembly.Location);
        public static readonly string DRIVER_FOLDER = APP_FOLDER + Path.DirectorySeparatorChar + "driver";

        /// <summary>
        /// The encoding of every request and reply body and of the bundled server lists; the
        /// servers use the same seed.
        /// </summary>
        public static readonly CustomBase64 base64 = new CustomBase64(7);

        private const string FEEDBACK_EMAIL = "feedback@vendor-site.example";
        private const string HTTP_PROXY = "127.0.0.1:2014";
        private const string INTERNET_SETTINGS = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        private const int INTERNET_OPTION_SETTINGS_CHANGED = 39;
        private const int INTERNET_OPTION_REFRESH = 37;

        [DllImport("wininet.dll")]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

        private static ResourceManager english = new ResourceManager("mineto.En", typeof(Utils).Assembly);
        private static string deviceId = null;
        private static Object logLocker = new Object();

        public static bool IsChinese()
        {
            return CultureInfo.CurrentUICulture.Name.StartsWith("zh");
        }

        public static string GetLang()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }

        public static string GetCountry()
        {
            return RegionInfo.CurrentRegion.TwoLetterISORegionName;
        }

        public static string GetString(string name)
        {
            return IsChinese() ? Zh.ResourceManager.GetString(name) : english.GetString(name);
        }

        /// <summary>
        /// Server names and descriptions have Chinese entries named str_local_ plus the English
        /// text in lower case with spaces as underscores; a text without one is kept.
        /// </summary>
        public static string GetTranslation(string text)
        {
            if (text == null || !IsChinese())
            {
                return text;
            }
            return Zh.ResourceManager.GetString("str_local_" + text.ToLower().Replace(" ", "_")) ?? text;
        }

        public static long GetTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// Assembly version 1.2.3 gives 10203.
        /// </summary>
        public static int GetVersionCode()
        {
            Version v = typeof(Utils).Assembly.GetName().Version;
            return v.Major * 10000 + v.Minor * 100 + v.Build;
        }

        /// <summary>
        /// MD5 of the machine name and the lowest hardware address, so it stays the same from run
        /// to run on one machine.
        /// </summary>
        public static string GetDeviceId()
        {
            if (deviceId == null)
            {
                string mac = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(a => a.Length > 0)
                    .OrderBy(a => a)
                    .FirstOrDefault();
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + mac));
                    deviceId = BitConverter.ToString(hash).Replace("-", "").ToLower();
                }
            }
            return deviceId;
        }

        /// <summary>
        /// Whole days left until vip_expire_time ("yyyy-MM-dd HH:mm:ss"); 0 when empty or past.
        /// </summary>
        public static int GetVipDays(string vip_expire_time)
        {
            DateTime expire;
            if (!DateTime.TryParseExact(vip_expire_time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out expire))
            {
                return 0;
            }
            return Math.Max(0, (int)(expire - DateTime.Now).TotalDays);
        }

        public static bool IsVip()
        {
            return GetVipDays(UserCenter.GetInstance().GetUser()?.vip_expire_time) > 0;
        }

        public static bool IsIP(string host)
        {
            IPAddress address;
            return IPAddress.TryParse(host, out address);
        }

        public static long GetProxyType()
        {
            return Config.GetInstance().GetConfig(Constants.KEY_PROXY_TYPE, Constants.PROXY_TYPE_CARD);
        }

        /// <summary>
        /// Points the system proxy at the HTTP bridge, or turns it off, and tells the browsers
        /// that the settings changed.
        /// </summary>
        public static void SetGlobalProxy(bool enable)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(INTERNET_SETTINGS))
            {
                key.SetValue("ProxyEnable", enable ? 1 : 0, RegistryValueKind.DWord);
                if (enable)
                {
                    key.SetValue("ProxyServer", HTTP_PROXY);
                    key.SetValue("ProxyOverride", "<local>");
                }
            }
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
        }

        /// <summary>
        /// Kills the processes that netstat lists as listening on the TCP port, except this one.
        /// </summary>
        public static void ForceKillProcessByPort(int port)
        {
            ProcessStartInfo info = new ProcessStartInfo("netstat.exe", "-ano");
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            int self = Process.GetCurrentProcess().Id;
            string output;
            using (Process netstat = Process.Start(info))
            {
                output = netstat.StandardOutput.ReadToEnd();
                netstat.WaitForExit();
            }
            // e.g. "  TCP    127.0.0.1:2014    0.0.0.0:0    LISTENING    1234"
            foreach (string line in output.Split('\n'))
            {
                string[] cols = line.Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                int pid;
                if (cols.Length == 5 && cols[0] == "TCP" && cols[3] == "LISTENING" && cols[1].EndsWith(":" + port)
                    && int.TryParse(cols[4], out pid) && pid != self)
                {
                    try
                    {
                        Process.GetProcessById(pid).Kill();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Throws when this exe is not signed.
        /// </summary>
        public static string GetAppCertHash()
        {
            return X509Certificate.CreateFromSignedFile(typeof(Utils).Assembly.Location).GetCertHashString();
        }

        /// <summary>
        /// True only when the file is signed with the certificate this exe is signed with.
        /// </summary>
        public static bool CheckCertMatch(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                return X509Certificate.CreateFromSignedFile(path).GetCertHashString() == GetAppCertHash();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void Log(string text)
        {
            lock (logLocker)
            {
                File.AppendAllText(APP_FOLDER + Path.DirectorySeparatorChar + "log.txt",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
            }
        }

        public static void SendFeedback()
        {
            try
            {
                Process.Start("mailto:" + FEEDBACK_EMAIL + "?subject=" + Uri.EscapeDataString(GetString("strAppTitle") + " " + GetVersionCode()));
            }
            catch (Exception)
            {
                MessageBox.Show(GetString("strNoEmailClient"));
            }
        }

        /// <summary>
        /// Offers the download when the synced config names a newer version; says there is none
        /// only when the user asked.
        /// </summary>
        public static void ToggleUpdater(bool userAsked)
        {
            long newest = Config.GetInstance().GetConfig<long>(Constants.KEY_NEW_VERSION, 0);
            if (newest > GetVersionCode())
            {
                if (MessageBox.Show(GetString("strNewVersionFound"), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        Process.Start(Config.GetInstance().GetConfig(Constants.KEY_DOWNLOAD_URL, ""));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (userAsked)
            {
                MessageBox.Show(GetString("strNoNewVersionFound"));
            }
        }

        public static void GotoHomePage()
        {
            new Web().Show();
        }
    }
}
