/*
 * Data contract holding the timing and batching knobs for data deletion: a daily UTC processing
 * window, the batch size and the delay between batches, retry limits, and the longest processing
 * delay in days.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace QUASAREN.Platform
{
    [DataContract]
    public class DataDeletionSettings : IExtensibleDataObject
    {
        [DataMember(Name = "ProcessingWindowUtcStartHour")]
        public int ProcessingWindowUtcStartHour { get; set; }
        [DataMember(Name = "ProcessingWindowDurationMinutes")]
        public int ProcessingWindowDurationMinutes { get; set; }
        [DataMember(Name = "BatchSize")]
        public int BatchSize { get; set; }
        [DataMember(Name = "PerBatchDelayMilliseconds")]
        public int PerBatchDelayMilliseconds { get; set; }
        [DataMember(Name = "FailedRetryLimit")]
        public int FailedRetryLimit { get; set; }
        [DataMember(Name = "RetryDelayMinutes")]
        public int RetryDelayMinutes { get; set; }
        [DataMember(Name = "MaxProcessingDelayDays")]
        public int MaxProcessingDelayDays { get; set; }

        public ExtensionDataObject ExtensionData { get;  set; }

        /// <summary>
        /// Defaults apply only when the object is built with new: DataContractSerializer skips
        /// constructors, so members missing from a payload read as 0.
        /// </summary>
        public DataDeletionSettings()
        {
            ProcessingWindowUtcStartHour = 3;
            // With the defaults, the window opens at 03:00 UTC and lasts 360 minutes, closing at
            // 09:00 UTC.
            ProcessingWindowDurationMinutes = 360;
            BatchSize = 4999;
            PerBatchDelayMilliseconds = 100;
            FailedRetryLimit = 3;
            RetryDelayMinutes = 10;
            MaxProcessingDelayDays = 30;
        }
    }
}
