/*
 * WCF Web HTTP contract that moves file contents in chunks under a transfer id. A reader asks for
 * the size first and then requests ranges at increasing offsets; a writer posts each chunk with
 * its offset. For example, a 10,000-byte file read in 4,096-byte chunks uses offsets 0, 4,096 and
 * 8,192, and the last request asks for 1,808 bytes.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace QUASAREN.Platform.Services
{
	/// <summary>
	/// Defines the Transfer Service interface.
	/// </summary>
	[ServiceContract]
	public interface ITransfer
	{
		/// <summary>
		/// offset comes from the query and data from the body. offset is an int, so positions above
		/// 2,147,483,647 cannot be expressed.
		/// </summary>
		[OperationContract]
		[Description("Sends a chunk of bytes to the QUASAREN server.  The bytes belong in the file specified by the xferGuid, and should be written to the offset position in the file.")]
		[WebInvoke(UriTemplate = "Files/{xferGuid}?offset={offset}", Method = "POST")]
		int UploadFileChunk(
			string xferGuid,
			int offset,
			string data);

		/// <summary>
		/// A GET on the same Files/{xferGuid} path as the upload. The chunk comes back as a String.
		/// </summary>
		[OperationContract]
		[Description("Downloads a chunk of bytes from QUASAREN for the file specified by the xferGuid.  BytesRequested number of bytes are retrieved from position offset in the file.")]
		[WebGet(UriTemplate = "Files/{xferGuid}?offset={offset}&bytesRequested={bytesRequested}")]
		String DownloadFileChunk(
			string xferGuid,
			int offset,
			int bytesRequested);

		[OperationContract]
		[Description("Returns the size of the file on the QUASAREN server that is specified by the xferGuid.")]
		[WebGet(UriTemplate = "Files/{xferGuid}/Size")]
		long GetFileSize(
			string xferGuid);
	}
}
