using System;
using System.IO;
using System.Threading;

namespace mineto.Tests
{
    /// <summary>
    /// Calls that wait for the stand-in servers of stubs/ through the program's own classes.
    /// </summary>
    static class StandIn
    {
        public static string LogPath
        {
            // MINETO_STUB_LOG overrides the default path.
            get { return Environment.GetEnvironmentVariable("MINETO_STUB_LOG") ?? "/tmp/mineto-stubs.log"; }
        }

        public static long LogLength()
        {
            // 0 when no log exists yet.
            return File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;
        }

        /// <summary>
        /// The stand-ins' log written since the given length.
        /// </summary>
        public static string LogSince(long length)
        {
            // FileShare.ReadWrite lets the log be read while the servers still write to it;
            // FileMode.Open throws if the file is missing.
            using (FileStream stream = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(length, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public static bool Sync()
        {
            bool result = false;
            ManualResetEvent done = new ManualResetEvent(false);
            Server.GetInstance().SyncConfig(r => { result = r; done.Set(); }, true);
            // After 20 seconds without a reply, Sync gives false and Account gives null.
            done.WaitOne(20000);
            return result;
        }

        public static Tuple<int, User> Account(Action<UserCenter.UserListener> call)
        {
            Tuple<int, User> result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            call((code, user) => { result = Tuple.Create(code, user); done.Set(); });
            done.WaitOne(20000);
            return result;
        }

        public static void SignOut()
        {
            // Logout is called only when a user is signed in.
            if (UserCenter.GetInstance().GetUser() != null)
            {
                Account(l => UserCenter.GetInstance().Logout(l));
            }
        }
    }
}
