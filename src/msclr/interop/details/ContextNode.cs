/*
 * Opaque 8-byte native value in the interop details namespace; its long field sets the layout, and
 * no member here reads it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CrtImplementationDetails;
using std;

namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ContextNode
    {
        private long data;
    }
}
