/*
 * Reserves 56 opaque bytes for a native type with no managed fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CAcGSMNetworkInfo
{
}
