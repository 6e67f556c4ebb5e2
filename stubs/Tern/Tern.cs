/*
 * Stand-in for the rich-text word-processing control SubSystems.TE.Tern (a commercial control that can't be had
 * here), with only the members that 036's TernFactory and TernPrinter call. It is a RichTextBox: it keeps the
 * flags the program sets, prints its text through a PrintDocument and previews it in a
 * PrintPreviewDialog. A printer is a device: without one installed, nothing is printed and the preview is empty.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SubSystems.TE
{
    public class Tern : RichTextBox
    {
        private int _flags5;

        /// <summary>
        /// The program's text for one of the control's own texts (status bar, print preview): the stand-in shows
        /// none of them, so it keeps none.
        /// </summary>
        public bool TerSetCustomMessage(int messageId, string message)
        {
            return true;
        }

        /// <summary>
        /// Sets (set true) or clears the given bits of the control's fifth flag word.
        /// </summary>
        /// <returns>The flag word before the change.</returns>
        public int TerSetFlags5(bool set, int flags)
        {
            int old = _flags5;
            _flags5 = set ? _flags5 | flags : _flags5 & ~flags;
            return old;
        }

        /// <summary>
        /// Prints the text, after the print dialog when showDialog is true.
        /// </summary>
        /// <returns>False when nothing was printed: no printer is installed, or the user cancelled the dialog.</returns>
        public bool TerPrint(bool showDialog)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                return false;
            }

            PrintDocument document = CreatePrintDocument();
            if (showDialog)
            {
                using (PrintDialog dialog = new PrintDialog { Document = document })
                {
                    if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }
            document.Print();
            return true;
        }

        /// <summary>
        /// A print preview dialog of the text, not yet shown.
        /// </summary>
        public PrintPreviewDialog TerPrintPreviewDlg()
        {
            return new PrintPreviewDialog { Document = PrinterSettings.InstalledPrinters.Count > 0 ? CreatePrintDocument() : null };
        }

        private PrintDocument CreatePrintDocument()
        {
            string remaining = Text;
            PrintDocument document = new PrintDocument();
            document.BeginPrint += (sender, e) => remaining = Text;
            document.PrintPage += (sender, e) =>
            {
                int charactersOnPage, linesOnPage;
                e.Graphics.MeasureString(remaining, Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesOnPage);
                e.Graphics.DrawString(remaining.Substring(0, charactersOnPage), Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                remaining = remaining.Substring(charactersOnPage);
                e.HasMorePages = remaining.Length > 0;
            };
            return document;
        }
    }
}
