/*
 * A native wide string as a fixed-size value type, with CopyFrom and Destroy handing copying and
 * teardown to Module1.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
    [UnsafeValueType]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct WideString
    {
        [SpecialName]
        public unsafe static void CopyFrom(WideString* target, WideString* source)
        {
            Module1.ConstructWideString(target, source);
        }
        [SpecialName]
        public unsafe static void Destroy(WideString* target)
        {
            Module1.DestroyWideString(target);
        }
    }
}
