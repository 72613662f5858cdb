/*
 * Opaque 8-byte native value whose long field sets its size and alignment.
 */
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
    private long data;
}
