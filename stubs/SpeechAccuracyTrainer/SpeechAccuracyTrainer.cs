// Stand-in for the speech engine's accuracy trainer (outside code) that 028 bridges to: its managed trainer interface,
// its native core class (only pointed to) and the module's native C++ runtime functions that copy and destroy the
// std:: values 028 declares (Module1.si, yf, yg).
namespace SpeechMagic.InterActive.SpeechAccuracyTrainer.Internal
{
    public interface ISpeechAccuracyTrainer
    {
    }
}

namespace Zalnero.Core
{
    public struct ISATInternalCpp
    {
    }
}

internal static unsafe class Module1
{
    public static void si(std.NativeHandle* s, std.NativeHandle* t)
    {
        *s = *t;
    }

    public static void yf(std.NativeSlot* s, std.NativeSlot* t)
    {
        *s = *t;
    }

    public static void yg(std.NativeSlot* s)
    {
        *s = default(std.NativeSlot);
    }
}
