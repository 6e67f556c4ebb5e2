using Zentevik.GALNENIA.SpeechExec;
using SubSystems.TE;
using System;
using System.Windows.Forms;

namespace SpeechExec.Recognition.UI.Common.Tern
{
    public class TernPrinter
    {
        public TernPrinter()
        {
            Trace.LogEnter(nameof(TernPrinter), nameof(TernPrinter));
        }

        public void ShowPrintDialog(SubSystems.TE.Tern tern)
        {
            Trace.LogEnter(nameof(TernPrinter), nameof(ShowPrintDialog));
            tern.TerPrint(true);
        }


        public void ShowPrintPreviewDialog(SubSystems.TE.Tern tern, Form parentForm, Action<Form> loadFromLocalPrefs, FormClosedEventHandler onPrintPreviewDlgClosed)
        {
            Trace.LogEnter(nameof(TernPrinter), nameof(ShowPrintPreviewDialog));
            System.Windows.Forms.PrintPreviewDialog ppvw = tern.TerPrintPreviewDlg();

            ppvw.Hide();    // hide to allow size and top/left changes
            var sHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height * 0.9;
            var dHeight = sHeight * 0.7;
            ppvw.Left = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - dHeight) / 2;

            ppvw.Top = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - sHeight) / 2;
            ppvw.Width = (int)dHeight;
            ppvw.Height = (int)sHeight;
            try
            { // since after loading the properties for the first time form name is available so accordingly form size,location can be changed
                ppvw.Name = "TernPrintPreviewDialog";
                loadFromLocalPrefs(ppvw);
            }
            catch (Exception )
            { // since settingsprovider not instantiate above will give exception .so catch the exception and ignoring it.
            }

            ppvw.Icon = parentForm.Icon;
            ppvw.FormClosed += onPrintPreviewDlgClosed;

            ppvw.TopMost = false;
            ppvw.Show(parentForm);
            parentForm.Enabled = false;
        }

    }
}
