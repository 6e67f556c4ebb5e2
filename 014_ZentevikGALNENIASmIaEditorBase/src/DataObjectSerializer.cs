namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	using System.IO;
	using System.Windows.Forms;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataObjectSerializer
	{
        /// <summary>
        /// DataObjectSerializer
        /// </summary>
		public DataObjectSerializer()
		{
		}

        /// <summary>
        /// GetDataObjectFromClipboard 
        /// </summary>
        /// <returns></returns>
		public static IDataObject DataObjectFromClipboard()
		{
			return Clipboard.GetDataObject();
		}
        /// <summary>
        /// SetDataObjectToClipboard 
        /// </summary>
        /// <param name="obj"></param>
		public static void DataObjectToClipboard(IDataObject obj)
		{
			Clipboard.SetDataObject(obj);
		}
        /// <summary>
        /// DataObjectToArray
		/// Only the RTF content is serialized,
		/// since the delayed rendering mechanism of the Visual Studio IDataObject caused problems
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
		public static byte[] Serialize(IDataObject obj)
		{
			DataObjectDataEntry entry;
			entry.Data = obj.GetData(DataFormats.Rtf);
			entry.Format = DataFormats.Rtf;
			using (MemoryStream stream= new MemoryStream())
			{
				BinaryWriter writer = new BinaryWriter(stream);
				string text = entry.Data as string;
				writer.Write(entry.Format);
				writer.Write(text != null);
				if (text != null)
				{
					writer.Write(text);
				}
				writer.Flush();
				return stream.ToArray();	
			}
		}
        /// <summary>
        /// ArrayToDataObject
		/// Only the RTF content is serialized,
		/// since the delayed rendering mechanism of the Visual Studio IDataObject caused problems
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
		public static IDataObject Deserialize(byte [] data)
		{
			using (MemoryStream stream = new MemoryStream(data))
			{
				BinaryReader reader = new BinaryReader(stream);
				DataObjectDataEntry entry;
				entry.Format = reader.ReadString();
				entry.Data = reader.ReadBoolean() ? reader.ReadString() : null;
				System.Windows.Forms.DataObject result = new System.Windows.Forms.DataObject();
				result.SetData(entry.Format, entry.Data);
				stream.Close();
				return result;
			}
		}
	}
}
