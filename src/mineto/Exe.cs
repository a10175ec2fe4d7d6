using System.Diagnostics;

namespace mineto
{
    class Exe
    {
        /// <summary>
        /// With showWindow the program is opened through the shell in a window of its own, as the
        /// driver installer needs; the shell may then hand back no Process, which is why that
        /// caller guards WaitForExit. Otherwise the program runs directly with no window.
        /// </summary>
        public static Process Execute(string path, string args, bool showWindow)
        {
            ProcessStartInfo info = new ProcessStartInfo(path, args);
            info.UseShellExecute = showWindow;
            info.CreateNoWindow = !showWindow;
            return Process.Start(info);
        }
    }
}
