/*
 * Maps a zero-based page index onto the values of the enum TPages and derives from it which of
 * Back, Next, Finish and Cancel are visible. Next and Back only step the index. Its setter raises
 * change notifications for the index, the page and every visibility property, so a bound view
 * updates all buttons at once.
 */
using System;
using System.ComponentModel;

namespace Zentevik.GALNENIA.SpeechExec.Core.UI.ViewModel
{
    /// <summary>
    /// The view model of a wizard whose pages are the values of the enum TPages, in their order. Next and Back move
    /// between them; the view shows its buttons by the Is*Visible properties.
    /// </summary>
    public abstract class WizardViewModelBase<TPages> : INotifyPropertyChanged where TPages : struct
    {
        /// <summary>
        /// Enum.GetValues sorts values by their underlying value, so that order, not declaration
        /// order, is the page order; the array is shared by all wizards with the same TPages.
        /// </summary>
        private static readonly TPages[] Pages = (TPages[])Enum.GetValues(typeof(TPages));

        private int _currentPageIndex;

        public event PropertyChangedEventHandler PropertyChanged;

        public int CurrentPageIndex
        {
            get
            {
                return _currentPageIndex;
            }
            protected set
            {
                // Setting the same index raises no notification.
                if (_currentPageIndex != value)
                {
                    _currentPageIndex = value;
                    OnPropertyChanged(nameof(CurrentPageIndex));
                    OnPropertyChanged(nameof(CurrentPage));
                    OnPropertyChanged(nameof(IsBackVisible));
                    OnPropertyChanged(nameof(IsNextVisible));
                    OnPropertyChanged(nameof(IsFinishVisible));
                    OnPropertyChanged(nameof(IsCancelVisible));
                }
            }
        }

        public TPages CurrentPage
        {
            get { return Pages[CurrentPageIndex]; }
        }

        public virtual bool IsBackVisible
        {
            get { return CurrentPageIndex > 0; }
        }

        public virtual bool IsNextVisible
        {
            get { return !IsLastPage; }
        }

        public virtual bool IsFinishVisible
        {
            get { return IsLastPage; }
        }

        public virtual bool IsCancelVisible
        {
            get { return true; }
        }

        private bool IsLastPage
        {
            // With pages Welcome, Options and Done, index 2 is last, so Next hides and Finish
            // shows; with a single page, index 0 is both first and last.
            get { return CurrentPageIndex == Pages.Length - 1; }
        }

        public virtual void Next()
        {
            CurrentPageIndex++;
        }

        public virtual void Back()
        {
            CurrentPageIndex--;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
