using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Helper = Zentevik.GALNENIA.SmIa.Common.Helper;
using OptimizedRanges = Zentevik.GALNENIA.SmIa.Common.OptimizedRanges;
using IaException = Zentevik.GALNENIA.SmIa.Common.IaException;
using SmIaErrorLevel = Zentevik.GALNENIA.SmIa.Common.SmIaErrorLevel;

namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	/// <summary>
	/// Implements the basic behavior of an IA text document.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	public abstract class TextDocument : Zentevik.GALNENIA.SmIa.Editor.TextInterface.ITextDocument, Zentevik.GALNENIA.SmIaInternalTI.IInternalTI, IProcessInfo, System.IDisposable
	{
		/// <summary>
		/// Current format version.
		/// </summary>
		protected const int dataFormatVersion = 1;

		/// <summary>
		/// String to indicate the beginning of IA data.
		/// </summary>
		private const string tagIaStart="{SMIA_START";
		/// <summary>
		/// String to indicate the end of IA data.
		/// </summary>
		private const string tagIaEnd="SMIA_END}";
		/// <summary>
		/// String to indicate the beginning of version.
		/// </summary>
		private const string tagVersionStart="{SMIA_Version_START";
		/// <summary>
		/// String to indicate the end of version.
		/// </summary>
		private const string tagVersionEnd="SMIA_Version_END}";
		/// <summary>
		/// String to indicate the beginning of guid.
		/// </summary>
		private const string tagGuidStart="{SMIA_Guid_START";
		/// <summary>
		/// String to indicate the end of guid.
		/// </summary>
		private const string tagGuidEnd="SMIA_Guid_END}";
		/// <summary>
		/// String to indicate the beginning of the recovery id.
		/// </summary>
		private const string tagRecoveryStart="{SMIA_Recovery_START";
		/// <summary>
		/// String to indicate the end of the recovery id.
		/// </summary>
		private const string tagRecoveryEnd="SMIA_Recovery_END}";

		/// <summary>
		/// String to indicate the beginning of a list of all areas.
		/// </summary>
		private const string tagAreaListStart="{SMIA_AreaList_START";
		/// <summary>
		/// String to indicate the end of a list of all areas.
		/// </summary>
		private const string tagAreaListEnd="SMIA_AreaList_END}";
		/// <summary>
		/// String to indicate the beginning of a list of all format strings.
		/// </summary>
		private const string tagFormatStringsStart="{SMIA_FormatStrings_START";
		/// <summary>
		/// String to indicate the end of a list of all format strings.
		/// </summary>
		private const string tagFormatStringsEnd="SMIA_FormatStrings_END}";

		/// <summary>
		/// SmIa DocumentObserver interface.
		/// </summary>
		protected Zentevik.GALNENIA.SmIaInternalTI.IInternalSI internalSI = null;


		/// <summary>
		/// document id.
		/// </summary>
		private string documentId;
		/// <summary>
		/// unique id for document.
		/// </summary>
		private string documentGuid;
		/// <summary>
		/// recovery id for document.
		/// </summary>
		private string recoveryId = null;


		/// <summary>
		/// counter for AreaIDs.
		/// </summary>
		/// <remarks>
		/// Area IDs 1 to (areaIdCounter - 1) should be reserved for
		/// editor internal use (e.g. for internal areas).
		/// </remarks>
		protected int areaIdCounter = 50;


		/// <summary>
		/// general AreaCollection.
		/// </summary>
		protected AreaCollection areaCollection = null;


		/// <summary>
		/// Contains all format strings ( blank, tab, newline ).<br/>
		/// Index Map :<br/>
		/// <ul>
		///  <li> 0 = blank </li>
		///  <li> 1 = tab </li>
		///  <li> 2 = newline</li>
		///  <li> 3 = paragraph</li>
		///  <li> for sync between editor-lib and SpeechInterface </li>
		/// </ul>
		/// </summary>
		protected string[] formatStringTable = null;


		/// <summary>
		/// Visualisation-Guard
		/// </summary>
		private VisualisationGuard visGuard = null;


		/// <summary>
		/// instance attribute holding the current Text-Selection.
		/// </summary>
		protected TextSelection textSel = null;

		private int visGuardLockCnt = 0;
		private bool visGuardLockState = false;

		private bool hasTextChanged = true;

		/// <summary>
		/// returns a text selection object (optionally storing the current selection).
		/// </summary>
		/// <param name="store">store the current selection</param>
		/// <returns>text selection</returns>
		public abstract TextSelection GetTextSelection( bool store );

		/// <summary>
		/// returns left and right surrounding of a text range.
		/// </summary>
		public abstract void GetSurroundings( int leftPos, int rightPos, int maxWordsBefore, int maxWordsAfter, out Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData[] leftData, out Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData[] rightData );

		/// <summary>
		/// start position of the current selection.
		/// </summary>
		protected abstract int SelectionStart
		{
			get;
			set;
		}

		/// <summary>
		/// end position of the current selection.
		/// </summary>
		protected abstract int SelectionEnd
		{
			get;
			set;
		}

		/// <summary>
		/// initializes the document.
		/// </summary>
		public abstract bool Initialize( object obj, object metaData );

		/// <summary>
		/// returns the factory for editor specific objects.
		/// </summary>
		public abstract Factory GetFactory();

		/// <summary>
		/// saves the document.
		/// </summary>
		public abstract void Save( string fileName, object metaData );

		/// <summary>
		/// stores the current selection.
		/// </summary>
		public abstract void StoreSelection();

		/// <summary>
		/// restores the stored selection.
		/// </summary>
		public abstract bool RestoreSelection();

		/// <summary>
		/// returns if the selection has changed since it was stored.
		/// </summary>
		public abstract bool HasSelectionChanged();

		/// <summary>
		/// clears the current selection.
		/// </summary>
		public abstract bool ClearSelection( Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction dir );

		/// <summary>
		/// returns the text surrounding the cursor.
		/// </summary>
		public abstract void GetCursorSurroundings( int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText );

		/// <summary>
		/// returns the text surrounding an area.
		/// </summary>
		public abstract void GetAreaSurroundings( int id, int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText );

		/// <summary>
		/// splits an area at a given position.
		/// </summary>
		public abstract Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo SplitArea( int areaId, int pos, bool includeSplitPosition );

		/// <summary>
		/// returns the area at the current cursor position.
		/// </summary>
		public abstract Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetCurrentArea( ref Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition cursorPosition );

		/// <summary>
		/// returns the cursor position relative to an area.
		/// </summary>
		public abstract Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition GetRelativeCursorPos( int areaId );

		/// <summary>
		/// returns if text is selected.
		/// </summary>
		public abstract bool IsSelection();

		/// <summary>
		/// searches text in the given direction.
		/// </summary>
		public abstract bool FindText( string text, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction direction );

		/// <summary>
		/// splits the area at a given position.
		/// </summary>
		public abstract Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo SplitArea( object pos, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo deletionInfo );

		/// <summary>
		/// creates an area shadowing the selected text.
		/// </summary>
		public abstract Zentevik.GALNENIA.SmIaInternalTI.IHybridArea InternalCreateAreaFromSelection( out Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo leftSplitInfo, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo rightSplitInfo );

		/// <summary>
		/// returns the text between two areas.
		/// </summary>
		public abstract string GetTextBetweenAreas( int fromId, int toId );

		/// <summary>
		/// returns the raw text of a range.
		/// </summary>
		protected abstract string GetRawText( int startPos, int endPos );

		/// <summary>
		/// saves the document to memory.
		/// </summary>
		public abstract void SaveToMemory( out byte[] documentData, out byte[] metaData );

		/// <summary>
		/// loads the document from memory.
		/// </summary>
		public abstract void LoadFromMemory( ref byte[] documentData, ref byte[] metaData );

		/// <summary>
		/// returns if the given area type is a speech area type (dictation or autotext).
		/// </summary>
		/// <param name="type">area type</param>
		/// <returns>speech area type</returns>
		public static bool IsSpeechArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type )
		{
			return type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation || type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext;
		}

		/// <summary>
		/// returns if the given area is a speech area created from speech.
		/// </summary>
		/// <param name="area">area</param>
		/// <returns>speech area</returns>
		public static bool IsSpeechArea( Area area )
		{
			return area.FromSpeech && IsSpeechArea( area.Type );
		}

		/// <summary>
		/// document id (no underscores allowed).
		/// </summary>
		public virtual string Id
		{
			get
			{
				return documentId;
			}
			set
			{
				if ( value.IndexOf( "_" ) > -1 )
					throw new IaException( "No underscores allowed in Document ID" );
				documentId = value;
			}
		}

		/// <summary>
		/// unique id of the document.
		/// </summary>
		public virtual string Guid
		{
			get
			{
				return documentGuid;
			}
			set
			{
				documentGuid = value;
			}
		}

		/// <summary>
		/// recovery id of the document.
		/// </summary>
		public virtual string RecoveryId
		{
			get
			{
				return recoveryId;
			}
			set
			{
				recoveryId = value;
			}
		}

		/// <summary>
		/// returns the visualisation guard.
		/// </summary>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IVisualisationGuard VisualisationGuard
		{
			get
			{
				return visGuard;
			}
		}

		/// <summary>
		/// returns if multiple areas are supported.
		/// </summary>
		public virtual bool MultipleAreasSupported
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// constructor
		/// </summary>
		protected TextDocument()
		{
			documentId = "";
			documentGuid = "";

			// Get the format strings once in a static table
			Type tS = typeof( Zentevik.GALNENIA.SmIa.Editor.TextInterface.FormatString );
			FieldInfo[] tFi = tS.GetFields( BindingFlags.Static | BindingFlags.Public );
			formatStringTable = new string[ tFi.Length ];
			formatStringTable[0] = " ";
			formatStringTable[1] = "\t";
			formatStringTable[2] = "\v";
			formatStringTable[3] = "\r";


			areaCollection = GetFactory().NewAreaCollection( this );

			visGuard = GetFactory().NewVisualisationGuard( this );

			textSel = this.GetTextSelection( false );

		}

		/// <summary>
		/// enables cleanup of all COM objects etc.
		/// </summary>
		public virtual void Dispose()
		{
		}


		/// <summary>
		/// returns if the given string is a valid attribute key name.
		/// </summary>
		/// <param name="key">string to check</param>
		/// <returns>string is a valid attribute key</returns>
		public static bool IsAttributeKey( string key )
		{
			Type tAttributeKeyNames = typeof( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AttributeKeyNames );
			FieldInfo[] tFieldInfos = tAttributeKeyNames.GetFields();
			if( tFieldInfos==null )
				return false;

			foreach( FieldInfo tFi in tFieldInfos )
			{
				if( String.Compare( key, tFi.GetValue(null).ToString(), true )==0 )
					return true;
			}
			return false;
		}

		/// <summary>
		/// returns the AreaCollection as an ArrayList
		/// </summary>
		/// <param name="coll">Collection to convert</param>
		/// <param name="list">Result list (is allocated)</param>
		public static void CollectionToArrayList( Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll, out ArrayList list )
		{
			list = new ArrayList();

			foreach( object area in coll )
				list.Add( area );
		}

		/// <summary>
		/// converts the attributes string to a dictionary.
		/// </summary>
		/// <param name="attributes">attribute string</param>
		/// <param name="dictionary">IDictionary to store attributes</param>
		/// <returns>success</returns>
		public static bool AttributesFromString( string attributes, IDictionary dictionary )
		{
			if( attributes==null || (attributes!=null && attributes.Length==0))
				return false;
			String[] attributes_arr = attributes.Split( new char[] { ',' } );
			if( attributes_arr==null || attributes_arr.Length==0 )
				return false;

			int attributecount;
			attributecount = Int32.Parse(attributes_arr[0]);
			if ( attributecount == 0 )
				return false;
			
			for (int iterator = 1; iterator <= (attributecount*2); iterator+=2)
			{
				dictionary.Add(attributes_arr[iterator], attributes_arr[iterator+1]);
			}
			return true;
		}


		/// <summary>
		/// searches text for id tag and extracts it.
		/// </summary>
		/// <param name="text">text to search in</param>
		/// <param name="startTag">start tag for id to search</param>
		/// <param name="endTag">end tag for id to search</param>
		/// <returns>extracted id or "" if no id found</returns>
		private string GetIdFromString( string text, string startTag, string endTag )
		{
			string retVal = "";

			int startPos = text.IndexOf( startTag );
			int endPos = 0;

			if ( startPos < 0 )
			{
				TextDocumentLog.Trace("TextDocument", "GetIdFromString", startTag+" not found", SmIaErrorLevel.Warning);
			}
			else
			{
				startPos += startTag.Length;

				endPos = text.IndexOf( endTag, startPos );

				if ( endPos < 0 )
				{
					TextDocumentLog.Trace("TextDocument", "GetIdFromString", endTag+" not found", SmIaErrorLevel.Warning);
				}
				else
				{
					retVal = text.Substring( startPos, endPos - startPos );
					retVal = retVal.Replace( "\r\n", "" );
				}
			}

			return retVal;
		}

		/// <summary>
		/// Notifies the observer that save is to be called.
		/// </summary>
		protected void BeforeSave()
		{
			if( internalSI==null)
			{
				return;
			}
			try
			{
				this.internalSI.BeforeTextDocumentSave();
			}
			catch(Exception e)
			{
				TextDocumentLog.Trace("SmIaTextDocument", "BeforeSave", e.Message, SmIaErrorLevel.Warning);
			}
		}

		/// <summary>
		/// converts a string into a hex-string (2 digits a character, 'u' and 4 digits for one above 0xFF)
		/// </summary>
		/// <param name="text">input</param>
		/// <returns>hex-string</returns>
		protected string StringToHexString( string text )
		{
			string newStr = "";
			foreach ( char c in text )
				newStr += c > 0xFF ? "u" + ((int)c).ToString("x4") : ((int)c).ToString("x").PadLeft(2,'0');
			return newStr;
		}

		/// <summary>
		/// converts a hex-string into a string
		/// </summary>
		/// <param name="text">input</param>
		/// <returns>string value</returns>
		protected string HexStringToString( string text )
		{
			string newStr = "";
			for ( int i = 0; i < text.Length-1; i+=2 )
			{
				if ( text[i] == 'u' )
				{	// a character above 0xFF
					newStr += (char)int.Parse( text.Substring(i+1,4), System.Globalization.NumberStyles.HexNumber );
					i += 3;
					continue;
				}
				char c = (char)int.Parse( text.Substring(i,2), System.Globalization.NumberStyles.HexNumber );
				newStr += c;
			}
			return newStr;
		}

		/// <summary>
		/// saves the meta-data of all areas into a string.
		/// </summary>
		/// <param name="data">contains on return data string</param>
		protected void SaveMetaDataToString( out string data )
		{
			data = null;

			StringBuilder dataBuilder = new StringBuilder();
			dataBuilder.AppendFormat( "{0}\r\n", tagIaStart );
			dataBuilder.AppendFormat( "{0}\r\n", tagVersionStart );
			dataBuilder.AppendFormat( "{0}\r\n", dataFormatVersion );
			dataBuilder.AppendFormat( "{0}\r\n", tagVersionEnd );
			dataBuilder.AppendFormat( "{0}\r\n", tagGuidStart );
			dataBuilder.AppendFormat( "{0}\r\n", Guid );
			dataBuilder.AppendFormat( "{0}\r\n", tagGuidEnd );
			dataBuilder.AppendFormat( "{0}\r\n", tagRecoveryStart );
			dataBuilder.AppendFormat( "{0}\r\n", RecoveryId );
			dataBuilder.AppendFormat( "{0}\r\n", tagRecoveryEnd );
			// store format strings
			dataBuilder.AppendFormat( "{0}", tagFormatStringsStart );
			dataBuilder.AppendFormat( "{0},", StringToHexString( formatStringTable[0] ) );
			dataBuilder.AppendFormat( "{0},", StringToHexString( formatStringTable[1] ) );
			dataBuilder.AppendFormat( "{0},", StringToHexString( formatStringTable[2] ) );
			dataBuilder.AppendFormat( "{0},", StringToHexString( formatStringTable[3] ) );
			dataBuilder.AppendFormat( "{0}\r\n", tagFormatStringsEnd );
			// store all areas
			dataBuilder.AppendFormat( "{0}\r\n", tagAreaListStart );
			try
			{
				this.areaCollection.ResetFilterOptions();
				bool bIsFirst = true;
				foreach( Area area in areaCollection )
				{
					// hybrid areas are not stored
					if(area.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Hybrid)
						continue;
					// ignore empty non-speech areas
					if(!IsSpeechArea(area.Type) && area.EndPosition-area.StartPosition==0)
						continue;
					if ( !bIsFirst )
						dataBuilder.Append( ";" );
					dataBuilder.AppendFormat("{0};{1};{2};{3};", area.StartPosition, area.EndPosition, area.Type, area.Id );
					dataBuilder.AppendFormat("{0}", area.AttributeNames.Length.ToString() );
					// store attributes
					foreach ( String attr in area.AttributeNames )
					{
						dataBuilder.AppendFormat(",{0},{1}", attr, area[attr] );
					}
					bIsFirst = false;
				}
				dataBuilder.Append( "\r\n" );
			}
			catch(Exception e)
			{
				TextDocumentLog.Trace("TextDocument", "SaveMetaData", e.Message, SmIaErrorLevel.Error );
			}
			dataBuilder.AppendFormat( "{0}\r\n", tagAreaListEnd );
			dataBuilder.AppendFormat( "{0}\r\n", tagIaEnd );

			data = dataBuilder.ToString();
		}

		/// <summary>
		/// saves the meta-data of all areas into a file.
		/// </summary>
		/// <param name="filename">full path and file name to store meta-data</param>
		protected void SaveMetaData( string filename )
		{
			using (new TextDocumentLog("TextDocument", "SaveMetaData", filename))
			{
				// Read existing file and remove all IA_Tags
				string originalData = "";
				try 
				{
					StreamReader streamReader = File.OpenText(filename);
					originalData = streamReader.ReadToEnd();
					int i = 0;
					i = originalData.IndexOf(tagIaStart);
					if ( i >= 0)
					{
						originalData = originalData.Substring( 0, i);
					}
					streamReader.Close();
				}
				catch {}
				using (StreamWriter streamWriter = File.CreateText(filename))
				{
					streamWriter.Write(originalData);
					string data;
					SaveMetaDataToString( out data );
					// build up IA-data string and write it to the file
					streamWriter.WriteLine( data );
				}
			}
		}

		/// <summary>
		/// reads and sets format strings
		/// </summary>
		/// <param name="data">store-string</param>
		protected void ReadFormatStrings( string data )
		{
			int posFS = data.IndexOf( tagFormatStringsStart );
			if ( posFS < 0 )
				return;
			int posFSEnd = data.IndexOf( tagFormatStringsEnd );
			if ( posFSEnd < 0 )
				return;
			posFS += tagFormatStringsStart.Length;
			int posSep = data.IndexOf( ",", posFS );
			formatStringTable[0] = HexStringToString( data.Substring( posFS, posSep - posFS ) );
			posFS = posSep + 1;
			posSep = data.IndexOf( ",", posFS );
			formatStringTable[1] = HexStringToString( data.Substring( posFS, posSep - posFS ) );
			posFS = posSep + 1;
			posSep = data.IndexOf( ",", posFS );
			formatStringTable[2] = HexStringToString( data.Substring( posFS, posSep - posFS ) );
			posFS = posSep + 1;
			posSep = data.IndexOf( ",", posFS );
			formatStringTable[3] = HexStringToString( data.Substring( posFS, posSep - posFS ) );
		}

		/// <summary>
		/// loads all area information meta-data from a string.
		/// </summary>
		/// <param name="dataString">string to load information from</param>
		/// <param name="areaData">contains on return an array of area data</param>
		/// <returns>successfully read</returns>
		protected bool LoadMetaDataFromString( string dataString, out AreaData[] areaData )
		{
			areaData = null;

			string version = GetIdFromString( dataString, tagVersionStart, tagVersionEnd );
			if ( version.Length > 0 )
			{	// only check version information if present (for backward compatibility)
				int v = Int32.Parse( version );
				if ( v > dataFormatVersion )
					throw new IaException( "This document was created with a newer version and cannot be opened!" );
			}

			Guid = GetIdFromString( dataString, tagGuidStart, tagGuidEnd );
			RecoveryId = GetIdFromString( dataString, tagRecoveryStart, tagRecoveryEnd );

			ReadFormatStrings( dataString );

			int startPos = dataString.IndexOf(tagAreaListStart);
			if ( startPos<0 )
				return false;
			startPos += tagAreaListStart.Length;

			int endPos = dataString.IndexOf( tagAreaListEnd, startPos );
			if ( endPos<0 )
				return false;

			string list = dataString.Substring(startPos,endPos-startPos);
			list = list.Replace( "\r\n", "" );
			if ( list.Length == 0 )
				return true;
			string[] allAreasInfo = list.Split( new char[] { ';' } );

			Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type = new Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType();
			EnumConverter converter = new EnumConverter( type.GetType() );
			ArrayList areaDataList = new ArrayList();

			for( int i=0; i < allAreasInfo.Length; i+=5 )
			{
				int start = Int32.Parse( allAreasInfo[i] );
				int end = Int32.Parse( allAreasInfo[i+1] );
				type = (Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType) converter.ConvertFrom( allAreasInfo[i+2] );

				// ignore empty non-speech areas for backwards compatibility (they've been written to file in version 4.4 upto 5.0)
				if( (start - end == 0) && ( !IsSpeechArea(type) ) )
					continue;

				if(type==Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Hybrid)
					continue;

				int areaId = Int32.Parse( allAreasInfo[i+3] );
				string attributes = allAreasInfo[i+4];

				if ( areaId > areaIdCounter )
					areaIdCounter = areaId + 1;

				AreaData oArea = new AreaData( areaId, type, start, end, attributes );
				areaDataList.Add( oArea );
			}

			areaData = new AreaData[ areaDataList.Count ];
			areaDataList.CopyTo( areaData );

			return true;
		}

		/// <summary>
		/// loads all area information meta-data from a file.
		/// </summary>
		/// <param name="filename">full path and file name to load information from</param>
		/// <param name="areaData">contains on return an array of area data</param>
		/// <returns>file contained IA data</returns>
		protected bool LoadMetaData( string filename, out AreaData[] areaData )
		{
			using(new TextDocumentLog("TextDocument", "LoadMetaData", filename))
			{
				areaData = null;
				if ( filename != null && filename.Length == 0 )
				{
					return false;
				}

				using (StreamReader sourceStream = File.OpenText( filename ))
				{
					string dataString = sourceStream.ReadToEnd();
					return LoadMetaDataFromString( dataString, out areaData );
				}
			}
		}

		/// <summary>
		/// returns the first found area with a specific attribute and value.
		/// </summary>
		/// <param name="attributeName">name of attribute</param>
		/// <param name="attributeValue">value of attribute</param>
		/// <returns>first area with attribute, null if no area found</returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea FindAreaByAttribute( string attributeName, string attributeValue )
		{
			Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection tColl = GetAreas( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All, false );
			foreach( Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea tArea in tColl )
			{
				if ( tArea[ attributeName ] == attributeValue )
				{
					return tArea;
				}
			}
			return null;
		}

		/// <summary>
		/// return the area at the current cursorposition (Symbol, Macro or Dictationarea).
		/// </summary>
		/// <returns></returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetCurrentArea()
		{
			Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition tCp = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
			return GetCurrentArea( ref tCp );
		}

		/// <summary>
		/// creates an area at the current cursor position.
		/// </summary>
		/// <param name="type">type of area to insert</param>
		/// <param name="splitInfo">details about splitting of existing area</param>
		/// <param name="deletionInfo">details about deleted old area</param>
		/// <returns></returns>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea InsertArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo splitInfo, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo deletionInfo )
		{
			using(new TextDocumentLog("TextDocument", "InsertArea", type.ToString("G") ) )
			{
				return this.InsertAreaAt( type, null, out splitInfo, out deletionInfo );
			}
		}

		/// <summary>
		/// this can be used from outside to create additional special areas.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="pos"></param>
		/// <param name="splitInfo"></param>
		/// <param name="deletionInfo"></param>
		/// <returns></returns>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea InsertAreaAt( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type, object pos, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo splitInfo, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo deletionInfo )
		{
			using(new TextDocumentLog("TextDocument", "InsertAreaAt", type.ToString("G") ) )
			{
				deletionInfo = null;
				splitInfo = SplitArea( pos, out deletionInfo );

				Area oArea = GetFactory().NewArea( GetNextAreaId(), type, this, pos );
				areaCollection.Add( oArea );

				if ( splitInfo!=null )
				{
					string buf = String.Format( "SplitInfo id={0}, ids[]=", splitInfo.SplittedAreaID );
					foreach( int iSplitInfo in splitInfo.AreaIDs )
						buf += iSplitInfo.ToString()+";";
					if ( splitInfo.SplitMarkers!=null && splitInfo.SplitMarkers.Length>0 )
					{
						buf += "splitmarkers[]=";
						foreach( int iSplitInfo in splitInfo.SplitMarkers )
							buf += iSplitInfo.ToString()+";";
					}

					TextDocumentLog.MethodTrace("TextDocument", "InsertAreaAt - Splitted", buf);
				}
				return oArea;
			}
		}

		/// <summary>
		/// returns the next unique area id.
		/// </summary>
		/// <returns>next unique area id</returns>
		public int GetNextAreaId()
		{
			return ++areaIdCounter;
		}

		/// <summary>
		/// cleanup all longterm areas with the given type.
		/// </summary>
		/// <param name="types"></param>
		public void CleanUp( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType types )
		{
			using(new TextDocumentLog("TextDocument", "CleanUp", types ) )
			{
				this.LockVisualisationGuard();
				ArrayList list = new ArrayList();
				foreach( Area area in GetAreas( types, false ) )
				{
					list.Add( area );
				}

				if ( list.Count>0 )
				{
					foreach( Area area in list )
					{
						area.Delete(false);
						this.areaCollection.Delete( area );
					}
				}
				list.Clear();

				// Perform additional operations on clean of areas
				if(types == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All)
				{
					RemoveAdditionalMetaData();
				}
				this.UnlockVisualisationGuard();
			}
		}

		/// <summary>
		/// remove additional meta data
		/// </summary>
		public virtual void RemoveAdditionalMetaData()
		{
		}

		/// <summary>
		/// deletes an area.
		/// </summary>
		/// <param name="id">area id</param>
		/// <param name="bDeleteText">also delete text of area</param>
		public void DeleteArea( int id, bool bDeleteText )
		{
			using(new TextDocumentLog("TextDocument", "DeleteArea", id ) )
			{
				Area area = areaCollection.Find( id );
				if ( area != null )
				{
					area.Delete( bDeleteText );
					areaCollection.Delete( area );
				}
				else
					throw new IaException("Area not found in collection.");
			}
		}

		/// <summary>
		/// returns an area from the collection by id.
		/// </summary>
		/// <param name="id">area id</param>
		/// <returns>area</returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetArea( int id )
		{
			using(new TextDocumentLog("TextDocument", "GetArea", id ) )
			{
				Area area = areaCollection.Find( id );
				return area;
			}
		}

		/// <summary>
		/// returns the next area in the given list after the given area.
		/// </summary>
		/// <param name="areaList">list of areas (sorted after pos!)</param>
		/// <param name="area">start searching after area</param>
		/// <param name="visibleOnly">only get visible areas</param>
		/// <param name="allowEmpty">also allow empty areas (only visible)</param>
		/// <returns>next area</returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetNextArea( ArrayList areaList, Area area, bool visibleOnly, bool allowEmpty )
		{
			if ( areaList == null )
				return null;

			bool bStart = (area==null);
			foreach( Area a in areaList )
			{
				if ( bStart )
				{
					if ( (visibleOnly && !a.Visible) || (!allowEmpty && a.StartPosition == a.EndPosition) )
						continue;
					else
						return a;
				}
				else
				{
					if( a==area )
						bStart = true;
				}
			}

			return null;
		}

		/// <summary>
		/// returns the next area in the given collection after the given area.
		/// </summary>
		/// <param name="coll">search in this collection</param>
		/// <param name="area">start searching after area</param>
		/// <param name="visibleOnly">only get visible areas</param>
		/// <param name="allowEmpty">also allow empty areas (only visible)</param>
		/// <returns>next area</returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetNextArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll, Area area, bool visibleOnly, bool allowEmpty )
		{
			if ( coll == null )
				coll = areaCollection;
			ArrayList list = null;
			CollectionToArrayList( coll, out list );
			return GetNextArea( list, area, visibleOnly, allowEmpty );
		}

		/// <summary>
		/// returns the next area in the global collection which comes after the given position.
		/// </summary>
		/// <param name="pos">start searching after pos </param>
		/// <returns>next area</returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetNextAreaInCollection( int pos )
		{
			return this.GetNextAreaInCollection( pos, false );
		}

		/// <summary>
		/// returns the next area in the global collection which comes after the given position.
		/// </summary>
		/// <param name="pos">start searching after pos </param>
		/// <param name="visibleAreasOnly">only return visible areas</param>
		/// <returns>next area</returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetNextAreaInCollection( int pos, bool visibleAreasOnly )
		{
			if ( areaCollection == null )
				return null;

			areaCollection.ResetFilterOptions();
			foreach( Area a in areaCollection )
			{
				if ( a.StartPosition > pos )
				{
					if ( !visibleAreasOnly || a.Visible )
						return a;
				}
			}
			return null;
		}

		/// <summary>
		/// returns the area at a given text position
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="cursorPosition"></param>
		virtual protected Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetAreaAt( int pos, ref Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition cursorPosition )
		{
			using (new TextDocumentLog("SmIaTextDocument", "GetAreaAt", pos))
			{
				cursorPosition = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
				if(this.areaCollection == null)
					return null;

				Area pArea = null;
				this.areaCollection.ResetFilterOptions();
				foreach(Area area in this.areaCollection)
				{
					if(area.EndPosition >= pos)
					{
						if(area.StartPosition > pos)
						{
							return pArea;
						}
						if( area.EndPosition == pos )
						{
							cursorPosition = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.End;
							pArea = area;
							continue;
						}
						if( (area.StartPosition < pos) && (area.EndPosition > pos) )
						{
							cursorPosition = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Between;
							pArea = area;
							continue;
						}
						if( area.StartPosition == pos )
						{
							if(pArea!=null && pArea.EndPosition==pos)
								return pArea;
							cursorPosition = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Start;
							pArea = area;
						}
					}
				}
				return pArea;
			}
		}

		/// <summary>
		/// returns an area which is starting at a special textposition
		/// </summary>
		/// <param name="pos">Textposition</param>
		/// <param name="predecessor">If Areas starting at the same position are present the predecessor is used as start search position</param>
		/// <returns></returns>
		public Area GetAreaStartingAt( int pos, Area predecessor )
		{
			if(this.areaCollection == null)
				return null;

			bool bStart = (predecessor==null);
			this.areaCollection.ResetFilterOptions();
			foreach(Area area in this.areaCollection)
			{
				if(area.StartPosition == pos)
				{
					if(bStart)
						return area;
				}
				if(area == predecessor)
					bStart = true;
			}
			return null;
		}

		/// <summary>
		/// create an area shadowing sel-text.
		/// </summary>
		/// <param name="leftSplitInfo">details about split of left splitted area</param>
		/// <param name="rightSplitInfo">details about split of right splitted area</param>
		/// <returns>new area</returns>
		public Zentevik.GALNENIA.SmIaInternalTI.IHybridArea CreateAreaFromSelection( out Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo leftSplitInfo, out Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo rightSplitInfo)
		{
			using( new TextDocumentLog("SmIaTextDocument", "CreateAreaFromSelection") )
			{
				leftSplitInfo = null;
				rightSplitInfo = null;
				if(!IsSelection()) 
				{
					return null;
				}

				// adjust selection in case it crosses a jump point
				this.AdjustSelectionForJumpPoints();

				return this.InternalCreateAreaFromSelection( out leftSplitInfo, out rightSplitInfo );
			}
		}

		/// <summary>
		/// adjusts the current selection in case the selection end crosses jumppoints.
		/// If the selection end is crossing a JumpPoint, it will be adjusted so that end and
		/// macro recording will stop immediately before or after the jumppoint.
		/// The new selection end will be writen into SelectionEnd property directly.
		/// </summary>
		protected void AdjustSelectionForJumpPoints()
		{
			using( new TextDocumentLog("SmIaTextDocument", "AdjustSelectionForJumpPoints") )
			{
				SmIaInternalTI.SSurroundingData[] tData = this.BuildSurroundingAreaStruct( this.SelectionStart, this.SelectionEnd );
				if ( tData != null && tData.Length>0 )
				{
					ArrayList tList_stlJp = new ArrayList();	// Store indices to data which is start of JP
					ArrayList tList_stpJp = new ArrayList();	// Store indices to data which is stop of JP

					for ( int i=0; i<tData.Length; i++ )
					{
						if ( tData[i].type == SmIaInternalTI.SurroundingType.JumpPointStart )
						{
							tList_stlJp.Add( i );
						}
						else if ( tData[i].type == SmIaInternalTI.SurroundingType.JumpPointEnd )
						{
							tList_stpJp.Add( i );
						}
					}

					// Find open start and stop jumppoints
					int fistOpenStop = -1;
					int lastOpenRun = -1;


					foreach ( int iStartJp in tList_stlJp )
					{
						bool bMatch = false;
						for ( int iStopJp=0; iStopJp<tList_stpJp.Count && !bMatch; iStopJp++ )
						{
							if ( tData[iStartJp].areaId == tData[ (int)tList_stpJp[iStopJp] ].areaId )
								bMatch = true;
						}

						if ( !bMatch )
						{
							fistOpenStop = iStartJp;
							break;
						}
					}
					foreach ( int iStopJp in tList_stpJp )
					{
						bool bMatch = false;
						for ( int iStartJp=0; iStartJp<tList_stlJp.Count && !bMatch; iStartJp++ )
						{
							if ( tData[iStopJp].areaId == tData[ (int)tList_stlJp[iStartJp] ].areaId )
								bMatch = true;
						}

						if ( !bMatch )
						{
							lastOpenRun = iStopJp;
							break;
						}
					}

					if ( lastOpenRun != -1 && fistOpenStop != -1 )
					{
						if ( lastOpenRun < fistOpenStop )
						{
							SelectionEnd = ((Area)GetArea( tData[ lastOpenRun ].areaId )).EndPosition-1;
						}
						else
						{
							SelectionEnd = ((Area)GetArea( tData[ fistOpenStop ].areaId )).StartPosition;
						}
					}
					else if ( lastOpenRun != -1 )
					{
						SelectionEnd = ((Area)GetArea( tData[ lastOpenRun ].areaId )).EndPosition-1;
					}
					else if ( fistOpenStop != -1 )
					{
						SelectionEnd = ((Area)GetArea( tData[ fistOpenStop ].areaId )).StartPosition;
					}
				}
			}
		}

		/// <summary>
		/// build an array of area structures for surrounding query.
		/// </summary>
		/// <param name="startPos">query start position</param>
		/// <param name="endPos">query end position</param>
		protected SmIaInternalTI.SSurroundingData[] BuildSurroundingAreaStruct( int startPos, int endPos )
		{
			ArrayList tDataList = new ArrayList();

			string tText = GetRawText( startPos, endPos );
			bool tbTextEndEqual = endPos == startPos + tText.Length;

			Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition tCursorPosDontCare = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;

			int iQueryPos = startPos;

			int lastQueryPos = -1;	// detects a loop without progress

			while ( iQueryPos < endPos )
			{
				if ( iQueryPos == lastQueryPos )
				{
					// We dont make any progress so we are in a loop ... stop that
					TextDocumentLog.Trace("TextDocument", "BuildSurroundingAreaStruct", "Could not advance in the area collection. Document may be corrupted", SmIaErrorLevel.FatalError);
					throw new IaException("BuildSurroundingAreaStruct: Could not advance in the area collection. Document may be corrupted");
				}

				tCursorPosDontCare = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
				Area tArea = (Area) GetAreaAt( iQueryPos, ref tCursorPosDontCare );
				
				// check if this is jumpointarea which traverses multiple areas
				if ( tArea != null && (tCursorPosDontCare == Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Start
										|| tArea.EndPosition == tArea.StartPosition ) )
				{
					Area tTmpArea1 = tArea;
					while( tTmpArea1 != null )
					{
						tTmpArea1 = (Area) GetAreaStartingAt( iQueryPos, tTmpArea1 );
						// Omit empty areas when going through area..
						if( tTmpArea1 != null && tTmpArea1.EndPosition > tTmpArea1.StartPosition && tTmpArea1.Visible )
						{
							tArea = tTmpArea1;
							tCursorPosDontCare = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Start;
						}
					}
				}	// End of jumppoint handling

				if ( tArea != null && tCursorPosDontCare == Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.End )
				{
					// we are at the end of a area which might be a jumppoint
					Area tTmpArea1 = (Area) GetAreaStartingAt( iQueryPos, tArea );
					while( tTmpArea1 != null && tTmpArea1.EndPosition == tTmpArea1.StartPosition )
					{
						tTmpArea1 = (Area) GetAreaStartingAt( iQueryPos, tTmpArea1 );
					}
					if ( tTmpArea1 != null )
					{
						tArea = tTmpArea1;
					}
					else
					{
						Area tParent = (Area) GetParent( tArea );
						bool bStop = false;
						while ( !bStop )
						{
							if ( tParent == null )
							{
								tArea = null;
								bStop = true;
							}
							else if ( tParent.EndPosition == tArea.EndPosition )
							{
								// parent ends at the same position so we keep going..
								tArea = tParent;
								tParent = (Area) GetParent( tArea );
							}
							else if ( tParent.EndPosition > tArea.EndPosition )
							{
								// OK it is a  jumppoint
								tArea = tParent;
								bStop = true;
							}
							else
							{
								// OOPS .. this is ending in a middle .. This should really not happen in this case
								tArea = null;
								bStop = true;
							}
						}	// End loop
					}
				}	// End of jumppoint handling

				// Move to next area that may exist in this region
				Area tNextArea = (Area) GetNextAreaInCollection( iQueryPos, true );

				lastQueryPos = iQueryPos;

				if ( tArea != null )
				{	// We do have an area at this position
					if ( tNextArea != null && tNextArea.StartPosition <= tArea.EndPosition )
					{
						// The next Area starts before the current is ending ... 
						// so we use this areas start position as n seg start 
						int nSegEndPos = Math.Min(endPos, tNextArea.StartPosition);
						string part;
						if(tbTextEndEqual)	// If text string has same length as start / end pos
						{
							part = tText.Substring( iQueryPos-startPos, nSegEndPos-iQueryPos );
						}
						else
						{
							part = GetRawText( iQueryPos, nSegEndPos );
						}
						
						CreateSurroundingData( tArea.Type, part, tArea, iQueryPos, ref tDataList );

						iQueryPos = nSegEndPos;	
					}
					else
					{
						// We either dont have any other area or that areas start pos is beyond this areas end

						int nSegEndPos = Math.Min(endPos, tArea.EndPosition);
						string part;
						if(tbTextEndEqual)
						{
							part = tText.Substring( iQueryPos-startPos, nSegEndPos-iQueryPos );
						}
						else
						{
							part = GetRawText( iQueryPos, nSegEndPos );
						}

						CreateSurroundingData( tArea.Type, part, tArea, iQueryPos, ref tDataList );

						iQueryPos = nSegEndPos;
					}
				}
				else
				{
					// There is no area .. but there may be a next area
					if ( tNextArea != null )
					{
						int nSegEndPos = Math.Min(endPos, tNextArea.StartPosition);
						string part;
						if(tbTextEndEqual)
						{
							part = tText.Substring( iQueryPos-startPos, nSegEndPos-iQueryPos );
						}
						else
						{
							part = GetRawText( iQueryPos, nSegEndPos );
						}

						CreateSurroundingData( SmIaInternalTI.SurroundingType.NoType, part, null, iQueryPos, ref tDataList );

						iQueryPos = nSegEndPos;
					}
					else
					{
						string part;
						if(tbTextEndEqual)
						{
							part = tText.Substring( iQueryPos-startPos, endPos-iQueryPos );
						}
						else
						{
							part = GetRawText( iQueryPos, endPos );
						}

						CreateSurroundingData( SmIaInternalTI.SurroundingType.NoType, part, null, iQueryPos, ref tDataList );
						// End of document ..
						break;
					}

				}	// End of area handling
			}	// End of loop

			if ( tDataList.Count == 0 )
			{
				return null;
			}

			Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData[] tReturnData = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData[ tDataList.Count ];
			tDataList.CopyTo( tReturnData );
			return tReturnData;
		}

		/// <summary>
		/// returns next area after given position <b>in collection</b> in given direction.
		/// </summary>
		/// <param name="aType">areatype of returning area</param>
		/// <param name="direction">search direction</param>
		/// <returns></returns>
		public Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea GetNextArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType aType, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction direction )
		{
			using(new TextDocumentLog("TextDocument", "GetNextArea", aType, direction ) )
			{
				// get areas from correct position
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection tColl = GetAreasFromCursorPosition( aType, direction );
				ArrayList tList = null;
				CollectionToArrayList( tColl, out tList );

				if ( tList == null || tList.Count == 0)
				{
					return null;
				}

				// get current area (caret position)
				Area tCurArea = GetCurrentArea() as Area;
				if (tCurArea != null && tCurArea.Type != aType )
				{
					// the current area is not of the required type
					// => get the first ancestor with the correct type
					tCurArea = GetParent( tCurArea, aType );
				}

				Area tNextArea;		// variable for the next area

				// find next area depending on direction
				if(direction == Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right )
				{
					tNextArea = null;

					if ( tCurArea != null )
					{
						// Exception for case: cursor at the start of the current jumppoint
						if( aType == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.JumpPoint && tCurArea.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.JumpPoint &&  SelectionEnd == tCurArea.StartPosition )
						{
							tNextArea = tCurArea;
						}
						else
						{
							foreach( Area area in tList )
							{
								// get the first area starting after the current area
								if ( area.StartPosition > tCurArea.StartPosition )
								{
									tNextArea = area;
									break;
								}
							}
						}
						// tNextArea may still be null at this stage

						// iterate down through the first children
						if ( tNextArea != null )
						{
							Area tChild = GetFirstChild( tNextArea, tColl );
							while ( tChild != null )
							{
								tNextArea = tChild;
								tChild = GetFirstChild( tNextArea, tColl );
							}
						}
					}
					else 
					{
						// no area at cursor position (given by SelectionEnd)
						// return the first visible area
						tNextArea = (Area) tList[0];
						// iterate down through the first children
						Area tChild = GetFirstChild( tNextArea, tColl );
						while ( tChild != null )
						{
							tNextArea = tChild;
							tChild = GetFirstChild( tNextArea, tColl );
						}
					}
					return tNextArea;
				} 
				else if( direction == Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Left )
				{
					tNextArea = null;
					tList.Reverse();
					if ( tCurArea != null )
					{
						// Exception for case: cursor at the end of the current jumppoint
						if( aType == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.JumpPoint && tCurArea.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.JumpPoint && SelectionStart == tCurArea.EndPosition )
						{
							tNextArea = tCurArea;
						}
						else
						{
							foreach( Area area in tList )
							{
								// get the first area ending before the current area
								if ( area.EndPosition < tCurArea.EndPosition )
								{
									tNextArea = area;
									break;
								}
							}
						}

						// iterate down through the last children
						if ( tNextArea != null )
						{
							Area tChild = GetLastChild( tNextArea, tColl );
							while ( tChild != null )
							{
								tNextArea = tChild;
								tChild = GetLastChild( tNextArea, tColl );
							}
						}
					}
					else 
					{
						// return the first area
						tNextArea = (Area) tList[0];

						// iterate down through the last children
						Area tChild = GetLastChild( tNextArea, tColl );
						while ( tChild != null )
						{
							tNextArea = tChild;
							tChild = GetLastChild( tNextArea, tColl );
						}
					}
					return tNextArea;
				}
				else
				{
					throw new IaException( "No direction provided for IaTextDocument.GetNextArea" );
				}
			}
		}

		/// <summary>
		/// performs necessary actions for area alignment on text change.
		/// </summary>
		/// <param name="cursorPosition">current cursor position</param>
		/// <param name="textDelta">text (range) change</param>
		/// <param name="selLength">length of current selection</param>
		public virtual void AlignAreas(int cursorPosition, int textDelta, int selLength)
		{}

		/// <summary>
		/// notifies the document that the text has changed.
		/// </summary>
		/// <param name="cursorPosition">current cursor position</param>
		public virtual void TextChanged(int cursorPosition)
		{}

		/// <summary>
		/// returns a array of the format strings (blank, tab and newline).
		/// </summary>
		public string[] FormatStrings
		{
			get
			{
				return this.formatStringTable;
			}
		}

		/// <summary>
		/// returns an areacollection containing all areas in the document of the specified type.
		/// </summary>
		/// <param name="type">areatype (bitwise)</param>
		/// <param name="sorted">returned areacollection is sorted by its position in the text</param>
		/// <returns>area collection</returns>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection GetAreas(Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type, bool sorted)
		{
			using(new TextDocumentLog("TextDocument", "GetAreas", type ) )
			{
				return this.GetAreas( new AreaCollection.AreaFilterOptions( type, false, sorted, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.All, false, null ) );
			}
		}

		/// <summary>
		/// returns an Area collection with the rquested areas.
		/// </summary>
		/// <param name="options">Filter for the areas</param>
		/// <returns>Area collection</returns>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection GetAreas( AreaCollection.AreaFilterOptions options)
		{
			using(new TextDocumentLog("TextDocument", "GetAreas", "" ) )
			{
				AreaCollection tColl = this.areaCollection.GetSlave( options );
				return tColl;
			}
		}

		/// <summary>
		/// returns all areas from current cursor position.
		/// </summary>
		/// <param name="type">type of area</param>
		/// <param name="dir">direction relative to current position</param>
		/// <returns>area collection</returns>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection GetAreasFromCursorPosition(Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction dir)
		{
			using(new TextDocumentLog("TextDocument", "GetAreasFromCursorPosition", type, dir ) )
			{
				AreaCollection.AreaFilterOptions tFilter
					= new AreaCollection.AreaFilterOptions( type, true, true, dir, false, null );

				AreaCollection tAColl = areaCollection.GetSlave( tFilter );
				return tAColl;
			}
		}

		/// <summary>
		/// returns all visible areas of a given type from the current selection.
		/// </summary>
		/// <param name="type">area type filter</param>
		/// <returns>Area collection</returns>
		public virtual Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection GetSelection(Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type)
		{
			using(new TextDocumentLog("TextDocument", "GetSelection", type ) )
			{
				AreaCollection.AreaFilterOptions tFilter
					= new AreaCollection.AreaFilterOptions( type, true, true, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.All, false, null );

				AreaCollection tAColl = this.areaCollection.GetSlave( tFilter );
				return tAColl;
			}
		}

		/// <summary>
		/// Convert Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType to
		/// SmIaInternalTI.SurroundingType
		/// </summary>
		private SmIaInternalTI.SurroundingType ConvertAreaTypeToSurroundingType( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type )
		{
			switch ( type )
			{
				case Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation:
				{
					return SmIaInternalTI.SurroundingType.Dictation;
				}
				case Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext:
				{
					return SmIaInternalTI.SurroundingType.Autotext;
				}
				case Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.JumpPoint:
				{
					return SmIaInternalTI.SurroundingType.JumpPointStart;
				}
				case Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.CommandDependent:
				{
					return SmIaInternalTI.SurroundingType.CommandDependent;
				}
				default:
				{
					return SmIaInternalTI.SurroundingType.NoType;
				}
			}
		}

		/// <summary>
		/// Set surrounding type and surround id for jumppoints based on initial state
		/// </summary>
		protected void SetSurroundingTypeAndID( IJumpPointAreaEx area, ref SmIaInternalTI.SSurroundingData sData )
		{
			if ( area.InitialStateChanged )
			{
				sData.type = SmIaInternalTI.SurroundingType.NoType;
				sData.areaId = -1;
			}
			else
			{
				sData.type = SmIaInternalTI.SurroundingType.JumpPointContainer;
				sData.areaId = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea)area).Id;
			}
		}

		/// <summary>
		/// Segment jumppoint where start == end = same surrounding type and same area id for all chars
		/// </summary>
		protected void SegmentFullJumppoint( String text, IJumpPointAreaEx area, ref ArrayList data )
		{
			if ( text.Length > 1 )
			{
				// Jump point start
				Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tStartJp = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
				tStartJp.text = text.Substring( 0, 1 );
				tStartJp.type = SmIaInternalTI.SurroundingType.JumpPointStart;
				tStartJp.areaId = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea)area).Id;
				data.Add( tStartJp );

				if ( text.Length > 2 )
				{
					// Inner chars
					Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tInnerJp = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
					tInnerJp.text = text.Substring( 1, text.Length - 2 );
					this.SetSurroundingTypeAndID( area, ref tInnerJp );
					data.Add( tInnerJp );
				}

				// Jump point end
				Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tStopJp = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
				tStopJp.text = text.Substring( text.Length-1, 1 );
				tStopJp.type = SmIaInternalTI.SurroundingType.JumpPointEnd;
				tStopJp.areaId = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea)area).Id;
				data.Add( tStopJp );
			}
		}

		/// <summary>
		/// Segment jumppoint where end of segment is equals to jump point end. Start is inside
		/// </summary>
		protected void SegmentJumppointEnd( String text, IJumpPointAreaEx area, ref ArrayList data )
		{
			if ( text.Length > 1 )
			{
				Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tCommonPart = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
				tCommonPart.text = text.Substring( 0, text.Length-1 );
				this.SetSurroundingTypeAndID( area, ref tCommonPart );
				data.Add( tCommonPart );
			}

			Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tStopJp = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
			tStopJp.text = text.Substring( text.Length-1, 1 );
			tStopJp.type = SmIaInternalTI.SurroundingType.JumpPointEnd;
			tStopJp.areaId = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea)area).Id;
			data.Add( tStopJp );
		}

		/// <summary>
		/// Segment jumppoint where start of segment is equals to jump point start. End is inside
		/// </summary>
		protected void SegmentJumppointStart( String text, IJumpPointAreaEx area, ref ArrayList data )
		{
			// jump point start
			Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tStartJp = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
			tStartJp.text = text.Substring( 0, 1 );
			tStartJp.type = SmIaInternalTI.SurroundingType.JumpPointStart;
			tStartJp.areaId = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea)area).Id;
			data.Add( tStartJp );

			if ( text.Length > 1 )
			{
				Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tCommonPart = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
				tCommonPart.text = text.Substring( 1, text.Length-1 );
				this.SetSurroundingTypeAndID( area, ref tCommonPart );
				data.Add( tCommonPart );
			}
		}

		/// <summary>
		/// Segment jumppoint area in current segment
		/// </summary>
		protected virtual void SegmentJumpPointArea( String text, IJumpPointAreaEx area, int pos, ref ArrayList data )
		{
			int jpStart = ((Area)area).StartPosition;
			int jpEnd = ((Area)area).EndPosition;

			// start is in segment area
			if ( pos == jpStart && pos+text.Length != jpEnd )
			{
				this.SegmentJumppointStart( text, area, ref data );
			}
			// end is in segment but not start
			else if ( pos != jpStart && pos+text.Length == jpEnd )
			{
				this.SegmentJumppointEnd( text, area, ref data );
			}
			// start and end is in area
			else if ( pos == jpStart && pos+text.Length == jpEnd )
			{
				this.SegmentFullJumppoint( text, area, ref data );
			}
			else
			{
				// covers whole area
				Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tCommonPart = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
				tCommonPart.text = text;
				this.SetSurroundingTypeAndID( area, ref tCommonPart );
				data.Add( tCommonPart );
			}
		}

		/// <summary>
		/// creates a surroundingdata element.
		/// </summary>
		/// <param name="type">type of surrounding data (converted to surrounding types)</param>
		/// <param name="text">text between segment start and end</param>
		/// <param name="area">some area contained in segment or null</param>
		/// <param name="pos">start position of segment</param>
		protected void CreateSurroundingData( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type, string text, Area area, int pos, ref ArrayList data )
		{
			CreateSurroundingData( this.ConvertAreaTypeToSurroundingType(type), text, area, pos, ref data );
		}

		/// <summary>
		/// creates a surroundingdata element.
		/// </summary>
		/// <param name="type">type of surrounding data</param>
		/// <param name="text">text between segment start and end</param>
		/// <param name="area">some area contained in segment or null</param>
		/// <param name="pos">start position of segment</param>
		protected void CreateSurroundingData( SmIaInternalTI.SurroundingType type, string text, Area area, int pos, ref ArrayList data )
		{
			// treat jumppoint separately
			if ( type == SmIaInternalTI.SurroundingType.JumpPointStart )
			{
				this.SegmentJumpPointArea( text, (IJumpPointAreaEx) area, pos, ref data );
			}
			else
			{
				Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData tElement = new Zentevik.GALNENIA.SmIaInternalTI.SSurroundingData();
				tElement.text = text;
				tElement.type = type;
				tElement.areaId = type == SmIaInternalTI.SurroundingType.NoType ? -1 : area.Id;

				data.Add( tElement );
			}
		}

		/// <summary>
		/// returns if the given area is embedded in the other area or equal
		/// </summary>
		/// <param name="a">area to test</param>
		/// <param name="b">area to test area "a" against</param>
		/// <returns>true if area a is embedded or equal to area b</returns>
		protected bool IsEmbeddedOrEqual( Area a, Area b )
		{
			return Helper.IsEmbeddedOrEqual( a.StartPosition, a.EndPosition, b.StartPosition, b.EndPosition );
		}

		/// <summary>
		/// returns the parent area that is directly enveloping the child.
		/// </summary>
		/// <param name="area">child area</param>
		/// <param name="type">parent areatype</param>
		/// <returns>parent area or <b>null</b> if no parent exists</returns>
		protected Area GetParent( Area area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type )
		{
			using(new TextDocumentLog("TextDocument", "GetParent(Type)", area.Id ) )
			{
				Area tParent = null;
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection tColl = GetAreas( type, true );
				foreach( Area tArea in tColl )
				{
					if ( tArea.Id == area.Id || tArea.StartPosition > area.StartPosition)
						break;

					if ( IsEmbeddedOrEqual( area, tArea ) )
					{
						// additional check for nonzero-length-area-case
						if(area.StartPosition < tArea.EndPosition)
						{
							if ( type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All || tArea.Type == type )
							{
								tParent = tArea;
							}
						}
					}
				}
				return tParent;
			}
		}

		/// <summary>
		/// returns the parent area that is directly enveloping the child (of any type).
		/// </summary>
		/// <param name="area">child area</param>
		/// <returns>parent or <b>null</b> if no parent exist</returns>
		protected Area GetParent( Area area )
		{
			return GetParent( area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All );
		}

		/// <summary>
		/// returns the next "sibling" area of the current area.
		/// </summary>
		/// <remarks>
		/// The next sibling area may not be directly following the current area.
		/// </remarks>
		/// <param name="area">area who's sibling area to find</param>
		/// <param name="coll">area collection to search in</param>
		/// <param name="parent">parent area of current area</param>
		/// <returns>"sibling" area</returns>
		protected Area GetNextSibling( Area area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll, Area parent )
		{
			using(new TextDocumentLog("TextDocument", "GetNextSibling", area.Id, parent.Id ) )
			{
				if ( coll == null ) 
				{
					coll = this.areaCollection;
				}
				// skip onself
				bool skipped = false;
				foreach( Area tArea in coll )
				{
					if ( tArea == area )
					{
						skipped = true;
					}
					else if ( skipped )
					{
						if ( GetParent( tArea ) == parent )
							return tArea;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// returns "sibling" area of the given area.
		/// </summary>
		/// <param name="area">area </param>
		/// <param name="coll">area collection to search in </param>
		/// <returns>"sibling" area</returns>
		protected Area GetNextSibling( Area area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll )
		{
			using(new TextDocumentLog("TextDocument", "GetNextSibling", area.Id ) )
			{
				Area parent = GetParent( area );
				Area ret = GetNextSibling( area, coll, parent);
				return ret;
			}
		}

		/// <summary>
		/// returns all children of an area.
		/// </summary>
		/// <param name="area">area which children are returned</param>
		/// <param name="coll">area collection to search in</param>
		/// <param name="recursive">return full hierarchic tree</param>
		/// <returns>children areas</returns>
		public System.Collections.ArrayList GetChildren( Area area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll, bool recursive )
		{
			using(new TextDocumentLog("TextDocument", "GetChildren", area.Id ) )
			{
				if (  coll == null ) 
				{
					coll = GetAreas( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All, false );
				}
				ArrayList children = new ArrayList();
				if( area == null )
				{
					return children;
				}
				if ( !recursive )
				{
					Area firstChild = GetFirstChild( area, coll );
					if ( firstChild == null )
					{
						return children;
					}
					for( Area tArea = firstChild; tArea != null; tArea = GetNextSibling( tArea, coll, area ) )
					{
						children.Add( tArea );
					}
				}
				else
				{
					bool skipped = false; 
					foreach( Area tArea in coll )
					{
						if ( !skipped && tArea == area )
						{	// skip myself
							skipped = true;
						}
						else if ( skipped && tArea.StartPosition <= area.EndPosition && IsEmbeddedOrEqual( tArea, area ) )
						{
							children.Add( tArea );
						}
					}
				}
				return children;
			}
		}

		/// <summary>
		/// returns the first child area of the current area (immediate children only).
		/// </summary>
		/// <param name="area">area</param>
		/// <param name="coll">area collection to search in</param>
		/// <returns>first child area</returns>
		protected Area GetFirstChild( Area area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll )
		{
			using(new TextDocumentLog("TextDocument", "GetFirstChild", area.Id ) )
			{
				if (  area.EndPosition - area.StartPosition == 0 )
					return null;

				if ( coll == null ) 
				{
					coll = GetAreas( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All, false );
				}
				bool skipped = false;
				foreach( Area tArea in coll )
				{
					if ( tArea == area )
					{	// skip myself
						skipped = true;
					}
					else if ( skipped && tArea.StartPosition <= area.EndPosition && IsEmbeddedOrEqual( tArea, area ) )
					{
						return tArea;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// returns the last child area of the current area (immediate children only).
		/// </summary>
		/// <param name="area">area</param>
		/// <param name="coll">area collection to search in</param>
		/// <returns>next area</returns>
		protected Area GetLastChild( Area area, Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection coll )
		{
			using(new TextDocumentLog("TextDocument", "GetLastChild", area.Id ) )
			{
				if (  area.EndPosition - area.StartPosition == 0 )
					return null;

				if ( coll == null ) 
				{
					coll = GetAreas( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All, false );
				}

				Area lastFound = null;
				foreach( Area tArea in coll )
				{
					if ( tArea != area )
					{
						if ( tArea.EndPosition >= area.StartPosition && tArea.StartPosition <= area.EndPosition
							&& IsEmbeddedOrEqual( tArea, area ) )
						{
							lastFound = tArea;
						}
					}
				}
				return lastFound;
			}
		}

		/// <summary>
		/// returns true if text has changed since last undo entry
		/// </summary>
		public virtual bool HasTextChanged
		{
			get{ return hasTextChanged; }
			set{ hasTextChanged = value; }
		}


		#region --- internalTI implementation ---


		/// <summary>
		/// copy deletionInfo from Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo to SmIaInternalTI.SAreaDeletionInfo[]
		/// </summary>
		/// <param name="delIn">deletion info</param>
		/// <param name="delOut">SmIaInternalTI.SAreaDeletionInfo[] (is allocated)</param>
		private void CopyDeletionInfo( Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo delIn, out SmIaInternalTI.SAreaDeletionInfo[] delOut )
		{
			SmIaInternalTI.SAreaDeletionInfo[] dels = new SmIaInternalTI.SAreaDeletionInfo[ delIn.DeletionInfo.Length ];
			for( int i=0; i<delIn.DeletionInfo.Length; i++)
			{
				dels[i].m_sRawText = delIn.DeletionInfo[i].RawText;
				dels[i].m_tDeletedFrom = delIn.DeletionInfo[i].DeletedFrom;
				dels[i].m_tDeletedTo = delIn.DeletionInfo[i].DeletedTo;
				dels[i].m_tID = delIn.DeletionInfo[i].AreaId;
			}
			delOut = dels;
		}
		
		/// <summary>
		/// inits a given areaAttribute struct with default values
		/// </summary>
		/// <param name="areaAttribs">areaAttributes</param>
		private void InitBasicAreaAttributes( out SmIaInternalTI.SBasicAreaAttributes areaAttribs)
		{
			areaAttribs.m_tID = -1;
			areaAttribs.m_bIsEmpty = -1;
			areaAttribs.m_bIsMacro = -1;
			areaAttribs.m_cursorPosition = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
			areaAttribs.m_tSelection = SmIaInternalTI.AreaSelection.NoneSelected;

		}

		/// <summary>
		/// inits a given areaAttribute struct with default values
		/// </summary>
		/// <param name="areaAttribs">areaAttributes</param>
		private void InitAreaAttributes( out SmIaInternalTI.SAreaAttributes areaAttribs )
		{
			areaAttribs.m_sText = null;
			areaAttribs.m_iSelectTo = -1;
			areaAttribs.m_iSelectFrom = -1;

			this.InitBasicAreaAttributes( out areaAttribs.m_stBasicAttributes );
		}

		/// <summary>
		/// returns the request cursorPosition of the area by comparing it with the current selection
		/// </summary>
		/// <param name="area">given area</param>
		/// <returns></returns>
		private Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition GetCursorPosition( Area area )
		{
			if( this.SelectionEnd < area.StartPosition || this.SelectionStart > area.EndPosition )
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;

			if( area.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext )
			{
				if( this.SelectionStart == area.StartPosition )
					return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Start;
				else
					return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
			}

			if( this.SelectionStart == area.StartPosition)
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Start;

			if ( this.SelectionStart == area.EndPosition )
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.End;

			if(this.SelectionStart < area.EndPosition && this.SelectionStart > area.StartPosition)
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Between;

			if( this.SelectionEnd == area.StartPosition)
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Start;
			if ( this.SelectionEnd == area.EndPosition )
				return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.End;

			return Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
		}

		/// <summary>
		/// returns the AreaSelection state corresponding to the area
		/// </summary>
		/// <param name="area">given area</param>
		/// <returns></returns>
		private SmIaInternalTI.AreaSelection GetAreaSelection(Area area)
		{
			if( this.SelectionStart > area.EndPosition || this.SelectionEnd < area.StartPosition)
				return SmIaInternalTI.AreaSelection.NoneSelected;

			if( this.SelectionStart <= area.StartPosition && this.SelectionEnd >= area.EndPosition)
				return SmIaInternalTI.AreaSelection.AreaCompletlySelected;

			if(this.IsSelection())
			{
				if(area.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext && this.SelectionStart > area.StartPosition)
					return SmIaInternalTI.AreaSelection.NoneSelected;

				return SmIaInternalTI.AreaSelection.AreaPartialSelected;
			}
			return SmIaInternalTI.AreaSelection.NoneSelected;
		}

		/// <summary>
		/// fills the basic areaAttribute struct with calculated values (comparison with selection) and internal values :<br/>
		/// m_bIsMacro, m_tID
		/// </summary>
		/// <param name="oArea">area to fill struct of</param>
		/// <param name="areaAttribs">struct to fill</param>
		private void FillBasicAreaAttributes( Area oArea, out SmIaInternalTI.SBasicAreaAttributes areaAttribs)
		{
			areaAttribs.m_tID = oArea.Id;
			areaAttribs.m_bIsMacro = (oArea.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext) ? (short) -1 : (short)0;
			areaAttribs.m_bIsEmpty = (oArea.EndPosition-oArea.StartPosition==0) ? (short) -1 : (short)0;
			areaAttribs.m_cursorPosition = this.GetCursorPosition( oArea );
			areaAttribs.m_tSelection = this.GetAreaSelection( oArea );
		}

		/// <summary>
		/// returns the speech area for the given id or throws an IaException.
		/// </summary>
		/// <param name="iId">given id</param>
		/// <param name="bDictationAreaOnly">only dictations areas are legal</param>
		/// <returns>speech area</returns>
		private Area GetAndCheckSpeechArea( int iId, bool bDictationAreaOnly )
		{
			using(new TextDocumentLog("IInternalTI", "GetAndCheckSpeechArea", iId, bDictationAreaOnly ) )
			{
				Area oArea = (Area) GetArea(iId);
				if(oArea==null)
				{
					TextDocumentLog.Trace("IInternalTI", "GetAndCheckSpeechArea", "could not find area with id="+iId.ToString(), SmIaErrorLevel.FatalError );
					throw new IaException("could not find area with id="+iId.ToString());
				}
				else if(bDictationAreaOnly && oArea.Type != Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation)
				{
					TextDocumentLog.Trace("IInternalTI", "GetAndCheckSpeechArea", "the area with id="+iId.ToString()+" is not from type dictation", SmIaErrorLevel.FatalError );
					throw new IaException("the area with id="+iId.ToString()+" is not from type dictation");
				}
				return oArea;
			}
		}

		/// <summary>
		/// returns a list of all basic areaAttribute structs of the speech areas corresponding with the given options :
		/// </summary>
		/// <param name="bRestrictToSelection"></param>
		/// <param name="direction"></param>
		/// <param name="excludeEnclosingAreas"></param>
		/// <param name="bForward"></param>
		/// <param name="bSkipAutoText"></param>
		/// <returns></returns>
		private SmIaInternalTI.SBasicAreaAttributes[] GetAreas( bool bRestrictToSelection, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction direction, bool excludeEnclosingAreas, bool bForward, bool bSkipAutoText )
		{
			using(new TextDocumentLog("IInternalTI", "GetAreas", 
					  bRestrictToSelection, 
					  direction, 
					  excludeEnclosingAreas, 
					  bForward ) )
			{
				int position = SelectionStart;

				ArrayList oList = new ArrayList();
				AreaCollection.AreaFilterOptions tFilter
					= new AreaCollection.AreaFilterOptions( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation | Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext, bRestrictToSelection, true, direction, excludeEnclosingAreas, null );

				this.areaCollection.FilterOptions = tFilter;
				foreach( Area a in areaCollection )
				{
					if ( a.FromSpeech )
					{
						if ( !bSkipAutoText || a.Type != Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext || a.StartPosition >= position )
						{
							SmIaInternalTI.SBasicAreaAttributes areaAttribs;
							this.FillBasicAreaAttributes( a, out areaAttribs );
							if ( bForward )
								oList.Add( areaAttribs );
							else
								oList.Insert( 0, areaAttribs );
						}
					}
				}
				this.areaCollection.ResetFilterOptions();
				if ( oList.Count > 0)
				{
					SmIaInternalTI.SBasicAreaAttributes[] oAreaAttribsList = new SmIaInternalTI.SBasicAreaAttributes[ oList.Count ];
					oList.CopyTo( oAreaAttribsList );
					TextDocumentLog.MethodTrace("IInternalTI", "GetAreas", oAreaAttribsList);
					return oAreaAttribsList;
				}
				else
					return null;
			}
		}

		/// <summary>
		/// does a full split of the given area and free possible left and right splitted areas
		/// </summary>
		/// <param name="area">given area</param>
		/// <param name="splittedAreas">delivers the AreaAttributes of the left and right splitted areas</param>
		private void AreaFullSplit( Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea area, out SmIaInternalTI.SAreaAttributes[] splittedAreas)
		{
			int[] splitMarkers = null;
			splittedAreas = null;

			int[] splitAreaIDs = null;

			this.GetSpeechArea( area.Id, out splitMarkers, out splitAreaIDs );

			if ( splitAreaIDs != null && splitAreaIDs.Length > 0 )
			{
				splittedAreas = new SmIaInternalTI.SAreaAttributes[ splitAreaIDs.Length ];
				for( int i = 0; i < splitAreaIDs.Length; ++i )
				{	// split oure left and right areas completly and deliver the areaId
					int[] subSplitAreaIDs = null;
					splittedAreas[i] = this.GetSpeechArea( splitAreaIDs[i], out splitMarkers, out subSplitAreaIDs );
				}
			}
		}

		/// <summary>
		/// this function performs insertion of area dependend of selection and current cursors positions.<br/>
		/// dictation or macros will be allocated dependend on the value of type
		/// </summary>
		/// <param name="areaType">type of the area to insert</param>
		/// <param name="condition">split condition of the insertion</param>
		/// <param name="splittedAreas1">first area split before insertion</param>
		/// <param name="splittedAreas2">second area split before insertion</param>
		/// <param name="selectionSplitAreas1">left split of the selection</param>
		/// <param name="selectionSplitAreas2">right split of the selection</param>
		/// <param name="hybridAreaID">id of the area created from the selection</param>
		/// <param name="hybridChildIDs">ids of the children of the area created from the selection</param>
		/// <param name="nextAreaID">id of the next area</param>
		private Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea InternalInsertArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType areaType, out SmIaInternalTI.InsertCondition condition, out SmIaInternalTI.SAreaAttributes[] splittedAreas1, out SmIaInternalTI.SAreaAttributes[] splittedAreas2, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas1, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID )
		{
			bool bHandeleSelection = false;

			Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea area_is_inserted = null;

			condition = SmIaInternalTI.InsertCondition.InsertNoSplit;

			hybridAreaID = -1;
			splittedAreas1 = null;
			splittedAreas2 = null;
			selectionSplitAreas1 = null;
			selectionSplitAreas2 = null;
			hybridChildIDs = null;
			nextAreaID = -1;

			// Markers and area ids for split dictations due to update
			int[] split1Markers = null;
			int[] split2Markers = null;

			Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition curPos = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;

			// adjust selection in case it crosses a jump point
			if ( this.IsSelection() )
				this.AdjustSelectionForJumpPoints();

			if( this.IsSelection() )
			{
				bHandeleSelection = true;

				// get areacollection of dictationareas with intersection with selection
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection dicAreaColl = this.GetSelection( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation );

				if( dicAreaColl != null )
				{
					bool isFirst = true;
					Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea firstDicArea = null;
					Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea lastDicArea = null;

					foreach( Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea dicArea in dicAreaColl )
					{
						if( isFirst )
						{
							firstDicArea = dicArea;
							isFirst = false;
						}
						else
						{
							lastDicArea = dicArea;
						}
					}
					if( firstDicArea != null)
					{
						this.AreaFullSplit( firstDicArea, out splittedAreas1 );
					}
					if( lastDicArea != null)
					{
						this.AreaFullSplit( lastDicArea, out splittedAreas2 );
					}

				}
			}
			else
			{
				// else only split at position of cursor
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea curArea = this.GetCurrentArea( ref curPos );
				if( curArea != null)
				{
					this.AreaFullSplit( curArea, out splittedAreas1 );
				}
			}

			if( bHandeleSelection )
			{
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo tLeftRegion = null;
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo tRightRegion = null;

				Zentevik.GALNENIA.SmIaInternalTI.IHybridArea newHybridArea = this.InternalCreateAreaFromSelection( out tLeftRegion, out tRightRegion );
				hybridAreaID = newHybridArea.Id;

				ArrayList childAreas = this.GetChildren( ( Area ) newHybridArea, null, true );
				if ( childAreas != null && childAreas.Count > 0 )
				{
					hybridChildIDs = new int[childAreas.Count];
					for ( int i = 0; i < childAreas.Count; ++i )
						hybridChildIDs[i] = ((Area)childAreas[i]).Id;
				}
 
				if( tLeftRegion != null )
				{
					condition = SmIaInternalTI.InsertCondition.InsertFirstSelSplit;
					// left split information
					selectionSplitAreas1 = new SmIaInternalTI.SAreaAttributes[ tLeftRegion.AreaIDs.Length ];
					for( int i = 0; i < tLeftRegion.AreaIDs.Length; ++i )
					{	// split oure left and right areas completly and deliver the areaId
						selectionSplitAreas1[i] = this.GetSpeechArea( tLeftRegion.AreaIDs[i], out split1Markers, out split2Markers );
					}
				}
				if( tRightRegion != null )
				{
					if( tLeftRegion != null)
						condition = SmIaInternalTI.InsertCondition.InsertSecondSelSplit;
					else
						condition = SmIaInternalTI.InsertCondition.InsertFirstSelSplit;
				
					// right split information
					selectionSplitAreas2 = new SmIaInternalTI.SAreaAttributes[ tRightRegion.AreaIDs.Length ];
					for( int i = 0; i < tRightRegion.AreaIDs.Length; ++i )
					{	// split oure left and right areas completly and deliver the areaId
						selectionSplitAreas2[i] = this.GetSpeechArea( tRightRegion.AreaIDs[i], out split1Markers, out split2Markers );
					}
				}

				newHybridArea.Show(false);

				// now insert the area into context ( gap )
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo splitInfo = null;
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo deletionInfo = null;
				area_is_inserted = this.InsertArea( areaType, out splitInfo, out deletionInfo );

				if(tRightRegion==null)
				{
					Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea tArea = this.GetNextArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation | Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right );
					if(tArea!=null)
						nextAreaID = tArea.Id;
				}
			}
			else
			{
				// only split at cursor pos
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo splitInfo = null;
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDeletionInfo deletionInfo = null;
				area_is_inserted = this.InsertArea( areaType, out splitInfo, out deletionInfo );
				if ( splitInfo != null )
				{
					condition = SmIaInternalTI.InsertCondition.InsertFirstSelSplit;

					selectionSplitAreas1 = new SmIaInternalTI.SAreaAttributes[ splitInfo.AreaIDs.Length ];
					for( int i = 0; i < splitInfo.AreaIDs.Length; ++i )
					{	// split our left and right areas completely and deliver the areaId
						selectionSplitAreas1[i] = this.GetSpeechArea( splitInfo.AreaIDs[i], out split1Markers, out split2Markers );
					}
				}
				else
				{
					Zentevik.GALNENIA.SmIa.Editor.TextInterface.IArea tArea = this.GetNextArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation | Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right );
					if(tArea!=null)
						nextAreaID = tArea.Id;
				}
			}
			return area_is_inserted;
		}


		/// <summary>
		/// adds ids and markers of splitted areas of special dictation to the arrayLists
		/// </summary>
		/// <param name="id">id of splitted area</param>
		/// <param name="tmpIDs">list to store area ids</param>
		/// <param name="text">current text for recursive calls</param>
		/// <param name="tmpMark">list of split markers (appended all subsplits)</param>
		private void FindSubSplits( int id, ArrayList tmpIDs, ref string text, ArrayList tmpMark )
		{
			Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo		tpSplitInfo = null;
			int														textOldLength = text.Length;
			Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea	pDicArea =  this.GetArea( id ) as Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea;
			string tmpStr = pDicArea.GetText( out tpSplitInfo );

			if ( tmpStr != null )
			{
				text += tmpStr;
			}
			if( tpSplitInfo!=null)
			{
				tmpMark.Add(tpSplitInfo.SplitMarkers[0]+textOldLength);
				tmpIDs.Add(tpSplitInfo.AreaIDs[0]);
				for( int i=1; i<tpSplitInfo.AreaIDs.Length; ++i)
				{
					FindSubSplits( tpSplitInfo.AreaIDs[i], tmpIDs, ref text, tmpMark );
				}
			}
			else
			{
				tmpIDs.Add(id);
			}
		}


		#region ----- exported ----


		/// <summary>
		/// registers the current document for observing the speech recognition
		/// </summary>
		public void RegisterSpeechDocument( Zentevik.GALNENIA.SmIaInternalTI.IInternalSI intSI )
		{
			using(new TextDocumentLog("IInternalTI", "RegisterSpeechDocument")) 
			{
				// register document at SpeechInterface for notifications
				this.internalSI = intSI;
			}
		}

		/// <summary>
		/// unregisters the current document from observing the speech recognition
		/// </summary>
		public void UnregisterSpeechDocument()
		{
			using(new TextDocumentLog("IInternalTI", "UnregisterSpeechDocument")) 
			{
				// unregister document at SpeechInterface for observing
				this.internalSI = null;
			}
		}

		/// <summary>
		/// disables the visualisationguard.
		/// </summary>
		/// <returns>Guard has been running while processing</returns>
		public virtual bool LockVisualisationGuard()
		{
			bool retVal;
			using(new TextDocumentLog("IInternalTI", "LockVisualisationGuard"))
			{
				if ( this.visGuardLockCnt == 0)
				{
					this.visGuardLockState = VisualisationGuard.Enabled;
				}
				VisualisationGuard.Enabled = false;
				visGuardLockCnt++;
				retVal = VisualisationGuard.IsRunning;
			}
			return retVal;
		}

		/// <summary>
		/// enables the visualisationguard
		/// </summary>
		public virtual void UnlockVisualisationGuard()
		{
			using(new TextDocumentLog("IInternalTI", "UnlockVisualisationGuard"))
			{
				if ( this.visGuardLockCnt > 0)
				{
					this.visGuardLockCnt --;
				}
				else
				{
					TextDocumentLog.MethodTrace("SmIaTextDocument", "IInternalTI", "UnlockVisualisationGuard", "WARNING -> no prior LockVisualisationGuard call");
				}

				// only set back when all locks are unlocked
				if ( this.visGuardLockCnt == 0)
				{
					VisualisationGuard.Enabled = visGuardLockState;
				}
			}
		}

		/// <summary>
		/// returns an array of the basic areaAttributes structs of all visible speech areas in the document.
		/// </summary>
		/// <returns>basic area attributes of all visible speech areas</returns>
		public virtual SmIaInternalTI.SBasicAreaAttributes[] GetSpeechAreas()
		{
			using(new TextDocumentLog("IInternalTI", "GetSpeechAreas"))
			{
				return this.GetAreas( false, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.All, false, true, false );
			}
		}

		/// <summary>
		/// Returns selected speech areas, skipping autotext at the beginning of selection
		/// </summary>
		/// <returns></returns>
		public virtual SmIaInternalTI.SBasicAreaAttributes[] GetSelectedSpeechAreas()
		{
			using(new TextDocumentLog("IInternalTI", "GetSelectedSpeechAreas"))
			{
				return this.GetAreas( true, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.All, false, false, true );
			}
		}

		/// <summary>
		/// Returns the first area fromm the current selection
		/// </summary>
		/// <param name="bForward"></param>
		/// <returns>the basic structure of the area</returns>
		public virtual SmIaInternalTI.SBasicAreaAttributes GetFirstAreaFromSelection(int bForward)
		{
			using(new TextDocumentLog("IInternalTI", "GetFirstAreaFromSelection", bForward))
			{
				Area tCurArea = (Area) this.GetCurrentArea(), tTmpArea;

				bool bStartInAutoText = tCurArea != null && tCurArea.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext && tCurArea.IsVisible() && this.SelectionStart > tCurArea.StartPosition;
				
				//Return cur area if it's a speech area, otherwise find one before or after it.
				if ( tCurArea == null || bStartInAutoText || !IsSpeechArea(tCurArea) || !tCurArea.IsVisible() )
				{
					tTmpArea = tCurArea;
					Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAreaCollection tColl = 
						this.GetAreas( 
								new AreaCollection.AreaFilterOptions( 
								Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.All, 
								true, 
								true, 
								bForward == 0 ? 
									  Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Left 
									: Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right,
								false, null )
						);

					if ( bForward != 0 )
					{
						if ( tTmpArea != null && tTmpArea.EndPosition == this.SelectionStart )
						{
							tTmpArea = null;
						}
						do
						{
							tCurArea = (Area) this.GetNextArea( tColl, tTmpArea, true, true );
							tTmpArea = tCurArea;
							bStartInAutoText = tCurArea != null && tCurArea.Type == Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext && tCurArea.IsVisible() && this.SelectionStart > tCurArea.StartPosition;
						}
						while( bStartInAutoText || (tCurArea != null && !IsSpeechArea(tCurArea) ) );

						if ( this.IsSelection() && tCurArea != null && tCurArea.StartPosition > this.SelectionEnd)
							tCurArea = null;
					}
					else
					{
						// filter list for direction "left"
						ArrayList list = null;
						CollectionToArrayList( tColl, out list );
						list.Reverse();

						tTmpArea = null;

						do
						{
							tCurArea = (Area) this.GetNextArea( list, tTmpArea, true, true );
							tTmpArea = tCurArea;		// shift the cur area into tTemp and get the next area ( locical before )
						} while( tCurArea != null && !IsSpeechArea(tCurArea) );

						if ( this.IsSelection() && tCurArea != null && tCurArea.EndPosition < this.SelectionStart )
							tCurArea = null;
					}
				}

				if(tCurArea==null)
				{
					SmIaInternalTI.SBasicAreaAttributes areaAttribs;
					InitBasicAreaAttributes( out areaAttribs );
					return areaAttribs;
				}
				else
				{
					SmIaInternalTI.SBasicAreaAttributes areaAttribs;
					this.FillBasicAreaAttributes( tCurArea, out areaAttribs );
					return areaAttribs;
				}
			}
		}

		/// <summary>
		/// returns a array of all basic areaAttributes structs of the speech areas following SelectionEnd:<br/>
		/// <ul>
		///		<li> SelectionStart == SelectionEnd (only cursor position) => the complete array </li>
		///		<li> SelectionStart != SelectionEnd (area(s) are selected) => the complete array of selected areas </li>
		/// </ul>
		/// </summary>
		/// <returns>basic areaAttributes</returns>
		public virtual SmIaInternalTI.SBasicAreaAttributes[] GetSpeechAreasFromSelection(int bForward, int iAdditionalAreas)
		{
			using(new TextDocumentLog("IInternalTI", "GetSpeechAreasFromSelection", bForward, iAdditionalAreas))
			{
				if(this.IsSelection())
				{
					SmIaInternalTI.SBasicAreaAttributes[] speechAreas = this.GetAreas( true, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.All, false, ( bForward == 0 ? false : true ), true );
					return speechAreas;
				}
				else
				{
					SmIaInternalTI.SBasicAreaAttributes[] speechAreas = this.GetAreas( true, bForward == 0 ? Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Left : Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right, false, ( bForward == 0 ? false : true ), ( bForward == 0 ? false : true ));
					return speechAreas;
				}
			}
		}

		/// <summary>
		/// returns the complete areaAttributes of a given speech area.
		/// </summary>
		/// <param name="a_rtId">id of area</param>
		/// <param name="a_iSplitMarkers">all markers where the areas were split</param>
		/// <param name="a_iSplitAreaIDs">all ids of the splitted areas</param>
		/// <returns>complete area attributes</returns>
		public virtual SmIaInternalTI.SAreaAttributes GetSpeechArea(int a_rtId, out int[] a_iSplitMarkers, out int[] a_iSplitAreaIDs)
		{
			using(new TextDocumentLog("IInternalTI", "GetSpeechArea", a_rtId))
			{
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo areaSplitInfo = null;
				SmIaInternalTI.SAreaAttributes areaAttribs = new SmIaInternalTI.SAreaAttributes();

				Area oArea = (Area) this.GetAndCheckSpeechArea(a_rtId, false);
				this.FillBasicAreaAttributes( oArea, out areaAttribs.m_stBasicAttributes );

				if( oArea.Type==Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation)
				{
					// collect area text from root area of (sub)dictation splits
					areaAttribs.m_sText = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea)oArea).GetText(out areaSplitInfo);
					areaAttribs.m_iSelectFrom = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea)oArea).SelectionStart;
					areaAttribs.m_iSelectTo = ((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea)oArea).SelectionEnd;

					if(areaSplitInfo==null)
					{
						a_iSplitMarkers = null;
						a_iSplitAreaIDs = null;
					}
					else
					{
						string tmpText = areaAttribs.m_sText;
						ArrayList tmpIDs = new ArrayList();
						ArrayList tmpMarkers = new ArrayList(areaSplitInfo.SplitMarkers);

						tmpIDs.Add( areaSplitInfo.AreaIDs[0]);
						for( int i=1; i<areaSplitInfo.AreaIDs.Length; ++i)
						{
							// recursive call to add more ids and markers- in case of subsplits
							this.FindSubSplits( areaSplitInfo.AreaIDs[i], tmpIDs, ref tmpText, tmpMarkers );
						}

						areaAttribs.m_sText = tmpText;
						a_iSplitMarkers = new int[ tmpMarkers.Count ];
						tmpMarkers.CopyTo( a_iSplitMarkers );
						a_iSplitAreaIDs = new int[ tmpIDs.Count ];
						tmpIDs.CopyTo( a_iSplitAreaIDs ) ;
					}
				}
				else
				{
					areaAttribs.m_sText = "";
					areaAttribs.m_iSelectFrom = -1;
					areaAttribs.m_iSelectTo = -1;
					a_iSplitMarkers = null;
					a_iSplitAreaIDs = null;
				}
				return areaAttribs;
			}
		}

		/// <summary>
		/// returns a basicArea struct of all areas after (iPosition) with overlapping with current selection :
		/// </summary>
		/// <returns>basic area attributes</returns>
		public virtual SmIaInternalTI.SBasicAreaAttributes[] GetSpeechAreasFromSelectionToEnd()
		{
			using(new TextDocumentLog("IInternalTI", "GetSpeechAreasFromSelectionToEnd"))
			{
				return this.GetAreas( true, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right, false, true, false );
			}
		}

		/// <summary>
		/// called for freeing unmanaged resources of the appliaction to prepare a unload
		/// </summary>
		public virtual void FreeResources()
		{
		}

		/// <summary>
		/// Returns the area at the current cursor position in attribute struct.<br/>
		/// if cursor position is not in the area, all attributes of m_stBasicAttributes will be invalide.
		/// </summary>
		/// <returns>AreaAttributes describing current area at cursor position</returns>
		public virtual SmIaInternalTI.SBasicAreaAttributes GetAreaAtCursorPosition()
		{
			using(new TextDocumentLog("IInternalTI", "GetAreaAtCursorPosition"))
			{
				SmIaInternalTI.SBasicAreaAttributes areaAttribs;
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition position = Zentevik.GALNENIA.SmIa.Editor.TextInterface.CursorPosition.Invalid;
				Area oArea = (Area) this.GetCurrentArea(ref position);

				if ( oArea != null )
				{
					TextSelection tmpSel = this.GetTextSelection( true );
					this.FillBasicAreaAttributes( oArea, out areaAttribs );
					tmpSel.Restore(); // get back selection
				}
				else
				{
					this.InitBasicAreaAttributes( out areaAttribs ); 
				}
				TextDocumentLog.MethodTrace("IInternalTI", "GetAreaAtCursorPosition", areaAttribs);
				return areaAttribs;
			}
		}

		/// <summary>
		/// html:
		/// <ul>
		/// <li>First object is always the dictation area (pre-existing, empty or newly created),
		///     with its id in <tt>id</tt></ul>
		/// <ul>
		/// <li>If the existing dictation was splitted, other pre-existing dictations are listed in
		///     dictations.<br/>
		///     Possibly those objects' sub-dictations were also splitted, then their sub-dictations are
		///     found in	e.g. <tt>dictations[2].child.after.dictations[0]</tt>
		/// </ul>
		/// @return all properties of the inserted object.
		/// </summary>
		public virtual int InsertDictationArea(out SmIaInternalTI.InsertCondition condition, out SmIaInternalTI.SAreaAttributes[] splittedAreas1, out SmIaInternalTI.SAreaAttributes[] splittedAreas2, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas1, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID)
		{
			using(new TextDocumentLog("IInternalTI", "InsertDictationArea"))
			{
				return this.InternalInsertArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation, out condition, out splittedAreas1, out splittedAreas2, out selectionSplitAreas1, out selectionSplitAreas2, out hybridAreaID, out hybridChildIDs, out nextAreaID ).Id;
			}
		}

		/// <summary>
		/// html:
		/// <ul>
		/// <li>First object is always the macro area (pre-existing, empty or newly created),
		///     with its id in <tt>id</tt></ul>
		/// <ul>
		/// <li>If the existing dictation was splitted, other pre-existing dictations are listed in
		///     dictations.<br/>
		///     Possibly those objects' sub-dictations were also splitted, then their sub-dictations are
		///     found in	e.g. <tt>dictations[2].child.after.dictations[0]</tt>
		/// </ul>
		/// @return all properties of the inserted object.
		/// </summary>
		public virtual int InsertMacro( out SmIaInternalTI.InsertCondition condition, string sPath, object metaData, string sName, int a_bLeadingBlank, int a_bTrailingBlank, int a_bFromSpeech, out SmIaInternalTI.SAreaAttributes[] splittedAreas1, out SmIaInternalTI.SAreaAttributes[] splittedAreas2, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas1, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID )
		{
			using(TextDocumentLog tTmpLog = new TextDocumentLog("IInternalTI", "InsertMacro", sPath, metaData, sName, a_bLeadingBlank, a_bTrailingBlank ) )
			{
				this.LockVisualisationGuard();
				try
				{

				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea new_autotext_area =  (Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea) this.InternalInsertArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext, out condition, out splittedAreas1, out splittedAreas2, out selectionSplitAreas1, out selectionSplitAreas2,
					out hybridAreaID, out hybridChildIDs, out nextAreaID );

				new_autotext_area.FromSpeech = !(a_bFromSpeech == 0);
				new_autotext_area.SetAutotext( sPath, metaData, sName, (a_bLeadingBlank == 0)?false:true, (a_bTrailingBlank == 0)?false:true );

				return new_autotext_area.Id;
				}
				finally
				{
					this.UnlockVisualisationGuard();
				}
			}
		}

		/// <summary>
		/// html:
		/// <ul>
		/// <li>First object is always the macro area (pre-existing, empty or newly created),
		///     with its id in <tt>id</tt></ul>
		/// <ul>
		/// <li>If the existing dictation was splitted, other pre-existing dictations are listed in
		///     dictations.<br/>
		///     Possibly those objects' sub-dictations were also splitted, then their sub-dictations are
		///     found in	e.g. <tt>dictations[2].child.after.dictations[0]</tt>
		/// </ul>
		/// @return all properties of the inserted object.
		/// </summary>
		public virtual int InsertMacroFromMemory( out SmIaInternalTI.InsertCondition condition, byte[] documentData, byte[] metaData, int a_bLeadingBlank, int a_bTrailingBlank, int a_bFromSpeech, out SmIaInternalTI.SAreaAttributes[] splittedAreas1, out SmIaInternalTI.SAreaAttributes[] splittedAreas2, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas1, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID )
		{
			using(TextDocumentLog tTmpLog = new TextDocumentLog("IInternalTI", "InsertMacro", a_bLeadingBlank, a_bTrailingBlank ) )
			{
				this.LockVisualisationGuard();
				try
				{

				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea new_autotext_area =  (Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea) this.InternalInsertArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext, out condition, out splittedAreas1, out splittedAreas2, out selectionSplitAreas1, out selectionSplitAreas2,
					out hybridAreaID, out hybridChildIDs, out nextAreaID );

				new_autotext_area.FromSpeech = !(a_bFromSpeech == 0);
				((Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces.IInternalAutotextArea) new_autotext_area ).SetAutotextFromMemory( documentData, metaData, (a_bLeadingBlank == 0)?false:true, (a_bTrailingBlank == 0)?false:true );

				return new_autotext_area.Id;
				}
				finally
				{
					this.UnlockVisualisationGuard();
				}
			}
		}

		/// <summary>
		/// Calls all necessary methods in order to insert an autotext as a string into the current document
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="sString"></param>
		/// <param name="a_bLeadingBlank"></param>
		/// <param name="a_bTrailingBlank"></param>
		/// <param name="a_bFromSpeech"></param>
		/// <param name="splittedAreas1"></param>
		/// <param name="splittedAreas2"></param>
		/// <param name="selectionSplitAreas1"></param>
		/// <param name="selectionSplitAreas2"></param>
		/// <param name="hybridAreaID"></param>
		/// <param name="hybridChildIDs"></param>
		/// <param name="nextAreaID"></param>
		/// <returns></returns>
		public virtual int InsertMacroFromString( out SmIaInternalTI.InsertCondition condition, string sString, int a_bLeadingBlank, int a_bTrailingBlank, int a_bFromSpeech, out SmIaInternalTI.SAreaAttributes[] splittedAreas1, out SmIaInternalTI.SAreaAttributes[] splittedAreas2, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas1, out SmIaInternalTI.SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID )
		{
			using(TextDocumentLog tTmpLog = new TextDocumentLog("IInternalTI", "InsertMacro", sString, a_bLeadingBlank, a_bTrailingBlank ) )
			{
				this.LockVisualisationGuard();
				try
				{

				Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea new_autotext_area =  (Zentevik.GALNENIA.SmIa.Editor.TextInterface.IAutotextArea) this.InternalInsertArea( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Autotext, out condition, out splittedAreas1, out splittedAreas2, out selectionSplitAreas1, out selectionSplitAreas2,
					out hybridAreaID, out hybridChildIDs, out nextAreaID );

				new_autotext_area.FromSpeech = !(a_bFromSpeech == 0);
				((Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces.IInternalAutotextArea) new_autotext_area ).SetAutotextFromString( sString, (a_bLeadingBlank == 0)?false:true, (a_bTrailingBlank == 0)?false:true );

				return new_autotext_area.Id;
				}
				finally
				{
					this.UnlockVisualisationGuard();
				}
			}
		}

		/// <summary>
		/// adds text at the current cursor position in the dictation-area.
		/// </summary>
		/// <param name="a_rdId">id of dictationarea</param>
		/// <param name="a_rsText">text to add</param>
		public virtual void AddText(int a_rdId, string a_rsText)
		{
			using(new TextDocumentLog("IInternalTI", "AddText", a_rdId, a_rsText))
			{
				Area oArea = GetAndCheckSpeechArea(a_rdId, true);
				((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea)oArea).ReplaceSelection( a_rsText );
			}
		}

		/// <summary>
		/// replaces a text within the speech area.
		/// </summary>
		/// <param name="a_rdId">use this id for checking if replace is still valid</param>
		/// <param name="a_rsText">text to replace with</param>
		/// <param name="a_iFrom">start range of new text</param>
		/// <param name="a_iTo">end range of new text</param>
		public virtual void ReplaceText(int a_rdId, string a_rsText, int a_iFrom, int a_iTo)
		{
			using(new TextDocumentLog("IInternalTI", "ReplaceText", a_rdId, a_rsText, a_iFrom, a_iTo))
			{
				Area oArea = GetAndCheckSpeechArea(a_rdId, true);
				((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea)oArea).SetTextFromTo( a_rsText, a_iFrom, a_iTo );
			}
		}

		/// <summary>
		/// clears the current selection.
		/// </summary>
		/// <param name="a_bRight">true if cursor should be placed at the end of selected area, <b>false</b> otherwise</param>
		/// <returns>success</returns>
		public virtual bool ClearSelection(bool a_bRight)
		{
			using(new TextDocumentLog("IInternalTI", "ClearSelection", a_bRight))
			{
				return ClearSelection(a_bRight?Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Right:Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Left);
			}
		}

		/// <summary>
		/// deletes the speech area with the id.
		/// </summary>
		/// <param name="a_rtId">id of the area</param>
		/// <param name="a_bDeleteText">also delete the enclosed text</param>
		public virtual void DeleteSpeechArea(int a_rtId, bool a_bDeleteText)
		{
			using(new TextDocumentLog("IInternalTI", "DeleteSpeechArea", a_rtId, a_bDeleteText))
				DeleteArea( a_rtId, a_bDeleteText );
		}

		/// <summary>
		/// returns the document's GUID as a string.
		/// The GUID is used to uniquely identify a document instance.
		/// It is loaded/saved along with the document.
		/// </summary>
		public virtual string GetGUID()
		{
			return this.Guid;
		}

		/// <summary>
		/// sets the document's GUID to the given string.<br/>
		/// The GUID is used to uniquely identify a document instance.
		/// It is loaded/saved along with the document.
		/// </summary>
		/// <param name="a_rsGUID">string value of the GUID</param>
		public virtual void SetGUID(string a_rsGUID)
		{
			this.Guid = a_rsGUID;
		}

		/// <summary>
		/// highlights an area.
		/// </summary>
		/// <param name="a_rtId">id of area to highlight</param>
		/// <param name="iStart">text range start</param>
		/// <param name="iEnd">text range end</param>
		public virtual void Highlight(int a_rtId, int iStart, int iEnd)
		{
			using(new TextDocumentLog("IInternalTI", "Highlight", a_rtId, iStart, iEnd ) )
			{
				Area oArea = (Area)GetArea(a_rtId);
				if(oArea==null)
				{
					TextDocumentLog.Trace("IInternalTI", "Highlight", "could not find area with id="+a_rtId.ToString(), SmIaErrorLevel.FatalError );
					throw new IaException("could not find area with id="+a_rtId.ToString());
				}
				if(oArea.Type==Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation)
				{
					((Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDictationArea)oArea).SelectFromTo( iStart, iEnd );
				}
				else
					oArea.Select();
			}
		}

		/// <summary>
		/// returns if text is currently selected.
		/// </summary>
		/// <returns>selection present</returns>
		public virtual bool IsSelected()
		{
			using(new TextDocumentLog("IInternalTI", "IsSelected"))
			{
				return IsSelection();
			}
		}

		/// <summary>
		/// stores the current selection.
		/// </summary>
		public virtual void StoreHighlighting()
		{
			using(new TextDocumentLog("IInternalTI", "StoreHighlighting"))
			{
				this.textSel.Store();
			}
		}

		/// <summary>
		/// returns the actual formatting strings for whitespaces (blank, tab, newline, paragraph).
		/// </summary>
		/// <param name="a_sBlank">formating string for blank</param>
		/// <param name="a_sTab">formating string for tab</param>
		/// <param name="a_sNewLine">formating string for newline</param>
		/// <param name="a_sParagraph">formating string for paragraph</param>
		public virtual void GetWhiteSpaces(out string a_sBlank, out string a_sTab, out string a_sNewLine, out string a_sParagraph)
		{
			using(new TextDocumentLog("IInternalTI", "GetWhiteSpaces"))
			{
				a_sBlank = this.FormatStrings[0];
				a_sTab = this.FormatStrings[1];
				a_sNewLine = this.FormatStrings[2];
				a_sParagraph = this.FormatStrings[3];
			}
		}
	
		/// <summary>
		/// hides an area.
		/// </summary>
		/// <param name="a_rtId">area id</param>
		public virtual void HideArea(int a_rtId)
		{
			using(new TextDocumentLog("IInternalTI", "HideArea", a_rtId))
			{
				this.LockVisualisationGuard();
				try
				{
					Area oArea = (Area)GetArea(a_rtId);
					if(oArea==null)
					{
						TextDocumentLog.Trace("IInternalTI", "HideArea", "could not find area with id="+a_rtId.ToString(), SmIaErrorLevel.FatalError );
						throw new IaException("could not find area with id="+a_rtId.ToString());
					}
					oArea.Show(false);
				}
				finally
				{
					this.UnlockVisualisationGuard();
				}
			}
		}

		/// <summary>
		/// returns if the highlighting (text selection) has changed.
		/// </summary>
		/// <returns>highlighting changed</returns>
		public virtual bool HasHighlightingChanged()
		{
			using(new TextDocumentLog("IInternalTI", "HasHighlightingChanged"))
			{
				return this.textSel.HasSelectionChanged();
			}
		}

		/// <summary>
		/// shows an area.
		/// </summary>
		/// <param name="a_rtId">id of area to show</param>
		public virtual void ShowArea(int a_rtId)
		{
			using(new TextDocumentLog("IInternalTI", "ShowArea", a_rtId))
			{
				this.LockVisualisationGuard();
				try
				{
					Area oArea = (Area)GetArea(a_rtId);
					if(oArea==null)
					{
						TextDocumentLog.Trace("IInternalTI", "ShowArea", "could not find area with id="+a_rtId.ToString(), SmIaErrorLevel.FatalError );
						throw new IaException("could not find area with id="+a_rtId.ToString());
					}
					oArea.Show(true);
				}
				finally
				{
					this.UnlockVisualisationGuard();
				}
			}
		}

		/// <summary>
		/// resets the current highlighting (text selection).
		/// </summary>
		/// <returns>success</returns>
		public virtual bool ResetHighlighting()
		{
			using(new TextDocumentLog("IInternalTI", "ResetHighlighting"))
			{
				this.textSel.Restore();
				return true;
			}
		}

		/// <summary>
		/// splits a dictation area at a given textposition.
		/// </summary>
		/// <param name="a_rdId">id of area to be split</param>
		/// <param name="iSplitposition">position to split at</param>
		/// <param name="a_iSplitMarkers">all markers where the area was split (including old markers)</param>
		/// <param name="a_iSplitAreaIDs">all ids of the splitted area (including old areas)</param>
		/// <returns>success</returns>
		public virtual bool SplitSpeechArea(int a_rdId, int iSplitposition, out int[] a_iSplitMarkers, out int[] a_iSplitAreaIDs)
		{
			using(new TextDocumentLog("IInternalTI", "SplitSpeechArea", a_rdId, iSplitposition) )
			{
				Zentevik.GALNENIA.SmIa.Editor.TextInterface.ISplitInfo splitInfo = null;
				splitInfo = this.SplitArea( a_rdId, iSplitposition, true );
				if( splitInfo==null)
				{
					a_iSplitMarkers = null;
					a_iSplitAreaIDs = null;
					return false;
				}
				else
				{
					a_iSplitMarkers = splitInfo.SplitMarkers;
					a_iSplitAreaIDs = splitInfo.AreaIDs;
				}
				return true;
			}
		}

		/// <summary>
		/// checks if the document is still valid.
		/// </summary>
		/// <remarks>
		/// Checks that speech areas with the same storyID do not overlap.
		/// </remarks>
		/// <returns>true if the document is still valid</returns>
		public bool CheckDocumentValidity()
		{
			using(new TextDocumentLog("IInternalTI", "CheckDocumentValidity"))
			{
				Hashtable tRangeListDict = new Hashtable();

				foreach( Area pArea in this.GetAreas( Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.Dictation, false ) )
				{
					OptimizedRanges tRange = (OptimizedRanges)tRangeListDict[pArea.StoryId];
					if( tRange == null )
					{
						tRange = new OptimizedRanges();
						tRangeListDict[pArea.StoryId] = tRange;
					}
					tRange.AddRange( pArea.StartPosition,  pArea.EndPosition );
				}

				foreach( OptimizedRanges ranges in tRangeListDict.Values )
				{
					if( ranges.HasIntersections( false ) )
					{
						return false;
					}
				}

				return true;
			}
		}

		/// <summary>
		/// returns left and right surrounding of current cursor position.
		/// </summary>
		/// <param name="maxWordsBefore">maximal count of words left of cursor</param>
		/// <param name="maxWordsAfter">maximal count of words right of cursor</param>
		/// <param name="leftData">array of left surrounding data (is allocated)</param>
		/// <param name="rightData">array of right surrounding data (is allocated)</param>
		public void GetCursorSurroundingsEx
		(
			int maxWordsBefore, int maxWordsAfter,
			out SmIaInternalTI.SSurroundingData[] leftData, 
			out SmIaInternalTI.SSurroundingData[] rightData
		)
		{
			using(new TextDocumentLog("IInternalTI", "GetCursorSurroundingsEx", maxWordsBefore, maxWordsAfter))
			{
				GetSurroundings( this.SelectionStart, this.SelectionEnd, maxWordsBefore, maxWordsAfter, out leftData, out rightData );
			}
		}

		/// <summary>
		/// returns left and right surrounding of areapositions.
		/// </summary>
		/// <param name="id">area id</param>
		/// <param name="maxWordsBefore">maximal count of words left of area</param>
		/// <param name="maxWordsAfter">maximal count of words right of area</param>
		/// <param name="leftData">array of left surrounding data (is allocated)</param>
		/// <param name="rightData">array of right surrounding data (is allocated)</param>
		public void GetAreaSurroundingsEx
		(
			int id,
			int maxWordsBefore, int maxWordsAfter,
			out SmIaInternalTI.SSurroundingData[] leftData,
			out SmIaInternalTI.SSurroundingData[] rightData
		)
		{
			using(new TextDocumentLog("IInternalTI", "GetAreaSurroundingsEx", id, maxWordsBefore, maxWordsAfter))
			{
				Area oArea = (Area)GetArea( id );
				if(oArea==null)
				{
					TextDocumentLog.Trace("IInternalTI", "GetAreaSurroundingsEx", "could not find area with id="+id.ToString(), SmIaErrorLevel.FatalError );
					throw new IaException("could not find area with id="+id.ToString());
				}

				GetSurroundings( oArea.StartPosition, oArea.EndPosition, maxWordsBefore, maxWordsAfter, out leftData, out rightData );
			}
		}

		/// <summary>
		/// returns the whole text from one area to another.
		/// </summary>
		/// <param name="fromId">area id of start area</param>
		/// <param name="toId">area id of end area</param>
		/// <param name="excludeTags">exclude/include tags and jumppoints</param>
		/// <returns>text</returns>
		public string GetTextBetweenAreasEx( int fromId, int toId, bool excludeTags )
		{
			using(new TextDocumentLog("IInternalTI", "GetTextBetweenAreasEx", fromId, toId, excludeTags))
			{
				String text = "";
				if ( !excludeTags )
				{
					return this.GetTextBetweenAreas( fromId, toId );
				}
				else
				{
					int start;
					int stop;
					if ( fromId == -1 )
					{
						start = 0;
					}
					else
					{
						start = ((Area)GetArea( fromId )).EndPosition;
					}
					if ( toId == -1 )
					{
						stop = Int32.MaxValue;
					}
					else
					{
						stop = ((Area)GetArea( toId )).StartPosition;
					}

					if ( start > stop )
					{
						int tmp = start;
						start = stop;
						stop = tmp;
					}

					SmIaInternalTI.SSurroundingData[] data = this.BuildSurroundingAreaStruct( start, stop );
					if ( data != null && data.Length > 0 )
					{
						for ( int i=0; i<data.Length; i++ )
						{
							if( data[i].type != SmIaInternalTI.SurroundingType.JumpPointStart
								&& data[i].type != SmIaInternalTI.SurroundingType.JumpPointEnd
								&& data[i].type != SmIaInternalTI.SurroundingType.JumpPointContainer )
							{
								text += data[i].text;
							}
						}
					}
				}
				return text;
			}
		}

		/// <summary>
		/// removes empty non-speech areas
		/// </summary>
		public void RemoveEmptyNonSpeechAreas()
		{
			using(new TextDocumentLog("IInternalTI", "RemoveEmptyNonSpeechAreas"))
			{
				ArrayList deletions = new ArrayList();
				foreach( Area area in this.areaCollection )
				{
					if(!IsSpeechArea(area.Type) && area.EndPosition-area.StartPosition==0)
						deletions.Add(area.Id);
				}

				foreach( int id in deletions )
				{
					DeleteArea(id, false);
				}
			}
		}

		/// <summary>
		/// Returns whether the cursor is in a valid voice command recognition area or not.
		/// </summary>
		/// <returns>True, if the cursor is in a valid voice command recognition area, false otherwise</returns>
		public bool IsCursorInValidEditorArea()
		{
			using(new TextDocumentLog("IInternalTI", "IsCursorInValidEditorArea" ))
			{
				return this.IsCursorInValidArea();
			}
		}

		/// <summary>
		/// Returns whether the visualisation is still running (after some DC).
		/// </summary>
		/// <returns>True, if visuslisation guard is running, false otherwise</returns>
		public bool IsVisGuardRunning()
		{
			using(new TextDocumentLog("IInternalTI", "IsVisGuardRunning" ))
			{
				return VisualisationGuard.IsRunning;
			}
		}

		/// <summary>
		/// Sets the format string used for paragraphs.
		/// </summary>
		/// <param name="paragraph">string for paragraph</param>
		public virtual void SetParagraphFormatString( string paragraph )
		{
			using(new TextDocumentLog("IInternalTI", "SetParagraphFormatString" ) )
			{
				this.formatStringTable[3] = paragraph;
			}
		}

		public virtual bool IsCursorInValidArea()
		{
			return true;
		}

		public virtual void GetActualCursorPosition(out int startPos, out int endPos)
		{
			startPos = endPos = -1;
		}

		public virtual void SetActualCursorPosition(int startPos, int endPos)
		{
		}




		 /// <summary>
		/// Will generate win32 calls to get user session id and process id
		/// </summary>
		/// <param name="sessionId"></param>
		/// <param name="processId"></param>
        public void GetProcessId(out int sessionId, out int processId)
        {
            processId = System.Diagnostics.Process.GetCurrentProcess().Id;
            ProcessIdToSessionId(processId, out sessionId);
        }

		/// <summary>
		/// Gets or set the currently process affintity mask
		/// </summary>
		public int ProcessAffinityMask
		{
			get 
			{
                return ((int)System.Diagnostics.Process.GetCurrentProcess().ProcessorAffinity);
            }
			set
			{
                System.Diagnostics.Process.GetCurrentProcess().ProcessorAffinity = new System.IntPtr(value);
			}
		}

		/// <summary>
		/// Gets the system affintity mask
		/// </summary>
		public int SystemAffinityMask
		{
			get 
			{
                int currProc = GetCurrentProcess();
                int tmpProcessMask;
                int sysMask;
                GetProcessAffinityMask(currProc, out tmpProcessMask, out sysMask);
                return sysMask;                
			}
		}
		/// <summary>
		/// win32 ProcessIdToSessionId 
		/// </summary>
		/// <param name="dwProcessId"></param>
		/// <param name="pSessionId"></param>
		/// <returns></returns>
		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern bool ProcessIdToSessionId(int dwProcessId, out int pSessionId);

		/// <summary>
		/// win32 GetProcessAffinityMask
		/// </summary>
		/// <returns></returns>
		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern int GetProcessAffinityMask(int hProcess, out int lpProcessAffinityMask, out int SystemAffinityMask);

		/// <summary>
		/// win32 GetCurrentProcess
		/// </summary>
		/// <returns></returns>
		[DllImport("kernel32.dll", SetLastError=true)]
		private static extern int GetCurrentProcess();


		#endregion

		#endregion


	}
}
