/*
 * Sets the installer session property WIN_EDITION to "True" when the OS full name contains "LTSC",
 * otherwise "False".
 */
using System;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.VisualBasic.Devices;

namespace ProteusKeypadDriver
{
	public class CustomActions
	{
		[CustomAction]
		public static ActionResult CustomAction1(Session session)
		{
			try
			{
				session.Log("Running Proteus custom action");
				ComputerInfo computerInfo = new ComputerInfo();
				if (computerInfo.OSFullName.Contains("LTSC"))
				{
					session["WIN_EDITION"] = "True";
				}
				else
				{
					session["WIN_EDITION"] = "False";
				}
			}
			catch (Exception ex)
			{
				// An exception while reading the OS name also yields "False".
				session["WIN_EDITION"] = "False";
				session.Log("exception: " + ex.Message);
			}
			// Success is returned in every case, so this check never stops the install.
			return ActionResult.Success;
		}
	}
}
