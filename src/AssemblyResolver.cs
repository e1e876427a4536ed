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
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            mainAssembly = Assembly.Load(FullName(Assembly.GetExecutingAssembly()));
        }

        private static string FullName(Assembly assembly)
        {
            return assembly.FullName;
        }

        /// <summary>
        /// Answers a request for the main assembly's own name with the main assembly.
        /// </summary>
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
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
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (Array.IndexOf(mainAssembly.GetManifestResourceNames(), args.Name) >= 0)
            {
                return mainAssembly;
            }
            return null;
        }
    }
}
