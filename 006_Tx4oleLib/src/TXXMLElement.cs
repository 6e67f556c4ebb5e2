/*
 * The coclass interface of an XML element object: the type a program names and creates, backed by
 * TXXMLElementClass. It carries the IID of its default interface, IXMLElement.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949AD8-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(TXXMLElementClass))]
    public interface TXXMLElement : IXMLElement
    {
    }
}
