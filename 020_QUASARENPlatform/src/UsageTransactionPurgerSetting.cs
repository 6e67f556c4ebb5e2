/*
 * Data contract with a purge threshold and a DisableUI flag, which the constructor sets to 90 and
 * false. DataContractSerializer skips constructors, so these defaults hold only for instances
 * created with new.
 */
using System;
using System.Runtime.Serialization;
namespace QUASAREN.Platform
{
    [DataContract]
    public class UsageTransactionPurgerSetting : IExtensibleDataObject
    {
        [DataMember]
        public int PurgeThreshold { get; set; }
        [DataMember]
        public Boolean DisableUI { get; set; }

        public UsageTransactionPurgerSetting()
        {
            this.PurgeThreshold = 90;
            this.DisableUI = false;
        }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
