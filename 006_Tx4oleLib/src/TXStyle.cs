/*
 * The coclass interface of a paragraph style object: the type a program names and creates, backed
 * by TXStyleClass. It carries the IID of its default interface, IStyle.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949ADC-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(TXStyleClass))]
    public interface TXStyle : IStyle
    {
    }
}
