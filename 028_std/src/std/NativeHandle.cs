/*
 * Native handle struct whose copy passes both raw pointers unchanged to a module routine.
 */
using System.Runtime.CompilerServices;

namespace std
{
    [NativeCppClass]
    internal struct NativeHandle
    {
        public static unsafe void CopyFrom(NativeHandle* s, NativeHandle* t)
        {
            Module1.si(s, t);
        }
    }
}
