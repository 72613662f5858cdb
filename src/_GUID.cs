/*
 * Opaque 16-byte native value, marked as holding unmanaged array data that could overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _GUID
{
    private int data;
}
