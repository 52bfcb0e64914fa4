using System;
using System.Linq;
using System.Reflection;
using Microsoft.Deployment.WindowsInstaller;

namespace InstallerHost
{
    /// <summary>
    /// Does the installer's part for a custom-action assembly: loads it, calls each of its
    /// [CustomAction] methods with a fresh Session, and prints what each returns.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: InstallerHost.exe <custom-action assembly>");
                return 2;
            }

            int exitCode = 0;
            var actions = Assembly.LoadFrom(args[0]).GetTypes()
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(method => method.IsDefined(typeof(CustomActionAttribute)));
            foreach (var action in actions)
            {
                Console.WriteLine(action.DeclaringType.FullName + "." + action.Name + ":");
                try
                {
                    Console.WriteLine(action.Invoke(null, new object[] { new Session() }));
                }
                catch (TargetInvocationException ex)
                {
                    Console.WriteLine(ex.InnerException);
                    exitCode = 1;
                }
            }

            return exitCode;
        }
    }
}
