/*
 * Opaque 8-byte native C++ value; no member here reads or writes it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

namespace CrtImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
        private long data;
    }
}
