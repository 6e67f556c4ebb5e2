using System;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;
using Zentevik.GALNENIA.SpeechExec.Shared;
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.WorkflowManager.Client.UI.PropertyVariables;

namespace SpeechExec.WorkflowManager.Client.UI.Helpers
{
  /// <summary>
  /// Sample dictation property factory
  /// </summary>
  public class SampleDictationPropertyFactory
  {
    #region ----------------------- [define] -----------------------

    /// <summary>
    /// Prepended to a string variable's localized description, so a description "Author" yields
    /// "Test_Author".
    /// </summary>
    const string STRING_SAMPLE_VALUE_PREFIX = "Test_";

    #endregion ----------------------- [define] -----------------------



    #region ----------------------- [variable] -----------------------

    private static SampleDictationPropertyFactory _Instance = null;

    #endregion ----------------------- [variable] -----------------------



    #region ----------------------- [static] -----------------------

    /// <summary>
    /// Evaluated once, when the type is initialized, so every DATE and TIME sample from every call
    /// shares the same timestamp.
    /// </summary>
    private static readonly DateTime SampleDateTime = new DateTimeHelper().DateTimeNow;

    #endregion ----------------------- [static] -----------------------



    #region ----------------------- [construct] -----------------------

    /// <summary>
    /// Handles the singleton instance property.
    /// </summary>
    public static SampleDictationPropertyFactory I
    {
      get
      {
        // With no ObjectFactory registration, each read builds a fresh instance and overwrites
        // _Instance, so callers get no shared object in that case.
        if (ObjectFactory.ContainsInstance<SampleDictationPropertyFactory>())
        {
          _Instance = ObjectFactory.GetInstance<SampleDictationPropertyFactory>();
        }
        else
        {
          _Instance = new SampleDictationPropertyFactory();
        }

        return _Instance;
      }
    }


    #endregion ----------------------- [construct] -----------------------



    #region ------------------------ Methods ------------------------

    /// <summary>
    /// Handles the creation of a sample dictation property.
    /// </summary>
    /// <param name="destinationPathVariables">The destination path variables.</param>
    /// <returns>Sample dictation information.</returns>
    public SampleDictationPropertyInformation CreateSampleDictationProperty(
                DestinationPathVariable[] destinationPathVariables)
    {
      SampleDictationPropertyInformation sampleDictationInformation = new SampleDictationPropertyInformation();

      object sampleValue = null;
      // The variable's 1-based position, used as the numeric sample value.
      int counter = 0;

      for (int i = 0; i < destinationPathVariables.Length; i++)
      {
        // For example, the third variable gets counter 3, so a LONG yields 3 and a DOUBLE yields
        // 3.13.
        counter = i + 1;

        sampleValue = null;

        DestinationPathVariable variable = destinationPathVariables[i];

        switch (variable.Type)
        {
          case enBasicTypes.LONG:
            sampleValue = counter;
            break;

          case enBasicTypes.DATE:
          case enBasicTypes.TIME:
            sampleValue = SampleDateTime;
            break;

          case enBasicTypes.DOUBLE:
            sampleValue = counter + 0.13d;
            break;

          case enBasicTypes.STRING:
            sampleValue = STRING_SAMPLE_VALUE_PREFIX + variable.LocalizedDescription;
            break;

          default:
            // Any other variable type aborts the whole call, and no partial result is returned.
            throw new NotImplementedException();
        }

        if (sampleValue != null)
        {
          sampleDictationInformation.SetCustomProperty(
            variable.BasePropertyIdentifier,
            sampleValue);
        }
      }

      // An empty input array returns an information object with no custom properties set.
      return sampleDictationInformation;
    }

    #endregion ------------------------ Methods ------------------------
  }
}
