using System;
using System.Linq;
using System.ServiceProcess;

namespace Draderel.Common
{
    /// <summary>
    ///     A sibling Windows service of the Unicorn, as the service control manager knows it. Its program is not part of this
    ///     installation, so it can be started where it is installed but not installed from here.
    /// </summary>
    public class WindowsServiceProxy
    {
        private readonly string serviceName;

        public WindowsServiceProxy(string serviceName)
        {
            this.serviceName = serviceName;
        }

        public bool IsInstalled()
        {
            return ServiceController.GetServices().Any(s => s.ServiceName == serviceName);
        }

        public void Install()
        {
            throw new InvalidOperationException(serviceName + " is not part of this installation");
        }

        public bool IsRunning()
        {
            using (var controller = new ServiceController(serviceName))
            {
                return controller.Status == ServiceControllerStatus.Running;
            }
        }

        public void Start()
        {
            using (var controller = new ServiceController(serviceName))
            {
                controller.Start();
            }
        }
    }
}
