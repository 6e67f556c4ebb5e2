/*
 * Holds a raw native pointer behind the speech accuracy trainer interface.
 */
using log4net;

internal class CSpATGuiToCoreBridge :
    SpeechMagic.InterActive.SpeechAccuracyTrainer.Internal.ISpeechAccuracyTrainer
{
    private unsafe Zalnero.Core.ISATInternalCpp* m_poISATInternalCpp;
}
