// Stand-in for the Windows Installer engine: a session whose log is standard output and whose
// installer properties are kept in memory.
using System;
using System.Collections.Generic;

namespace Microsoft.Deployment.WindowsInstaller
{
    public class Session
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        public string this[string property]
        {
            get
            {
                string value;
                return properties.TryGetValue(property, out value) ? value : string.Empty;
            }
            set
            {
                properties[property] = value;
                Log("PROPERTY CHANGE: Modifying " + property + " property. Its new value: '" + value + "'.");
            }
        }

        public void Log(string msg)
        {
            Console.WriteLine(msg);
        }
    }

    public enum ActionResult
    {
        Success
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }
}
