/*
 * Opaque 36-byte native value with int alignment; nothing here reads its contents.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
    private int data;
}
