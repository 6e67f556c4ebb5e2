/*
 * Holds one custom date/time format placeholder for a picker list and keeps a preview in step with
 * it: every PlaceHolder assignment renders the current time with that placeholder into Example,
 * and a blank placeholder gives an empty preview.
 */
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.WorkflowManager.Client.UI.Helpers;

namespace SpeechExec.WorkflowManager.Client.UI.Mvvm
{
  public class DateTimeFormatSampleItem
  {
    private readonly DateTimeHelper _dateTimeHelper;

    public DateTimeFormatSampleItem()
    {
      this.LogEnter();
      _dateTimeHelper = ObjectFactory.GetInstance<DateTimeHelper>();
    }

    private void UpdateExample()
    {
      this.LogEnter();
      if (string.IsNullOrEmpty(PlaceHolder) || PlaceHolder.Trim() == "")
      {
        Example = "";
        return;
      }
      var now = _dateTimeHelper.DateTimeNow;
      // For H and HH the preview time is moved 15 hours ahead, so 08:00 previews as 23.
      if (PlaceHolder == "H" || PlaceHolder == "HH")
      {
        now = now.AddHours(15);
      }
      // The leading space keeps a one-letter placeholder such as "d" from being read as a standard
      // .NET format, and Trim removes it again.
      Example = now.ToString(" " + PlaceHolder).Trim();
    }

    public string Description
    {
      get;
      set;
    }

    private string _placeHolder;
    public string PlaceHolder
    {
      get => _placeHolder;
      set
      {
        _placeHolder = value;
        UpdateExample();
      }
    }

    public string Example
    {
      get;
      private set;
    }

    public bool IsDateFormat
    {
      get;
      set;
    }
  }
}
