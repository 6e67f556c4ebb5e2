using System;
using System.Runtime.InteropServices;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	//
	// DLL Functions are always declared static
	//
	sealed class WinApiFunctions
	{
		//
		//   It's convenient to provide a C#-friendly prototype to the API call.
		//   You will have to pass the correct parameter type.
		//   This function will marshal the address of parameters to the API.
		//
		[System.Runtime.InteropServices.DllImport("User32.dll", 
			 CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		public static extern IntPtr SendMessage (IntPtr hWnd, Int32 message, IntPtr wParam, IntPtr lParam);

		//
		//   It's convenient to provide a C#-friendly prototype to the API call.
		//   You will have to pass the correct parameter type.
		//   This function will marshal the address of parameters to the API.
		//
		[System.Runtime.InteropServices.DllImport("Kernel32.dll", 
			 CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		public static extern Int32 GetLastError();
	}
}
