/*
 * Wraps a Word document object as a TextDocument. It keeps "areas" (regions marked by named
 * bookmarks) in the shared areaCollection, stores their attributes as fields inside the text,
 * moves the whole document to and from an XML byte array, and answers questions about the
 * selection, the surrounding text and area splits. Initialize stores the COM document, rebuilds
 * any bookmarks described by the metadata string, then runs Init, which scans all bookmarks into
 * areas, applies attribute fields and loads the format string. An attribute field's code holds
 * "bookmarkName;key=value;...": GetAreaAttributeFields collects one field per bookmark,
 * CheckForAreaAttributes copies them onto areas, and PrepareSave rewrites them before saving.
 * Document-wide values such as the id, GUID and format string live in custom document properties
 * reached through the string indexer.
 */
using System;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;

using Zentevik.GALNENIA.SmIaInternalTI;


namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	using Word = MsWord9;

	/// <summary>
	/// The attributes expose the class to COM with a dual class interface and a fixed ProgId, so
	/// COM clients can create it by name; the GUID has to stay the same for clients that already
	/// registered it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual), Guid("1E0AE151-8DE6-11d8-A869-0002A58642EC"), ProgId("SmIaWordDocument.WordDocument")]

	public class WordDocument : TextDocument
	{
        /// <summary>
        /// Created on first use by GetFactory; every area in this class is built through it.
        /// </summary>
        private WordFactory mFactory;

		/// <summary>
		/// Nesting depth of BeginChanging/EndChanging calls; Word screen updating is off while this
		/// is above zero.
		/// </summary>
		private int mChangingCounter;
		/// <summary>
		/// The wrapped COM document, set by Initialize and released (every reference) by
		/// FreeResources.
		/// </summary>
		private Word.Document mWordDoc;
        /// <summary>
        /// Selection snapshot created in the constructor without storing; StoreSelection,
        /// RestoreSelection and HasSelectionChanged all work on this one instance.
        /// </summary>
        private InternalWordSelection m_oStoredSelection;

        /// <summary>
        /// True only while Init runs; OnAreaNotInAreaCollection then returns new areas as they are
        /// instead of synchronising them.
        /// </summary>
        private bool m_bInitializing;
        /// <summary>
        /// When set, newly found area bookmarks are also returned without being synchronised or
        /// deleted (see OnAreaNotInAreaCollection).
        /// </summary>
        private bool m_bAvoidSynchronisationOfNewAreas;
        /// <summary>
        /// Attributes taken from the last deserialized memory blob; CheckForAreaAttributes applies
        /// them after the field values, and Init and SynchronizeAreaBookmarks clear them so they
        /// are applied only once.
        /// </summary>
        private AreaAttribute[] m_areaAttributesGotFromMemory;
	
		public WordDocument()
		{
            // The resolver is attached for the object's lifetime; FreeResources detaches it again.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler( ResolveEventHandler );
            m_oStoredSelection = (InternalWordSelection)GetTextSelection(false);
		}

        /// <summary>
        /// Answers assembly load requests by returning an assembly that is already loaded into the
        /// AppDomain whose FullName equals the requested name exactly. A request that differs only
        /// in version or culture text therefore does not match, and null tells the runtime the
        /// assembly could not be resolved.
        /// </summary>
        public System.Reflection.Assembly ResolveEventHandler(Object sender, ResolveEventArgs args)
        {
            System.Reflection.Assembly[] CurrentAssemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (System.Reflection.Assembly Assembly in CurrentAssemblies)
            {
                if (Assembly.FullName == args.Name)
                {
                    return Assembly;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a document through the Word COM add-in instead of directly: it looks up the
        /// add-in by ProgId, connects it, casts its Object to IDocumentFactory and lets that
        /// factory build the document for the given Word document and metadata. Every failure is
        /// logged and rethrown by the outer catch.
        /// </summary>
        static public ITextDocument CreateDocument(Object aWordDoc, Object metadata, String addinName)
		{
            using(SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "CreateDocument")) 
            {
                try
                {
                    Word.Document wordDoc = (Word.Document)aWordDoc;

                    string progId;

                    // A null add-in name falls back to the default ProgId; any other value,
                    // including an empty string, is used as given.
                    if (addinName == null)
                    {
                        progId = "SmIaWordDocumentAddin.Connect";
                    }
                    else
                    {
                        progId = addinName;
                    }

                    Office.COMAddIn addin;

                    // the document can have a different AddIn if the 
                    // user has switched the AddIn on it

                    try
                    {
                        // COMAddIns.Item takes its key by reference as an object, so the ProgId
                        // string is boxed first.
                        Object tmpObj = WordHelper.ToObj(ref progId);
                        addin = ((Word._Application)((Word._Document)wordDoc).Application).COMAddIns.Item(ref tmpObj);
                    }
                    catch (Exception exc)
                    {
                        String tmp = "Couldn´t find addin: " + progId + "; " + exc.ToString();
                        SmIaWordDocumentLog.MethodTrace("WordDocument", "CreateDocument", tmp);
                        // The lookup failure is logged in full but rethrown as an
                        // ApplicationException that only names the ProgId.
                        throw new ApplicationException("Couldn´t find addin: " + progId);
                    }
                    try
                    {
                        // A failure to connect is only logged; the code continues and relies on
                        // addin.Object below.
                        addin.Connect = true;
                    }
                    catch (Exception exc)
                    {
                        String tmp = "addin.Connect: " + exc.ToString();
                        SmIaWordDocumentLog.MethodTrace("WordDocument", "CreateDocument", tmp);
                    }

                    // A null Object ends in an ApplicationException; an Object that does not
                    // implement IDocumentFactory fails at the cast, and the outer catch logs and
                    // rethrows that exception.
                    Zentevik.GALNENIA.SmIa.Editor.TextInterface.IDocumentFactory documentFactory = (IDocumentFactory)addin.Object;

                    if (documentFactory == null)
                    {
                        String tmp = "Couldn't get DocumentFactory from Word";
                        SmIaWordDocumentLog.MethodTrace("WordDocument", "CreateDocument", tmp);
                        throw new ApplicationException("Couldn't get DocumentFactory from Word");
                    }

                    Zentevik.GALNENIA.SmIa.Editor.TextInterface.ITextDocument textDocument = documentFactory.NewDocument(aWordDoc, metadata);
                    // The factory and add-in references are released once the document exists; the
                    // returned document itself is handed to the caller unreleased.
                    Marshal.ReleaseComObject(documentFactory);
                    Marshal.ReleaseComObject(addin);

                    return textDocument;
                }
                catch (Exception e)
                {
                    SmIaWordDocumentLog.Trace("SmIaWordDocument", "CreateDocument", e.ToString(), SmIaErrorLevel.Error);
                    throw;
                }
            }
		}

        /// <summary>
        /// Unsubscribing works because a delegate built from the same instance method compares
        /// equal to the one added in the constructor.
        /// </summary>
        public override void FreeResources()
        {
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler( ResolveEventHandler );
            // ReleaseComObject returns the remaining reference count, so looping until zero drops
            // every runtime reference to the document; afterwards WordDoc is null and members that
            // use it must not be called.
            if (mWordDoc != null)
            {
                while (Marshal.ReleaseComObject(mWordDoc) != 0) { };
                mWordDoc = null;
            }
        }
    
		/// <summary>
		/// Stores the document, logs the runtime and host executable versions, turns a non-empty
		/// metadata string into AreaData through LoadMetaData, and then runs Init with a full scan.
		/// It returns true whenever no exception escapes.
		/// </summary>
		public override bool Initialize(Object aWordDoc, Object metadata)
		{
			mWordDoc = (Word.Document)aWordDoc;
            try
            {
                // The version is read from the running executable's file info; any failure here is
                // swallowed so that logging cannot stop initialisation.
                SmIaWordDocumentLog.Trace("SmIaWordDocument", "CreateDocument", "CLR: " + System.Environment.Version.ToString() + ", MSWord Version: V" + FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath).FileVersion, SmIaErrorLevel.Info);
            }
            catch (Exception e)
            { }

			AreaData[] data = null;
            // Only a non-empty string is parsed; metadata of any other type, or an empty string,
            // leaves data null and Init adds no bookmarks.
            if( (metadata != null) && (metadata is String) && ((String)metadata).Length > 0 )
            {
                LoadMetaData( (String)metadata, out data );
            }
			Init(true, data);

			return true;
		}		

		/// <summary>
		/// Rebuilds the area state. It first turns off Word's smart cut and paste, so that Word
		/// does not add or remove spaces around cut or pasted text and move the positions areas
		/// depend on. It then adds one bookmark per AreaData entry, and when scanDocument is true
		/// it registers every area found, applies attribute fields and memory attributes, and loads
		/// the format string.
		/// </summary>
		private void Init(bool scanDocument, AreaData[] data = null) 
		{
            ((Word._Application)((Word._Document)WordDoc).Application).Options.SmartCutPaste = false;

			try 
			{
                // The flag is set inside the try so that the finally clears it even if a step
                // throws.
                m_bInitializing = true;

				if(data!=null) 
				{
                    if (((object)data).ToString() != string.Empty)
                    {
                        foreach (AreaData d in data)
                        {
                            // The bookmark name is composed from the area type, the area id and
                            // this document's Id; the range from..to is clamped to the document
                            // end by GetRange.
                            WordArea.AreaBookmarkName bmkName = new WordArea.AreaBookmarkName("");
                            bmkName.Type = d.type;
                            bmkName.IntAreaID = d.id;
                            bmkName.DocumentId = Id;
                            Object tmpObj = GetRange(d.from, d.to);
                            Word.Bookmark oBmk = ((Word._Document)WordDoc).Bookmarks.Add(bmkName.BookmarkName, ref tmpObj);
                        }
                    }
				}
				if(scanDocument) 
				{
                    // Areas found in the document but not yet in the collection are added, and
                    // areaIdCounter is raised past their ids.
                    foreach (WordArea a in GetAreas(AreaType.All, false))
                    {
                        if (!a.InAreaCollection)
                        {
                            areaCollection.Add(a);

                            // make sure next Id isn't already used 
                            if (a.Id > areaIdCounter)
                            {
                                areaIdCounter = a.Id + 1;
                            }
                        }
                    }
                    // Applies attribute fields in the main text to areas looked up by name, then
                    // memory attributes; clearing the memory copy afterwards keeps later
                    // synchronisations from applying it again.
                    CheckForAreaAttributes(((Word._Document)WordDoc).Range(), null);
                    m_areaAttributesGotFromMemory = null;

                    // always read format string
                    LoadFormatString();
				}
			}
			finally 
			{
                m_bInitializing = false;
			}
		}

        internal bool AvoidSynchronisationOfNewAreas 
        {
            get { return m_bAvoidSynchronisationOfNewAreas; }
            set { m_bAvoidSynchronisationOfNewAreas = value; }
        }

		/// <summary>
		/// Turns a bookmark that is not yet in the collection into an area created with id 0.
		/// Invalid areas are deleted and give null; during Init, or while synchronisation is
		/// suppressed, the area is returned unchanged. Outside those times, Dictation areas are
		/// deleted and give null, while every other type is renamed with a fresh id through
		/// SynchronizeAreaBookmarks.
		/// </summary>
		internal Area OnAreaNotInAreaCollection(WordArea.AreaBookmarkName bmkName, Word.Bookmark oBmk)
		{
            // New Area found

            WordArea area = (WordArea)GetFactory().NewArea(0, bmkName.Type, this, oBmk);

            if (!area.IsValid)
            {
                area.Delete(false);
                return null;
            }

            if (m_bInitializing || m_bAvoidSynchronisationOfNewAreas)
            {
                return area;
            }

            if (bmkName.Type == AreaType.Dictation)
            {
                area.Delete(false);
            }
            else
            {
                // A one-entry table keyed by bookmark name limits the synchronisation to this
                // area; true asks for a new id.
                Hashtable newAreas = new Hashtable(1);
                newAreas.Add(bmkName.BookmarkName, area);

                // Sonderbehandlung für Bookmarks die im drin und draußen lebenden Teil des Textes bestehen
                SynchronizeAreaBookmarks(area.Range, true, newAreas);

                return area;
            }
            return null;
		}

        /// <summary>
        /// Collects attribute fields, keyed by the bookmark name stored in their data, into the
        /// given table or a new one. A null range recurses into every story range with the same
        /// table, so duplicates are found across headers, footers and the main text. When a second
        /// field names the same bookmark, one of the two is deleted from the document and the table
        /// keeps the other. The table therefore holds at most one field per bookmark.
        /// </summary>
        private Hashtable GetAreaAttributeFields(Word.Range oRng = null, Hashtable oHashToUse = null)
        {
            Hashtable alreadyExistingFields = oHashToUse;
            if (oHashToUse == null)
            {
                 alreadyExistingFields = new Hashtable();
            }
            if (oRng == null) 
            {
                // Passing the shared table to each recursive call lets a field in one story be
                // compared with a field already found in another story.
                foreach (Word.Range range in GetRanges())	// must be in this way because otherwise the attribute fields in the header are not collected (one of the headers or footers are open during runtime)
                {
                    GetAreaAttributeFields( range, alreadyExistingFields );
                }
            }
            else
            {
                foreach (Word.Field oFld in oRng.Fields)
                {
                    // Both ADDIN fields (data in Field.Data) and SET fields (data between quotes
                    // in the code) count as attribute fields; GetEncodedAttributeString reads
                    // either kind.
                    if (oFld.Type == Word.WdFieldType.wdFieldAddin || oFld.Type == Word.WdFieldType.wdFieldSet)
                    {
                        string[] fieldDataItems = GetEncodedAttributeString(oFld).Split(";".ToCharArray());
                        // An empty first item is only logged; AreaBookmarkName validation below
                        // decides whether the field is used.
                        if (fieldDataItems[0] == "")
                            Log(SmIaErrorLevel.Warn, "Attribute field does not comply to IA format");

                        WordArea.AreaBookmarkName bookmark = new WordArea.AreaBookmarkName(fieldDataItems[0]);
                        Log(SmIaErrorLevel.Info, "AreaAttributes: checking bmk " + bookmark.BookmarkName);
                        if (bookmark.Valid)
                        {
                            // A second field for the same bookmark: the bookmark is looked up in
                            // the story that holds the field, and the duplicates are resolved
                            // against its range.
                            if (alreadyExistingFields.Contains(bookmark.BookmarkName))
                            {
                                Word.Bookmark areaBmk = null;
                                if (GetRange(oFld.Code.StoryType).Bookmarks.Exists(bookmark.BookmarkName))
                                {
                                    string bmkName = bookmark.BookmarkName;
                                    Object tmpObj = WordHelper.ToObj(ref bmkName);
                                    areaBmk = GetRange(oFld.Code.StoryType).Bookmarks.Item(ref tmpObj);
                                }
                                Word.Field firstFld = (Word.Field)alreadyExistingFields[bookmark.BookmarkName];
                                // With no bookmark, both fields are orphans: both are deleted and
                                // the key removed, so a third field with that name would later be
                                // added as if it were the first.
                                if (areaBmk == null)
                                {
                                    Log(SmIaErrorLevel.Warn, string.Format("Found orphaned area attribute fields. Deleting them... (field1: {0}, field2: {1})", WordHelper.FieldToString(oFld), WordHelper.FieldToString(firstFld)));
                                    firstFld.Delete();
                                    oFld.Delete();
                                    alreadyExistingFields.Remove(bookmark.BookmarkName);
                                }
                                else
                                {
                                    Word.Range areaBmkRange = areaBmk.Range;
                                    // "Inside" means the field code starts after the bookmark
                                    // start and no later than its end: for a bookmark 10..50, a
                                    // field at 10 is outside and one at 50 is inside.
                                    bool fieldInsideAreaBmk = areaBmkRange.Start < oFld.Code.Start && oFld.Code.Start <= areaBmkRange.End;
                                    bool existingFieldInsideAreaBmk = areaBmkRange.Start < firstFld.Code.Start && firstFld.Code.Start <= areaBmkRange.End;
                                    // Order of preference: the new field is kept if it is inside,
                                    // even when both are; otherwise an inside existing field is
                                    // kept; otherwise the one nearer the bookmark start wins. With
                                    // a bookmark start of 100, a new field at 130 (distance 30)
                                    // and an existing one at 90 (distance 10), the new one is
                                    // deleted; on equal distances the existing one goes.
                                    if (fieldInsideAreaBmk)
                                    {
                                        Log(SmIaErrorLevel.Warn, string.Format("Found duplicate area attribute fields. At least one is inside the area (Area range: {2},{3}) Deleting the other one... (0) (deleted field: {0}, kept field: {1}",
                                            WordHelper.FieldToString(firstFld),
                                            WordHelper.FieldToString(oFld), areaBmkRange.Start, areaBmkRange.End));
                                        firstFld.Delete();
                                        alreadyExistingFields[bookmark.BookmarkName] = oFld;
                                    }
                                    else if (existingFieldInsideAreaBmk)
                                    {
                                        Log(SmIaErrorLevel.Warn, string.Format("Found duplicate area attribute fields. At least one is inside the area (Area range: {2},{3}) Deleting the other one... (1) (deleted field: {0}, kept field: {1}",
                                            WordHelper.FieldToString(oFld),
                                            WordHelper.FieldToString(firstFld), areaBmkRange.Start, areaBmkRange.End));
                                        oFld.Delete();
                                    }
                                    else
                                    {
                                        int info = System.Math.Abs(oFld.Code.Start - areaBmkRange.Start);
                                        int firstInfo = System.Math.Abs(firstFld.Code.Start - areaBmkRange.Start);
                                        if (info > firstInfo)
                                        {
                                            Log(SmIaErrorLevel.Warn, string.Format("Found duplicate area attribute fields. None or both are inside the area (Area range: {2},{3}) Deleting the one with the higher distance (0) (deleted field: {0}, kept field: {1}" ,
                                                WordHelper.FieldToString(oFld), 
                                                WordHelper.FieldToString(firstFld), areaBmkRange.Start, areaBmkRange.End));
                                            oFld.Delete();
                                        }
                                        else
                                        {
                                            Log(SmIaErrorLevel.Warn, string.Format("Found duplicate area attribute fields. None or both are inside the area (Area range: {2},{3}) Deleting the one with the higher distance (1) (deleted field: {0}, kept field: {1}" ,
                                                WordHelper.FieldToString(oFld),
                                                WordHelper.FieldToString(firstFld), areaBmkRange.Start, areaBmkRange.End));
                                            firstFld.Delete();
                                            alreadyExistingFields[bookmark.BookmarkName] = oFld;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                alreadyExistingFields.Add(bookmark.BookmarkName, oFld);
                            }
                        }
                    }
                }
            }

            return alreadyExistingFields;
        }

        /// <summary>
        /// Returns the raw "name;key=value;..." text, or an empty string for field types that carry
        /// no attributes. For SET fields this is the text between the quotes written by
        /// CreateAreaAttributeField.
        /// </summary>
        private string GetEncodedAttributeString(Word.Field oFld)
        {
            if (oFld.Type == Word.WdFieldType.wdFieldAddin)
                return oFld.Data;
            else if (oFld.Type == Word.WdFieldType.wdFieldSet)
                return Zentevik.GALNENIA.SmIa.Common.Helper.GetContentBetweenQuotas(oFld.Code.Text);
            else return string.Empty;
        }

        /// <summary>
        /// Copies attribute values from fields in the range onto their areas. Areas are looked up
        /// in oAreas when it is given, otherwise in the collection by bookmark name. Fields whose
        /// area cannot be found are deleted. WordJumpPoint.AttributeLock is held for the whole run
        /// and released in the finally, even when decoding throws.
        /// </summary>
        internal void CheckForAreaAttributes(Word.Range oRng, Hashtable oAreas)
		{
            try
            {
                WordJumpPoint.AttributeLock = true;
                // Gathering the fields also deletes duplicate and orphaned fields, so the document
                // may change before any attribute is read.
                Hashtable allAttributes = GetAreaAttributeFields(oRng);

                Word.Field oFld;
                foreach (Word.Field oFld_loopVariable in allAttributes.Values)
                {
                    oFld = oFld_loopVariable;
                    string encodedAttrString = GetEncodedAttributeString(oFld);
                    string bookmarkName = "";
                    Hashtable attributes = null;
                    Log(SmIaErrorLevel.Info, "AreaAttributes: checking bmk " + bookmarkName);
                    // A field whose first item is not a valid area bookmark name returns false and
                    // is left untouched; a malformed key/value part throws and ends the whole
                    // loop.
                    if (DecodeAreaAttributeString(encodedAttrString, ref bookmarkName, ref attributes))
                    {
                        Log(SmIaErrorLevel.Info, "AreaAttributes: bmk valid");
                        WordArea area = FindAreaInHashTableOrCache(bookmarkName, oAreas);
                        if (area == null)
                        {
                            Log(SmIaErrorLevel.Warn, string.Format("Found orphaned area attribute field. Deleting it... ({0})", WordHelper.FieldToString(oFld)));
                            oFld.Delete();
                        }
                        else
                        {
                            Log(SmIaErrorLevel.Info, "AreaAttributes: area found");
                            foreach (DictionaryEntry entry in attributes)
                            {
                                area[entry.Key.ToString()] = entry.Value.ToString();
                            }
                        }
                    }
                }

                // hack because AreaAttribute is saved with the task by workspaceresult
                if (m_areaAttributesGotFromMemory != null)
                {
                    // These are applied after the field values, so for the same area and attribute
                    // name the value from memory wins.
                    foreach (AreaAttribute areaAttribute in m_areaAttributesGotFromMemory)
                    {
                        WordArea area = FindAreaInHashTableOrCache(areaAttribute.BookmarkName, oAreas);
                        if (area != null)
                        {
                            area[areaAttribute.AttributeName] = areaAttribute.AttributeValue;
                        }
                    }
                }
            }
            finally 
            {
                WordJumpPoint.AttributeLock = false;
            }
        }

        /// <summary>
        /// Parses "name;key=value;key=value;". The text is split on ';' and the first item must be
        /// a valid area bookmark name, or the method returns false and leaves both ref values
        /// unchanged. Each later item is split at its first '=' only, so "a=b=c" gives key "a" and
        /// value "b=c". Empty items, such as the one after a trailing ';', are skipped, later
        /// duplicates overwrite earlier ones, and a non-empty item without '=' throws
        /// ApplicationException.
        /// </summary>
        private bool DecodeAreaAttributeString(string areaAttributeString, ref string bookmarkName, ref Hashtable attributes)
        {
            string[] fieldDataItems = areaAttributeString.Split(";".ToCharArray());
            WordArea.AreaBookmarkName bookmark = new WordArea.AreaBookmarkName(fieldDataItems[0]);
            Log(SmIaErrorLevel.Info, "AreaAttributes: checking bmk " + fieldDataItems[0]);
            if (bookmark.Valid)
            {
                Log(SmIaErrorLevel.Info, "AreaAttributes: bmk valid");
                bookmarkName = bookmark.BookmarkName;
                attributes = new Hashtable();
                bool skippedFirstField = true;
                foreach (string attributeSet in fieldDataItems)
                {
                    if (skippedFirstField)
                    {
                        skippedFirstField = false;
                    }
                    else
                    {
                        string[] attributeParts = attributeSet.Split("=".ToCharArray(), 2);
                        if (attributeParts.Length == 2)
                        {
                            Log(SmIaErrorLevel.Info, "AreaAttributes: attribute added: key: " + attributeParts[0] + " value: " + attributeParts[1]);
                            attributes[attributeParts[0]] = attributeParts[1];
                        }
                        else if (Strings.Len(attributeSet) != 0)
                        {
                            Log(SmIaErrorLevel.Error, "Attributes for Area " + bookmark.BookmarkName + " (id:" + bookmark.AreaID + ") are not formatted right (fieldData:'" + areaAttributeString + "')");
                            throw new ApplicationException("Attributes for Area " + bookmark.BookmarkName + " (id:" + bookmark.AreaID + ") are not formatted right (fieldData:'" + areaAttributeString + "')");
                        }
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Inverse of DecodeAreaAttributeString: name, then one "key=value;" per entry. Keys must
        /// not contain '=' and neither keys nor values may contain ';', or decoding splits them
        /// differently. Hashtable order is unspecified, so the order of the pairs varies.
        /// </summary>
        private string EncodeAreaAttributeString(string bookmarkName, Hashtable attributes)
        {
            System.Text.StringBuilder fieldCode = new System.Text.StringBuilder("");

            fieldCode.Append(bookmarkName + ";");
            foreach (DictionaryEntry entry in attributes)
            {
                fieldCode.AppendFormat("{0}={1};", entry.Key, entry.Value);
            }

            return fieldCode.ToString();
        }

        /// <summary>
        /// Collects the attribute fields of every story range (which also removes duplicates) and
        /// deletes each one; a delete that fails is logged as already deleted and the loop goes on.
        /// </summary>
        internal void DeleteAreaAttributes(Word.Range rng)
		{
            string functionName = "WordDocument";
            string methodName = "RemoveAreaAttributes";
            SmIaWordDocumentLog.MethodTrace(functionName, methodName, rng);

            Hashtable allAttributes = GetAreaAttributeFields();

            Word.Field oFld;
            foreach (Word.Field oFld_loopVariable in allAttributes.Values)
            {
                oFld = oFld_loopVariable;
                try
                {
                    oFld.Delete();
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Info, "Field already deleted");
                }
            }
		}

        /// <summary>
        /// With a null table the area is looked up in the collection by bookmark name; otherwise
        /// only the table is consulted, and a missing key gives null.
        /// </summary>
        private WordArea FindAreaInHashTableOrCache(string bookmarkName, Hashtable oAreas)
        {
            if (oAreas == null)
            {
                return this.GetArea(bookmarkName);
            }
            else
            {
                return (WordArea)oAreas[bookmarkName];
            }
        }

		/// <summary>
		/// The factory is created once and reused.
		/// </summary>
		public override Factory GetFactory()
		{
            if (mFactory == null)
            {
                mFactory = new WordFactory();
            }
			return mFactory;
		}

        /// <summary>
        /// Reads the text between the positions, clamped to the document end by GetRange, through
        /// WordHelper.AntiProtectionGetText; errors are logged and rethrown.
        /// </summary>
        protected override string GetRawText(int startPos, int endPos)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetRawText", startPos, endPos)) 
            {
                try
                {
                    return WordHelper.AntiProtectionGetText(GetRange(startPos, endPos));
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in GetRawText: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Serialises the document as XML: one RangeDataElement per story range, holding that
        /// story's RTF, its bookmarks and its story type, plus the area attributes. metaData is
        /// always returned as null.
        /// </summary>
        public override void SaveToMemory(out byte[] documentData, out byte[] metaData)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "SaveToMemory")) {
            
                DocumentMemoryRepresentation data = new DocumentMemoryRepresentation();

                // Count - 1 + 1 is simply Count: one slot per story range.
                data.DataElements = new RangeDataElement[GetRanges().Count - 1 + 1];
                try
                {
                    data.AreaAttributes = CollectAreaAttributes(); // needs to be collected before range rtf data so that the fields are not required by saving the rtf

                    int n = 0;
                    foreach (Word.Range range in GetRanges())
                    {
                        data.DataElements[n] = SaveRangeToMemory(range);
                        data.DataElements[n].StoryType = (int)range.StoryType;
                        n++;
                    }
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(data.GetType());
                    MemoryStream stream = new MemoryStream();
                    xmlSerializer.Serialize(stream, data);
                    documentData = stream.ToArray();
                    metaData = null;
                }
                catch (COMException e)
                {
                    // This COM error code, which the log describes as Word running out of memory,
                    // is turned into an SmIaWordException with a fixed code; other COM errors are
                    // rethrown unchanged.
                    if (e.ErrorCode == -2146823176)
                    {
                        Log(SmIaErrorLevel.Error, "Winword has not sufficient memory to complete the operation" + e.ToString());
                        throw new SmIaWordException(-2144206247);
                    }
                    else
                    {
                        Log(SmIaErrorLevel.Error, "Exception in SaveToMemory: " + e.ToString());
                        throw;
                    }
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in SaveToMemory: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Flattens every area in the collection into one (bookmark name, attribute name, value)
        /// record per attribute; areas without attributes add nothing.
        /// </summary>
        private AreaAttribute[] CollectAreaAttributes()
        {
            ArrayList result = new ArrayList();

            foreach (WordArea area in areaCollection)
            {
                foreach (string attributeName in area.AttributeNames)
                {
                    AreaAttribute attribute = new AreaAttribute();

                    attribute.BookmarkName = area.BookmarkName;
                    attribute.AttributeName = attributeName;
                    attribute.AttributeValue = area[attributeName];

                    result.Add(attribute);
                }
            }

            return (AreaAttribute[])result.ToArray(typeof(AreaAttribute));
        }

        /// <summary>
        /// Captures one story range as RTF through the clipboard, because Range.Copy only puts the
        /// content there. The user's clipboard is read first and written back afterwards; failures
        /// on the way back are ignored. Bookmark positions are stored relative to the range start
        /// so that they can be replayed at any offset.
        /// </summary>
        private RangeDataElement SaveRangeToMemory(Word.Range oRange)
        {
            IDataObject saveClpbrd = DataObjectSerializer.DataObjectFromClipboard();
            oRange.Copy();
            int offset = oRange.Start;

            //Save bookmarks
            RangeDataElement memData = new RangeDataElement();
            memData.MetaData = new BookmarkInfo[oRange.Bookmarks.Count - 1 + 1];
            int i = 0;
            foreach (Word.Bookmark oBmk in oRange.Bookmarks)
            {
                BookmarkInfo bmk = new BookmarkInfo();

                // For a range starting at 200, a bookmark at 230..260 is stored as 30..60.
                bmk.Start = oBmk.Start - offset;
                bmk.End = oBmk.End - offset;
                bmk.Name = oBmk.Name;

                // A bookmark that fails this check leaves a null slot, since i advances for every
                // bookmark; MetaData can therefore contain nulls.
                if (bmk.Start >= 0 && bmk.End <= oRange.End)
                {
                    // skip bookmarks that aren't fully inside the current range
                    // they are not relevant as long as we treat every range seperate
                    memData.MetaData[i] = bmk;
                }
                i++;
            }
            
            // Save text (RTF!)
            
            memData.DocData = (String)DataObjectSerializer.DataObjectFromClipboard().GetData(DataFormats.Rtf);

            // Restore the clipboard
            // This is important as long as we automatically restore the last object 
            // from the clipboard in CopyRange.

            // There might be Exceptions because of insufficient memory here too.
            try
            {
                DataObjectSerializer.DataObjectToClipboard(saveClpbrd);
            }
            catch (Exception e)
            { }

            return memData;
		}

        /// <summary>
        /// Rebuilds the document from SaveToMemory output. Deserialising also keeps the stored
        /// attributes for later. The area collection is emptied, each element's RTF and bookmarks
        /// are pasted back into the story range of its recorded type, and Init(true) rescans the
        /// bookmarks and applies attribute fields and the stored attributes.
        /// </summary>
        public override void LoadFromMemory(ref byte[] documentData, ref byte[] metaData)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "LoadFromMemory")) {
                try
                {
                    DocumentMemoryRepresentation data = DeserializeDocumentData(documentData);
                    ((WordAreaCollection)this.areaCollection).Clear();
                    for (int n = 0; n <= data.DataElements.Length - 1; n++)
                    {
                        RangeDataElement dataElement = data.DataElements[n];
                        Word.Range range = null;
                        try
                        {
                            range = ((Word._Document)WordDoc).StoryRanges.Item((Word.WdStoryType)dataElement.StoryType);
                        }
                        catch (COMException e)
                        {
                            // A story type this Word instance cannot return (this COM error code)
                            // is logged and skipped; any other COM error aborts the load.
                            if (e.ErrorCode == -2146822347)
                            {
                                Log(SmIaErrorLevel.Warn, string.Format("A document with an unknown StoryRange({0}) was loaded (properly it was saved with a higher word version). Ignoring this part of the document.", dataElement.StoryType));
                            }
                            else
                            {
                                throw;
                            }
                        }
                        if (range != null)
                            LoadRangeFromMemory(range, dataElement, false, false);
                    }
                    Init(true);
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in LoadFromMemory: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Deserialises the XML produced by SaveToMemory. Format versions above 99 are refused with
        /// an IaException, and the stored area attributes are kept in m_areaAttributesGotFromMemory
        /// for the next CheckForAreaAttributes.
        /// </summary>
        internal DocumentMemoryRepresentation DeserializeDocumentData(byte[] documentData)
        {
            MemoryStream stream = new MemoryStream(documentData);
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DocumentMemoryRepresentation));
            DocumentMemoryRepresentation data = (DocumentMemoryRepresentation)xmlSerializer.Deserialize(stream);

            if (data.Version > 99) // check format version
            {
                throw new IaException("This document was created with a newer version and cannot be opened!");
            }

            m_areaAttributesGotFromMemory = data.AreaAttributes; // hack because AreaAttribute is saved with the task by workspaceresult

            return data;
        }

        /// <summary>
        /// Pastes one RangeDataElement over oRange through the clipboard, then recreates its
        /// bookmarks at positions shifted by the range start. When bFilterUnwantetAreas is true,
        /// bookmarks with valid area names of type Command, Dictation or TOC are not recreated. The
        /// clipboard keeps the pasted RTF afterwards.
        /// </summary>
        internal void LoadRangeFromMemory(Word.Range oRange, RangeDataElement dataElement, bool bFilterUnwantetAreas, bool bGiveNewAreaIds)
        {

            DataObject saveClpbrd = new DataObject();
            saveClpbrd.SetData(DataFormats.Rtf, dataElement.DocData);

            int offset = oRange.Start;

            DataObjectSerializer.DataObjectToClipboard(saveClpbrd);

            // Restore formatted text
            oRange.Paste();
            foreach (Word.Field oFld in oRange.Fields)
            {
                // Field codes that contain "IA_JP" and start with lowercase "ref" lose their first
                // four characters, so "ref IA_JP..." becomes "IA_JP...".
                if (oFld.Code.Text.IndexOf("IA_JP") > -1 && oFld.Code.Text.StartsWith("ref"))
                    oFld.Code.Text = oFld.Code.Text.Remove(0, 4);
            }

            BookmarkInfo[] bookmarks = dataElement.MetaData;

            for (int i = 0; i <= bookmarks.Length - 1; i++)
            {
                BookmarkInfo bookmark = bookmarks[i];
                WordArea.AreaBookmarkName oBmkName = new WordArea.AreaBookmarkName(bookmark.Name);
                string bmkToPass = bookmark.Name;

                if (oBmkName.Valid)
                {
                    oBmkName.DocumentId = Id;
                    if (bFilterUnwantetAreas)
                    {
                        if (oBmkName.Type == AreaType.Command || oBmkName.Type == AreaType.Dictation || oBmkName.Type == AreaType.TOC)
                        {
                            bmkToPass = null;
                        }
                    }
                }

                if (bmkToPass != null)
                {
                    // Relative positions are turned back into absolute ones: with an offset of
                    // 500, a stored 30..60 becomes 530..560.
                    Object tmpObj = GetRange(bookmark.Start + offset, bookmark.End + offset);
                    Word.Bookmark oBmk = ((Word._Document)WordDoc).Bookmarks.Add(bmkToPass, ref tmpObj);
                }
            }
		}

		/// <summary>
		/// Looks a bookmark up by name; Word raises a COM error when no bookmark with that name
		/// exists.
		/// </summary>
		internal Word.Bookmark GetBmk(string sBookmarkName)
		{
            Object tmpObj = WordHelper.ToObj(ref sBookmarkName);
			return ((Word._Document)WordDoc).Bookmarks.Item(ref tmpObj);
		}

        internal Word.StoryRanges GetRanges() 
        {
            return ((Word._Document)WordDoc).StoryRanges;
        }

		/// <summary>
		/// The whole main text story, passed through WordHelper.PrepareRange like every range this
		/// class hands out.
		/// </summary>
		internal Word.Range GetRange()
		{
			Object oMissing = System.Reflection.Missing.Value;
			Object oMissing2 = System.Reflection.Missing.Value;
			Word.Range oRng = ((Word._Document)WordDoc).Range(ref oMissing, ref oMissing2);
			WordHelper.PrepareRange(oRng);
			return oRng;
		}
		
		/// <summary>
		/// Builds a main-text range, clamping both ends to the end of the built-in \EndOfDoc
		/// bookmark. Int32.MaxValue as the end means "to the document end". With a document end of
		/// 1200, GetRange(1500, 2000) gives 1200..1200 and GetRange(10, Int32.MaxValue) gives
		/// 10..1200. Negative positions are passed to Word unchanged.
		/// </summary>
		internal Word.Range GetRange(int iStart, int iEnd)
		{
			Object endOfDocName = "\\EndOfDoc";
			Object docEnd = ((Word._Document)WordDoc).Bookmarks.Item(ref endOfDocName).Range;
			if(iEnd >= Int32.MaxValue) 
			{
				iEnd = ((Word.Range)docEnd).End;
			}
			if(iStart >= ((Word.Range)docEnd).End) 
			{
				iStart = ((Word.Range)docEnd).End;
			}
			if(iEnd >= ((Word.Range)docEnd).End) 
			{
				iEnd = ((Word.Range)docEnd).End;
			}
            Object tmpObj = WordHelper.ToObj(ref iStart);
            Object tmpObj2 = WordHelper.ToObj(ref iEnd);
			Word.Range oRng = ((Word._Document)WordDoc).Range(ref tmpObj, ref tmpObj2);
			WordHelper.PrepareRange(oRng);
			return oRng;
		}

		internal Word.Range GetRange(Word.WdStoryType enStoryType)
		{
            Word.Range oRng = ((Word._Document)WordDoc).StoryRanges.Item( enStoryType );
            WordHelper.PrepareRange(oRng);
            return oRng;
        }

        /// <summary>
        /// Positions are set on the story range itself, so they refer to that story, not to the
        /// main text.
        /// </summary>
        internal Word.Range GetRange(Word.WdStoryType enStoryType, int iStart, int iEnd)
        {
            Word.Range oRng = ((Word._Document)WordDoc).StoryRanges.Item(enStoryType);
            oRng.SetRange(iStart, iEnd);
            WordHelper.PrepareRange(oRng);
            return oRng;
        }

        // Split

        public override ISplitInfo SplitArea(int areaId, int pos, bool includeSplitPosition)
        {
            // Turns a position relative to the area into an absolute one: for an area starting at
            // 1000 and pos 15, the split goes at 1015, or at 1016 when includeSplitPosition is
            // false. The deletion info from the inner overload is discarded.
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "SplitArea", areaId, pos)) {
                try
                {
                    WordArea oArea = GetArea(areaId);
                    int insertPos = oArea.Range.Start + pos;
                    if (!includeSplitPosition)
                        ++insertPos;
                    IDeletionInfo deletionInfo = null;
                    return SplitArea(insertPos, out deletionInfo);
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in SplitArea: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Computes the deletion info for pos first, then splits the Dictation area found at pos
        /// through its own DoSplit; when no Dictation area is there, it returns null and the
        /// deletion info is still set.
        /// </summary>
        public override ISplitInfo SplitArea(object pos, out IDeletionInfo deletionInfo)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "SplitArea", pos)) {

                try
                {
                    deletionInfo = GetDeletionInfo(pos);
                    Word.Range range = WordHelper.PosToRange(this, pos);
                    CursorPosition cursorPos = CursorPosition.Start;
                    AreaType areaType = AreaType.Dictation;
                    WordDictationArea dictArea = (WordDictationArea)GetCurrentArea(range, ref cursorPos, ref areaType);
                    if (dictArea != null)
                        return dictArea.DoSplit(range);
                    else
                        return null;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in SplitArea: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Finds the Dictation areas that are enclosed by, overlap on the left with, or enclose the
        /// range at pos. It asks the first and the last of them, in enumeration order, for deletion
        /// info and combines the non-null answers. It returns null when no area matches or none
        /// reports anything.
        /// </summary>
        private IDeletionInfo GetDeletionInfo(object pos)
        {
            WordDictationArea first = null, last = null;
            Word.Range range = WordHelper.PosToRange(this, pos);
            foreach (WordDictationArea area in GetAreas(range, AreaType.Dictation, false))
            {
                //if area is after cursor or inclosed in a selection adjust deletion info
                RelativePosition position = Helper.GetRelativePosition(range.Start, range.End, area.Range.Start, area.Range.End);
                if ((position == RelativePosition.Enclosed)
                    || (position == RelativePosition.LeftOverlap)
                    || (position == RelativePosition.Enclosing))
                {
                    if (first == null)
                        first = area;
                    last = area;
                }
            }

            ArrayList deleteList = new ArrayList();
            if (first != null)
            {
                object deleter = first.GetAreaDeletionInfo(range);
                if (deleter != null)
                    deleteList.Add(deleter);
                // if first & last differ we'd better check if they overlap
                if (first != last)
                {
                    deleter = last.GetAreaDeletionInfo(range);
                    if (deleter != null)
                        deleteList.Add(deleter);
                }
                if (deleteList.Count > 0)
                    return new SmIaDeletionInfo((IAreaDeletionInfo[])deleteList.ToArray(typeof(SmIaAreaDeletionInfo)));
            }
            return null;
        }

        /// <summary>
        /// Searches for text near the selection, ignoring case and formatting, and selects the
        /// match. Forward, the window runs from the selection end over up to 500 words; backward,
        /// it runs from the start of the selection's section to the selection start. Without a
        /// selection the window is widened by one word toward the cursor, so that a word the cursor
        /// sits in can be found. It returns whether Find succeeded.
        /// </summary>
        public override bool FindText(string text, Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction direction)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "FindText", text, direction)) {

                try
                {
                    Word.Range actRange = null;
                    const int charCnt = 500;
                    try
                    {
                        // catch exception if we have an empty document
                        actRange = SelectionRange.Sections.First.Range.Duplicate;
                    }
                    catch (Exception e)
                    { }
                    if (actRange == null)
                    {
                        // Fallback when the section range could not be read: start from a copy of
                        // the selection range itself.
                        actRange = SelectionRange.Duplicate;
                    }

                    bool selection = this.IsSelection();
                    if (direction == Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Forward)
                    {
                        actRange.Start = SelectionRange.End;
                        actRange.MoveEnd(Word.WdUnits.wdWord, charCnt);
                        if (!selection)
                            actRange.MoveStart(Word.WdUnits.wdWord, -1);
                    }
                    else
                    {
                        int sectionStart = 0;
                        try
                        {
                            // If the section cannot be read, the backward window starts at the
                            // beginning of the document.
                            sectionStart = SelectionRange.Sections.First.Range.Start;
                        }
                        catch (Exception e)
                        { }

                        actRange.Start = sectionStart;
                        actRange.End = SelectionRange.Start;
                        if (!selection)
                            actRange.MoveEnd(Word.WdUnits.wdWord, 1);
                    }

                    Word.Find wdFind = actRange.Find;
                    wdFind.MatchCase = false;
                    wdFind.ClearFormatting();

                    wdFind.Text = text;
                    wdFind.Forward = direction == Zentevik.GALNENIA.SmIa.Editor.TextInterface.Direction.Forward;

                    wdFind.Execute(System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                            System.Reflection.Missing.Value);

                    // A successful Find moves actRange onto the match, so selecting actRange
                    // selects the found text.
                    if (wdFind.Found)
                        actRange.Select();

                    return wdFind.Found;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in FindText: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Wraps the current selection in a new Hybrid area, then splits any Dictation area in
        /// which the selection start or end lies strictly inside, so that the new area is not
        /// nested inside a larger Dictation area. Split results are returned through leftSplitInfo
        /// and rightSplitInfo, and both stay null when nothing was split.
        /// </summary>
        public override IHybridArea InternalCreateAreaFromSelection(out ISplitInfo leftSplitInfo, out ISplitInfo rightSplitInfo)
        {
            leftSplitInfo = rightSplitInfo = null;
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "InternalCreateAreaFromSelection")) {
            
                try
                {
                    CursorPosition pos = CursorPosition.Both;

                    int start = SelectionStart;
                    int end = SelectionEnd;

                    Word.Range selRange = this.Selection.Range.Duplicate;

                    Word.Range range = WordHelper.PosToRange(this, start);
                    AreaType areaType = AreaType.All;
                    WordArea area1 = (WordArea)GetCurrentArea(range, ref pos, ref areaType);
                    if (area1 == null || pos != CursorPosition.Within)	// if selection is at the start or end of an existing area (clicked "between")
                        area1 = null;	// don't split it

                    range = WordHelper.PosToRange(this, end);
                    areaType = AreaType.All;
                    WordArea area2 = (WordArea)GetCurrentArea(range, ref pos, ref areaType);
                    if (area2 == null || pos != CursorPosition.Within)	// if selection is at the start or end of an existing area (clicked "between")
                        area2 = null;	// don't split it

                    WordHybridArea area3;
                    try
                    {
                        // The static flag is raised only around the creation and cleared in the
                        // finally, so an exception from NewArea cannot leave it set.
                        WordArea.KeepTextOfNewAreas = true;
                        area3 = (WordHybridArea)GetFactory().NewArea(GetNextAreaId(), AreaType.Hybrid, this, selRange);
                        areaCollection.Add(area3);
                    }
                    finally
                    {
                        WordArea.KeepTextOfNewAreas = false;
                    }

                    // Order is important beacause of JumpPoint updating
                    bool sameArea = false;
                    // When start and end fall in the same area, one three-way split is used
                    // instead of two two-way splits, and only leftSplitInfo is set.
                    if (area1 != null && area2 != null && area1.Id == area2.Id)
                    {
                        sameArea = true;
                    }
                    if (!sameArea)
                    {
                        if (area1 != null && area1.Type == AreaType.Dictation)
                            leftSplitInfo = SimpleAreaSplit(ref area1, start);
                        if (area2 != null && area2.Type == AreaType.Dictation)
                            rightSplitInfo = SimpleAreaSplit(ref area2, end);
                    }
                    else
                    {
                        if (area1 != null && area1.Type == AreaType.Dictation)
                            leftSplitInfo = SimpleAreaSplit(ref area1, start, end);
                    }

                    return area3;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in CreateAreaFromSelection: " + e.ToString());
                    throw;
                }
            }
		}

        /// <summary>
        /// Splits an area in two at pos. Adding the area's bookmark name again over the shortened
        /// range moves the existing bookmark, so the area now ends at pos. A new area of the same
        /// type with a new id then covers pos to the old end. Example: area 100..180 split at 130
        /// becomes 100..130 plus a new 130..180, reported with offset 30.
        /// </summary>
        private ISplitInfo SimpleAreaSplit(ref WordArea area, int pos)
        {
            int areaEnd = area.EndPosition;
            Word.Range areaRange = area.Range;

            // neuer Bereich
            Word.Range newRange;

            areaRange.End = pos;
            Object tmpObj = WordHelper.ToObj(ref areaRange);
            ((Word._Document)WordDoc).Bookmarks.Add(area.BookmarkName, ref tmpObj);

            // Folgebereich saven
            newRange = GetRange(pos, areaEnd);
            WordArea newArea;

            try
            {
                WordArea.KeepTextOfNewAreas = true;
                newArea = (WordArea)GetFactory().NewArea(GetNextAreaId(), area.Type, this, newRange);
                areaCollection.Add(newArea);
            }
            finally
            {
                WordArea.KeepTextOfNewAreas = false;
            }
            
            // StartPosition is read after shrinking, which only moved the end, so the offset is
            // still measured from the original start.
            return new SmIaSplitInfo(area.Id, new int[] { area.Id, newArea.Id }, new int[] { pos - area.StartPosition });
        }

        /// <summary>
        /// Splits an area in three at startPos and endPos, using the same bookmark re-add as the
        /// two-way split. Example: area 100..180 with 120 and 150 becomes 100..120 (original id)
        /// plus new areas 120..150 and 150..180, reported with offsets 20 and 50.
        /// </summary>
        private ISplitInfo SimpleAreaSplit(ref WordArea area, int startPos, int endPos)
        {
            int areaEnd = area.EndPosition;
            Word.Range areaRange = area.Range;

            // linker Bereich
            Word.Range newRange;

            areaRange.End = startPos;
            Object tmpObj = WordHelper.ToObj(ref areaRange);
            ((Word._Document)WordDoc).Bookmarks.Add(area.BookmarkName, ref tmpObj);

            // mittlerer Bereich
            newRange = GetRange(startPos, endPos);
            WordArea newArea1;
            try
            {
                WordArea.KeepTextOfNewAreas = true;
                newArea1 = (WordArea)GetFactory().NewArea(GetNextAreaId(), area.Type, this, newRange);
                areaCollection.Add(newArea1);
            }
            finally
            {

                WordArea.KeepTextOfNewAreas = false;
            }

            // rechter Bereich
            newRange = GetRange(endPos, areaEnd);
            WordArea newArea2;
            try
            {
                WordArea.KeepTextOfNewAreas = true;
                newArea2 = (WordArea)GetFactory().NewArea(GetNextAreaId(), area.Type, this, newRange);
                areaCollection.Add(newArea2);
            }
            finally
            {
                WordArea.KeepTextOfNewAreas = false;
            }

            return new SmIaSplitInfo(area.Id, new int[] { area.Id, newArea1.Id, newArea2.Id }, new int[] { startPos - area.StartPosition, endPos - area.StartPosition });
        }

        // Surroundings

        public override void GetCursorSurroundings(int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
        {
            // Gives the words around the selection, without the selection's own text, and the
            // index where the selection falls in that text.
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetCursorSurroundings", maxWordsBefore, maxWordsAfter)) {
                try
                {
                    GetRangeSurroundings(SelectionRange, maxWordsBefore, maxWordsAfter, ref text, ref cursorPositionInText);
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in GetCursorSurroundings: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds a surrounding-text entry for part of a jump point, where text is that part and pos
        /// is where it begins. The range pos..jump point end is stretched by the difference between
        /// its text length and text's length, because the text passed in can be longer than the
        /// range when it crosses a page boundary. Whether the part touches the jump point's start,
        /// its end, both or neither decides which segment helper, or a plain entry, is used.
        /// </summary>
        protected override void SegmentJumpPointArea(string text, IJumpPointAreaEx area, int pos, ref ArrayList data)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "SegmentJumpPointArea", text, pos)) {
                try
                {
                    if ((text == null) | (String.Compare(text, "", false) == 0))
                        return;
                    int start;
                    int end;
                    int missingPageNumTextLength;
                    WordJumpPoint oArea = (WordJumpPoint)area;
                    SSurroundingData newStruct;
                    Word.Range associatedRange;
                    start = oArea.StartPosition;
                    end = oArea.EndPosition;
                    associatedRange = oArea.Range;
                    // dieser String kann gefaehrlich sein: Es kann sein dass der im text returnede String laenger ist als der Bereich
                    // dh. wenn ueber eine Seitengrenze geht.
                    associatedRange = GetRange(pos, end);
                    missingPageNumTextLength = 0;
                    // A null or empty range text leaves the length at 0, and then no entry is
                    // added at all.
                    if (associatedRange.Text != null)
                        missingPageNumTextLength = associatedRange.Text.Length;
                    if (missingPageNumTextLength > 0)
                    {
                        // For example, text of 12 characters against a range text of 10 moves the
                        // end 2 characters further.
                        associatedRange.MoveEnd(Word.WdUnits.wdCharacter, text.Length - missingPageNumTextLength);
                        if ((pos == start) & (associatedRange.End != end))
                            SegmentJumppointStart(text, area, ref data);
                        else if ((pos != start) & (associatedRange.End == end))
                            SegmentJumppointEnd(text, area, ref data);
                        else if ((pos == start) & (associatedRange.End == end))
                            SegmentFullJumppoint(text, area, ref data);
                        else
                        {
                            newStruct = new SSurroundingData();
                            newStruct.text = text;
                            SetSurroundingTypeAndID(area, ref newStruct);
                            data.Add(newStruct);
                        }
                    }
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in SegmentJumpPointArea: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns structured surrounding data for the words before leftPos and after rightPos. It
        /// only works while the selection is in the main text story; otherwise it throws an
        /// SmIaWordException with a fixed code. The text between the two positions is in neither
        /// result.
        /// </summary>
        public override void GetSurroundings(int leftPos, int rightPos, int maxWordsBefore, int maxWordsAfter, out SSurroundingData[] leftData, out SSurroundingData[] rightData)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetSurroundings", maxWordsBefore, maxWordsAfter)) {
                try
                {
                    Word.Range left, right;
                    if (((Word._Document)WordDoc).ActiveWindow.Selection.StoryType != Word.WdStoryType.wdMainTextStory)
                    {
                        Log(SmIaErrorLevel.Warn, "GetSurroundings was called when current selection was in " + (((Word._Document)WordDoc).ActiveWindow.Selection.StoryType).ToString());
                        throw new SmIaWordException(-2144141311);
                    }
                    right = GetRange(leftPos, rightPos);
                    left = GetRange(leftPos, rightPos);
                    left.Collapse(Word.WdCollapseDirection.wdCollapseStart);
                    left.MoveStart(Word.WdUnits.wdWord, 0 - maxWordsBefore);
                    leftData = BuildSurroundingAreaStruct(left);
                    right.Collapse(Word.WdCollapseDirection.wdCollapseEnd);
                    right.MoveEnd(Word.WdUnits.wdWord, maxWordsAfter);
                    // The main story always ends with a paragraph mark; when the right context
                    // reaches it, one character is dropped so the mark is not part of the
                    // surroundings.
                    if (right.End == ((Word._Document)WordDoc).Range().End)
                    {
                        right.MoveEnd(Word.WdUnits.wdCharacter, -1);
                    }
                    rightData = BuildSurroundingAreaStruct(right);
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in GetCursorSurroundingsEx: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Null in, null out; otherwise the range is handed on by its start and end positions.
        /// </summary>
        internal SSurroundingData[] BuildSurroundingAreaStruct(Word.Range oRng)
        {
            if (oRng == null) 
            {
                return null;
            }
            return BuildSurroundingAreaStruct(oRng.Start, oRng.End);
        }

        public override void GetAreaSurroundings(int id, int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetAreaSurroundings", id, maxWordsBefore, maxWordsAfter)) {
                try
                {
                    WordArea area = GetArea(id);
                    if (area == null)
                    {
                        // An unknown id is reported as an ArgumentException, which is logged and
                        // rethrown below.
                        throw new ArgumentException("Area with ID " + (String)((Int32)(id)).ToString() + " was not found");
                    }
                    GetRangeSurroundings(area.Range, maxWordsBefore, maxWordsAfter, ref text, ref cursorPositionInText);
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in GetAreaSurroundings: " + e.ToString());
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Builds the text around oRng without oRng's own text. areaRange holds up to
        /// maxWordsBefore words before the range and areaRangeLeft up to maxWordsAfter words after
        /// it, minus the final paragraph mark at the document end. The position returned is the
        /// length of the text before: for "the quick " it is 10.
        /// </summary>
        private void GetRangeSurroundings(Word.Range oRng, int maxWordsBefore, int maxWordsAfter, ref string surroundingText, ref int rangePositionInText)
        {
            Word.Range areaRangeLeft;
            Word.Range areaRange;

            string text = "";

            areaRange = oRng.Duplicate;
            areaRangeLeft = oRng.Duplicate;

            areaRange.Collapse(Word.WdCollapseDirection.wdCollapseStart);
            areaRange.MoveStart(Word.WdUnits.wdWord, 0 - maxWordsBefore);

            areaRangeLeft.Collapse(Word.WdCollapseDirection.wdCollapseEnd);
            areaRangeLeft.MoveEnd(Word.WdUnits.wdWord, maxWordsAfter);
            if (areaRangeLeft.End == ((Word._Document)WordDoc).Range().End)
            {
                areaRangeLeft.MoveEnd(Word.WdUnits.wdCharacter, -1);
            }


            text = "";
            text = FilterSurroundingText(areaRange);
            rangePositionInText = Strings.Len(text);
            text += FilterSurroundingText(areaRangeLeft);

            surroundingText = text;
        }
		
        /// <summary>
        /// Concatenates the text of the range while leaving out each jump point field. For a range
        /// 0..50 with a field at 10..20, the result is the text of 0..10 followed by 20..50.
        /// </summary>
        public string FilterSurroundingText(Word.Range oRng)
        {
            string text;
            int start;
            start = oRng.Start;
            text = "";
            foreach (Word.Field oFld in WordJumpPoint.GetJPFields(oRng, false))
            {
                text += WordHelper.AntiProtectionGetText(GetRange(start, WordHelper.GetWordFieldStart(oFld)));
                start = WordHelper.GetWordFieldEnd(oFld);
            }
            if (oRng.End > start)
            {
                text += WordHelper.AntiProtectionGetText(GetRange(start, oRng.End));
            }
            return text;
        }

		public WordArea GetArea(int id)
		{
			return (WordArea)base.GetArea(id);
		}

        /// <summary>
        /// Returns the cleaned text from the end of area fromId to the start of area toId. -1 for
        /// fromId means the start of the document, and -1 for toId means the end of the main story
        /// without its final paragraph mark. Word's CleanString normalises control characters in
        /// the result.
        /// </summary>
        public override string GetTextBetweenAreas(int fromId, int toId)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetTextBetweenAreas", fromId, toId)) {
            
                try
                {
                    string text;
                    Word.Range range = ((Word._Document)WordDoc).Range(0, 0);
                    if (toId != -1)
                    {
                        WordArea toarea = GetArea(toId);
                        range.End = toarea.Range.Start;
                    }
                    else
                    {
                        range.MoveEnd(Word.WdUnits.wdStory, 1);
                        range.MoveEnd(Word.WdUnits.wdCharacter, -1);
                    }
                    if (fromId != -1)
                    {
                        WordArea fromarea = GetArea(fromId);
                        range.Start = fromarea.Range.End;
                    }

                    text = range.Application.CleanString(WordHelper.AntiProtectionGetText(range));
                    return text;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in GetTextBetweenAreas: " + e.ToString());
                    throw;
                }
            }
        }

        // Private

        private void PrepareSave()
        {
            // Rewrites every area's attribute field and saves the format string property, all
            // between BeginChanging and EndChanging so that screen updating stays off. The fields
            // are gathered once and shared by all areas. A failed area is retried once after
            // Application.DoEvents lets pending messages run; a second failure is only logged, and
            // the other areas are still processed.
            BeginChanging();
            try
            {
                Hashtable allAttributes = GetAreaAttributeFields();
                foreach (WordArea area in this.get_AllAreas(false))
                {
                    try
                    {
                        PersistAreaAttributes(area, allAttributes);
                    }
                    catch (Exception e1)
                    {
                        Log(SmIaErrorLevel.Error, "1. Error persisting AreaAttributes for area " + area.BookmarkName + " " + e1.ToString());
                        Log(SmIaErrorLevel.Error, "Retrying " + area.BookmarkName);

                        Application.DoEvents();

                        try
                        {
                            PersistAreaAttributes(area, allAttributes);
                        }
                        catch (Exception e2)
                        {
                            Log(SmIaErrorLevel.Error, "2. Error persisting AreaAttributes for area " + area.BookmarkName + " " + e2.ToString());
                        }
                    }
                }

                SaveFormatString();
            }
            finally
            {
                EndChanging();
            }
        }

        /// <summary>
        /// Stores the four format table entries in one property as "e0,e1,e2,e3", each entry passed
        /// through StringToHexString; LoadFormatString splits on ',', which relies on the encoded
        /// entries containing no comma.
        /// </summary>
        private void SaveFormatString()
        {
            System.Text.StringBuilder formatString = new System.Text.StringBuilder();
            formatString.AppendFormat("{0},", StringToHexString(formatStringTable[0]));
            formatString.AppendFormat("{0},", StringToHexString(formatStringTable[1]));
            formatString.AppendFormat("{0},", StringToHexString(formatStringTable[2]));
            formatString.AppendFormat("{0}", StringToHexString(formatStringTable[3]));
            FormatString = formatString.ToString();
        }

        private void LoadFormatString()
        {
            string tmp = this.FormatString;

            // An empty property, which is also what the indexer returns when the property is
            // missing, leaves the table unchanged; a value with fewer than four parts throws
            // IndexOutOfRangeException.
            if (String.Compare(tmp, "", false) == 0)
            {
                return;
            }

            string[] tmpA = tmp.Split(",".ToCharArray());
            formatStringTable[0] = HexStringToString(tmpA[0]);
            formatStringTable[1] = HexStringToString(tmpA[1]);
            formatStringTable[2] = HexStringToString(tmpA[2]);
            formatStringTable[3] = HexStringToString(tmpA[3]);
        }

        /// <summary>
        /// Only areas that have attributes are written: their old field, if the table has one, is
        /// deleted and a new one is created at the area start. An area with no attributes keeps
        /// whatever field it had.
        /// </summary>
        public void PersistAreaAttributes(WordArea oArea, Hashtable allAttributes)
        {
            if (oArea.AttributesCount > 0)
            {
                Word.Field fld = (Word.Field)allAttributes[oArea.BookmarkName];
                if (fld != null)
                {
                    fld.Delete();
                }
                CreateAreaAttributeField(oArea);
            }
        }

        /// <summary>
        /// Inserts a SET field at the collapsed start of the area whose code holds ATTR_ plus the
        /// bookmark name, followed by the encoded attributes in double quotes;
        /// GetEncodedAttributeString later reads the quoted part back. Field codes are hidden after
        /// insertion.
        /// </summary>
        private Word.Field CreateAreaAttributeField(WordArea oArea)
        {
            Word.Field fld;

            Word.Range oRng = oArea.Range;
            oRng.Collapse(Word.WdCollapseDirection.wdCollapseStart);
            string fieldData = EncodeAreaAttributeString(oArea.BookmarkName, oArea.GetAreaAttributesHashtable());
            object fieldText = "ATTR_" + oArea.BookmarkName + "\"" + fieldData + "\"";
            object falseObject = false;
            fld = ((Word._Document)WordDoc).Fields.Add(oRng, Word.WdFieldType.wdFieldSet, ref fieldText, ref falseObject);
            fld.ShowCodes = false;

            return null;
        }

        /// <summary>
        /// Saves as a binary document. The application's default save format is switched to "doc"
        /// for the call and restored in the finally, even on failure. BeforeSave and PrepareSave
        /// run first, so attribute fields and the format string are in the document being written.
        /// One COM error code from SaveAs falls back to a plain Save, and the memory-error code is
        /// turned into an SmIaWordException.
        /// </summary>
        public override void Save(String fileName, Object metaData)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "Save", fileName)) {
                // Read before the try so that the finally always has the value to restore.
                String prevDefaultFormat = ((Word._Application)((Word._Document)mWordDoc).Application).DefaultSaveFormat;
                try
                {
                    SmIaWordDocumentLog.MethodTrace("WordDocument", "Save", fileName);
                    ((Word._Application)((Word._Document)mWordDoc).Application).DefaultSaveFormat = "doc";

                    BeforeSave();
                    PrepareSave();
                    try
                    {
                        Object tmpObj = WordHelper.ToObj(ref fileName);
                        this.mWordDoc.SaveAs(tmpObj, Word.WdSaveFormat.wdFormatDocument);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146824090)
                        {
                            // since this error occurs when saving a doc with a docm password we use another Save function
                            // the other one does not work for the first since the file needs to be renamed
                            mWordDoc.Save();
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146823176)
                    {
                        Log(SmIaErrorLevel.Error, "Winword has not sufficient memory to complete the operation" + e.ToString());
                        throw new SmIaWordException(-2144206247);
                    }
                    else
                    {
                        Log(SmIaErrorLevel.Error, "Exception in SmIaWordDocument.Save: " + e.ToString());
                        throw;
                    }
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception thrown in SmIaWordDocument.Save: " + e.ToString());
                    throw;
                }
                finally
                {
                    // reset old default format
                    ((Word._Application)((Word._Document)mWordDoc).Application).DefaultSaveFormat = prevDefaultFormat;
                }
            }
        }

		// Properties

		public Word.Document WordDoc
		{
			get
			{
				return mWordDoc;
			}
		}

        /// <summary>
        /// The GUID is kept in a custom document property and therefore travels with the saved
        /// file.
        /// </summary>
        public override String Guid 
        {
            get { return this["IaDocGUID"]; }
            set { this["IaDocGUID"] = value; }
        }

		/// <summary>
		/// Reads and writes custom document properties by name. Reading returns "" when the
		/// property is missing or any error occurs, so an empty value and a missing property look
		/// the same. Writing first tries to add the property, ignoring failure such as when it
		/// already exists, then sets its value; errors in that last step propagate.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("DocProperty")]
		internal string this[string sName]
		{
			get 
			{
                Log(SmIaErrorLevel.Info, "GetDocProperty");

				try 
				{
					return SmIaWordDocumentProperty.get_Value(SmIaWordDocumentProperties.Item(sName, ((Word._Document)WordDoc).CustomDocumentProperties));
				}
				catch(Exception e) 
				{
                    if (e != null) { };
					return "";
				}
			}
			set 
			{
                Log(SmIaErrorLevel.Info, "SetDocProperty(" + sName + "," + value + ")");
				
				try 
				{
					SmIaWordDocumentProperties.Add(sName, value, ((Word._Document)WordDoc).CustomDocumentProperties);
				}
				catch(Exception e) 
				{
                    if (e != null) { };
				}
					
				Object tmp = SmIaWordDocumentProperties.Item(sName, ((Word._Document)WordDoc).CustomDocumentProperties);
				SmIaWordDocumentProperty.set_Value(tmp, value);
			}
		}

        public override string RecoveryId 
        {
            get { return this["IaRecoveryId"]; }
            set { this["IaRecoveryId"] = value; }
        }

        /// <summary>
        /// The getter loads the id from the property only while the base value is null or empty.
        /// The setter stores the value in both places and then synchronises the area bookmarks of
        /// the whole main text without new ids, because area bookmark names include the document
        /// id.
        /// </summary>
        public override string Id
        {
            get 
            {
                Log(SmIaErrorLevel.Info, "GetDocumentID");

                if (string.IsNullOrEmpty(base.Id))
                    base.Id = this["IaDocIdentifier"];

                return base.Id; 
            }
		    set 
		    {
                Log(SmIaErrorLevel.Info, "SetDocumentID(" + value + ")");

                base.Id = value;
                this["IaDocIdentifier"] = value;

                // reassign bookmark ids
                Object oMissing = System.Reflection.Missing.Value;
                SynchronizeAreaBookmarks(((Word._Document)WordDoc).Range(ref oMissing, ref oMissing), false);
		    }
        }

        /// <summary>
        /// The hex-joined format table handled by SaveFormatString and LoadFormatString.
        /// </summary>
        public string FormatString 
        {
            get { return this["IaFormatString"]; }
            set { this["IaFormatString"] = value; }
        }

        /// <summary>
        /// True only when the active window's selection is in the main text story; headers, footers
        /// and other stories count as invalid.
        /// </summary>
        public override bool IsCursorInValidArea()
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "RemoveAdditionalMetaData")) {
                if (((Word._Document)((WordDocument)this).WordDoc).ActiveWindow.Selection.StoryType != Word.WdStoryType.wdMainTextStory)
                {
                    Log(SmIaErrorLevel.Info, "Current selection range is NOT in valid area: " + (((Word._Document)((WordDocument)this).WordDoc).ActiveWindow.Selection.StoryType).ToString());
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Empties the four document values through their setters; setting Id also resynchronises
        /// the area bookmarks. It then deletes each property in its own try, so that a missing
        /// property does not stop the remaining deletions.
        /// </summary>
        public override void RemoveAdditionalMetaData()
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "RemoveAdditionalMetaData")) {
                RecoveryId = "";
                Id = "";
                Guid = "";
                FormatString = "";

                try
                {
                    SmIaWordDocumentProperty.Delete(SmIaWordDocumentProperties.Item("IaRecoveryId", ((Word._Document)WordDoc).CustomDocumentProperties));
                }
                catch (Exception e)
                {
                    if( e != null ) {};
                }
                try
                {
                    SmIaWordDocumentProperty.Delete(SmIaWordDocumentProperties.Item("IaDocGUID", ((Word._Document)WordDoc).CustomDocumentProperties));
                }
                catch (Exception e)
                {
                    if (e != null) { };
                }
                try
                {
                    SmIaWordDocumentProperty.Delete(SmIaWordDocumentProperties.Item("IaDocIdentifier", ((Word._Document)WordDoc).CustomDocumentProperties));
                }
                catch (Exception e)
                {
                    if (e != null) { };
                }
                try
                {
                    SmIaWordDocumentProperty.Delete(SmIaWordDocumentProperties.Item("IaFormatString", ((Word._Document)WordDoc).CustomDocumentProperties));
                }
                catch (Exception e)
                {
                    if (e != null) { };
                }
            }
        }

        /// <summary>
        /// Each call builds a new selection object; with store set, it snapshots the current
        /// selection at once.
        /// </summary>
        public override TextSelection GetTextSelection(Boolean store)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetTextSelection", store)) {

                try
                {
                    InternalWordSelection selection = new InternalWordSelection(this);
                    if (store)
                        selection.Store();
                    return selection;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in GetTextSelection: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Looks an area up in the collection by its bookmark name.
        /// </summary>
        internal WordArea GetArea(string bookmarkName)
        {
            return ((WordAreaCollection)areaCollection).AreaByBookmarkName(bookmarkName);
        }

		/// <summary>
		/// Replaces the shared collection's filter options with an all-types filter without a range
		/// and returns that same instance, so a later filter change through GetAreas also changes
		/// what this result yields.
		/// </summary>
		public AreaCollection get_AllAreas(bool sorted=false)
		{
            Log(SmIaErrorLevel.Info, "AllAreas");
            areaCollection.FilterOptions = new AreaCollection.AreaFilterOptions( AreaType.All, false, true, Direction.Both, false, null );
            return areaCollection;
		}

        /// <summary>
        /// Builds a filter for the given type restricted to range, with excludeEnclosingAreas
        /// passed through, and returns the base result as a WordAreaCollection.
        /// </summary>
        public WordAreaCollection GetAreas(Word.Range range, AreaType type, bool excludeEnclosingAreas)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetAreas", type, excludeEnclosingAreas)) {
                try
                {
                    AreaCollection.AreaFilterOptions filterOptions = new AreaCollection.AreaFilterOptions( type, 
                                                                                                           false, 
                                                                                                           false, 
                                                                                                           Direction.Both, 
                                                                                                           excludeEnclosingAreas, 
                                                                                                           range );
                    return (WordAreaCollection)GetAreas(filterOptions);
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in GetAreas: " + e.ToString());
                    throw;
                }
            }
        }

		/// <summary>
		/// Only the outermost call turns screen updating off; nested calls just count.
		/// </summary>
		internal void BeginChanging()
		{
			if(mChangingCounter == 0) 
			{
				((Word._Document)mWordDoc).Application.ScreenUpdating = false;
			}
			mChangingCounter++;
        }

		/// <summary>
		/// Screen updating comes back when the count reaches zero. Begin, Begin, End leaves 1 with
		/// updating still off; the next End gives 0 and turns it on. A further End drops to -1,
		/// which is reset to 0 and throws after updating has already been turned on.
		/// </summary>
		internal void EndChanging()
		{
			mChangingCounter--;
			if(mChangingCounter <= 0)
			{
				((Word._Document)mWordDoc).Application.ScreenUpdating = true;
				if(mChangingCounter < 0) 
				{
					mChangingCounter = 0;
					throw new ApplicationException("IaAreaBase.EndInitialize called more often than BeginInitialize!");
				}
			}
		}

        /// <summary>
        /// True while at least one BeginChanging is unmatched.
        /// </summary>
        internal Boolean IsChanging 
        {
            get { return mChangingCounter > 0; }
        }

        /// <summary>
        /// Collects the areas in the range, without enclosing ones, keyed by bookmark name
        /// (Hashtable.Add throws on a repeated name), synchronises them, and then drops the memory
        /// attributes so they are not applied again.
        /// </summary>
        internal void SynchronizeAreaBookmarks(Word.Range range, bool bAssignNewIDs)
        {
            Hashtable oAreas = new Hashtable();
            foreach (WordArea obj in GetAreas(range, AreaType.All, true))
            {
                oAreas.Add(obj.BookmarkName, obj);
            }
            SynchronizeAreaBookmarks(range, bAssignNewIDs, oAreas);
            m_areaAttributesGotFromMemory = null; // hack because AreaAttribute is saved with the task by workspaceresult
        }

        /// <summary>
        /// Renames each area in oAreas and carries its attribute field over. Attributes are applied
        /// and fields gathered first, while the bookmarks still have their old names. Each area is
        /// then removed from the collection, renamed with a fresh id or with -1 when bAssignNewIDs
        /// is false, added back, and given a new field under its new name. The undo stack is
        /// cleared after each area.
        /// </summary>
        internal void SynchronizeAreaBookmarks(Word.Range range, bool bAssignNewIDs, Hashtable oAreas)
        {
            int iNewID = -1;

            CheckForAreaAttributes(range, oAreas);
            Hashtable allAttributes = GetAreaAttributeFields(range);

            foreach (WordArea area in oAreas.Values)
            {
                string oldBookmarkName = area.BookmarkName;

                // A new id is drawn for every area, so each synchronised area gets its own id.
                if (bAssignNewIDs)
                    iNewID = GetNextAreaId();

                if (this.GetArea(oldBookmarkName) != null)
                {
                    areaCollection.Delete(area);
                }

                area.SynchronizeName(iNewID, false);
                areaCollection.Add(area);

                SynchronizeAreaAttributesForArea(area, oldBookmarkName, allAttributes);

                ((Word._Document)WordDoc).UndoClear();
            }
        }

        /// <summary>
        /// Only an area that already had a field under its old name gets one again, written from
        /// its current attributes under the new name.
        /// </summary>
        private void SynchronizeAreaAttributesForArea(WordArea oArea, string sOldBookmarkName, Hashtable attributeFields)
        {
            if (attributeFields.ContainsKey(sOldBookmarkName))
            {
                Word.Field oldFld = (Word.Field)attributeFields[sOldBookmarkName];
                oldFld.Delete();
                CreateAreaAttributeField(oArea);
            }
        }

        /// <summary>
        /// Every message from this class goes to the same log category.
        /// </summary>
        private void Log(SmIaErrorLevel logLevel, string str)
        {
            SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordDocument", str, logLevel);
        }

        /// <summary>
        /// Looks at the collapsed start of the selection and prefers a jump point there, falling
        /// back to an area of any type.
        /// </summary>
        public override IArea GetCurrentArea(ref CursorPosition cursorPosition)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetCurrentArea", cursorPosition)) {
            
                try
                {
                    IArea area;
                    Word.Range range = SelectionRange.Duplicate;
                    range.Collapse(Word.WdCollapseDirection.wdCollapseStart);

                    AreaType areaType = AreaType.JumpPoint;
                    area = GetCurrentArea(range, ref cursorPosition, ref areaType);
                    if (area == null)
                    {
                        areaType = AreaType.All;
                        area = GetCurrentArea(range, ref cursorPosition, ref areaType);
                    }
                    return area;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in GetCurrentArea: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the innermost area of the given type that accepts the range according to
        /// IsCurrentArea. With an outer area 0..100 and an inner one 20..40 and the cursor at 30,
        /// the inner one is chosen whichever comes first: once it is the best match, the outer one
        /// is not embedded in it. cursorPosition is reset to Both and then updated by
        /// IsCurrentArea.
        /// </summary>
        public IArea GetCurrentArea(Word.Range range, ref CursorPosition cursorPosition, ref AreaType areaType)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetCurrentArea", cursorPosition, areaType)) 
            {
                try
                {
                    WordAreaCollection areas;
                    WordArea curArea, area;
                    int currentEnd, currentStart;

                    areas = GetAreas(range, areaType, false);
                    cursorPosition = CursorPosition.Both;
                    curArea = null;
                    currentStart = -1;
                    currentEnd = -1;

                    foreach (WordArea area_loopVariable in areas)
                    {
                        area = area_loopVariable;
                        if (IsCurrentArea(range, ref cursorPosition, area) && ((curArea == null) | Zentevik.GALNENIA.SmIa.Common.Helper.IsEmbeddedOrEqual(area.StartPosition, area.EndPosition, currentStart, currentEnd)))	//  in case of nested areas. If start/end are exact the same area is chosen, the last one in the foreach-loop. For proofreading and splitting this means that the hybridarea wins => works when side by side areas are nested.
                        {
                            currentStart = area.StartPosition;
                            currentEnd = area.EndPosition;
                            curArea = area;

                        }
                    }
                    if (curArea == null)
                        Log(SmIaErrorLevel.Info, "GetCurrentArea(no area found) EXIT");
                    return curArea;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in GetCurrentArea: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Checks whether range lies in the area and sets cursorPosition. A range reaching outside
        /// the area gives false. A range equal to the area gives true (End) only for an empty area.
        /// Otherwise, a collapsed cursor at the area end is End and one at its start is Start, and
        /// anything else is Within. For an area 10..20: 20..20 gives End, 10..10 Start, 12..15 or
        /// 10..15 Within, and 5..12 false. A null or non-existing area gives false.
        /// </summary>
        public bool IsCurrentArea(Word.Range range, ref CursorPosition cursorPosition, WordArea oArea)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "IsCurrentArea", cursorPosition)) {

                try
                {
                    int areaStart, areaEnd, rngStart, rngEnd;
                    Word.Range oAreaRng;
                    if (!(oArea == null) && oArea.Exists)
                    {
                        oAreaRng = oArea.Range;
                        areaStart = oAreaRng.Start;
                        areaEnd = oAreaRng.End;
                        oAreaRng = null;
                        Word.Range oRng = range;
                        rngStart = oRng.Start;
                        rngEnd = oRng.End;
                        oRng = null;
                        if ((rngStart < areaStart) | (rngEnd > areaEnd))
                        {
                            Log(SmIaErrorLevel.Info, "IsCurrentArea (cursorPosition: " + StringType.FromInteger((int)(cursorPosition)) + "): false EXIT");
                            return false;
                        }
                        else if ((rngStart == areaStart) & (rngEnd == areaEnd))
                        {
                            if (areaStart == areaEnd)
                            {
                                cursorPosition = CursorPosition.End;
                                Log(SmIaErrorLevel.Info, "IsCurrentArea (cursorPosition: " + StringType.FromInteger((int)(cursorPosition)) + "): true EXIT");
                                return true;
                            }
                            Log(SmIaErrorLevel.Warn, "IsCurrentArea (cursorPosition: " + StringType.FromInteger((int)(cursorPosition)) + "): false !oArea == NULL! EXIT");
                            return false;
                        }
                        if ((areaEnd == rngEnd) & (rngStart == rngEnd))
                        {
                            cursorPosition = CursorPosition.End;
                        }
                        else if ((areaStart == rngStart) & (rngEnd == rngStart))
                        {
                            cursorPosition = CursorPosition.Start;
                        }
                        else
                        {
                            cursorPosition = CursorPosition.Within;
                        }
                        Log(SmIaErrorLevel.Info, "IsCurrentArea (cursorPosition: " + StringType.FromInteger((int)(cursorPosition)) + "): true EXIT");
                        return true;
                    }
                    Log(SmIaErrorLevel.Warn, "IsCurrentArea (cursorPosition: " + StringType.FromInteger((int)(cursorPosition)) + "): false !oArea == NULL! EXIT");
                    return false;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in IsCurrentArea: " + e.ToString());
                    throw;
                }
            }
        }

		/// <summary>
		/// Returns the selection's position relative to the area, or Both when the selection is
		/// outside it or the id is unknown (a null area fails IsCurrentArea).
		/// </summary>
		public override CursorPosition GetRelativeCursorPos(int areaId)
		{
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "GetRelativeCursorPos", (Object)areaId)) {

                try
                {
                    CursorPosition currentCursorPosition = CursorPosition.Start;	// random value
                    if (IsCurrentArea(SelectionRange, ref currentCursorPosition, GetArea(areaId)))
                    {
                        return currentCursorPosition;
                    }
                    else
                    {
                        return CursorPosition.Both;
                    }
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in GetRelativeCursorPos: " + e.ToString());
                    throw;
                }
            }
		}

        /// <summary>
        /// Compares against the snapshot kept in m_oStoredSelection.
        /// </summary>
        public override bool HasSelectionChanged()
		{
            string functionName = "WordDocument";
            string methodName = "HasSelectionChanged";
            String[] args = { "" };
            SmIaWordDocumentLog.MethodTrace(functionName, methodName, args);
            return m_oStoredSelection.HasSelectionChanged();
		}

        /// <summary>
        /// Marks both the stored snapshot and the base class's selection object as changed; textSel
        /// must be an InternalWordSelection for the cast to succeed.
        /// </summary>
        internal void ForceSelectionChanged()
        {
            m_oStoredSelection.ForceSelectionChanged();
            ((InternalWordSelection)textSel).ForceSelectionChanged();
        }

        /// <summary>
        /// Returns true whenever Restore does not throw.
        /// </summary>
        public override bool RestoreSelection()
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "RestoreSelection")) {
                try
                {
                    m_oStoredSelection.Restore();
                    return true;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in RestoreSelection: " + e.ToString());
                    throw;
                }
            }
        }

        public override void StoreSelection()
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "StoreSelection")) {    
                try
                {
                    m_oStoredSelection.Store();
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in StoreSelection: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Backward collapses the selection to its start and Forward to its end; any other
        /// direction reselects the current range unchanged. The result is always false.
        /// </summary>
        public override bool ClearSelection(Direction dir)
        {
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "ClearSelection", dir)) {

                try
                {
                    Word.Range range = SelectionRange;
                    if (dir == Direction.Backward)
                    {
                        range.Collapse(Word.WdCollapseDirection.wdCollapseStart);
                    }
                    else if (dir == Direction.Forward)
                    {
                        range.Collapse(Word.WdCollapseDirection.wdCollapseEnd);
                    }
                    SelectNoActivate(range);
                    return false;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in ClearSelection: " + e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// True when the selection covers at least one character.
        /// </summary>
        public override bool IsSelection()
		{
            using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordDocument", "IsSelection")) {

                try
                {
                    Word.Range oRng = SelectionRange;
                    return oRng.End != oRng.Start;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception in IsSelection: " + e.ToString());
                    throw;
                }
            }
        }

        // Needed to avoid self triggered SelectionChanged-Events
        internal void SelectNoActivate(Word.Range rng)
        {
            // In print layout, the pane is first switched to the header, footer or main text view
            // matching the range's story, so that a selection there can be made; other stories and
            // other view types leave the view alone.
            if(((Word._Document)mWordDoc).ActiveWindow.View.Type == Word.WdViewType.wdPrintView)
			{
                switch (rng.StoryType)
                {
                    case Word.WdStoryType.wdMainTextStory:
						((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                        break;
                    case Word.WdStoryType.wdEvenPagesFooterStory:
                        ((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekEvenPagesFooter;
                        break;
                    case Word.WdStoryType.wdEvenPagesHeaderStory:
                        ((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekEvenPagesHeader;
                        break;
                    case Word.WdStoryType.wdFirstPageFooterStory:
                        ((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekFirstPageFooter;
                        break;
                    case Word.WdStoryType.wdFirstPageHeaderStory:
                        ((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekFirstPageHeader;
                        break;
                    case Word.WdStoryType.wdPrimaryFooterStory:
                        ((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekPrimaryFooter;
                        break;
					case Word.WdStoryType.wdPrimaryHeaderStory:
						((Word._Document)mWordDoc).ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekPrimaryHeader;
						break;
				}
			}

            // Select() might trigger a expensive recalculation of the current Word.Range Object 

            if (!rng.IsEqual(((Word._Document)mWordDoc).ActiveWindow.Selection.Range))
            {
                // This is the key of SelectNoActivate:
                // We haven't select much text but we need to prevent 
                // Selection.Range.Selection from returning a range of 
                // ALL characters inside the actual section.

                // Avoid Selection.End returns Selection.Application.ActiveDocument.Range.End.End = Selection.Application.ActiveDocument.Content.End + 1
                ((Word._Document)((Word.Document)mWordDoc)).ActiveWindow.Selection.SetRange(rng.Start, rng.End);
            }
            ((Word._Document)((Word.Document)mWordDoc)).ActiveWindow.ScrollIntoView(rng, false);
        }

        // Overriden Properties

        internal Boolean Initializing 
        {
            get { return m_bInitializing; }
        }
        /// <summary>
        /// Selection of the document's active window, read fresh on each access.
        /// </summary>
        internal Word.Selection Selection
        {
            get { return ((Word._Document)mWordDoc).ActiveWindow.Selection; }
        }

        /// <summary>
        /// When reading the selection fails, the document is activated and the read is tried once
        /// more; a second failure propagates.
        /// </summary>
        internal Word.Range SelectionRange
		{
			get
			{
                Word.Range selRange;
                try
                {
                    selRange = ((Word._Document)mWordDoc).ActiveWindow.Selection.Range;
                }
                catch (Exception e)
                {
                    Log(SmIaErrorLevel.Error, "Exception occured in SelectionRange (retrying after setting document active): " + e.ToString());

                    ((Word._Document)mWordDoc).Activate();

                    selRange = ((Word._Document)mWordDoc).ActiveWindow.Selection.Range;
                }
				return selRange;
			}
		}

		/// <summary>
		/// Setting moves only the start, keeping the current selection end, through
		/// SelectNoActivate.
		/// </summary>
		protected override int SelectionStart
		{
			get
			{
				return SelectionRange.Start;
            }
			set
			{
                Log(SmIaErrorLevel.Warn, "Setting selection via SmIaWordDocument.SelectionStart could be dangerous! Please check why this is called and eventually remove this log line.");
				SelectNoActivate( GetRange(value, SelectionRange.End) );
			}
		}

		/// <summary>
		/// Setting moves only the end, keeping the current selection start, through
		/// SelectNoActivate.
		/// </summary>
		protected override int SelectionEnd
		{
			get
			{
				return SelectionRange.End;
            }
			set
			{
                Log(SmIaErrorLevel.Warn, "Setting selection via SmIaWordDocument.SelectionEnd could be dangerous! Please check why this is called and eventually remove this log line.");
                SelectNoActivate( GetRange(SelectionRange.Start, value) );
			}
		}
    }
}
