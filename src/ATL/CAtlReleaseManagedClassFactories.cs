/*
 * Declares an empty native C++ type in ATL with no fields or size.
 */
using System.Runtime.CompilerServices;

namespace ATL
{
    [NativeCppClass]
    internal struct CAtlReleaseManagedClassFactories
    {
    }
}
