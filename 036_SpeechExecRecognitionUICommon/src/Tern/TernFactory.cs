/*
 * Creates and prepares editor objects of type Tern: a new instance gets its license key set, has
 * its window created, and has its print preview and status bar texts replaced with localized
 * toolbar strings. LocalizeTernPrintPreview is public, so it can also be applied to an instance
 * that was created elsewhere.
 */
using Zentevik.GALNENIA.SpeechExec.Recognition.WordProcessing;
using SubSystems.TE;

namespace SpeechExec.Recognition.UI.Common.Tern
{
    public class TernFactory
    {
        public static SubSystems.TE.Tern CreateTernObject()
        {
            SubSystems.TE.Tern tern = new SubSystems.TE.Tern();
            // The license key is set after construction and before the control is created.
            TernManager.SetLicenseKey();
            tern.CreateControl(); // Create window since if not, some tern functions does not work.
            LocalizeTernPrintPreview(tern);
            return tern;
        }

        public static void LocalizeTernPrintPreview(SubSystems.TE.Tern tern)
        {
            // Each numeric message id is paired with one localized string from ToolbarStrings, and
            // the ids are passed through unchanged.
            tern.TerSetCustomMessage(215, Resources.ToolbarStrings.MSG_PP_EDIT);
            tern.TerSetCustomMessage(219, Resources.ToolbarStrings.MSG_PP_CLOSE);
            tern.TerSetCustomMessage(217, Resources.ToolbarStrings.MSG_PP_FITTED);
            tern.TerSetCustomMessage(214, Resources.ToolbarStrings.MSG_PP_PRINT);
            tern.TerSetCustomMessage(213, Resources.ToolbarStrings.MSG_PP_TWO_PAGES);
            tern.TerSetCustomMessage(216, Resources.ToolbarStrings.MSG_PP_PG);
            tern.TerSetCustomMessage(212, Resources.ToolbarStrings.MSG_PP_ONE_PAGE);
            tern.TerSetCustomMessage(211, Resources.ToolbarStrings.MSG_SB_COL);
            tern.TerSetCustomMessage(210, Resources.ToolbarStrings.MSG_SB_ROW);
            tern.TerSetCustomMessage(209, Resources.ToolbarStrings.MSG_SB_LINE);
            tern.TerSetCustomMessage(206, Resources.ToolbarStrings.MSG_SB_INS);
            tern.TerSetFlags5(true, 0x00200000); // TCF_WS_EX_APPWINDOW flag keep registry setting for TernPreview window
        }

    }
}
