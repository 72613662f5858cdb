/*
 * Opaque 20-byte native value with int alignment; no member here reads it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int data;
}
