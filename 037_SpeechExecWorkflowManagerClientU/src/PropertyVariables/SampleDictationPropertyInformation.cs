/*
 * Stores dictation properties by identifier in a dictionary and serves them through the
 * IDictationPropertyCustomGetSet interface. Setting a property adds or overwrites its value. Both
 * getters first check existence and throw ExPropertyNotFoundException for an unknown identifier,
 * so a missing property is never returned as null.
 */
using System.Collections.Generic;
using Zentevik.GALNENIA.SpeechExec.DictController;
using Zentevik.GALNENIA.SpeechExec.DictController.Exceptions;

namespace SpeechExec.WorkflowManager.Client.UI.PropertyVariables
{
  public class SampleDictationPropertyInformation : IDictationPropertyCustomGetSet
  {
    /// <summary>
    /// The capacity of 30 only presizes the dictionary; PropertyCount reports the entries actually
    /// stored.
    /// </summary>
    protected Dictionary<string, object> _propIDsAndValues = new Dictionary<string, object>(30);

    #region IDictationPropertyCustomGetSet Members

    public int PropertyCount => _propIDsAndValues.Count;

    public void GetCustomProperty(string sIdentifier, ref object roValue)
    {
      this.LogEnter("{0}", sIdentifier);
      CheckPropertyIDExistenceWithException(sIdentifier);
      roValue = _propIDsAndValues[sIdentifier];
    }

    public object GetCustomProperty(string sIdentifier)
    {
      this.LogEnter("{0}", sIdentifier);
      object oValue = null;
      // Delegates to the ref overload, so an unknown identifier throws here as well.
      GetCustomProperty(sIdentifier, ref oValue);

      return oValue;
    }

    public void SetCustomProperty(string sIdentifier, object oValue)
    {
      this.LogEnter("{0}", sIdentifier);
      // Indexer assignment adds or replaces, so a repeated identifier keeps its last value.
      _propIDsAndValues[sIdentifier] = oValue;
    }

    #endregion

    internal void CheckPropertyIDExistenceWithException(string sIdentifier)
    {
      this.LogEnter("{0}", sIdentifier);
      if(_propIDsAndValues == null || _propIDsAndValues.Count == 0 || !_propIDsAndValues.ContainsKey(sIdentifier))
      {
        ThrowPropertyNotFoundException(sIdentifier);
      }
    }

    internal void ThrowPropertyNotFoundException(string sIdentifier)
    {
      this.LogEnter("{0}", sIdentifier);
      throw new ExPropertyNotFoundException(sIdentifier);
    }
  }
}
