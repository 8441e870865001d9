/*
 * Reserves 8 opaque bytes for a native type in std with no fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorIterator
    {
    }
}
