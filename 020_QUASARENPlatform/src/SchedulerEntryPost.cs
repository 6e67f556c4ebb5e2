/*
 * Data contract for posting a scheduler entry under the same "SchedulerEntry" name. It has every
 * member of SchedulerEntry except UID, so a posted entry carries no identifier of its own. All
 * value types are nullable, so omitted settings arrive as null, and with no Order the members are
 * written in alphabetical order.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "SchedulerEntry")]
    public class SchedulerEntryPost : IExtensibleDataObject
    {
        /// <summary>
        /// Run history fields can be left null on a fresh entry.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> LastDateStarted { get; set; }
        [DataMember]
        public Nullable<DateTime> LastDateCompleted { get; set; }
        [DataMember]
        public Nullable<DateTime> WillRunNextAt { get; set; }
        [DataMember]
        public Nullable<byte> EventType { get; set; }
        [DataMember]
        public Nullable<byte> InProgress { get; set; }
        [DataMember]
        public String InProgressOnNASSystem { get; set; }
        [DataMember]
        public String TargetNode { get; set; }
        [DataMember]
        public Nullable<byte> OccuranceType { get; set; }
        [DataMember]
        public Nullable<byte> DailyEveryHowManyDays { get; set; }
        [DataMember]
        public Nullable<byte> WeeklyEveryHowManyWeeks { get; set; }
        /// <summary>
        /// One byte, so the weekly mask fits at most eight flags.
        /// </summary>
        [DataMember]
        public Nullable<byte> WeeklyOnWhatDaysMask { get; set; }
        [DataMember]
        public Nullable<byte> MonthlyWhatDayOfEveryMonth { get; set; }
        [DataMember]
        public Nullable<byte> MonthlyWhichWeekOfEveryMonth { get; set; }
        [DataMember]
        public Nullable<byte> MonthlyWhichDayOfWeek { get; set; }
        /// <summary>
        /// An Int32, unlike the Int16 starting and ending times, which stop at 32767.
        /// </summary>
        [DataMember]
        public Nullable<Int32> DailyOccursOnceAt { get; set; }
        [DataMember]
        public Nullable<byte> DailyOccursEveryWhat { get; set; }
        [DataMember]
        public Nullable<Int16> DailyOccursEveryHowMany { get; set; }
        [DataMember]
        public Nullable<Int16> DailyStartingTime { get; set; }
        [DataMember]
        public Nullable<Int16> DailyEndingTime { get; set; }
        [DataMember]
        public Nullable<DateTime> DurationStartingDate { get; set; }
        [DataMember]
        public Nullable<DateTime> DurationEndingDate { get; set; }
        /// <summary>
        /// Carried as a byte rather than a bool, so values other than 0 and 1 are not rejected
        /// here.
        /// </summary>
        [DataMember]
        public Nullable<byte> DurationHasEndingDate { get; set; }
        /// <summary>
        /// StringData1 to StringData4, along with the SmallInt, Int and Date slots, are generic
        /// slots with no meaning set by this type.
        /// </summary>
        [DataMember]
        public String StringData1 { get; set; }
        [DataMember]
        public String StringData2 { get; set; }
        [DataMember]
        public String StringData3 { get; set; }
        [DataMember]
        public Nullable<byte> MonthlyOccuranceType { get; set; }
        [DataMember]
        public Nullable<byte> DailyFrequencyType { get; set; }
        [DataMember]
        public Nullable<byte> MonthlyEveryHowManyDayMonths { get; set; }
        [DataMember]
        public Nullable<byte> MonthlyEveryHowManyTheMonths { get; set; }
        [DataMember]
        public Nullable<byte> HowManyRunsType { get; set; }
        [DataMember]
        public Nullable<Int32> NumberOfTimesRun { get; set; }
        [DataMember]
        public Nullable<Int16> SmallIntData1 { get; set; }
        [DataMember]
        public Nullable<Int16> SmallIntData2 { get; set; }
        [DataMember]
        public Nullable<Int32> IntData1 { get; set; }
        [DataMember]
        public String StringData4 { get; set; }
        /// <summary>
        /// Result fields are part of the posted contract too, so a new entry may arrive with a
        /// result already set.
        /// </summary>
        [DataMember]
        public Nullable<Int32> ResultCode { get; set; }
        [DataMember]
        public String ResultString { get; set; }
        [DataMember]
        public Nullable<Int32> ResultIntData1 { get; set; }
        [DataMember]
        public Nullable<DateTime> DateData1 { get; set; }
        /// <summary>
        /// Sent as base64 text by DataContractSerializer.
        /// </summary>
        [DataMember]
        public Byte[] ObjectData { get; set; }
        [DataMember]
        public Nullable<Int32> IntData2 { get; set; }
        [DataMember]
        public Nullable<Int32> IntData3 { get; set; }
        /// <summary>
        /// Keeps unknown incoming members so they survive a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
