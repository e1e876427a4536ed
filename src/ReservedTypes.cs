namespace App.Core
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Has no state, and the constructor does nothing.
    /// </summary>
    internal sealed class ReservedHelper
    {
        
        public ReservedHelper()
        {
        }
    }

    /// <summary>
    /// Empty type with no members.
    /// </summary>
    internal sealed class ReservedStub
    {
    }
}
