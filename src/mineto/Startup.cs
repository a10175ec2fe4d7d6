/*
 * Splash form that prepares the network and local state before showing Home. On load it starts at
 * once, or, when no adapter is found and the user agrees, starts adapter setup and checks again on
 * the next activation. StartCheck sets the static IP and runs DoProgress on a pool thread.
 * DoProgress resets synced data after an upgrade, checks the app certificate hash, kills leftover
 * helper processes and turns on T2s. It then advances the progress bar for four seconds before
 * opening Home on the UI thread.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Amib.Threading;
using Newtonsoft.Json;

namespace mineto
{
    /// <summary>
    /// 主界面之前的起始界面
    /// </summary>
    public partial class Startup : Form
    {
        public delegate void GlobalRunnable();
        /// <summary>
        /// Milliseconds the splash stays up, measured from startTick.
        /// </summary>
        private const long MAX_TICK = 1000 * 4;  // 4s

        private long startTick;
        private EventHandler activatiedHandle;

        public Startup()
        {
            InitializeComponent();
        }

        private void Startup_Load(object sender, EventArgs e)
        {
            lbAppName.Text = Utils.GetString("strAppTitle");
            lbStartup.Text = Utils.GetString("strStartupTips");

            if (NetworkIniter.GetAdapterName() == null)
            {
                if (MessageBox.Show(Utils.GetString("strNewAdapterWarning"), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The handler is kept so Startup_Activated can remove it after the first
                    // activation.
                    activatiedHandle = new EventHandler(Startup_Activated);
                    Activated += activatiedHandle;
                    NetworkIniter.StartInit();
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                StartCheck();
            }
        }

        private void Startup_Activated(object sender, EventArgs e)
        {
            // Unsubscribes first so later activations do not rerun the check.
            Activated -= activatiedHandle;

            if (NetworkIniter.GetAdapterName() != null)
            {
                StartCheck();
            }
            else
            {
                Application.Exit();
            }
        }

        private void StartCheck()
        {
           NetworkIniter.SetStaticIP();

            startTick = Utils.GetTime();
            // DoProgress runs off the UI thread and reaches the controls only through Invoke.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoProgress));
        }

        private void DoProgress(object args)
        {
            // if the app is updated, then all the sync data should be clear
            long lastVersion = Config.GetInstance().GetConfig(Constants.KEY_LAST_VERSION, 0L);
            // A stored version of 0 means first launch, so the reset also runs then.
            if (lastVersion == 0 || Utils.GetVersionCode() > lastVersion)
            {
                Config.GetInstance().SetConfig(Constants.KEY_VI, "", false);
                Config.GetInstance().SetConfig(Constants.KEY_LAST_SERVER_SYNC, 0L, false);
                Config.GetInstance().SetConfig(Constants.KEY_SYNC_FAILED_COUNT, 0L, false);
                Config.GetInstance().SetConfig(Constants.KEY_LAST_VERSION, Utils.GetVersionCode(), true);
            }

            // check hash
            string certHash = Config.GetInstance().GetConfig(Constants.KEY_VI, Constants.DEFUALT_CERT_HASH);
            // An empty stored hash skips the check, and so does any exception while computing the
            // app's hash; only a computed mismatch exits.
            if (certHash.Length > 0)
            {
                try
                {
                    string myHash = Utils.GetAppCertHash();
                    if (myHash != certHash)
                    {
                        Application.Exit();
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }

            // kill process if running
            foreach (Process proc in Process.GetProcesses())
            {
                try
                {
                    // MainModule throws for processes that cannot be inspected; the catch skips
                    // them.
                    string runningFile = proc.MainModule.FileName;
                    if ((runningFile == Server.SS_PATH) || (runningFile == Server.OBFS_PATH) ||
                        (runningFile == Server.KCP_PATH) || (runningFile == Server.HOST_PATH))
                    {
                        proc.Kill();
                        Thread.Sleep(200);
                    }
                }
                catch (Exception)
                {
                }
            }

            Server.GetInstance().ToggleT2s(true);

            while (true)
            {
                // check timer
                long offset = Utils.GetTime() - startTick;
                GlobalRunnable showHome;

                if (offset >= MAX_TICK)
                {
                    // Runs on the UI thread. The first run stores the device id; a later run on a
                    // device with a different id exits instead of opening Home.
                    showHome = delegate
                    {
                        string lastDeviceId = Config.GetInstance().GetConfig(Constants.KEY_LAST_DEVICE_ID, "");
                        if (lastDeviceId.Length == 0)
                        {
                            Config.GetInstance().SetConfig(Constants.KEY_LAST_DEVICE_ID, Utils.GetDeviceId(), true);
                        }
                        else if (lastDeviceId != Utils.GetDeviceId())
                        {
                            Application.Exit();
                            return;
                        }

                        Form form = new Home();
                        form.Show();
                        Hide();
                    };
                    Invoke(showHome);
                    return;
                }

                // update progress
                GlobalRunnable onProgress = delegate
                {
                    // Percentage of elapsed time, e.g. offset 2000 gives 2000*100/4000 = 50.
                    pb.Value = (int)(offset * 100 / MAX_TICK);
                };
                Invoke(onProgress);
                // Invoke blocks until the UI thread has updated the bar, and the loop then waits
                // 200 ms, so the bar updates about twenty times before Home opens.
                Thread.Sleep(200);
            }
        }
    }
}
