/*
 * Opaque 12-byte public native value with float alignment, marked as holding unmanaged array data.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 12)]
[UnsafeValueType]
[NativeCppClass]
public struct _GRVertex
{
    private float data;
}
