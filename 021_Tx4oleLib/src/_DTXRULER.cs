namespace Tx4oleLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	/// <summary>
	///    <para>
	///       Dispatch interface of the TXRULER ActiveX control.
	/// </para>
	/// </summary>
	[TypeLibType(0x1010)]
	[Guid("1B63502F-8269-11D8-9E2B-004005A9ABD2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport()]
	public interface _DTXRULER
	{
	    
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AboutBox();
	}
}
