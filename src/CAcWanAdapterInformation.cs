/*
 * Reserves 452 opaque bytes for a native type with no managed fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 452)]
internal struct CAcWanAdapterInformation
{
}
