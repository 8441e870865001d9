/*
 * Reserves 4 opaque bytes for a native type that declares no fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HandleRef
{
}
