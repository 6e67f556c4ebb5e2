/*
 * Data contract named "SchedulerEntry" for updating only an entry's next run time and target node.
 * Both are optional and are left out when null, so either one can be sent alone.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "SchedulerEntry")]
    public class SchedulerEntryPut : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Nullable<DateTime> WillRunNextAt { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public String TargetNode { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
