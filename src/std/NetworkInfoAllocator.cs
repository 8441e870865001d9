/*
 * Native allocator struct whose CopyFrom passes the target and source pointers, in that order, to
 * Module1.AssignAllocator.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
    [DebugInfoInPDB]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    internal struct NetworkInfoAllocator
    {
        [SpecialName]
        public unsafe static void CopyFrom(NetworkInfoAllocator* target, NetworkInfoAllocator* source)
        {
            Module1.AssignAllocator(target, source);
        }
    }
}
