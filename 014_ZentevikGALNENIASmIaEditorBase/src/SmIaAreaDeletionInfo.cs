/*
 * Mutable record describing one area's deletion: the area id, the bounds of the deleted range and
 * the raw text. IAreaDeletionInfo exposes all four as read-write properties.
 */
namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	using System;
	using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

    /// <summary>
    /// Summary description for SmIaAreaDeletionInfo.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SmIaAreaDeletionInfo : IAreaDeletionInfo
	{
		private Int32 areaId;
		private Int32 deletedFrom;
		private Int32 deletedTo;
		private String rawText;
		/// <summary>
		/// Builds an empty record with area id -1, range 0 to 0 and empty raw text, to be filled in
		/// later through the setters.
		/// </summary>
		public SmIaAreaDeletionInfo() : this(-1, 0, 0, "")
		{
		}
		/// <summary>
		/// Values are stored as given, with no check on their order or content.
		/// </summary>
		public SmIaAreaDeletionInfo(Int32 areaId, Int32 deletedFrom, Int32 deletedTo, String rawText) 
		{
			this.areaId = areaId;
			this.deletedFrom = deletedFrom;
			this.deletedTo = deletedTo;
			this.rawText = rawText;
		}

		/// <summary>
		/// RawText
		/// </summary>
		/// <value></value>
		public String RawText
		{
			get{ return rawText; }
			set{ rawText = value; }
		}
		/// <summary>
		/// AreaId
		/// </summary>
		/// <value></value>
		public Int32 AreaId
		{
			get{ return areaId; }
			set{ areaId = value; }
		}
		/// <summary>
		/// DeletedTo
		/// </summary>
		/// <value></value>
		public Int32 DeletedTo
		{
			get{ return deletedTo; }
			set{ deletedTo = value; }
		}
		/// <summary>
		/// DeletedFrom
		/// </summary>
		/// <value></value>
		public Int32 DeletedFrom
		{
			get{ return deletedFrom; }
			set{ deletedFrom = value; }
		}
	}
}
