/*
 * Opaque 36-byte native value, marked as holding unmanaged array data that could overflow.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeRecord36
{
    private long data;
}
