/*
 * Checks, starts and registers, by name through ServiceController, the Windows service that runs
 * the MySQL server. CreateMySQLService runs mysqld from the given folder with --install, so it
 * registers itself under the name MySQL. After that, ServiceExists, ServiceIsRunning and
 * StartService can be called with that name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;

namespace NorviLin
{
    /// <summary>
    /// The Windows service of the MySQL server.
    /// </summary>
    public static class ElveVoMySQLService
    {
        public static bool ServiceExists(string serviceName)
        {
            // Names are compared with ==, so the match is exact and case-sensitive.
            return ServiceController.GetServices().Any(s => s.ServiceName == serviceName);
        }

        public static bool ServiceIsRunning(string serviceName)
        {
            // Reading Status for a name that is not installed throws InvalidOperationException, so
            // ServiceExists has to come first.
            using (var service = new ServiceController(serviceName))
            {
                return service.Status == ServiceControllerStatus.Running;
            }
        }

        public static void StartService(string serviceName)
        {
            using (var service = new ServiceController(serviceName))
            {
                if (service.Status == ServiceControllerStatus.Running) return;
                service.Start();
                // If the service is not Running within 30 seconds, WaitForStatus throws
                // System.ServiceProcess.TimeoutException.
                service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>
        /// Registers mysqld of binPath as the service "MySQL".
        /// </summary>
        public static void CreateMySQLService(string binPath)
        {
            using (var process = Process.Start(new ProcessStartInfo(Path.Combine(binPath, "mysqld"), "--install MySQL")
                   { UseShellExecute = false, CreateNoWindow = true, WorkingDirectory = binPath }))
            {
                // Process.Start may return null, hence the ?. operator. Waiting means the service
                // is registered before the method returns.
                process?.WaitForExit();
            }
        }
    }
}
