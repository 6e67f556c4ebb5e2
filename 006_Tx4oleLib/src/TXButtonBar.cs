/*
 * The coclass interface of the button bar: the type a program names and creates, backed by
 * TXButtonBarClass. It carries the IID of its default interface, _DTXBBAR.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949ACB-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(TXButtonBarClass))]
    public interface TXButtonBar : _DTXBBAR, _DTXBBAREvents_Event
    {
    }
}
