/*
 * The coclass interface of the style collection: the type a program names and creates, backed by
 * TXStylesClass. It carries the IID of its default interface, IStyles.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949ADA-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(TXStylesClass))]
    public interface TXStyles : IStyles
    {
    }
}
