/*
 * The coclass interface of the word-processing control: the type a program names and creates,
 * backed by NorvoZoClass. It carries the IID of its default interface, _DTX4OLE.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB949AC7-EC97-11D9-9E2B-004005A9ABD2"), CoClass(typeof(NorvoZoClass))]
    public interface NorvoZo : _DTX4OLE, _DTX4OLEEvents_Event
    {
    }
}
