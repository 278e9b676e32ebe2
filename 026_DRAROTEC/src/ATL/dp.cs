/*
 * Declares a four-byte, sequentially laid out value type whose only method hands its own pointer
 * straight to Module1.ezp.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  [System.Runtime.CompilerServices.NativeCppClass]
  internal struct dp
  {
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void fjw(dp* A_0) => Module1.ezp(A_0);
  }
}
