using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
    [DebugInfoInPDB]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    internal struct NativeReference
    {
        [SpecialName]
        public unsafe static void CopyFrom(NativeReference* target, NativeReference* source)
        {
            Module1.AssignAllocator(target, source);
        }
    }
}
