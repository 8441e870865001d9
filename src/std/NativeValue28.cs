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
    internal struct NativeValue28
    {
        [SpecialName]
        public unsafe static void CopyFrom(NativeValue28* target, NativeValue28* source)
        {
            Module1.ConstructNativeValue(target, source);
        }
        [SpecialName]
        public unsafe static void Destroy(NativeValue28* target)
        {
            Module1.DestroyNativeValue(target);
        }
    }
}
