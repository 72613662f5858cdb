/*
 * Opaque 276-byte native value, marked as holding unmanaged array data that could overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 276)]
[UnsafeValueType]
[NativeCppClass]
internal struct _GrLightSources
{
    private int data;
}
