/*
 * Windows Installer custom action that writes to the session log, then launches a fixed batch
 * script.
 */
using System.Diagnostics;
using Microsoft.Deployment.WindowsInstaller;

namespace ProteusDriver
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult CustomAction1(Session session)
        {
            session.Log("Running Proteus Driver custom action");
            // Process.Start does not wait, so the script's exit code never changes the returned
            // result.
            Process.Start(@"C:\drv\pack_1420\install_All.bat");
            return ActionResult.Success;
        }
    }
}
