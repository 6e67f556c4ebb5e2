/*
 * The coclass interface of the XML element collection: the type a program names and creates, backed
 * by TXXMLElementsClass. It carries the IID of its default interface, IXMLElements.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949AD6-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(TXXMLElementsClass))]
    public interface TXXMLElements : IXMLElements
    {
    }
}
