/*
 * Declares an internal two-value Mode enum and a public eight-value Stage enum.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace App.Core
{
   enum Mode
   {
      Primary,
      Secondary
   }
}

namespace App.Core
{
   public enum Stage
   {
      /// <summary>
      /// First is 0, so default(Stage) is First.
      /// </summary>
      First,
      Second,
      Third,
      Fourth,
      Fifth,
      Sixth,
      Seventh,
      Eighth
   }
}
