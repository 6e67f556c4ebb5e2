using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace QUASAREN.Platform.Constants
{
    /// <summary>
    /// Defines the permitted Occurances Types in the QUASAREN system.
    /// </summary>
   public enum NASScheduleOccuranceTypes : byte
    {
        /// <summary>
        /// Use the Daily occurance.
        /// </summary>
       Daily = 0,
        /// <summary>
        /// Use the Weekly occurance.
        /// </summary>
        Weekly = 1,
        /// <summary>
        /// Use the Monthly occurance.
        /// </summary>
        Monthly = 2
    }

   /// <summary>
   /// Defines the permitted Occurances Types in the QUASAREN system.
   /// </summary>
   public enum NASScheduleDailyFrequencyTypes : byte
   {
       /// <summary>
       /// Use the Once occurance.
       /// </summary>
       Once = 0,
       /// <summary>
       /// Use the Every occurance.
       /// </summary>
       Every = 1
   }
   /// <summary>
   /// Defines the permitted occurs every what Types in the QUASAREN system.
   /// </summary>
   public enum NASScheduleOccursEveryWhatTypes : byte
   {
       /// <summary>
       /// Use the Minutes occurs.
       /// </summary>
       Minutes = 0,
       /// <summary>
       /// Use the Hours occurs.
       /// </summary>
       Hours = 1
   }

    /// <summary>
    /// Defines the permitted How Many Runs Types
    /// </summary>
   public enum NASScheduleHowManyRunsTypes : byte
   {
        /// <summary>
        /// Use the Run Immediately option.
        /// </summary>
       Immediate = 0,
        /// <summary>
        /// Use the Run One Time Only option.
        /// </summary>
       OneTimeOnly = 1,
        /// <summary>
        /// Use the Run a Recurring option.
        /// </summary>
       Recurring = 2
   }

    /// <summary>
    /// Defiles the permitted In Progress Types
    /// </summary>
   public enum NASScheduleInProgressTypes : byte
   {
        /// <summary>
        /// Use the Pending option
        /// </summary>
       Pending = 0,
        /// <summary>
        /// Use the Running option
        /// </summary>
       Running = 1,
        /// <summary>
        /// Use the Completed option
        /// </summary>
       Completed = 2
       
   }

}
