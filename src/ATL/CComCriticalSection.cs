/*
 * Reserves 24 opaque bytes for a native ATL type with no fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ATL
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CComCriticalSection
    {
    }
}
