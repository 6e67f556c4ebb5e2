using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Schema;
using System.ComponentModel;

namespace QUASAREN.Platform
{
    /// <summary> This interface defines the Binary Transfer Service Contract. </summary>
    [ServiceContract]
    public interface IBinaryTransfer
    {
        /// <summary> Uploads a binary file chunk. </summary>
        /// <param name="xferGuid"> The transfer GUID. </param>
        /// <param name="offset"> The offset. </param>
        /// <param name="data"> The file chunk. </param>
        /// <returns> The upload result. </returns>
        [Description("Binary file chunk Uploading")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Files/BinaryChunk/{offset}/{xferGuid}")]
        int UploadBinaryFileChunk(string xferGuid, string offset, byte[] data);
    } // Interface.
} // Namespace.
