/*
 * Data contract named "Loadable" that describes one loadable item: its node, description, assembly
 * path and version, plus its LoadableType and LoadableStatus values. Unknown members are kept in
 * ExtensionData.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "Loadable")]
    public class LoadableInfo : IExtensibleDataObject
    {
        [DataMember]
        public string Node { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string AssemblyPath { get; set; }
        [DataMember]
        public LoadableType Type { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public LoadableStatus Status { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
