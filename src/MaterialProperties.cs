/*
 * Opaque 2368-byte native value, marked as possibly holding overflow-prone array data.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 2368)]
[NativeCppClass]
[UnsafeValueType]
public struct MaterialProperties
{
    private long data;
}
