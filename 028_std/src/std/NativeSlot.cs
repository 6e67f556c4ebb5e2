/*
 * Fixed-size native slot whose copy construction and destruction are each passed on to a module
 * routine.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Size fixes the struct at 28 bytes though it declares no fields, so pointers to it step and
    /// allocate that much.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct NativeSlot
    {
        public static unsafe void CopyConstruct(NativeSlot* s, NativeSlot* t)
        {
            Module1.yf(s, t);
        }

        public static unsafe void Destroy(NativeSlot* s)
        {
            Module1.yg(s);
        }
    }
}
