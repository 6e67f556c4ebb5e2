/*
 * View model for a dialog that picks default text formatting. It offers a caller-supplied font
 * list and sizes 8 to 30, starts with the values from a FontDataJson, and has an OK command that
 * sets the window's dialog result to true. The caller reads the chosen values back from
 * SelectedFontName, SelectedFontSize, IsBold and IsItalic after the dialog ends.
 */
using Infragistics.Win;
using Zentevik.GALNENIA.SpeechExec;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using System.Collections.Generic;
using System.Windows;

namespace SpeechExec.Recognition.UI.Common.ViewModel
{
    public class DefaultTextFormattingVM : ObservableObject
    {
        /// <summary>
        /// These event args are built once per type and shared by all instances.
        /// </summary>
        private static readonly System.ComponentModel.PropertyChangedEventArgs _FontNameChangedArgs = CreateArgs<DefaultTextFormattingVM>(o => o.SelectedFontName);
        private static readonly System.ComponentModel.PropertyChangedEventArgs _FontSizeChangedArgs = CreateArgs<DefaultTextFormattingVM>(o => o.SelectedFontSize);
        private static readonly System.ComponentModel.PropertyChangedEventArgs _IsBoldChangedArgs = CreateArgs<DefaultTextFormattingVM>(o => o.IsBold);
        private static readonly System.ComponentModel.PropertyChangedEventArgs _IsItalicChangedArgs = CreateArgs<DefaultTextFormattingVM>(o => o.IsItalic);

        public RelayCommand<Window> OKCommand { get; set; }

        public DefaultTextFormattingVM(ValueListItem[] fontFamilies, FontDataJson fontData)
        {
            Trace.LogEnter(nameof(DefaultTextFormattingVM), nameof(DefaultTextFormattingVM));
            OKCommand = new RelayCommand<Window>(window=> SaveChanges(window));

            FontNameList = fontFamilies;

            List<int> actualFontSize = new List<int>();
            // The bounds 8 and 31 give 23 sizes, 8 through 30 inclusive.
            for (int i = 8; i < 31; i++)
            {
                actualFontSize.Add(i);
            }
            FontSizeList = actualFontSize.ToArray();

            // The starting values are taken as given. A size outside 8 to 30 is not checked
            // against FontSizeList, and a null fontData throws here.
            SelectedFontName = fontData.FontName;
            SelectedFontSize = fontData.FontSize;
            IsBold = fontData.IsBold;
            IsItalic = fontData.IsItalic;
        }

        private void SaveChanges(Window window)
        {
            Trace.LogEnter(nameof(DefaultTextFormattingVM), nameof(SaveChanges));
            // When the window parameter is null, the command does nothing.
            if (window != null)
            {
                window.DialogResult = true;
            }
        }

        public string SelectedFontName { get; set; }

        public int SelectedFontSize { get; set; }

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        [NotNotifyProperty]
        public ValueListItem[] FontNameList { get; private set; }

        [NotNotifyProperty]
        public int[] FontSizeList { get; private set; }
    }

    public class FontDataJson
    {
        public string FontName { get; set; }
        public int FontSize { get; set; }

        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
    }
}
