using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace mineto.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Program.Main on a thread of its own, as mono mineto.exe runs it.
        /// </summary>
        private static Thread Start()
        {
            // Main is called by reflection, so it runs exactly as the program's entry point does
            // and is not the test's own code.
            Thread main = new Thread(() => typeof(Startup).Assembly.EntryPoint.Invoke(null, null));
            // Message boxes that Main shows need an STA thread.
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            return main;
        }

        [Fact]
        public void WithoutTheAdapterOkRunsTheDriverInstallerAndExits()
        {
            // The log length is taken before starting, so only lines written by this run are
            // checked.
            long log = StandIn.LogLength();
            Thread main = Start();
            Assert.Equal(Utils.GetString("strNewAdapterWarning"), Ui.Answer(DialogResult.OK, 20));
            // 20000 ms matches the 20 s given to Answer. False means Main never returned.
            Assert.True(main.Join(20000));
            Assert.Contains("tapinstall.exe: install OemVista.inf tap0901", StandIn.LogSince(log));
            Assert.True(System.IO.Directory.Exists(Server.CACHE_PATH));
        }

        [Fact]
        public void WithoutTheAdapterCancelExits()
        {
            long log = StandIn.LogLength();
            Thread main = Start();
            Assert.Equal(Utils.GetString("strNewAdapterWarning"), Ui.Answer(DialogResult.Cancel, 20));
            Assert.True(main.Join(20000));
            // Cancel must exit without ever calling the installer.
            Assert.DoesNotContain("tapinstall.exe", StandIn.LogSince(log));
        }
    }
}
