using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace msclr.interop.details
{
    /// <summary>
    /// Opaque 8-byte slot holding a native pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBuffer
    {
        private long data;
    }
}
