/*
 * Hooks a window's message loop: message 0x0100 makes the document check bookmarks from the
 * selection, 0x0101 restores them, and every message then goes on to the base handler.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public sealed class NativeWindowEx : NativeWindow
	{
        TerDocument m_doc = null;
		public NativeWindowEx(TerDocument doc)
		{
			m_doc = doc;
		}
		~NativeWindowEx()
		{
			m_doc = null;

			if(Handle != IntPtr.Zero)
			{
				ReleaseHandle();
			}
		}
		protected override void WndProc(ref System.Windows.Forms.Message message) 
		{
			if(message.Msg == 0x0100)
			{
        		m_doc.CheckBoomarksFromSelection();
			}
			else if(message.Msg == 0x0101)
			{
				m_doc.RestoreBookmarksFromSelection();
			}

			base.WndProc(ref message);
		}
	}
}
