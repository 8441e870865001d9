/*
 * Declares an empty native C++ type with no fields or set size.
 */
using System.Runtime.CompilerServices;

[NativeCppClass]
internal struct CCalroBex
{
}
