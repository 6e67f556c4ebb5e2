/*
 * The coclass interface of the ruler: the type a program names and creates, backed by TXRulerClass.
 * It carries the IID of its default interface, _DTXRULER.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949ACF-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(TXRulerClass))]
    public interface TXRuler : _DTXRULER, _DTXRULEREvents_Event
    {
    }
}
