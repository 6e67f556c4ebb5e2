using System;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	/// <summary>
	/// Structure used to store an Instant Applications document
	/// in one or more binary array fields of a database record
	/// </summary>
	[Serializable()]
	public class DocumentMemoryRepresentation
	{

		// Version of the document memory representation
		public int Version;

		// Array of Range Data Elements. This are the actual
		// representations of the word text
		public RangeDataElement[] DataElements;

		// Area Attribute serialization
		public AreaAttribute[] AreaAttributes;

		public DocumentMemoryRepresentation()
		{
			this.Version = 1;
		}
	}
}
