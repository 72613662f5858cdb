/*
 * Opaque 8-byte public native value with int alignment; its fields are never exposed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct _GRPolygon
{
    private int data;
}
