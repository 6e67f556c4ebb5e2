// Stand-in for the host's add-in interface (see Enums.cs): the interface through which Word starts a COM add-in,
// declared as the COM interface it is, with the one member that Word's start of an add-in calls.

using System;
using System.Runtime.InteropServices;

namespace Extensibility
{
	public enum ext_ConnectMode
	{
		ext_cm_AfterStartup = 0
	}

	[ComImport, Guid("B65AD801-ABAF-11D0-BB8B-00A0C90F2744"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDTExtensibility2
	{
		/// <summary>Word starts the add-in: the application, how it was started, the add-in's COMAddIn</summary>
		[DispId(1)]
		void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom);
	}
}
