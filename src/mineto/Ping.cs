/*
 * Measures TCP connect time to each profile's server in a background loop and passes the results
 * to Server. Resume starts a thread running StartPing, which queues one DoPing per profile on the
 * pool, waits three seconds, then runs the listener on the form's thread. Pause aborts that
 * thread. UpdatePingList swaps the list that both the loop and the workers read.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace mineto
{
    class Ping
    {
        public delegate void OnRefresh();

        const int MAX_THREAD_COUNT = 20;

        /// <summary>
        /// The arguments are an idle timeout of 60 seconds and a cap of 10 worker threads.
        /// </summary>
        readonly Amib.Threading.SmartThreadPool pool = new Amib.Threading.SmartThreadPool(60 * 1000, 10);

        Thread thread;
        readonly ThreadStart threadStart;
        List<Profile> list;
        string flushFlag = "";
        readonly Form form;
        readonly OnRefresh listener;

        public Ping(Form form, OnRefresh listener)
        {
            this.form = form;
            this.listener = listener;
            this.threadStart = new ThreadStart(StartPing);
        }

        private void StartPing()
        {
            try
            {
                // Taken once per Resume, so a list swapped in later does not move the flag; an
                // empty or null list keeps the previous value.
                if (list?.Count > 0)
                {
                    flushFlag = list[list.Count - 1].country;
                }

                while (thread?.IsAlive == true)
                {
                    if (list != null)
                    {
                        Console.WriteLine("ping, active thread:" + pool.ActiveThreads + ", in use thread:" + pool.InUseThreads);
                        // With 10 threads allowed, 8 or more in use adds one second of delay
                        // before the next batch is queued.
                        if (pool.InUseThreads >= (pool.MaxThreads - 2))
                        {
                            Thread.Sleep(1000);
                        }

                        foreach (var x in list)
                        {
                            pool.QueueWorkItem<Profile>(DoPing, x, Amib.Threading.WorkItemPriority.Normal);
                        }
                    }

                    Thread.Sleep(3 * 1000);

                    // Invoke blocks this loop until the listener finishes on the UI thread.
                    form?.Invoke(listener); 
                }
            }
            catch (Exception) { }

            Console.WriteLine("Ping Stopped");
        }

        public void UpdatePingList(List<Profile> list)
        {
            this.list = list;
        }

        public void Resume()
        {
            thread = new Thread(threadStart);
            thread.Start();
        }

        public void Pause()
        {
            thread?.Abort();
        }

        private void DoPing(object args)
        {
            try
            {
                Profile profile = (Profile)args;

                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    string host = Server.GetInstance().GetHostByProfile(profile);

                    int port = profile.port;
                    // A kcp profile is probed on this fixed port instead of its own.
                    if (profile.plugin == "kcp")
                    {
                        port = 31676;
                    }

                    EndPoint endPoint;
                    if (Utils.IsIP(host))
                    {
                        endPoint = new IPEndPoint(IPAddress.Parse(host), port);
                    }
                    else
                    {
                        // Only the first resolved IPv4 address is tried; any DNS or connect failure
                        // is swallowed and no delay is recorded.
                        endPoint = new IPEndPoint(Array.Find(Dns.GetHostEntry(host).AddressList, a => a.AddressFamily == AddressFamily.InterNetwork), port);
                    }

                    long startTime = Utils.GetTime();
                    socket.Connect(endPoint);
                    // Each profile whose country matches the flag captured in StartPing has its
                    // delay stored with that flag set.
                    Server.GetInstance().SetDelayByProfile(profile, Utils.GetTime() - startTime, profile.country == flushFlag);
                }
            }
            catch (Exception) { }
        }
    }
}
