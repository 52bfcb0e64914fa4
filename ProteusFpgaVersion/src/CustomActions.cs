/*
 * Copies the ProteusFpgaVersion setting into the installer session property PROTEUS_FPGA_VERSION,
 * showing any exception in a message box.
 */
using System;
using System.Windows;
using Microsoft.Deployment.WindowsInstaller;
using Resources.Properties;

namespace ProteusFpgaVersion
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult CustomAction1(Session session)
        {
            try
            {
                session.Log("Running Proteus custom action");
                session["PROTEUS_FPGA_VERSION"] = Settings.Default.ProteusFpgaVersion;
            }
            catch (Exception e)
            {
                MessageBox.Show("exception: " + e.Message);
            }
            // Reached after a caught exception too, so the installer continues either way.
            return ActionResult.Success;
        }
    }
}
