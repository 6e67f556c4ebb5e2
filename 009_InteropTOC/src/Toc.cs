/*
 * Declares the Toc type through which client code creates and uses the control.
 */
namespace Interop.TOC
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With CoClass, writing new Toc() creates a TocClass. Toc combines the dispatch and event
    /// interfaces in one type.
    /// </summary>
    [ComImport, Guid("C954BDCC-1A84-4F92-96E8-594BFA3E99A8"), CoClass(typeof(TocClass))]
    public interface Toc : _DToc, _DTocEvents_Event
    {
    }
}
