/*
 * Opaque 204-byte public native value, marked as holding overflow-prone unmanaged array data.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 204)]
[NativeCppClass]
[UnsafeValueType]
public struct _GRAttributeAndMaterial
{
    private int data;
}
