/*
 * Opaque 12-byte native value built from int-aligned storage; nothing here reads it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeRecord12
{
    private int data;
}
