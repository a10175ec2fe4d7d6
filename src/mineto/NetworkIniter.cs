/*
 * Sets up a TAP virtual adapter and the routing table on Windows by running external tools.
 * GetAdapterName finds the adapter by description and caches its name in a static field. StartInit
 * installs the driver when no such adapter exists. Because SetStaticIP does nothing while the
 * cached name is null, StartInit or GetAdapterName must run first. SetRoute adds a host route
 * through the physical gateway and makes the tunnel peer the preferred default route, or deletes
 * those routes when clear is true.
 */
using System.Net.NetworkInformation;
using System.Linq;
using System.Net;


namespace mineto {
    class NetworkIniter
    {
        private const string ADAPTER_DESC = "TAP-Windows Adapter V9";
        /// <summary>
        /// Stays null until a lookup succeeds, so a failed lookup is retried on the next call.
        /// </summary>
        private static string virtualAdapterName;


        public static string GetAdapterName() {
            if( virtualAdapterName != null ) {
                return virtualAdapterName;
            }
            NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            // The loop does not break, so if several adapters share the description, the last one
            // enumerated is kept.
            foreach(NetworkInterface n in allNetworkInterfaces) {
                if(n.Description == ADAPTER_DESC) {
                    virtualAdapterName = n.Name;
                }
            }
            return virtualAdapterName;
        }

        /// <summary>
        /// Returns the first IPv4 gateway of any interface that is up and not loopback, or null if
        /// there is none.
        /// </summary>
        public static string GetDefaultGateway() {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)  
                .SelectMany(n => n.GetIPProperties()?.GatewayAddresses)  
                .Select(g => g?.Address)  
                .Where(a => a != null && a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                .FirstOrDefault()?.ToString(); 
        }

        public static bool StartInit() {
            if (GetAdapterName() != null) {
                return true;
            }
            System.Diagnostics.Process process = Exe.Execute(Utils.DRIVER_FOLDER + System.IO.Path.DirectorySeparatorChar + "tapinstall.exe", "install OemVista.inf tap0901", true);

            try {
                // Any exception while waiting is reported as a failed install.
                process.WaitForExit();
            } catch (System.Exception) {
                return false;
            }

            // Success is judged by rescanning for the adapter, not by the installer's exit code.
            if( GetAdapterName() != null ) {
                return true;
            }
            return false;
        } 

        public static void SetStaticIP() {
            if(virtualAdapterName == null) {
                return;
            }
            System.Diagnostics.Process process = Exe.Execute("netsh.exe", "interface ip set address \"" + virtualAdapterName + "\" static 172.19.0.1 255.255.255.248", false);
            process.WaitForExit();
        }

        public static void SetRoute(string ip, bool clear=false) {
            IPAddress parsedIp;
            // A null ip passes this check and is concatenated into the commands as empty text; a
            // non-null string that is not an address makes the call a no-op.
            if (ip != null && !IPAddress.TryParse(ip, out parsedIp)) {
                return;
            }

            if (clear) {
                System.Diagnostics.Process p1 = Exe.Execute("route.exe", "delete " + ip, false);
                p1.WaitForExit();
                System.Diagnostics.Process p2 = Exe.Execute("route.exe", "delete " + "0.0.0.0 mask 0.0.0.0 " + "172.19.0.2", false);
                p2.WaitForExit();

            } else {
                // With metric 2, traffic to ip keeps going through the physical gateway rather
                // than the metric 1 tunnel default route added below.
                System.Diagnostics.Process p1 = Exe.Execute("route.exe", "add " + ip + " " + GetDefaultGateway() + " metric 2", false);
                p1.WaitForExit();

                // Raising the physical default route to metric 400 lets the metric 1 route through
                // the tunnel peer win.
                System.Diagnostics.Process p0 = Exe.Execute("route.exe", "change " + "0.0.0.0 mask 0.0.0.0 " + GetDefaultGateway() + " metric 400", false);
                p0.WaitForExit();

                System.Diagnostics.Process p2 = Exe.Execute("route.exe", "add " + "0.0.0.0 mask 0.0.0.0 " + "172.19.0.2 metric 1", false);
                p2.WaitForExit();
            }
        }
    }
}
