
/*
 * Pairs a display description with a separator string, and finds the entry whose separator equals
 * a given string, falling back to the first entry when none does.
 */
namespace SpeechExec.WorkflowManager.Client.UI.Mvvm
{
  public class DateTimeFormatPartSeparator
  {
    public DateTimeFormatPartSeparator()
    {
      this.LogEnter();
    }

    public string Description
    {
      get;
      set;
    }

    public string Separator
    {
      get;
      set;
    }

    public static DateTimeFormatPartSeparator GetItemBySeparatorString(DateTimeFormatPartSeparator[] separators, string separatorString)
    {
      typeof(DateTimeFormatPartSeparator).LogEnter("{0}", separatorString);
      if (separators == null || separators.Length == 0)
        return null;
      foreach (var item in separators)
      {
        if (item.Separator == separatorString)
        {
          return item;
        }
      }
      // An unmatched or null string still yields the first entry, so callers get null only for a
      // null or empty array.
      return separators[0];
    }
  }
}
