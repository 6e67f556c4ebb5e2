/*
 * Backs a dialog where the user builds a default date format and time format, either by typing or
 * by appending placeholders picked from a sample list. Each change to DateFormat, TimeFormat or
 * the selected separator first validates and records or clears a per-property error. It then
 * recomputes ParsedDateAndTime, which shows the current time in the combined format or the first
 * error message. The constructor fills the sample and separator lists before selecting the first
 * separator, because that selection already triggers a preview. While any error exists, the close
 * command is disabled.
 */
using System;
using System.Collections.Generic;
using SpeechExec.WorkflowManager.Client.UI.Properties;
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.WorkflowManager.Client.UI.Helpers;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechExec.WorkflowManager.Client.UI.Mvvm
{
  public class DefaultDateTimeFormatViewModel : WfmViewModelBase
  {
    private readonly DateTimeHelper _dateTimeHelper;

    private string _DateFormat;
    /// <summary>
    /// These cached event args serve two purposes: their PropertyName also keys SetError,
    /// ClearError, HasError and Errors. That way the error state and the change notification share
    /// one name.
    /// </summary>
    private static readonly System.ComponentModel.PropertyChangedEventArgs _DateFormatChangedArgs = ObservableObject.CreateArgs<DefaultDateTimeFormatViewModel>(o => o.DateFormat);
    private string _TimeFormat;
    private static readonly System.ComponentModel.PropertyChangedEventArgs _TimeFormatChangedArgs = ObservableObject.CreateArgs<DefaultDateTimeFormatViewModel>(o => o.TimeFormat);
    private DateTimeFormatPartSeparator _SelectedDateTimePartSeparator;
    private static readonly System.ComponentModel.PropertyChangedEventArgs _SelectedDateTimePartSeparatorChangedArgs = ObservableObject.CreateArgs<DefaultDateTimeFormatViewModel>(o => o.SelectedDateTimePartSeparator);
    private string _ParsedDateAndTime;
    private static readonly System.ComponentModel.PropertyChangedEventArgs _ParsedDateAndTimeChangedArgs = ObservableObject.CreateArgs<DefaultDateTimeFormatViewModel>(o => o.ParsedDateAndTime);

    /// <summary>
    /// Both lists must exist before the separator assignment, which indexes the separator array and
    /// reruns the preview while both formats are still null.
    /// </summary>
    public DefaultDateTimeFormatViewModel()
    {
      this.LogEnter();
      _dateTimeHelper = ObjectFactory.GetInstance<DateTimeHelper>();

      FillSampleItems();

      FillDateTimeFormatSeparators();
      SelectedDateTimePartSeparator = _DateTimeFormatPartSeparators[0];      

      // Append is enabled only while a sample item is selected.
      AppendSampleItemCommand = new RelayCommand(AppendSelectedSampleItem, () => SelectedSampleItem != null);
    }

    /// <summary>
    /// With a null view, no close command is created. Otherwise closing is allowed only while
    /// IsInvalid is false.
    /// </summary>
    public DefaultDateTimeFormatViewModel(IView v) : this()
    {
      this.LogEnter();
      if (v != null)
      {
        CloseWindowCommand = new RelayCommand(v.Close, () => !IsInvalid);
      }
    }

    /// <summary>
    /// Appends the selected placeholder to DateFormat or TimeFormat, chosen by IsDateFormat. For
    /// example, "dd" then "MM" gives "ddMM". Each append goes through the property setter, so it is
    /// validated and the preview is updated.
    /// </summary>
    private void AppendSelectedSampleItem()
    {
      this.LogEnter();
      if (SelectedSampleItem != null)
      {
        if (SelectedSampleItem.IsDateFormat)
        {
          if (DateFormat == null)
            DateFormat = SelectedSampleItem.PlaceHolder;
          else
            DateFormat += SelectedSampleItem.PlaceHolder;
        }
        else
        {
          if (TimeFormat == null)
            TimeFormat = SelectedSampleItem.PlaceHolder;
          else
            TimeFormat += SelectedSampleItem.PlaceHolder;
        }
      }
    }

    public string DateFormat
    {
      get => _DateFormat;
      set
      {
        // Only an actual change validates, previews and notifies, so assigning the same text again
        // does nothing.
        if (_DateFormat != value)
        {
          _DateFormat = value;
          // Each validation result maps to its own message under the DateFormat key. Success
          // clears that key, and an unknown result throws.
          switch (DateTimeFormatHelper.ValidateDateFormat(_DateFormat))
          {
            case Enums.FormatValidationResult.Success:
              ClearError(_DateFormatChangedArgs.PropertyName);
              break;
            case Enums.FormatValidationResult.Empty:
              SetError(_DateFormatChangedArgs.PropertyName, DefaultDateTimeFormatWndStrings.MESSAGE_ERROR_DATE_FORMAT_CANNOT_BE_EMPTY);
              break;
            case Enums.FormatValidationResult.InvalidCharacters:
              SetError(_DateFormatChangedArgs.PropertyName, DefaultDateTimeFormatWndStrings.MESSAGE_ERROR_INVALID_CHARACTERS_IN_DATE_FORMAT);
              break;
            case Enums.FormatValidationResult.OnlySeparators:
              SetError(_DateFormatChangedArgs.PropertyName, DefaultDateTimeFormatWndStrings.MESSAGE_ERROR_DATE_FORMAT_CONTAINS_ONLY_SEPARATORS);
              break;
            default:
              throw new Exception("Invalid enum value!");
          }
          // The preview must follow the error update, since UpdateParsedDateAndTime reads HasError
          // and Errors to decide what to show.
          UpdateParsedDateAndTime();
          RaisePropertyChanged(_DateFormatChangedArgs);
        }
      }
    }

    public string TimeFormat
    {
      get => _TimeFormat;
      set
      {
        if (_TimeFormat != value)
        {
          _TimeFormat = value;
          // Same mapping as for the date format, with the time messages stored under the
          // TimeFormat key.
          switch (DateTimeFormatHelper.ValidateTimeFormat(_TimeFormat))
          {
            case Enums.FormatValidationResult.Success:
              ClearError(_TimeFormatChangedArgs.PropertyName);
              break;
            case Enums.FormatValidationResult.Empty:
              SetError(_TimeFormatChangedArgs.PropertyName, DefaultDateTimeFormatWndStrings.MESSAGE_ERROR_TIME_FORMAT_CANNOT_BE_EMPTY);
              break;
            case Enums.FormatValidationResult.InvalidCharacters:
              SetError(_TimeFormatChangedArgs.PropertyName, DefaultDateTimeFormatWndStrings.MESSAGE_ERROR_INVALID_CHARACTERS_IN_TIME_FORMAT);
              break;
            case Enums.FormatValidationResult.OnlySeparators:
              SetError(_TimeFormatChangedArgs.PropertyName, DefaultDateTimeFormatWndStrings.MESSAGE_ERROR_TIME_FORMAT_CONTAINS_ONLY_SEPARATORS);
              break;
            default:
              throw new Exception("Invalid enum value!");
          }
          UpdateParsedDateAndTime();
          RaisePropertyChanged(_TimeFormatChangedArgs);
        }
      }
    }

    public DateTimeFormatPartSeparator SelectedDateTimePartSeparator
    {
      get => _SelectedDateTimePartSeparator;
      set
      {
        // A separator change is not validated; it only reruns the preview and notifies.
        if (_SelectedDateTimePartSeparator != value)
        {
          _SelectedDateTimePartSeparator = value;
          UpdateParsedDateAndTime();
          RaisePropertyChanged(_SelectedDateTimePartSeparatorChangedArgs);
        }
      }
    }

    public string ParsedDateAndTime
    {
      get => _ParsedDateAndTime;
      // Only UpdateParsedDateAndTime assigns the preview, and the change check avoids redundant
      // notifications.
      private set
      {
        if (_ParsedDateAndTime != value)
        {
          _ParsedDateAndTime = value;
          RaisePropertyChanged(_ParsedDateAndTimeChangedArgs);
        }
      }
    }

    /// <summary>
    /// Built once by FillSampleItems in the constructor and never replaced afterwards.
    /// </summary>
    private DateTimeFormatSampleItem[] _sampleItems;
    public DateTimeFormatSampleItem[] SampleItems => _sampleItems;
    
    /// <summary>
    /// Built once by FillDateTimeFormatSeparators. The constructor selects element 0, so the array
    /// must not be empty.
    /// </summary>
    private DateTimeFormatPartSeparator[] _DateTimeFormatPartSeparators;
    public DateTimeFormatPartSeparator[] DateTimeFormatPartSeparators => _DateTimeFormatPartSeparators;

    /// <summary>
    /// A plain auto-property with no change notification; AppendSelectedSampleItem and the append
    /// command read it.
    /// </summary>
    public DateTimeFormatSampleItem SelectedSampleItem { get; set; }

    public RelayCommand AppendSampleItemCommand { get; private set; }

    /// <summary>
    /// Builds the fixed picker list: eleven date placeholders (year, month and day in growing
    /// lengths) followed by six time placeholders (24-hour hour, minute, second). Setting each
    /// PlaceHolder in the initializer also computes that item's Example.
    /// </summary>
    private void FillSampleItems()
    {
      this.LogEnter();
      var L = new List<DateTimeFormatSampleItem>();
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_YEAR_1_DIGIT, IsDateFormat = true, PlaceHolder = "y", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_YEAR_2_DIGITS, IsDateFormat = true, PlaceHolder = "yy", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_YEAR_4_DIGITS, IsDateFormat = true, PlaceHolder = "yyyy", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_MONTH_1_OR_2_DIGITS, IsDateFormat = true, PlaceHolder = "M", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_MONTH_2_DIGITS, IsDateFormat = true, PlaceHolder = "MM", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_MONTH_SHORT_NAME, IsDateFormat = true, PlaceHolder = "MMM", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_MONTH_LONG_NAME, IsDateFormat = true, PlaceHolder = "MMMM", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_DAY_1_OR_2_DIGITS, IsDateFormat = true, PlaceHolder = "d", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_DAY_2_DIGITS, IsDateFormat = true, PlaceHolder = "dd", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_DAY_SHORT_NAME, IsDateFormat = true, PlaceHolder = "ddd", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_DAY_LONG_NAME, IsDateFormat = true, PlaceHolder = "dddd", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_HOUR_24_HOUR_FORMAT_1_OR_2_DIGITS, IsDateFormat = false, PlaceHolder = "H", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_HOUR_24_HOUR_FORMAT_2_DIGITS, IsDateFormat = false, PlaceHolder = "HH", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_MINUTE_1_OR_2_DIGITS, IsDateFormat = false, PlaceHolder = "m", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_MINUTE_2_DIGITS, IsDateFormat = false, PlaceHolder = "mm", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_SECOND_1_OR_2_DIGITS, IsDateFormat = false, PlaceHolder = "s", });
      L.Add(new DateTimeFormatSampleItem { Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SAMPLE_SECOND_2_DIGITS, IsDateFormat = false, PlaceHolder = "ss", });
      _sampleItems = L.ToArray();
    }

    /// <summary>
    /// Builds four choices: none, space, hyphen and underscore. The empty one comes first and is
    /// the default selection.
    /// </summary>
    private void FillDateTimeFormatSeparators()
    {
      this.LogEnter();
      _DateTimeFormatPartSeparators = new[]
      {
        new DateTimeFormatPartSeparator
        {
          Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SEPARATOR_NO_SEPARATOR,
          Separator = "",
        },
        new DateTimeFormatPartSeparator
        {
          Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SEPARATOR_SPACE,
          Separator = " ",
        },
        new DateTimeFormatPartSeparator
        {
          Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SEPARATOR_HYPHEN,
          Separator = "-",
        },
        new DateTimeFormatPartSeparator
        {
          Description = DefaultDateTimeFormatWndStrings.DATE_TIME_FORMAT_SEPARATOR_UNDERSCORE,
          Separator = "_",
        },
      };
    }

    /// <summary>
    /// Chooses what the preview shows, in priority order. A date error wins over a time error.
    /// Next, two blank formats give an empty preview. Otherwise the current time is formatted. Any
    /// formatting exception is logged and leaves the preview empty rather than propagating into a
    /// setter.
    /// </summary>
    private void UpdateParsedDateAndTime()
    {
      this.LogEnter();
      if (HasError[_DateFormatChangedArgs.PropertyName])
      {
        ParsedDateAndTime = Errors[_DateFormatChangedArgs.PropertyName];
        return;
      }
      if (HasError[_TimeFormatChangedArgs.PropertyName])
      {
        ParsedDateAndTime = Errors[_TimeFormatChangedArgs.PropertyName];
        return;
      }
      // Whitespace-only counts as blank here, so "  " for both formats shows nothing.
      if ((string.IsNullOrEmpty(DateFormat) || DateFormat.Trim() == "")
        && (string.IsNullOrEmpty(TimeFormat) || TimeFormat.Trim() == ""))
      {
        ParsedDateAndTime = "";
        return;
      }
      try
      {
        ParsedDateAndTime = GetParsedDateAndTime();
      }
      catch (Exception e)
      {
        this.LogError(e);
        ParsedDateAndTime = "";
      }
    }

    /// <summary>
    /// Joins DateFormat, separator and TimeFormat into one custom format and applies it to the
    /// current time.
    /// </summary>
    private string GetParsedDateAndTime()
    {
      this.LogEnter();
      var separator = SelectedDateTimePartSeparator == null ? "" : SelectedDateTimePartSeparator.Separator;
      // A separator is placed only between two non-empty parts. With "-", "dd.MM" and "HH:mm" give
      // "dd.MM-HH:mm", while "dd.MM" alone gets no trailing hyphen.
      if (string.IsNullOrEmpty(DateFormat) || string.IsNullOrEmpty(TimeFormat))
      {
        separator = "";
      }
      var format = DateFormat + separator + TimeFormat;
      // "%" makes a one-letter format a custom one ("d" the day), not a standard .NET format ("d" the short date)
      return _dateTimeHelper.DateTimeNow.ToString(format.Length == 1 ? "%" + format : format);
    }
  }
}
