/*
 * Declares an empty native C++ type in std with no fields or size.
 */
using System.Runtime.CompilerServices;

namespace std
{
    [NativeCppClass]
    internal struct _Unchanged_checked_iterator_base_type_tag
    {
    }
}
