/*
 * Asks a rich edit window for its OLE interface by sending EM_GETOLEINTERFACE with a co-task
 * buffer that receives a pointer. It then queries that pointer for a fixed interface ID and
 * releases the pointer the message returned. Errors raised during the exchange are logged rather
 * than passed to the caller, and the buffer is freed on every path.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
    internal sealed class SmIaRichEdit
    {
        private const int EM_GETOLEINTERFACE = 0x043C;

        internal SmIaRichEdit()
        {
        }

        /// <summary>
        /// Returns IntPtr.Zero when nothing is obtained; a nonzero result comes from
        /// QueryInterface, which adds a reference the caller must release.
        /// </summary>
        public static IntPtr GetRichEditOleInterface(IntPtr windowHandle)
        {
            TextDocumentLog.MethodTrace("SmIaRichEdit", "GetRichEditOleInterface");

            IntPtr pRichEditOle = IntPtr.Zero;
            IntPtr p = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(IntPtr)));
            // Zeroing the buffer means a failed send leaves a null pointer in it rather than
            // leftover memory.
            Marshal.WriteIntPtr(p, IntPtr.Zero);

            try
            {
                IntPtr intResult = WinApiFunctions.SendMessage(windowHandle, EM_GETOLEINTERFACE,
                                                        IntPtr.Zero, p);

                // SendMessage returning zero counts as failure, and GetLastError then supplies the
                // error code for the message.
                if (intResult != IntPtr.Zero)
                {
                    IntPtr pOleInterface = Marshal.ReadIntPtr(p);
                    try
                    {
                        if (pOleInterface != IntPtr.Zero)
                        {
                            Guid iid = new Guid(0x8cc497c0, 0xa1df, 0x11ce, 0x80, 0x98, 0x00,
                                                0xaa, 0x00, 0x47, 0xbe, 0x5d);
                            Marshal.QueryInterface(pOleInterface, ref iid, out pRichEditOle);
                        }
                        else
                        {
                            throw new IaException("Failed to get the pointer to RichEdit.");
                        }
                    }
                    finally
                    {
                        // Because QueryInterface holds its own reference, the pointer from the
                        // message is released whether or not the query succeeded.
                        Marshal.Release(pOleInterface);
                    }
                }
                else
                {
                    int errorID = WinApiFunctions.GetLastError();
                    throw new IaException("Sending window message EM_GETOLEINTERFACE failed: " + errorID);
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; any reference already obtained is released before
                // returning.
                RtfDocumentLog.Trace("SmIaRichEdit", "GetRichEditOleInterface", ex.Message, SmIaErrorLevel.Error);

                if (pRichEditOle != IntPtr.Zero)
                    Marshal.Release(pRichEditOle);
            }
            finally
            {
                Marshal.FreeCoTaskMem(p);
            }
            return pRichEditOle;

        }
    }

    /// <summary>
    /// Parameterless callbacks with no return value.
    /// </summary>
    internal delegate void ShowAreaCallback();
    internal delegate void HideAreaCallback();
}
