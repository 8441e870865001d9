/*
 * Reserves 4 opaque bytes for a native type in CrtImplementationDetails, with no fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CrtImplementationDetails
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
    {
    }
}
