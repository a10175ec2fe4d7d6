/*
 * Starts the application. It first attaches the embedded-assembly loader and makes sure the cache
 * directory exists. It then checks for another running process; if one is found, it shows a
 * message or raises that window, and this copy quits. Otherwise it sets up WinForms rendering and
 * either runs the Startup form when elevated or relaunches itself through RunAs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;

namespace mineto {
    static class Program{
        // avoid duplicate running
        [DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(System.IntPtr hWnd);

        [STAThread]
        static void Main(){
            // Must run before anything needing an assembly embedded by Costura is touched, so it
            // comes first.
            Costura.AssemblyLoader.Attach();

            System.IO.Directory.CreateDirectory(Server.CACHE_PATH);

            Process instance = RunningInstance();
            if(instance != null){
                // A zero handle means the other process has no main window to raise, so only a
                // message is shown.
                if(instance.MainWindowHandle.ToInt32() == 0){
                    MessageBox.Show(Utils.GetString("strProgramRunning"));
                }else{
                    HandleRunningInstance(instance);
                }
                return;
            }


            // Both calls have to happen before any form is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // for administrator permission
            if(new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator)){
                Application.Run(new Startup());
            }else{
                // Relaunches this executable with the RunAs verb to ask for elevation; this copy
                // then exits without showing any form, also when the user declines the prompt.
                try{
                    Process.Start(new ProcessStartInfo{ FileName = Application.ExecutablePath, Verb = "RunAs" });
                }catch(System.ComponentModel.Win32Exception){}
                Application.Exit();
            }

        }


        private static Process RunningInstance(){
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            foreach(Process process in processes){
                if(process.Id != current.Id){
                    // Compares the executing assembly path, with forward slashes turned into
                    // backslashes, against this process's own main module file name.
                    if(System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == current.MainModule.FileName){
                        return process;
                    }
                }
            }
            return null;
        }


        private static void HandleRunningInstance(Process instance){
            ShowWindowAsync(instance.MainWindowHandle, 1); //SW_SHOWNORMAL = 1
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
