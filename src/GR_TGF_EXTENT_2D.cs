/*
 * Opaque 32-byte native value, marked as holding unmanaged array data that could overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[UnsafeValueType]
public struct GR_TGF_EXTENT_2D
{
    private double data;
}
