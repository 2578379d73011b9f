using System;
using System.IO;
using System.Reflection;

namespace App
{
    internal sealed partial class AssemblyLoader
    {
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return CurrentDomain_ReflectionOnlyAssemblyResolve(sender, args);
        }

        /// <summary>
        /// Loads a requested assembly from the manifest resource named after it, or gives null
        /// when there is none.
        /// </summary>
        private static Assembly CurrentDomain_ReflectionOnlyAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string resourceName = new AssemblyName(args.Name).Name + ".dll";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                return stream == null ? null : Assembly.Load(ResourceReader.Read(0L, stream));
            }
        }

        /// <summary>
        /// The name Assembly.Load takes for the given assembly.
        /// </summary>
        private static string GetAssemblyName(Assembly assembly)
        {
            return assembly.FullName;
        }
    }
}
