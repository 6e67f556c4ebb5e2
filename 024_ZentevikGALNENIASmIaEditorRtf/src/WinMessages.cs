/*
 * Window message numbers; EM_GETOLEINTERFACE is WM_USER + 60, which is 0x43C.
 */
namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	sealed class WinMessages
	{
		public const int WM_USER = 0x400;
		public const int EM_GETOLEINTERFACE = WM_USER + 60;
	}
}
