/*
 * Opaque 48-byte native value, marked as holding unmanaged array data that could overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[UnsafeValueType]
public struct GR_TGF_EXTENT
{
    private double data;
}
