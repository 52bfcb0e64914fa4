namespace RemoveUsersData
{
	using System;
	using System.IO;

	using Microsoft.Deployment.WindowsInstaller;

	public class CustomActions
	{
        [CustomAction]
		public static ActionResult CustomAction1(Session session)
		{
			session.Log("Running Remove Users Data custom action");
            var dir = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "\\Norridex Electronics\\Wave Design Studio";
            // A missing folder is skipped, so the action succeeds when no saved data exists.
            if (Directory.Exists(dir))    
            {
                // The recursive flag removes every file and subfolder beneath the product folder.
                // A file that can't be removed is logged and left, so the uninstall goes on.
                try
                {
                    Directory.Delete(dir, true);
                }
                catch (Exception e)
                {
                    session.Log("Could not remove " + dir + ": " + e.Message);
                }
            }
            return ActionResult.Success;
        }
	}
}
