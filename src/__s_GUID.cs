/*
 * Opaque 16-byte native value with int alignment, marked as holding unmanaged array data.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct __s_GUID
{
    private int data;
}
