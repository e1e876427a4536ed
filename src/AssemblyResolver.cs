using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace App.Core
{
    internal sealed partial class AssemblyResolver
    {
        private static readonly Assembly mainAssembly;
        /// <summary>
        /// Both resolve handlers are registered before the main assembly is looked up by the name
        /// derived from the executing assembly.
        /// </summary>
        static AssemblyResolver()
        {
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(tc);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ta);
            var executingAssembly = Assembly.GetExecutingAssembly();
            var name = tb(executingAssembly);
            mainAssembly = Assembly.Load(name);
        }

        private static string tb(Assembly assembly)
        {
            return assembly.FullName;
        }

        /// <summary>
        /// Answers a request for the main assembly's own name with the main assembly.
        /// </summary>
        private static Assembly ta(object sender, ResolveEventArgs args)
        {
            if (new AssemblyName(args.Name).Name == mainAssembly.GetName().Name)
            {
                return mainAssembly;
            }
            return null;
        }

        /// <summary>
        /// Answers a request for a resource that the main assembly holds with the main assembly.
        /// </summary>
        private static Assembly tc(object sender, ResolveEventArgs args)
        {
            if (Array.IndexOf(mainAssembly.GetManifestResourceNames(), args.Name) >= 0)
            {
                return mainAssembly;
            }
            return null;
        }
    }
}
