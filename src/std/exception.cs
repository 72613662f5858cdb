/*
 * Opaque 24-byte native value in the std namespace; nothing here reads it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct exception
    {
        private long data;
    }

}
