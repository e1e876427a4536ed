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
            ck.aoc(na.bje(), new ResolveEventHandler(tc));
            kk.bdw(na.bje(), new ResolveEventHandler(ta));
            var executingAssembly = dv.aqw();
            var name = tb(executingAssembly);
            mainAssembly = fm.aue(name);
        }
    }
}
