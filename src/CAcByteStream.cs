using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// The host's byte stream; its state is the native stand-in's, and a zeroed one is an empty stream.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CAcByteStream
{
}
