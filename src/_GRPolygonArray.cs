/*
 * Opaque 32-byte public native value, marked as holding overflow-prone unmanaged array data.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[UnsafeValueType]
[NativeCppClass]
public struct _GRPolygonArray
{
    private long data;
}
