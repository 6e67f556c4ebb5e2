/*
 * Wraps a rich-text editing control, reached through the _DToc interface, as a TextDocument. It
 * keeps a collection of typed areas whose edges sit in the text as pairs of IA_AREA_START_n and
 * IA_AREA_END_n bookmarks. Initialize binds to the control and builds areas from metadata, while
 * SaveToMemory, LoadFromMemory and Save move RTF and metadata in and out with the area bookmarks
 * stripped from the RTF. Most queries change the control's selection, read text through global
 * memory handles and then reselect the old range. TextChanged and the split and removal methods
 * keep bookmarks and areas in step after edits, and the Locked counter makes
 * CheckAutotextsAndFields skip while a load runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIaInternalTI;

using Interop.TOC;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
    /// <summary>
    /// Area positions handled here are absolute character offsets; line and column pairs appear
    /// only when talking to the control, and TerRowColToAbs and TerAbsToRowCol convert between the
    /// two forms.
    /// </summary>
    public sealed class TerDocument : TextDocument
    {
        #region Private members

        /// <summary>
        /// Equal to int.MaxValue and used as an end position meaning through the end of the
        /// document, so a range from 0 to INT_HIGHVALUE covers all text and a range from some
        /// position to it covers the tail.
        /// </summary>
        private const int INT_HIGHVALUE = 0x7FFFFFFF;
        /// <summary>
        /// Passed to TerGetTagEx as the tag kind when CheckBoomarksFromSelection scans the selected
        /// characters for area bookmarks.
        /// </summary>
        private const int TERTAG_BKM = 1;
        /// <summary>
        /// Character code used to build the auxiliary paragraph sequences: the constructor combines
        /// the character with this code with a vertical tab for formatStringTable[3] and with CR LF
        /// for the fake paragraph.
        /// </summary>
        private const int TER_ZWNJ = 4;

        /// <summary>
        /// A nesting counter rather than a flag: LoadFromMemory and CheckAutotextsAndFields raise
        /// it and lower it in finally blocks, and CheckAutotextsAndFields returns at once while it
        /// is above zero, so a check started during a load or during another check is skipped.
        /// </summary>
        private int m_iLocked = 0;
        /// <summary>
        /// True only while Initialize(AreaData[]) recreates areas from metadata; its finally block
        /// clears it again even when an area fails to build.
        /// </summary>
        private bool m_bLoad = false;
        /// <summary>
        /// Chooses what TextChanged does with areas that have no bookmark left in the text: false
        /// removes them from the collection, true inserts both of their bookmarks again at the
        /// cursor position.
        /// </summary>
        private bool m_bRestoreEmptyAreas = false;
        /// <summary>
        /// When false, SetSelection skips TerEngageCaret; GetSurroundings and GetRawText clear it
        /// around their temporary selections and set it back to true straight afterwards.
        /// </summary>
        private bool m_bEngageCaret = true;
        /// <summary>
        /// Starts as the TER_ZWNJ character plus CR LF and is rebuilt by SetParagraphFormatString;
        /// RemoveSurplusCharacters and AddAuxiliaryCharacters translate between it and
        /// formatStringTable[3].
        /// </summary>
        private string m_TerFakeParagraph;      // a temporary workaround for finding the real paragraph mark and set the proper format in Te Edit
        
        /// <summary>
        /// One selection snapshot shared by StoreSelection, RestoreSelection and
        /// HasSelectionChanged; the constructor creates it without calling Store.
        /// </summary>
        private InternalTerSelection storedSelection;

        /// <summary>
        /// Created on the first GetFactory call and reused for every area made afterwards.
        /// </summary>
        private TerFactory factory;
        /// <summary>
        /// Bound in Initialize and null before it, so every method that talks to the control needs
        /// a successful Initialize first.
        /// </summary>
        private Interop.TOC._DToc tocDocument;
        /// <summary>
        /// Takes over the control's window handle in Initialize and gives it back in Dispose.
        /// </summary>
        private NativeWindowEx nativeWindow;

        /// <summary>
        /// Selection start found by CheckBoomarksFromSelection and kept for
        /// RestoreBookmarksFromSelection, which calls TextChanged there; -1 when nothing is
        /// pending.
        /// </summary>
        private int iSelPos;
        /// <summary>
        /// Set when the scanned selection held an area bookmark; RestoreBookmarksFromSelection acts
        /// only while it is true and clears it afterwards.
        /// </summary>
        private bool bBookmarksFound;

        /// <summary>
        /// The control hands text and RTF back as global memory handles; these imports lock a
        /// handle to read its bytes, unlock it and free it. Handles are declared as int to match
        /// the int values returned by TerGetRtfSel and TerGetTextSel.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr GlobalLock(int hMem);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern int GlobalFree(int hMem);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool GlobalUnlock(int hMem);

        #endregion

        #region Constructor Destructor

        public TerDocument()
        {
            tocDocument = null;
            factory = null;

            iSelPos = -1;
            bBookmarksFound = false;

            // formatStringTable is inherited; entry 2 becomes a bare line feed, and entry 3
            // becomes the TER_ZWNJ character followed by a vertical tab, the neutral paragraph
            // form that RemoveSurplusCharacters produces.
            formatStringTable[2] = "\n"; // neutral paragraph mark
            formatStringTable[3] = Convert.ToChar(TER_ZWNJ) + "\u000B";

            m_TerFakeParagraph = Convert.ToChar(TER_ZWNJ) + "\r\n";

            // GetTextSelection(false) builds the shared snapshot without storing it; tocDocument
            // is still null at this point.
            storedSelection = (InternalTerSelection)GetTextSelection(false);
        }

        #endregion

        /// <summary>
        /// Returns the interface bound in Initialize, or null before it.
        /// </summary>
        public Interop.TOC._DToc TOC
        {
            get { return tocDocument; }
        }

        #region Properties

        public int Locked
        {
            get { return m_iLocked; }
            set { m_iLocked = value; }
        }

        public bool Load
        {
            get { return m_bLoad; }
            set { m_bLoad = value; }
        }

        public bool RestoreEmptyAreas
        {
            get { return m_bRestoreEmptyAreas; }
            set { m_bRestoreEmptyAreas = value; }
        }

        /// <summary>
        /// Reads the block start as an absolute position and falls back to the caret when the
        /// control reports no block. The setter keeps the current end and passes absolute positions
        /// with -1 columns, the same call form used elsewhere to select from 0 to INT_HIGHVALUE.
        /// </summary>
        protected override int SelectionStart
        {
            get
            {
                int beginLine = -1, beginColumn = -1, endLine = -1, endColumn = -1;
                if (!TOC.TerGetSelection(ref beginLine, ref beginColumn, ref endLine, ref endColumn))
                {
                    return TOC.TerGetCaretPos();
                }
                return TOC.TerRowColToAbs(beginLine, beginColumn);
            }
            set
            {
                TOC.SelectTerText(value, -1, SelectionEnd, -1, 1);
            }
        }

        /// <summary>
        /// Mirror of SelectionStart for the block end; with no block both return the caret, so a
        /// collapsed selection reads as start equal to end.
        /// </summary>
        protected override int SelectionEnd
        {
            get
            {
                int beginLine = -1, beginColumn = -1, endLine = -1, endColumn = -1;
                if (!TOC.TerGetSelection(ref beginLine, ref beginColumn, ref endLine, ref endColumn))
                {
                    return TOC.TerGetCaretPos();
                }
                return TOC.TerRowColToAbs(endLine, endColumn);
            }
            set
            {
                TOC.SelectTerText(SelectionStart, -1, value, -1, 1);
            }
        }

        #endregion

        #region Initialization - public methods

        /// <summary>
        /// obj is either a window handle, boxed as IntPtr or int, of an AxHost wrapping the control
        /// in a .NET host, or the control's COM interface itself from a Win32 host; any other type
        /// leaves the pointer zero and takes the interface path. Binding errors are logged and
        /// return false. Non-empty metaData is then loaded and turned into areas, and a failed load
        /// also returns false.
        /// </summary>
        public override bool Initialize(object obj, object metaData)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "Initialize", new object[] { obj, metaData }))
            {
                IntPtr ptrRecivedTEInterface = IntPtr.Zero;

                if (obj.GetType() == typeof(IntPtr))
                {
                    ptrRecivedTEInterface = (IntPtr)obj;
                }
                else if (obj.GetType() == typeof(int))
                {
                    ptrRecivedTEInterface = new IntPtr((int)obj);
                }

                try
                {
                    // if handle is = 0, then the pointer that was passed is a C++ pointer indeed
                    // because an AxHost control is not supported by the win32 programming model
                    if (ptrRecivedTEInterface != IntPtr.Zero)
                    {
                        // The pointer that was passed is the correct AxHost control that wraps the 
                        // Te Edit control (written in unmanaged C++)
                        TextDocumentLog.MethodTrace("SmIaTerDocument", "SmIaTerDocument", "Initialize", "received TE interface from .NET application");

                        // Control.FromHandle finds the managed wrapper for the handle, and GetOcx
                        // yields the underlying COM object cast to the control interface.
                        System.Windows.Forms.AxHost axInstance = (System.Windows.Forms.AxHost)Control.FromHandle(ptrRecivedTEInterface);
                        tocDocument = axInstance.GetOcx() as Interop.TOC._DToc;

                        // NativeWindowEx receives this document; the control's handle is assigned
                        // only when the new wrapper has none yet.
                        nativeWindow = new NativeWindowEx(this);
                        if (nativeWindow.Handle == IntPtr.Zero)
                        {
                            nativeWindow.AssignHandle(axInstance.Handle);
                        }
                    }
                    else
                    {
                        TextDocumentLog.MethodTrace("SmIaTerDocument", "SmIaTerDocument", "Initialize", "received TE interface from win32 application");

                        // An object that is not the interface leaves tocDocument null through the
                        // as cast; the hWnd access below then throws, and the catch turns that
                        // into a false result.
                        tocDocument = obj as Interop.TOC._DToc;

                        nativeWindow = new NativeWindowEx(this);
                        if (nativeWindow.Handle == IntPtr.Zero)
                        {
                            nativeWindow.AssignHandle((IntPtr)tocDocument.hWnd);
                        }
                    }
                }
                catch (Exception ex)
                {
                    TerDocumentLog.Trace("SmIaTerDocument", "Initialize", ex.ToString(), SmIaErrorLevel.Fatal);
                    return false;
                }

                TextDocumentLog.MethodTrace("Initialize", (tocDocument == null) ? "NULL!!" : "ok");

                // Missing or empty metadata is not an error: the document is usable and has no
                // areas.
                if (metaData == null || (string)metaData == "")
                {
                    return true;
                }


                AreaData[] data = null;

                // metaData goes to the base LoadMetaData, the same loader that LoadTerMetaData
                // calls with a file name.
                if (LoadMetaData((string)metaData, out data) == false)
                {
                    TextDocumentLog.MethodTrace("Initialize", "Failed to load metaData");
                    return false;
                }

                if (data != null)
                {
                    Initialize(data);
                }
            }

            return true;
        }
		

        #endregion

        #region Load from metaData file

        /// <summary>
        /// Works in two passes. The first creates every area from its id, type and range, appends
        /// it to the collection and parses its attribute string; the second copies the parsed
        /// attributes onto the areas, so attribute setters run only after all areas exist. The
        /// second pass walks a Hashtable, so areas receive their attributes in no set order.
        /// Repainting stays off and Load stays true for the whole run, and the finally block
        /// restores both even when an area cannot be built.
        /// </summary>
        private bool Initialize(AreaData[] data)
        {
            try
            {
                TOC.TerEnableRefresh(0);
                Load = true;

                Hashtable table = new Hashtable();

                for (int i = 0; i < data.Length; i++)
                {
                    Hashtable htable = new Hashtable();
                    TextDocument.AttributesFromString(data[i].attributes, htable);

					TerArea area = (TerArea)this.GetFactory().NewArea(data[i].id, data[i].type, this, new TerRange(tocDocument, data[i].from, data[i].to));

                    // Add area-data to area-collection
                    table.Add(area, htable);

                    areaCollection.Insert(-1, area);
                }

                foreach (DictionaryEntry ent in table)
                {
                    TerArea key = (TerArea)ent.Key;
                    Hashtable htable = (Hashtable)ent.Value;
                    
                    foreach (string strKey in htable.Keys)
                    {
                        // Each value goes through the area's string indexer, so the area decides
                        // how the attribute is stored.
                        key[strKey] = (string)htable[strKey];
                    }
                }

                // Enable autotext-dropdown
                IAreaCollection areas = GetAreas(AreaType.TerAutotextArea, false);
                // Only autotext areas are refreshed after loading; each renews its data and
                // redraws its highlighting while repainting is still disabled.
                foreach (TerAutotextArea a in areas)
                {
                    a.RenewAreaData();
                    a.RefreshHighlighting();
                }
            }
            finally
            {
                Load = false;
                TOC.TerEnableRefresh(1);
            }

            return true;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Only gives the window handle back; the control interface and the areas are left as they
        /// are. Before Initialize nativeWindow is null and nothing happens.
        /// </summary>
        public override void Dispose()
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "Dispose"))
            {
                if (nativeWindow != null)
                {
                    nativeWindow.ReleaseHandle();
                }
            }
        }

        #endregion

        #region Strip rtf

        /// <summary>
        /// Removes every RTF bookmark group named IA_AREA_START_n or IA_AREA_END_n, matched
        /// case-insensitively, and puts a single line feed in its place. Each search restarts at
        /// the beginning of the changed string. Example: a{\*\bkmkstart IA_AREA_START_3}b becomes
        /// a, line feed, b. Bookmarks with other names stay in the RTF.
        /// </summary>
        public string RemoveIABookmarksFromRtfString(string input)
        {
            string resultStr = input;

            // The pattern needs at least one whitespace character between the control word and the
            // name and allows trailing whitespace before the closing brace; the start or end word
            // in the control word and the one in the name are matched independently of each other.
            string bookmarkRegexStr = @"{\\\*\\bkmk(start|end)(\s|\r|\n)+IA_AREA_(START|END)_\d+(\s|\r|\n)*}";
            Regex bookmarkRegex = new Regex(bookmarkRegexStr, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match match = bookmarkRegex.Match(resultStr);

            while (match.Success)
            {
                resultStr = resultStr.Remove(match.Index, match.Length);

                // if there is no newline in the entire rtf string, the 
                // control crashes with an exception
                resultStr = resultStr.Insert(match.Index, "\n");

                match = bookmarkRegex.Match(resultStr);
            }

            return resultStr;
        }

        #endregion

        #region Load/Save from/to file

        /// <summary>
        /// Loads metadata from a string; with bSaveGuids the document's Guid and RecoveryId are
        /// saved first and written back afterwards, so loaded metadata cannot replace them. The
        /// base loader's result is returned unchanged.
        /// </summary>
        internal bool LoadTerMetaDataFromMemory(string metaStr, out AreaData[] areaData, bool bSaveGuids)
        {
            string storedGuid = "";
            string storedRecoveryGuid = "";
            if (bSaveGuids)
            {
                storedGuid = Guid;
                storedRecoveryGuid = RecoveryId;
            }

            bool result = LoadMetaDataFromString(metaStr, out areaData);

            if (bSaveGuids)
            {
                Guid = storedGuid;
                RecoveryId = storedRecoveryGuid;
            }

            return result;
        }

        /// <summary>
        /// Same as LoadTerMetaDataFromMemory, but the metadata is read from the named file through
        /// LoadMetaData.
        /// </summary>
        internal bool LoadTerMetaData(string filename, out AreaData[] areaData, bool bSaveGuids)
        {
            string storedGuid = "";
            string storedRecoveryGuid = "";
            if (bSaveGuids)
            {
                storedGuid = Guid;
                storedRecoveryGuid = RecoveryId;
            }

            bool result = LoadMetaData(filename, out areaData);

            if (bSaveGuids)
            {
                Guid = storedGuid;
                RecoveryId = storedRecoveryGuid;
            }

            return result;
        }
        #endregion

        #region Selection functions

        /// <summary>
        /// Each call makes a new snapshot bound to this document; with store true it records the
        /// current selection at once, as SaveToMemory does before selecting all text.
        /// </summary>
        public override TextSelection GetTextSelection(bool store)
        {
            InternalTerSelection selection = new InternalTerSelection(this);
            if (store == true)
            {
                selection.Store();
            }

            return selection;
        }

        /// <summary>
        /// An id of -1 means the document start on the left and the document end on the right.
        /// Positions are swapped when the left area ends after the right one starts: area 3 ending
        /// at 40 and area 5 starting at 25 give the text from 25 to 40. The text is read by
        /// selecting it without repainting and then reselecting the old range, and auxiliary
        /// paragraph sequences are normalised before it is returned.
        /// </summary>
        public override string GetTextBetweenAreas(int fromId, int toId)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "GetTextBetweenAreas", new object[] { fromId, toId }))
            {
                int fromPos = 0;
                int toPos = 0;
                if (fromId == -1)
                {
                    fromPos = 0;
                }
                else
                {
                    fromPos = ((TerArea)this.GetArea(fromId)).EndPosition;
                }
                if (toId == -1)
                {
                    toPos = INT_HIGHVALUE;
                }
                else
                {
                    toPos = ((TerArea)this.GetArea(toId)).StartPosition;
                }

                if (fromPos > toPos)
                {
                    int tempInt = fromPos;
                    fromPos = toPos;
                    toPos = tempInt;
                }

                TerRange textSelection = this.GetSelection();
                this.SetSelection(new TerRange(tocDocument, fromPos, toPos), false);
                string resultStr = this.GetSelectedText();
                this.SetSelection(textSelection, false);

                return RemoveSurplusCharacters(resultStr);
            }
        }

        #endregion

        #region GetFactory

        public override Factory GetFactory()
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "GetFactory"))
            {
                if (factory == null)
                {
                    factory = new TerFactory();
                }

                return factory;
            }
        }

        #endregion
		
		#region SaveToMemory, LoadFromMemory, Save and Load

        /// <summary>
        /// This method supplies the savecode with a binary copy of the filecontents.
        /// </summary>
        public override void SaveToMemory(out byte[] documentData, out byte[] metaData)
        {
            // Selecting all text without repainting is how the RTF is fetched, so the caller's
            // selection is stored first and restored once the RTF is copied. The RTF arrives as a
            // global memory handle that is locked, read as ANSI, unlocked and freed. Empty output
            // becomes the minimal {\rtf1} document plus a line feed. Area bookmarks are stripped,
            // and each character of the RTF and of the metadata string is cast to a byte, keeping
            // its low eight bits; metaData stays null when the metadata string is empty.
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "SaveToMemory"))
            {
                documentData = null;
                metaData = null;

                TextSelection oldSelection = GetTextSelection(true);
                // The line arguments hold absolute positions here with -1 columns; 0 to
                // INT_HIGHVALUE covers the whole document, and the final 0 is the same paint
                // argument that SetSelection passes as 0 when painting is off.
                TOC.SelectTerText(0, -1, INT_HIGHVALUE, -1, 0);

                int dataLen = 0;
                int globHandle = TOC.TerGetRtfSel(ref dataLen);

                // The handle has to be unlocked and freed once the text is copied; PtrToStringAnsi
                // reads up to the first zero byte, so dataLen plays no part in the length.
                string str = Marshal.PtrToStringAnsi(GlobalLock(globHandle));
                GlobalUnlock(globHandle);
                GlobalFree(globHandle);

                if (str == null || str.Length == 0)
                {
                    str = "{\\rtf1}\n";
                }

                string strWithoutBookmarks = RemoveIABookmarksFromRtfString(str);

                documentData = new byte[strWithoutBookmarks.Length];
                for (int i = 0; i < strWithoutBookmarks.Length; i++)
                {
                    documentData[i] = (byte)strWithoutBookmarks[i];
                }

                // post-conditions

                oldSelection.Restore();

                string mData;
                SaveMetaDataToString(out mData);

                if (mData != null && mData.Length > 0)
                {
                    metaData = new byte[mData.Length];
                    for (int i = 0; i < mData.Length; i++)
                    {
                        metaData[i] = (byte)mData[i];
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the whole document. All areas are cleaned up, all text is selected and deleted,
        /// and the bytes are widened one to one into characters, the inverse of SaveToMemory,
        /// before being inserted as RTF with area bookmarks stripped. Non-empty metadata is then
        /// parsed and its areas rebuilt through Initialize(AreaData[]). Null or empty documentData
        /// throws ArgumentException before anything changes. Locked stays raised for the whole run
        /// so CheckAutotextsAndFields does nothing meanwhile, and the finally block lowers it even
        /// when loading throws.
        /// </summary>
        public override void LoadFromMemory(ref byte[] documentData, ref byte[] metaData)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "LoadFromMemory"))
            {
                if (documentData == null || documentData.Length == 0) throw new ArgumentException("documentData must not be null or empty");

                Locked++;

                try
                {
                    CleanUp(AreaType.AllAreas);

                    TOC.SelectTerText(0, -1, INT_HIGHVALUE, -1, 0);
                    TOC.TerDeleteBlock(1);

                    char[] rtfChar = new char[documentData.Length];
                    for (int i = 0; i < documentData.Length; i++)
                    {
                        rtfChar[i] = (char)documentData[i];
                    }
                    string rtfStr = new String(rtfChar);

                    string rtfStrWithoutBookmarks = RemoveIABookmarksFromRtfString(rtfStr);

                    TOC.InsertRtfBuf(rtfStrWithoutBookmarks, rtfStrWithoutBookmarks.Length, -1, -1, 1);

                    // replace in rtf-stream
                    if (metaData != null && metaData.Length > 0)
                    {
                        AreaData[] data;
                        char[] metaChar = new char[metaData.Length];
                        for (int i = 0; i < metaChar.Length; i++)
                        {
                            metaChar[i] = (char)metaData[i];
                        }
                        string metaStr = new String(metaChar);

                        // The loader's return value is not checked; areas are built only when it
                        // hands back a non-null array.
                        LoadMetaDataFromString(metaStr, out data);

                        if (data != null)
                        {
                            Initialize(data);
                        }
                    }
                }
                finally
                {
                    Locked--;
                }
            }
        }

        /// <summary>
        /// Writes the RTF and then the metadata text into one file, with the metadata directly
        /// after the RTF. BeforeSave runs first. Bytes from SaveToMemory are widened back into
        /// characters, and File.CreateText writes them as UTF-8, replacing any existing file. When
        /// SaveToMemory yields no document bytes, the minimal {\rtf1} document is written instead.
        /// </summary>
        public override void Save(string fileName, object metaData)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "Save", new object[] { fileName, metaData }))
            {
                // 'pre-conditions'
                BeforeSave();

                byte[] documentData;
                byte[] mdata;

                // create binary copy of the file
                SaveToMemory(out documentData, out mdata);

                // convert to a readable string
                char[] fileContents = null;
                if (documentData != null)
                {
                    fileContents = new char[documentData.Length];
                    // Array.CopyTo widens each byte into the char with the same code.
                    documentData.CopyTo(fileContents, 0);
                }

                // convert to a readable string
                char[] metaContents = null;
                if (mdata != null)
                {
                    metaContents = new char[mdata.Length];
                    mdata.CopyTo(metaContents, 0);
                }

                // save file
                using (StreamWriter outfile = File.CreateText(fileName))
                {
                    if (fileContents != null)
                    {
                        outfile.Write(fileContents, 0, fileContents.Length);
                    }
                    else
                    {
                        outfile.Write("{\\rtf1}\n");
                    }

                    if (metaContents != null)
                    {
                        outfile.Write(metaContents, 0, metaContents.Length);
                    }
                }
            }
        }

        #endregion
		
		#region Store/restore selection

        /// <summary>
        /// StoreSelection, RestoreSelection and HasSelectionChanged all work on the one
        /// storedSelection, so a second StoreSelection replaces the first, and RestoreSelection
        /// reports true without checking anything.
        /// </summary>
        public override void StoreSelection()
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "StoreSelection"))
            {
                storedSelection.Store();
            }
        }

        public override bool RestoreSelection()
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "RestoreSelection"))
            {
                storedSelection.Restore();

                return true;
            }
        }

        public override bool HasSelectionChanged()
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "HasSelectionChanged"))
            {
                return storedSelection.HasSelectionChanged();
            }
        }

        #endregion

        #region ClearSelection

        /// <summary>
        /// Reads the selection as line and column, removes the highlight with repainting, then sets
        /// the caret to the end for FORWARD or to the start for BACKWARD. Any other direction
        /// returns false and leaves the selection as it was. With no block both ends equal the
        /// caret, so the caret stays put.
        /// </summary>
        public override bool ClearSelection(Direction dir)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "ClearSelection", new object[] { dir }))
            {
                // this method deselects text and puts the carret at the beginning or at the end
                // of the initial selection
                int line = 0;
                int column = 0;

                TerRange selection = GetSelection();

                if (dir == Direction.FORWARD)
                {
                    line = selection.EndLine;
                    column = selection.EndColumn;
                }
                else if (dir == Direction.BACKWARD)
                {
                    line = selection.BeginLine;
                    column = selection.BeginColumn;
                }
                else
                {
                    return false;
                }

                tocDocument.DeselectTerText(1);

                tocDocument.TerSetCaretPos(tocDocument.TerRowColToAbs(line, column));

                return true;
            }
        }

        #endregion

        #region GetCursorSurroundings(2), GetAreaSurroundings

        /// <summary>
        /// <para>GetSurroundings retrieves tokens before and after a given textposition.
        ///         User can specify how many tokens (words) is required</para>
        /// <para>example surrounding tokenlists:</para>
        /// <list type="bullet">
        /// <item>|Hoi, ik heet -när- ben</item>
        /// <item>|hallo, dit is een stuk text|midden in het document en het einde moet tot hier   </item>
        /// <item>| Dit is een test zin</item>
        /// <item>- is the 'before'-grove between left- and rightPos-parameters</item>
        /// <item>- | is the 'next'-grove between left- and rightPos-parameters</item>
        /// </list>
        /// </summary>
        /// <param name="leftPos">given textposition.</param>
        /// <param name="rightPos">given textposition.</param>
        /// <param name="maxWordsBefore">max nr. of words to retrieve before leftPos.</param>
        /// <param name="maxWordsAfter">max nr. of words to retrieve after rightPos</param>
        /// <param name="leftData">SSurroundingData items, each containing raw text and area specification</param>
        /// <param name="rightData">SSurroundingData items, each containing raw text and area specification</param>
        public override void GetSurroundings(int leftPos, int rightPos, int maxWordsBefore, int maxWordsAfter, out SSurroundingData[] leftData, out SSurroundingData[] rightData)
        {
            // Both sides are found by temporarily selecting from the document start to leftPos and
            // from rightPos to INT_HIGHVALUE, reading that text and taking the last maxWordsBefore
            // or the first maxWordsAfter words with TerGetWords. The length of the cleaned words
            // turns each side into a position range that BuildSurroundingAreaStruct splits per
            // area. Repainting stays off throughout and is switched back on in the finally block.
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "GetCursorSurroundings", new object[] { leftPos, rightPos, maxWordsBefore, maxWordsAfter }))
            {
                leftData = null;
                rightData = null;

                // remove all autotextless
                areaCollection.ResetFilterOptions();

                // The control's current character formatting is captured before any selection
                // change and restored after the old selection has been reselected.
                TerCharacterFormatting charFormatting = new TerCharacterFormatting();
                charFormatting.SaveFormatting(this.TOC);

                TerRange curSel = GetSelection();

                try
                {
                    TOC.TerEnableRefresh(0);

                    TerRange sel = new TerRange(tocDocument, leftPos, rightPos);

                    // GetText and tokenize leftpart of string
                    if (sel.StartPosition > 0 && maxWordsBefore > 0)
                    {
                        // Caret engagement is suppressed for this temporary selection and switched
                        // back on straight after it.
                        m_bEngageCaret = false;
                        SetSelection(new TerRange(TOC, 0, sel.StartPosition), false);
                        m_bEngageCaret = true;

                        string text = GetSelectedText();

                        TOC.DeselectTerText(0);

                        // Direction 1 takes words from the end of the text. Example: two words
                        // from 'ab cd  ef' give 'cd  ef', so leftData spans the cleaned length of
                        // that text back from the start position.
                        string result = TerGetWords(1, maxWordsBefore, text);
                        if (result != null)
                        {
                            leftData = BuildSurroundingAreaStruct(sel.StartPosition - RemoveSurplusCharacters(result).Length, sel.StartPosition);

                            // remove extra spaces and newlines from the leftData array
                            if (leftData != null)
                            {
                                for (int i = 0; i < leftData.Length; i++)
                                {
                                    leftData[i].text = RemoveSurplusCharacters(leftData[i].text);
                                }
                            }
                        }
                    }

                    // GetText and tokenize rightpart of string --- first set the selection
                    m_bEngageCaret = false;
                    SetSelection(new TerRange(TOC, sel.EndPosition, INT_HIGHVALUE), false);
                    m_bEngageCaret = true;

                    string trimmedText = GetSelectedText();

                    TOC.DeselectTerText(0);

                    // Unlike the left side, the right side is selected and read in every case, and
                    // the word count is checked only afterwards; an empty tail leaves rightData
                    // null.
                    if (trimmedText.Length > 0 && maxWordsAfter > 0)
                    {
                        string result = TerGetWords(0, maxWordsAfter, trimmedText);
                        if (result != null)
                        {
                            rightData = BuildSurroundingAreaStruct(sel.EndPosition, sel.EndPosition + RemoveSurplusCharacters(result).Length);
                        }
                    }

                    // remove extra spaces and newlines from the rightData array
                    if (rightData != null)
                    {
                        for (int i = 0; i < rightData.Length; i++)
                        {
                            rightData[i].text = RemoveSurplusCharacters(rightData[i].text);
                        }
                    }

                    SetSelection(curSel, false);
                    charFormatting.RestoreFormatting(TOC);
                }
                finally
                {
                    TOC.TerEnableRefresh(1);
                }
            }
        }

        /// <summary>
        /// See also the GetSurroundings(4) method
        /// </summary>
        public override void GetCursorSurroundings(int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
        {
            // Returns the words around the caret or selection as one string, with
            // cursorPositionInText set to the length of the left part. Example: 'ab cd' with the
            // cursor after 'ab ' and one word on each side gives the text 'ab cd' and position 3,
            // since the left word keeps its trailing space. Unlike GetSurroundings, repainting is
            // not switched off and caret engagement is not suppressed here.
            using (TerDocumentLog log4 = new TerDocumentLog("SmIaTerDocument", "GetCursorSurroundings",
                new object[] { maxWordsBefore, maxWordsAfter }))
            {
                CursorPosition relCurPos = CursorPosition.Outside;
                string sLeft = "";
                string sRight = "";

                TerCharacterFormatting charFormatting = new TerCharacterFormatting();
                charFormatting.SaveFormatting(this.TOC);

                TerRange curSel = GetSelection();

                TerRange sel = GetSelection();


                // Get text in window before the cursor
                if (sel.StartPosition > 0 && maxWordsBefore > 0)
                {
                    // When the cursor lies in an unchanged jump-point area, found directly or as a
                    // parent, the left edge moves back to the area start if the area is masked or
                    // the cursor is one past its start, so the jump point is not cut in half.
                    // Example: jump point [20,30] with the cursor at 21 gives a left edge of 20.
                    TerArea area = GetAreaAt(sel.StartPosition, ref relCurPos) as TerArea;
                    if (area != null)
                    {
                        TerJumpPointArea jpArea = area as TerJumpPointArea;
                        if (jpArea == null)
                        {
                            jpArea = GetParent(area, AreaType.TerJumpPointArea) as TerJumpPointArea;
                        }
                        if (jpArea != null)
                        {
                            if (jpArea.HasChanged == false)
                            {
                                if ((jpArea.Masked == true) || (sel.StartPosition == jpArea.StartPosition + 1))
                                {
                                    sel.StartPosition = jpArea.StartPosition;
                                }
                            }
                        }
                    }

                    SetSelection(new TerRange(TOC, 0, sel.StartPosition), false);

                    string totalTextStr = GetSelectedText();
                    string result = TerGetWords(1, maxWordsBefore, totalTextStr);
                    if (result != null)
                    {
                        sLeft = RemoveSurplusCharacters(result);
                    }
                }

                // The offset is fixed before the right side is read, so it counts only the cleaned
                // left text.
                cursorPositionInText = sLeft.Length;

                // Get text in window after the cursor
                TerArea area2 = GetAreaAt(sel.EndPosition, ref relCurPos) as TerArea;
                // Same adjustment on the right: an unchanged jump point that is masked, or whose
                // end is one past the selection end, moves the right edge to its end, so jump
                // point [20,30] with selection end 29 gives 30. relCurPos is reused from the left
                // side and written only by GetAreaAt.
                if (area2 != null)
                {
                    TerJumpPointArea jpArea4 = area2 as TerJumpPointArea;
                    if (jpArea4 == null)
                    {
                        jpArea4 = GetParent(area2, AreaType.TerJumpPointArea) as TerJumpPointArea;
                    }
                    if (jpArea4 != null)
                    {
                        if (jpArea4.HasChanged == false)
                        {
                            if ((jpArea4.Masked == true) || (sel.EndPosition == jpArea4.EndPosition - 1))
                            {
                                sel.EndPosition = jpArea4.EndPosition;
                            }
                        }
                    }
                }

                SetSelection(new TerRange(TOC, sel.EndPosition, 0x7FFFFFFF), false);

                string totalTextStr2 = GetSelectedText();
                if (totalTextStr2.Length > 0 && maxWordsAfter > 0)
                {
                    string result = TerGetWords(0, maxWordsAfter, totalTextStr2);
                    if (result != null)
                    {
                        sRight = RemoveSurplusCharacters(result);
                    }
                }

                text = sLeft + sRight;

                SetSelection(curSel, false);
                charFormatting.RestoreFormatting(TOC);

                TextDocumentLog.MethodTrace("SmIaTerDocument", "TerDocument", "GetCursorSurroundings", text, cursorPositionInText);
            }
        }

        /// <summary>
        /// Same word gathering as GetCursorSurroundings but anchored on an area: the left words end
        /// at the area start and the right words begin at its end, so the area's own text is left
        /// out and cursorPositionInText marks where it would sit. Character formatting is not saved
        /// here; the old selection is reselected at the end.
        /// </summary>
        public override void GetAreaSurroundings(int id, int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "GetAreaSurroundings",
                new object[] { id, maxWordsBefore, maxWordsAfter }))
            {
                TerArea area = (TerArea)this.GetArea(id);

                TerRange totalSelection = GetSelection();
                string sLeft = "";
                string sRight = "";
                int areaBegin = area.StartPosition;
                int areaEnd = area.EndPosition;
                string totalTextStr = "";

                // Get text before the area
                if (areaBegin > 0 && maxWordsBefore > 0)
                {
                    SetSelection(new TerRange(TOC, 0, areaBegin), false);
                    totalTextStr = GetSelectedText();

                    string result = TerGetWords(1, maxWordsBefore, totalTextStr);
                    if (result != null)
                    {
                        sLeft = RemoveSurplusCharacters(result);
                    }
                }

                cursorPositionInText = sLeft.Length;

                // Get text after the area
                SetSelection(new TerRange(TOC, areaEnd, INT_HIGHVALUE), false);
                totalTextStr = GetSelectedText();

                if (totalTextStr.Length > 0 && maxWordsAfter > 0)
                {
                    string result = TerGetWords(0, maxWordsAfter, totalTextStr);
                    if (result != null)
                    {
                        sRight = RemoveSurplusCharacters(result);
                    }
                }

                text = sLeft + sRight;

                SetSelection(totalSelection, false);

                TextDocumentLog.MethodTrace("SmIaTerDocument", "TerDocument", "GetAreaSurroundings", text, cursorPositionInText);
            }
        }

        #endregion

        #region GetAreaAt, GetCurrentArea(2), GetRelativeCursorPos

        /// <summary>
        /// get the area the cursor is in or on.
        /// </summary>
        /// <returns>cursor is at start or end.</returns>
        protected override IArea GetAreaAt(int pos, ref CursorPosition cursorPosition)
        {
            // Collects every area whose range contains pos, both ends included, and keeps the
            // innermost: a candidate replaces the current one only if it starts no earlier and
            // ends no later. Example: A [0,20] and B [5,10] with pos 7 give B in the Middle, and
            // pos 10 gives B at its End. End is tested before Begin, so an empty area at pos
            // reports End. A negative pos throws; no containing area returns null with the
            // position left Outside.
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "GetAreaAt", new object[] { pos }))
            {
                if (pos < 0)
                {
                    TerDocumentLog.Trace("TerDocument", "GetAreaAt", "pos is out of bounds", SmIaErrorLevel.Fatal);
                    throw new ArgumentOutOfRangeException("TerDocument, GetAreaAt: pos is out of bounds");
                }

                cursorPosition = CursorPosition.Outside;

                ArrayList foundAreas = new ArrayList();

                // allow all area-types
                foreach (TerArea a in areaCollection.RawAreaArrayList)
                {
                    if (a.StartPosition <= pos && a.EndPosition >= pos)
                    {
                        foundAreas.Add(a);
                    }
                }

                if (foundAreas.Count > 0)
                {
                    TerArea foundArea = null;
                    int maxStart = -1;
                    int minEnd = INT_HIGHVALUE;

                    foreach (TerArea a in foundAreas)
                    {
                        // For partly overlapping candidates the result depends on list order: with
                        // A [0,10] listed before B [5,15] and pos 7, B starts later but also ends
                        // later, so A is kept.
                        if (a.StartPosition >= maxStart && a.EndPosition <= minEnd)
                        {
                            maxStart = a.StartPosition;
                            minEnd = a.EndPosition;
                            foundArea = a;

                        }
                    }
                    foundAreas = null;

                    if (foundArea == null)
                    {
                        TerDocumentLog.Trace("TerDocument", "GetAreaAt", "foundArea is null", SmIaErrorLevel.Fatal);
                        throw new ArgumentNullException("TerDocument, GetAreaAt: foundArea is null");
                    }

                    if (foundArea.EndPosition == pos)
                    {
                        cursorPosition = CursorPosition.End;
                        return foundArea;
                    }
                    else if (foundArea.StartPosition == pos)
                    {
                        cursorPosition = CursorPosition.Begin;
                        return foundArea;
                    }
                    else if (foundArea.StartPosition < pos && foundArea.EndPosition > pos)
                    {
                        cursorPosition = CursorPosition.Middle;
                        return foundArea;
                    }
                    else
                    {
                        TerDocumentLog.Trace("TerDocument", "GetAreaAt", "invalid program branch executed!", SmIaErrorLevel.Fatal);
                        throw new IaTerException("TerDocument, GetAreaAt: invalid program branch executed!");
                    }
                }
                else
                {
                    foundAreas = null;
                    return null;
                }
            }
        }

        /// <summary>
        /// get the area the cursor is in or on.
        /// </summary>
        /// <returns>cursor is at start or end or in the middle.</returns>

        public override IArea GetCurrentArea(ref CursorPosition cursorPosition)
        {
            // Uses the selection start, so with a block selected the area is the one at its
            // beginning.
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "GetCurrentArea"))
            {
                cursorPosition = CursorPosition.Outside;

                return GetAreaAt(GetSelection().StartPosition, ref cursorPosition);
            }
        }

        /// <summary>
        /// Begin is tested before End, so for an empty area [10,10] with the caret at 10 this
        /// returns Begin, whereas GetAreaAt reports End for the same case. A caret before the start
        /// or after the end gives Outside.
        /// </summary>
        public override CursorPosition GetRelativeCursorPos(int areaId)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "GetRelativeCursorPos", new object[] { areaId }))
            {
                TerArea area = (TerArea)this.GetArea(areaId);

                int cursorPos = GetSelection().StartPosition;
                int areaBegin = area.StartPosition;
                int areaEnd = area.EndPosition;

                if (areaBegin == cursorPos)
                {
                    TextDocumentLog.MethodTrace("TerDocument", "GetRelativeCursorPos Exit", "Start");
                    return CursorPosition.Begin;
                }
                else if (areaEnd == cursorPos)
                {
                    TextDocumentLog.MethodTrace("TerDocument", "GetRelativeCursorPos Exit", "End");
                    return CursorPosition.End;
                }
                else if ((areaBegin < cursorPos) && (cursorPos < areaEnd))
                {
                    TextDocumentLog.MethodTrace("TerDocument", "GetRelativeCursorPos Exit", "Middle");
                    return CursorPosition.Middle;
                }
                else
                {
                    TextDocumentLog.MethodTrace("TerDocument", "GetRelativeCursorPos Exit", "Outside");
                    return CursorPosition.Outside;
                }
            }
        }

        #endregion

        #region IsSelection

        /// <summary>
        /// The answer comes straight from TerGetSelection; the four coordinates it writes into
        /// dummy are thrown away.
        /// </summary>
        public override bool IsSelection()
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "IsSelection"))
            {
                int start = GetSelection().StartPosition;
                int end = GetSelection().EndPosition;

                int dummy = 0;
                return tocDocument.TerGetSelection(ref dummy, ref dummy, ref dummy, ref dummy);
            }
        }

        /// <summary>
        /// Reads text by selecting the range without repainting and then reselecting the previous
        /// range; the text is returned as the control gives it, without RemoveSurplusCharacters.
        /// </summary>
        public string GetText(int fromPos, int toPos)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "GetText", new object[] { fromPos, toPos }))
            {
                // remember current selection
                TerRange oldCurrentSelection = GetSelection();

                SetSelection(new TerRange(tocDocument, fromPos, toPos), false);
                string resultStr = GetSelectedText();

                // set back to original value
                SetSelection(oldCurrentSelection, false);

                return resultStr;
            }
        }

        #endregion

        #region FindText

        /// <summary>
        /// Searches forward from the selection end, or backward from the selection start, and a
        /// backward search adds 128 to the flags passed to TerSearchReplace together with an empty
        /// replacement string. An empty search string throws IaTerException. The control's boolean
        /// result is returned.
        /// </summary>
        public override bool FindText(string text, Direction direction)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "FindText", new object[] { text, direction }))
            {
                if (text == "")
                {
                    throw new IaTerException("Cannot find text: no text provided");
                }

                int start = GetSelection().EndPosition;

                int FLAGS = 3;
                if (direction == Direction.BACKWARD)
                {
                    FLAGS |= 128;
                    start = GetSelection().StartPosition;
                }

                int dummy = 0;
                return tocDocument.TerSearchReplace(text, "", FLAGS, start, ref dummy, ref dummy);
            }
        }

        #endregion

        #region SplitArea 2

        /// <summary>
        /// pos is either null, meaning the caret, or a TerRange. Any block is deleted first through
        /// RemoveSelection, which fills deletionInfo; the given range is shifted by AlignRange to
        /// where it will be after that deletion, and character formatting is kept across it. Only a
        /// text area with the split point strictly inside it is split, and only at an empty range;
        /// a non-empty range throws. All other cases return null.
        /// </summary>
        public override ISplitInfo SplitArea(object pos, out IDeletionInfo deletionInfo)
        {
            using (TerDocumentLog log = new TerDocumentLog("SmIaTerDocument", "SplitArea", new object[] { pos }))
            {
                deletionInfo = null;

                TerCharacterFormatting charFormatting;

                if (IsSelection())
                {
                    charFormatting = new TerCharacterFormatting();

                    if (pos != null)
                    {
                        TerRange before = (TerRange)pos;
                        // AlignRange changes the TerRange in place, so the range read below is
                        // already adjusted. Example: block [10,15] and range [20,20] become
                        // [15,15].
                        AlignRange(before, GetSelection().StartPosition, GetSelection().EndPosition);
                    }
                    charFormatting.SaveFormatting(this.TOC);

                    RemoveSelection(out deletionInfo);
                    charFormatting.RestoreFormatting(this.TOC);
                }

                CursorPosition cp = CursorPosition.Outside;
                TerArea area = null;

                TerRange range = null;
                if (pos != null)
                {
                    range = (TerRange)pos;
                    area = (TerArea)GetAreaAt(range.StartPosition, ref cp);
                }
                else
                {
                    area = (TerArea)GetCurrentArea(ref cp);
                }
                
                if (area != null && cp == CursorPosition.Middle && area.Type == AreaType.TerTextArea)
                {
                    if (range != null)
                    {
                        if (range.StartPosition != range.EndPosition)
                        {
                            throw new IaTerException("SplitArea: cannot split at TerRange with length>0");
                        }

                        // includeSplitPosition is true here, so the new area starts at the split
                        // point itself.
                        return SplitArea(area, range.StartPosition, true);
                    }
                    else
                    {
                        return SplitArea(area, GetSelection().StartPosition, true);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// pos is relative to the area start: an area starting at 30 with pos 5 is split at
        /// absolute position 35.
        /// </summary>
        public override ISplitInfo SplitArea(int areaId, int pos, bool includeSplitPosition)
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", String.Format("SplitArea {0},{1}", areaId, pos)))
            {
                TerArea area = (TerArea)this.GetArea(areaId);
                return SplitArea(area, area.StartPosition + pos, includeSplitPosition);
            }
        }

        /// <summary>
        /// Cuts the area at absolute pos and inserts a new area of the same type for the rest.
        /// Example with area [10,20] and pos 14: with includeSplitPosition the parts are [10,14]
        /// and [14,20], without it [10,14] and [15,20]. The returned info lists the ids of both
        /// parts and the length of the first part, here 4. A pos outside the area throws.
        /// </summary>
        public ISplitInfo SplitArea(TerArea area, int pos, bool includeSplitPosition)
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", String.Format("SplitArea {0},{1}", area.Id, pos)))
            {
                if (area == null)
                {
                    TerDocumentLog.Trace("TerDocument", "SplitArea", "area is null", SmIaErrorLevel.Fatal);
                    throw new ArgumentNullException("TerDocument, SplitArea: area is null");
                }
                if (pos < area.StartPosition || pos > area.EndPosition)
                {
                    TerDocumentLog.Trace("TerDocument", "SplitArea", "pos is outside of the area boundaries", SmIaErrorLevel.Fatal);
                    throw new ArgumentOutOfRangeException("TerDocument, SplitArea: pos is outside of the area boundaries");
                }

                // Without includeSplitPosition, a split at either edge just trims that one
                // character off the area and returns null: [10,20] split at 20 becomes [10,19],
                // split at 10 becomes [11,20].
                if (!includeSplitPosition)
                {
                    if (pos == area.EndPosition)
                    {
                        area.EndPosition = area.EndPosition - 1;
                        return null;
                    }
                    else if (pos == area.StartPosition)
                    {
                        area.StartPosition = area.StartPosition + 1;
                        return null;
                    }
                }

                int tempEnd = area.EndPosition;
                // The old area is shortened before the new one is inserted, so the two ranges no
                // longer overlap when InsertAreaAt runs; a split reported by InsertAreaAt throws
                // below.
                area.EndPosition = pos;

                TerArea insertedArea = null;
                ISplitInfo splitInfo1 = null;
                IDeletionInfo deletionInfo = null;
                if (includeSplitPosition)
                {
                    insertedArea = (TerArea)this.InsertAreaAt(area.Type, new TerRange(tocDocument, pos, tempEnd), out splitInfo1, out deletionInfo);
                }
                else
                {
                    // When only one character lay after pos, as with [10,20] split at 19, the area
                    // stays [10,19] and no new area is made.
                    if (tempEnd > pos + 1)
                    {
                        insertedArea = (TerArea)this.InsertAreaAt(area.Type, new TerRange(tocDocument, pos + 1, tempEnd), out splitInfo1, out deletionInfo);
                    }
                    else
                    {
                        return null;
                    }
                }

                if (splitInfo1 != null) throw new IaTerException("Unexpected split while splitting");

                int[] areaIds = new int[] { area.Id, insertedArea.Id };
                int[] lengths = new int[] { area.EndPosition - area.StartPosition };

                return new SmIaSplitInfo(area.Id, areaIds, lengths);
            }
        }
		
        #endregion

        #region Area information

        /// <summary>
        /// Checks whether both bookmarks of the area are still in the text and inserts any missing
        /// one at the caret, so an area whose text was deleted remains as a zero-length area there.
        /// It returns as soon as both names have been seen. TerGetBookmark with index -1 gives the
        /// bookmark count.
        /// </summary>
        private void RestoreAreaAtCurrentPosition(int areaId)
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "RestoreAreaAtCurrentPosition", new object[] { areaId }))
            {
                String strToCheck1 = "";
                String strLookFor1 = "IA_AREA_START_" + areaId.ToString();
                String strLookFor2 = "IA_AREA_END_" + areaId.ToString();

                bool foundStart = false;
                bool foundEnd = false;

                int iCountBookmarks = TOC.TerGetBookmark(-1, ref strToCheck1);
                for (int i = 0; i < iCountBookmarks; i++)
                {
                    strToCheck1 = "";
                    TOC.TerGetBookmark(i, ref strToCheck1);

                    if (strToCheck1 == strLookFor1)
                        foundStart = true;

                    if (strToCheck1 == strLookFor2)
                        foundEnd = true;

                    if (foundStart == true && foundEnd == true)
                        return;
                }

                int row = -1, col = -1;
                int cpos = TOC.TerGetCaretPos();
                TOC.TerAbsToRowCol(cpos, ref col, ref row);

                if (foundStart == false)
                    TOC.TerInsertBookmark(col, row, strLookFor1);

                if (foundEnd == false)
                    TOC.TerInsertBookmark(col, row, strLookFor2);
            }
        }

        #endregion

        #region Post textchange functions
        /// <summary>
        /// Brings areas back in line with the bookmarks left after an edit. Each IA_AREA_ bookmark
        /// marks its area as present and is paired with its partner; any bookmark without a partner
        /// gets the partner inserted at cursorPosition. Areas with no bookmark left are then
        /// removed or, with RestoreEmptyAreas, get both bookmarks back at that position. -1 means
        /// the caret and anything below -1 throws; a name with a non-numeric suffix makes int.Parse
        /// throw.
        /// </summary>
        public override void TextChanged(int cursorPosition)
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "TextChanged", new object[] { cursorPosition }))
            {
                Hashtable tableAL = new Hashtable();
                String strBmName = "";
                string strLookFor;

                if (cursorPosition < -1)
                {
                    TerDocumentLog.Trace("TerDocument", "TextChanged", "Parameter cursorPosition is outside of the document boundaries!", SmIaErrorLevel.Fatal);
                    throw new ArgumentOutOfRangeException("TextChanged: Parameter cursorPosition is outside of the document boundaries!");
                }

                if (cursorPosition == -1)
                {
                    cursorPosition = TOC.TerGetCaretPos();
                }

                // Starts out holding every area id; ids whose bookmarks are found are taken out,
                // which leaves the areas that have no bookmark in the text.
                Hashtable allAreaIdList = new Hashtable();
                foreach (TerArea ta in areaCollection.RawAreaArrayList)
                {
                    allAreaIdList.Add(ta.Id, ta);
                }
                int iTotal = TOC.TerGetBookmark(-1, ref strBmName);

                for (int i = 0; i < iTotal; i++)
                {
                    strBmName = "";
                    int lid = 0;
                    TOC.TerGetBookmark(i, ref strBmName);
                    if (strBmName.StartsWith("IA_AREA_") == true)
                    {
                        if (strBmName.StartsWith("IA_AREA_END_") == true)
                        {
                            strLookFor = strBmName.Replace("END", "START");
                            lid = int.Parse(strBmName.Substring("IA_AREA_END_".Length));
                        }
                        else
                        {
                            lid = int.Parse(strBmName.Substring("IA_AREA_START_".Length));
                            strLookFor = strBmName.Replace("START", "END");
                        }

                        // remove area from "deleted-areas-list"
                        if (allAreaIdList.ContainsKey(lid))
                        {
                            allAreaIdList.Remove(lid);
                        }

                        // A bookmark stays in tableAL until its partner turns up and removes it.
                        // Example: START_7, END_7 and START_9 leave only START_9, so END_9 is
                        // inserted at the cursor below.
                        if (tableAL.ContainsKey(strLookFor) == false)
                        {
                            tableAL.Add(strBmName, null);
                        }
                        else
                        {
                            tableAL.Remove(strLookFor);
                        }
                    }
                }

                int iRow = -1, iCol = -1;
                TOC.TerAbsToRowCol(cursorPosition, ref iCol, ref iRow);

                foreach (String str in tableAL.Keys)
                {
                    if (str.StartsWith("IA_AREA_END_") == true)
                        strLookFor = str.Replace("END", "START");
                    else
                        strLookFor = str.Replace("START", "END");

                    TOC.TerInsertBookmark(iCol, iRow, strLookFor);
                }
                

                if (m_bRestoreEmptyAreas == false)
                {
                    // delete the "not-all-parts-of-area-found-areas"
                    foreach (int areaId in allAreaIdList.Keys)
                    {
                        this.RemoveAreaFromCollection(areaId);
                    }
                }
                else
                {
                    foreach (int areaId in allAreaIdList.Keys)
                    {
                        TOC.TerInsertBookmark(iCol, iRow, "IA_AREA_START_" + areaId.ToString());
                        TOC.TerInsertBookmark(iCol, iRow, "IA_AREA_END_" + areaId.ToString());
                    }
                }
            }
        }
        #endregion

        #region InternalCreateAreaFromSelection

        /// <summary>
        /// Creates a hybrid area that covers the selection exactly and splits text areas cut by its
        /// ends; an area at either end counts only when that end lies strictly inside it. Two
        /// different text areas are each split at their end of the selection, and one text area
        /// holding both ends is split into three. Example: text area [0,50] and selection [10,20]
        /// become [0,10], [10,20] and [20,50], with the hybrid area over [10,20]. Areas of other
        /// types are not split.
        /// </summary>
        public override IHybridArea InternalCreateAreaFromSelection(out ISplitInfo leftSplitInfo, out ISplitInfo rightSplitInfo)
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "InternalCreateAreaFromSelection"))
            {
                leftSplitInfo = null;
                rightSplitInfo = null;

                CursorPosition cp1 = CursorPosition.Outside;
                CursorPosition cp2 = CursorPosition.Outside;

                // get cursor pos of startpos of selection
                int startPos = this.SelectionStart;
                int endPos = this.SelectionEnd;

                // get position of startpos and endpos (are there areas) and decide what to do with those
                TerArea area1 = (TerArea)this.GetAreaAt(startPos, ref cp1);
                if (area1 != null && cp1 != CursorPosition.Middle)
                {
                    area1 = null;
                }

                TerArea area2 = (TerArea)this.GetAreaAt(endPos, ref cp2);
                if (area2 != null && cp2 != CursorPosition.Middle)
                {
                    area2 = null;
                }

                TerRange selection = new TerRange(tocDocument, startPos, endPos);

                TerHybridArea area = (TerHybridArea)GetFactory().NewArea(this.GetNextAreaId(), AreaType.TerHybridArea, this, selection);
                // The hybrid area is created and added before any split, so it takes the first new
                // id.
                areaCollection.Add(area, true);

                if (area1 != area2)
                {
                    if (area1 != null && area1.Type == AreaType.TerTextArea)
                    {
                        leftSplitInfo = SimpleAreaSplit(area1, startPos);
                    }

                    if (area2 != null && area2.Type == AreaType.TerTextArea)
                    {
                        rightSplitInfo = SimpleAreaSplit(area2, endPos);
                    }
                }
                else if (area1 != null && area1.Type == AreaType.TerTextArea)
                {
                    leftSplitInfo = SimpleAreaSplit(area1, startPos, endPos);
                }

                return area;
            }
        }

        #endregion

        #region SetParagraphFormatString

        public override void SetParagraphFormatString(string paragraph)
        {
            using (TerDocumentLog log5 = new TerDocumentLog("TerDocument", "SetParagraphFormatString",
                new object[] { paragraph }))
            {
                // The Te Edit control parses the paragraph format contents  to search for 
                // common markup characters (e.g. "\n" but also "\v" for vertical tabs;
                // The paragraph symbol appear to be XML escapes internally e.g. "&quot;" for the quote char
                // In order to support our custom ZWNJ char as paragraph mark, it needs to be 
                // escaped and returned back to its original state in followup calls.
                m_TerFakeParagraph = AddAuxiliaryCharacters(paragraph);

                // Order matters: AddAuxiliaryCharacters above ran with the previous
                // formatStringTable[3] and fake paragraph, and only now is the new paragraph
                // string stored, so RemoveSurplusCharacters maps the new fake paragraph back to
                // it.
                formatStringTable[3] = paragraph;
            }
        }

        #endregion

        #region GetActualCursorPosition

        public override void GetActualCursorPosition(out int startPos, out int endPos)
        {
            startPos = SelectionStart;
            endPos = SelectionEnd;
        }

        #endregion

        #region SetActualCursorPosition

        /// <summary>
        /// The start is set first using the current end, then the end using the new start, so the
        /// final block runs from startPos to endPos.
        /// </summary>
        public override void SetActualCursorPosition(int startPos, int endPos)
        {
            SelectionStart = startPos;
            SelectionEnd = endPos;
        }

        #endregion

        #region GetEmptyHybridsAtCursorPosition

        /// <summary>
        /// Returns the zero-length hybrid areas sitting at the caret, in collection order, or an
        /// empty list when there are none.
        /// </summary>
        public ArrayList GetEmptyHybridsAtCursorPosition()
        {
            int cursorPos = TOC.TerGetCaretPos();
            ArrayList result = new ArrayList();

            foreach (TerArea area in areaCollection.RawAreaArrayList)
            {
                if (area.Type == AreaType.TerHybridArea && area.StartPosition == area.EndPosition && area.EndPosition == cursorPos)
                {
                    result.Add(area);
                }
            }

            return result;
        }
        #endregion

        #region internal functions needed in Terdocument
        /// <summary>
        /// Two-way split without bookmark checks or range checks: [10,20] at 14 becomes [10,14]
        /// plus a new area [14,20] of the same type with the next id, and the info gives the first
        /// length, 4.
        /// </summary>
        internal ISplitInfo SimpleAreaSplit(TerArea area, int pos)
        {
            // split is done at first letter in area
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "SimpleAreaSplit", new object[] { pos }))
            {
                TerRange newRange = new TerRange(tocDocument, pos, area.EndPosition);
                area.EndPosition = pos;

                Area newArea = GetFactory().NewArea(this.GetNextAreaId(), area.Type, this, newRange);
                areaCollection.Add(newArea);

                return new SmIaSplitInfo(area.Id, new int[] { area.Id, newArea.Id }, new int[] { area.EndPosition - area.StartPosition });
            }
        }

        /// <summary>
        /// Three-way split: [10,30] with 14 and 20 becomes [10,14], [14,20] and [20,30], created in
        /// that order. The second array holds offsets from the area start, here 4 and 10, not the
        /// lengths of the parts.
        /// </summary>
        internal ISplitInfo SimpleAreaSplit(TerArea area, int startPos, int endPos)
        {
            // split is done at lastletter before this area and to first letter behind this area
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "SimpleAreaSplit", new object[] { startPos, endPos }))
            {
                int oldEndPos = area.EndPosition;

                area.EndPosition = startPos;

                Area newArea1 = GetFactory().NewArea(this.GetNextAreaId(), area.Type, this, new TerRange(tocDocument, startPos, endPos));
                areaCollection.Add(newArea1);

                Area newArea2 = GetFactory().NewArea(this.GetNextAreaId(), area.Type, this, new TerRange(tocDocument, endPos, oldEndPos ));
                areaCollection.Add(newArea2);

                return new SmIaSplitInfo(area.Id, new int[] { area.Id, newArea1.Id , newArea2.Id }, new int[] { startPos - area.StartPosition, endPos - area.StartPosition });
            }
        }
		
		/// <summary>
		/// Only removes the highlight; the caret does not move.
		/// </summary>
		internal void UnSelect(bool paint)
        {
            tocDocument.DeselectTerText(paint ? 1 : 0);
        }

        /// <summary>
        /// Deselects, moves the caret to the absolute position and then sets the cursor from the
        /// line and column given by TerAbsToRowCol, repainting only when paint is true.
        /// </summary>
        internal void SetCursorTo(int pos, bool paint)
        {
            tocDocument.DeselectTerText(paint ? 1 : 0);
            tocDocument.TerSetCaretPos(pos);
            int row = 0;
            int col = 0;
            tocDocument.TerAbsToRowCol(pos, ref row, ref col);
            tocDocument.SetTerCursorPos(row, col, paint ? 1 : 0);
        }

        /// <summary>
        /// Drops the old block, puts the caret at the range end, then selects by line and column;
        /// TerEngageCaret runs unless the caller has cleared m_bEngageCaret.
        /// </summary>
        internal void SetSelection(TerRange selection, bool paint)
        {
            tocDocument.DeselectTerText(paint ? 1 : 0);
            tocDocument.TerSetCaretPos(selection.EndPosition);
            tocDocument.SelectTerText(selection.BeginLine, selection.BeginColumn, selection.EndLine, selection.EndColumn, paint ? 1 : 0);

            if (m_bEngageCaret)
            {
                tocDocument.TerEngageCaret(0);
            }
        }

        /// <summary>
        /// Get iCnt words from the beginning or from the end of the text.
        /// </summary>
        /// <param name="iDirection">set direction (0: from the beginning forward, else: from the end backward)</param>
        /// <param name="iCnt">set the number of words</param>
        /// <param name="text">the text</param>
        /// <returns>words from text. if error, then return null</returns>
        private string TerGetWords(int iDirection, int iCnt, string text)
        {
            int iStart;
            int iEnd;

            //setup start and end for start.
            if (iDirection == 0)
            {
                iEnd = 0;
                iStart = 0;
            }
            else
            {
                iEnd = text.Length;
                iStart = text.Length;
            }

            // Each step moves iStart one word further in from its side while iEnd stays at the
            // text edge. Forward on 'ab cd' gives 2, then 5; backward on 'ab cd  ef' gives 7, then
            // 3, so two words back yield 'cd  ef'.
            for (int i = 0; i < iCnt; i++)
            {
                if (iDirection == 0)
                    iStart = TerWordForward(iStart, text.Length, text);
                else
                    iStart = TerWordBackward(iStart, text);
            }

            // Forward the span runs from iEnd to iStart, backward from iStart to iEnd; an empty
            // span gives null, so empty text or a word count of zero returns null.
            if (iEnd < iStart)
            {
                if (iEnd < 0)
                    return null;
                else
                    if (iStart - iEnd <= 0)
                        return null;
                    else
                        return text.Substring(iEnd, iStart - iEnd);
            }
            else
            {
                if (iStart < 0)
                    return null;
                else
                    if (iEnd - iStart <= 0)
                        return null;
                    else
                        return text.Substring(iStart, iEnd - iStart);
            }
        }

        /// <summary>
        /// Only space, tab, CR and LF separate words; any other character, other whitespace
        /// included, counts as part of a word.
        /// </summary>
        private bool IsWordDelimiter(char cChar)
        {
            switch (cChar)
            {
                case ' ':
                case '\t':
                case '\r':
                case '\n':
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Skips delimiters, then a run of word characters, and returns the index after that run,
        /// so leading delimiters count as part of the next word. If only delimiters remain, the
        /// start is returned unchanged: on 'ab  ' the second word stays at 2, which leaves out the
        /// trailing spaces.
        /// </summary>
        private int TerWordForward(int startPosition, int textLen, string text)
        {
            // scan forward, filling the buffer; skip spaces,
            // break when we have filled the buffer or hit the
            // end of the stack
            int nPosition = startPosition;
            if (nPosition < textLen)
            {
                int nStartPosition = nPosition;
                if (IsWordDelimiter(text[nPosition]))
                {
                    for (; (nPosition < textLen) && IsWordDelimiter(text[nPosition]); nPosition++) ;
                }

                // fix; if there are only spaces ahead, jump to the end
                if (nPosition == textLen)
                {
                    return nStartPosition;
                }
                while ((nPosition < textLen) && !IsWordDelimiter(text[nPosition]))
                {
                    nPosition++;
                }
            }
            return nPosition;
        }

        /// <summary>
        /// Skips delimiters before startPosition, then the word, and returns the index where the
        /// word starts. A word running back to index 0 is kept whole, together with any delimiter
        /// at index 0, so ' ab' from its end returns 0; startPosition 0 returns 0.
        /// </summary>
        private int TerWordBackward(int startPosition, string text)
        {
            int index = startPosition - 1;

            if (index >= 0)
            {
                // skip multiple word-delimiters
                while ((index > 0) && IsWordDelimiter(text[index]))
                {
                    index--;
                }

                //step back until we find a word-delimiter
                while ((index > 0) && !IsWordDelimiter(text[index]))
                {
                    index--;
                }

                // set pos to first non-space-char
                if (index > 0)
                    index++;
            }

            return (startPosition == 0) ? 0 : index;
        }

        /// <summary>
        /// Moves rng to where it will be after the block from selStart to selEnd is deleted. With
        /// block [10,15]: [12,14] inside collapses to [10,10], [20,25] after it moves to [15,20],
        /// [12,20] starting inside becomes [10,15], and [5,12] starting before is cut to [5,10].
        /// Ranges ending before selStart stay as they are.
        /// </summary>
        private void AlignRange(TerRange rng, int selStart, int selEnd)
        {
            if (rng.EndPosition >= selStart)
            {
                if (rng.StartPosition >= selStart && rng.EndPosition <= selEnd)
                {
                    rng.StartPosition = selStart;
                    rng.EndPosition = selStart;
                }
                else if (rng.StartPosition >= selEnd)
                {
                    rng.StartPosition = rng.StartPosition - (selEnd - selStart);
                    rng.EndPosition = rng.EndPosition - (selEnd - selStart);
                }
                else if (rng.StartPosition >= selStart)
                {
                    rng.StartPosition = selStart;
                    rng.EndPosition = rng.EndPosition - (selEnd - selStart);
                }
                else
                {
                    rng.EndPosition = selStart;
                }
            }
        }

        /// <summary>
        /// Same as GetText but without engaging the caret for the temporary selection;
        /// RemoveSelection uses it to capture the text a deletion takes out of each area.
        /// </summary>
        protected override string GetRawText(int fromPos, int toPos)
        {
            m_bEngageCaret = false;
            string result = GetText(fromPos, toPos);
            m_bEngageCaret = true;

            return result;
        }

        /// <summary>
        /// Records for each area touching the block which part the deletion removes, then deletes
        /// the block and repairs the areas. With block [10,20]: area [5,15] gets DeletedFrom 5 and
        /// DeletedTo 10 and is cut to [5,10]; area [15,30] gets 0 and 5 and then starts at 20; area
        /// [12,18] is deleted whole and not reported; area [5,25] gets 5 and 15. Cut areas get
        /// their bookmarks back at the caret, and TextChanged(-1) then checks the rest.
        /// </summary>
        private void RemoveSelection(out IDeletionInfo deletionInfo)
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "RemoveSelection"))
            {
                deletionInfo = null;

                int selStart = GetSelection().StartPosition;
                int selEnd = GetSelection().EndPosition;

                bool bAreaDeleted = false;

                ArrayList toBeDeletedAreas = new ArrayList();
                ArrayList to = new ArrayList();

                TerAreaCollection areas = (TerAreaCollection)GetSelection(AreaType.AllAreas);
                foreach (TerArea a in areas)
                {
                    int areaFrom = a.StartPosition;
                    int areaTo = a.EndPosition;
                    // Touching is enough: an area that ends exactly at the block start or starts
                    // exactly at its end is included.
                    if (areaTo >= selStart && areaFrom <= selEnd)
                    {
                        SmIaAreaDeletionInfo deletionInfo1 = new SmIaAreaDeletionInfo();
                        deletionInfo1.AreaId = a.Id;
                        deletionInfo1.DeletedFrom = 0;

                        bAreaDeleted = true;

                        if (areaFrom <= selStart)
                        {
                            deletionInfo1.DeletedFrom = selStart - areaFrom;
                            if (areaTo >= selEnd)
                            {
                                deletionInfo1.DeletedTo = selEnd - areaFrom;
                                deletionInfo1.RawText = GetRawText(selStart, selEnd);
                                to.Add(deletionInfo1);
                                // An area enclosing the whole block ends the scan, so areas later
                                // in the collection are not examined.
                                break;
                            }
                            else
                            {
                                deletionInfo1.DeletedTo = areaTo - areaFrom;
                                deletionInfo1.RawText = GetRawText(selStart, areaTo);
                                to.Add(deletionInfo1);
                                a.EndPosition = selStart;
                            }
                        }
                        else if (areaTo >= selEnd)
                        {
                            deletionInfo1.DeletedTo = selEnd - areaFrom;
                            deletionInfo1.RawText = GetRawText(areaFrom, selEnd);
                            to.Add(deletionInfo1);
                            a.StartPosition = selEnd;
                        }
                        else
                        {
                            toBeDeletedAreas.Add(a.Id);
                        }
                    }
                }

                // Text is deleted only after every range change is recorded, and fully covered
                // areas are deleted afterwards from the collected ids because the collection was
                // being enumerated.
                tocDocument.TerDeleteBlock(1);

                foreach (int id in toBeDeletedAreas)
                {
                    DeleteArea(id, false);
                }

                foreach (SmIaAreaDeletionInfo dInfo in to)
                {
                    RestoreAreaAtCurrentPosition(dInfo.AreaId);
                }

                if (bAreaDeleted)
                {
                    TextChanged(-1);
                }
                SmIaAreaDeletionInfo[] deletedAreaInfo = (SmIaAreaDeletionInfo[])to.ToArray(typeof(SmIaAreaDeletionInfo));
                deletionInfo = new SmIaDeletionInfo(deletedAreaInfo);
            }
        }

        /// <summary>
        /// Returns the block as line and column, or a collapsed range at the caret when there is
        /// none; the control call writes the TerRange fields directly.
        /// </summary>
        internal TerRange GetSelection()
        {
            TerRange result = new TerRange(tocDocument, -1, -1, -1, -1);
            tocDocument.TerNormalizeBlock();
            if (!tocDocument.TerGetSelection(ref result.BeginLine, ref result.BeginColumn, ref result.EndLine, ref result.EndColumn))
            {
                int caretPos = tocDocument.TerGetCaretPos();
                tocDocument.TerAbsToRowCol(caretPos, ref result.BeginLine, ref result.BeginColumn);
                result.EndLine = result.BeginLine;
                result.EndColumn = result.BeginColumn;
            }
            return result;
        }

        /// <summary>
        /// Reads the selected text through a global memory handle that is unlocked and freed after
        /// the ANSI copy; a null result becomes an empty string.
        /// </summary>
        internal string GetSelectedText()
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "GetSelectedText"))
            {
                int dummy = 0;
                int iHandle = tocDocument.TerGetTextSel(ref dummy);

                string str = Marshal.PtrToStringAnsi(GlobalLock(iHandle));
                GlobalUnlock(iHandle);
                GlobalFree(iHandle);

                if (str == null) str = "";

                return str;
            }
        }

        /// <summary>
        /// Inserts at the current position, given as -1 and -1; a zero return from the control is
        /// logged and thrown as IaTerException.
        /// </summary>
        internal void InsertBookmark(string name)
        {
            if (tocDocument.TerInsertBookmark(-1, -1, name) == 0)
            {
                TerDocumentLog.Trace("TerDocumentArea", "InsertBookmark", "(TE Edit Control) TerInsertBookmark failed: " + name, SmIaErrorLevel.Fatal);
                throw new IaTerException("(TE Edit Control) TerInsertBookmark failed: " + name);
            }
        }

        internal void Refresh(bool clearBackground)
        {
            tocDocument.TerRepaint(clearBackground ? 1 : 0);
        }

        /// <summary>
        /// Compares where two ids sit in the raw area list: -1 when id1 comes first, 1 when id2
        /// comes first, 0 when neither is present. UpdateNestedAreaPosition treats that list order
        /// as the order of the areas in the document.
        /// </summary>
        private int GetAreaOrder(int id1, int id2)
        {
            int order = 0;
            for (int i = 0, c = areaCollection.RawAreaArrayList.Count; i < c; i++)
            {
                order = ((TerArea)areaCollection.RawAreaArrayList[i]).Id;
                if (order == id1)
                {
                    return -1;
                }
                else if (order == id2)
                {
                    return 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Sorts the raw list in place with TerAreaCompareClass; GetAreaOrder reads that order.
        /// </summary>
        public void SortAreaCollection()
        {
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "SortAreaCollection"))
            {
                areaCollection.RawAreaArrayList.Sort(new TerAreaCompareClass());
            }
        }

        /// <summary>
        /// Unknown ids are ignored; only the collection entry is removed, and bookmarks in the text
        /// are not touched here.
        /// </summary>
        public void RemoveAreaFromCollection(int areaId)
        {
            TerArea area = (TerArea)this.areaCollection.Find(areaId);

            if (area != null)
            {
                areaCollection.Delete(area);
            }
        }

        /// <summary>
        /// Walks the visible autotext and jump-point areas through a temporary filter: changed
        /// autotext areas and jump points flagged ToDelete are deleted, and changed jump points not
        /// flagged lose their mask. Deletion waits until the loop ends because the collection is
        /// being enumerated. The previous filter, selection and character formatting are then put
        /// back; the finally block turns refresh on and lowers Locked.
        /// </summary>
        public void CheckAutotextsAndFields()
        {
            // Do not check when inside a (possibly recursive) load-method call
            if (Locked > 0) return;

            // Raising Locked makes any nested call to this method return at once.
            Locked += 1;
            
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "CheckAutotextsAndFields"))
            {
                try
                {
                    TerCharacterFormatting charFormatting = new TerCharacterFormatting();

                    charFormatting.SaveFormatting(this.TOC);

                    TerRange textSelection = this.GetSelection();

                    TOC.TerEnableRefresh(0);

                    AreaCollection.AreaFilterOptions savedOption = new AreaCollection.AreaFilterOptions(areaCollection.FilterOptions);
                    AreaCollection.AreaFilterOptions filterOption = new AreaCollection.AreaFilterOptions(
                        AreaType.TerAutotextArea | AreaType.TerJumpPointArea, false, false, Direction.INVALID, true, null);
                    areaCollection.FilterOptions = filterOption;

                    ArrayList toBeDeletedMarkers = new ArrayList();
                    foreach (TerArea area in areaCollection)
                    {
                        if (area.IsVisible() == true)
                        {
                            if (area.Type == AreaType.TerAutotextArea && ((TerAutotextArea)area).HasChanged)
                            {
                                toBeDeletedMarkers.Add(area.Id);
                            }
                            else if (area.Type == AreaType.TerJumpPointArea && ((TerJumpPointArea)area).HasChanged && !((TerJumpPointArea)area).ToDelete)
                            {
                                ((TerJumpPointArea)area).RemoveMask();
                            }

                            if (area.Type == AreaType.TerJumpPointArea && ((TerJumpPointArea)area).ToDelete)
                            {
                                toBeDeletedMarkers.Add(area.Id);
                            }
                        }
                    }

                    foreach (int i in toBeDeletedMarkers)
                    {
                        DeleteArea(i, false);
                    }

                    areaCollection.FilterOptions = savedOption;

                    this.SetSelection(textSelection, false);
                    charFormatting.RestoreFormatting(this.TOC);
                }
                finally
                {
                    TOC.TerEnableRefresh(1);

                    Locked -= 1;
                }
            }
        }

        /// <summary>
        /// a is the inner area and area the outer one sharing an edge with it; left means they
        /// share a start. List order decides which one moves. If a comes first, a shared start
        /// moves the outer start to the inner end, so [10,30] with [10,15] becomes [15,30], and a
        /// shared end is allowed only for an empty inner area, which moves to the outer start.
        /// Otherwise a shared start needs an empty inner area, moved to the outer end, and a shared
        /// end cuts the outer area at the inner start. Other cases throw.
        /// </summary>
        private void UpdateNestedAreaPosition(TerArea a, TerArea area, bool left, int a_start, int a_end, int area_start, int area_end)
        {
            // areas should be ordered like e.g. A -- B -- area.
            // if area is on the left side, area B should become
            // ..  -- area -- A -- ..
            // so after the cursor another area should popup when
            // typing text (that was not included in Area A previously) 
            // and before the beginning of area

            // if GetAreaOrder is negative, a comes before area:
            // --- A --- area ---
            if (GetAreaOrder(a.Id, area.Id) < 0)
            {
                if (left)
                {
                    // before:
                    // --- A --- area ---
                    // after:
                    // --- A ---- | area ---
                    area.StartPosition = a_end;
                }
                else
                {
                    if (a_start == a_end)
                    {
                        // before:
                        // --- A --- area ---
                        // after:
                        // --- | A --- area ---
                        a.StartPosition = area_start;
                        a.EndPosition = area_start;
                    }
                    else
                    {
                        TerDocumentLog.Trace("TerDocument", "UpdateNestedAreaPosition", "document area order and internal area order are out of sync", SmIaErrorLevel.Fatal);
                        // should not happen: internal order and area order out of sync
                        throw new IaTerException("document area order and internal area order are out of sync");
                    }
                }
            }
            else
            {
                if (left)
                {
                    if (a_start == a_end)
                    {
                        // ... also keep a always inside area
                        a.StartPosition = area_end;
                        a.EndPosition = area_end;

                    }
                    else
                    {
                        TerDocumentLog.Trace("TerDocument", "UpdateNestedAreaPosition", "document area order and internal area order are out of sync", SmIaErrorLevel.Fatal);
                        // should not happen: internal order and area order out of sync
                        throw new IaTerException("document area order and internal area order are out of sync");
                    }
                }
                else
                {
                    // area -- A
                    area.EndPosition = a_start;
                }
            }
        }


        // These next methods are used to adjust/free nested areas, in cases of
        // e.g. splitting/inserting a autotext area.
        // In some cases, a area will intersect with an area of the same type;
        // if so, adjust the nested area in such way that it will not intersect with
        // the area
        public void FreeNestedArea(TerArea area, AreaType aType)
        {
            // For each other area whose type bits all lie within aType, detects nesting with a
            // shared edge in either direction and calls UpdateNestedAreaPosition with the inner
            // area first. Areas with identical ranges, or nested without a shared edge, are left
            // alone. After each adjustment the flags are cleared and start and end are read again,
            // since area itself may have moved.
            using (TerDocumentLog log = new TerDocumentLog("TerDocument", "FreeNestedArea", new object[] { area.Id }))
            {
                int start = area.StartPosition;
                int end = area.EndPosition;

                // do not want to check everything twice
                bool bStartIncluded = false;
                bool bEndIncluded = false;

                int a_start;
                int a_end;

                // nested in area... split is done at startposition areas
                foreach (TerArea a in areaCollection.RawAreaArrayList)
                {
                    if (a != area && (a.Type & aType) == a.Type)
                    {
                        a_start = a.StartPosition;
                        a_end = a.EndPosition;

                        if (a_start == start && a_end < end)
                        {
                            bStartIncluded = true;
                        }

                        if (a_end == end && a_start > start)
                        {
                            bEndIncluded = true;
                        }

                        // if the start == end is reached, then no further checks are necessary
                        if (!bStartIncluded && !bEndIncluded)
                        {
                            // Neither flag set means a is not nested in area with a shared edge;
                            // these checks test the reverse, area nested in a.
                            if (a_start == start && end < a_end)
                            {
                                bStartIncluded = true;
                            }

                            if (a_end == end && start > a_start)
                            {
                                bEndIncluded = true;
                            }

                            if (bStartIncluded || bEndIncluded)
                            {
                                // change position (end, start) in such way that '... AAA | BBB... ' not results to '... AAA| BBB...'
                                UpdateNestedAreaPosition(area, a, bStartIncluded, start, end, a_start, a_end);
                                bStartIncluded = false;
                                bEndIncluded = false;

                                start = area.StartPosition;
                                end = area.EndPosition;
                            }
                        }
                        else
                        {
                            // change position (end, start) in such way that '... AAA | BBB... ' not results to '... AAA| BBB...'
                            UpdateNestedAreaPosition(a, area, bStartIncluded, a_start, a_end, start, end);
                            bStartIncluded = false;
                            bEndIncluded = false;

                            start = area.StartPosition;
                            end = area.EndPosition;
                        }
                    }
                }
            }
        }
        #endregion

        #region debug functions

        /// <summary>
        /// Moves the cursor to the bookmark to read its line, then reselects the saved range; a
        /// failed move is only logged, and the line of wherever the cursor is gets returned.
        /// </summary>
        private int GetBmPosition(String BmName)
        {
            TerRange tempRect = GetSelection();

            if (TOC.TerPosBookmark(BmName, 0) == false)
            {
                TerDocumentLog.Trace("TerDocument", "GetBmPosition", "could not position to bookmark " + BmName, SmIaErrorLevel.Fatal);
            }

            int iLine = -1;
            int iCol = -1;

            TOC.GetTerCursorPos(ref iLine, ref iCol);

            SetSelection(tempRect, false);
            return iLine;
        }

        /// <summary>
        /// Logs the bookmark count and each bookmark's line and name at Output level; every lookup
        /// moves the selection and puts it back.
        /// </summary>
        public void DumpBookmarkInformation()
        {
            String strAreaInformation = "";
            String strBmName = "";
            int iPos = -1;

            int iCountBookmarks = TOC.TerGetBookmark(-1, ref strBmName);

            strAreaInformation = "\nBookmarks in current document: " + iCountBookmarks.ToString() + "\n";

            for (int i = 0; i < iCountBookmarks; i++)
            {
                strBmName = "";

                TOC.TerGetBookmark(i, ref strBmName);

                iPos = GetBmPosition(strBmName);
                strAreaInformation += iPos.ToString() + ", " + strBmName + "\n";
            }

            TerDocumentLog.Trace("TerDocument", "DumpBookmarkInformation", strAreaInformation, SmIaErrorLevel.Output);
        }

        /// <summary>
        /// Logs id, range, type and visibility of each area whose type bits all lie within aType.
        /// </summary>
        public void DumpAreaInformation(AreaType aType)
        {
            using (TerDocumentLog log4 = new TerDocumentLog("TerDocument", "DumpAreaInformation",
                new object[] { aType }))
            {
                string strAreaInformation = "Areas: ";
                foreach (TerArea a in areaCollection.RawAreaArrayList)
                {
                    if ((a.Type & aType) == a.Type)
                    {
                        strAreaInformation += a.Id + "[" + a.StartPosition + "," + a.EndPosition + "," + a.Type + "," + a.Visible + "], ";
                    }
                }

                TextDocumentLog.MethodTrace("SmIaTerDocument", "TerDocument", "DumpAreaInformation",
                    strAreaInformation);
            }
        }
        #endregion

        #region Auxiliary character handling
        /// <summary>
        /// Removes all char("ZWNJ") + charseq("\r\n") combinations and the single char("ZWNJ")
        /// </summary>
        /// <param name="text">text to be formatted</param>
        /// <returns></returns>
        public string RemoveSurplusCharacters(string text)
        {
            // The fake paragraph is replaced before CR LF is collapsed, because it contains CR LF
            // itself. With the default tables and Z standing for the TER_ZWNJ character, 'a' Z CR
            // LF 'b' CR LF 'c' becomes 'a' Z VT 'b' LF 'c'. Null stays null.
            if (text != null)
            {
                return text.Replace(m_TerFakeParagraph, formatStringTable[3]).Replace("\r\n", "\n");
            }

            return null;
        }

        /// <summary>
        /// Translates all singular charseq("\n") into char("ZWNJ") + charseq("\r\n")
        /// </summary>
        /// <param name="text">text to be formatted</param>
        /// <returns></returns>
        public string AddAuxiliaryCharacters(string text)
        {
            // Inverse of RemoveSurplusCharacters: LF becomes CR LF first, then the neutral
            // paragraph string becomes the fake paragraph, so 'a' Z VT 'b' LF comes back as 'a' Z
            // CR LF 'b' CR LF. Text that already holds CR LF gets CR CR LF.
            if (text != null)
            {
                return text.Replace("\n", "\r\n").Replace(formatStringTable[3], m_TerFakeParagraph);
            }

            return null;
        }
        #endregion

        #region Bookmark fidding
        /// <summary>
        /// Scans each character position of the block for a tag whose name starts with IA_AREA_,
        /// stopping at the first one, and remembers the block start for
        /// RestoreBookmarksFromSelection. Without a block nothing changes, and the ends are swapped
        /// when the start lies after the end.
        /// </summary>
        public void CheckBoomarksFromSelection()
        {
            int iCol = -1, iRow = -1, iEndCol = -1, iEndRow = -1, iDummy = -1;

            if (tocDocument.TerGetSelection(ref iCol, ref iRow, ref iEndCol, ref iEndRow))
            {
                int iStart = tocDocument.TerRowColToAbs(iCol, iRow);
                int iENd = tocDocument.TerRowColToAbs(iEndCol, iEndRow);
                if (iStart > iENd)
                {
                    int iTemp = iStart;
                    iStart = iENd;
                    iENd = iTemp;
                }
                
                iSelPos = iStart;

                String name = "";
                String value = "";
                for (int i = iStart; i < iENd; i++)
                {
                    tocDocument.TerAbsToRowCol(i, ref iCol, ref iRow);
                    if(tocDocument.TerGetTagEx(iCol, iRow, TERTAG_BKM, ref name, ref value, ref iDummy, ref iDummy) != 0)
                    {
                        if (name.StartsWith("IA_AREA_"))
                        {
                            this.bBookmarksFound = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs TextChanged at the remembered position only when the last scan found an area
        /// bookmark, then clears the pending state, so each scan is acted on at most once.
        /// </summary>
        public void RestoreBookmarksFromSelection()
        {
            if (this.bBookmarksFound == true)
            {
                using (TerDocumentLog log4 = new TerDocumentLog("TerDocument", "RestoreBookmarksFromSelection",
                    new object[] { this.iSelPos }))
                {
                    this.TextChanged(this.iSelPos);
                    this.iSelPos = -1;
                    this.bBookmarksFound = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Key down scans the selection before a keystroke can replace it; key up repairs the
        /// bookmarks after the keystroke.
        /// </summary>
        private void TocKeyDownEvent(ref short sender, short keyEvent)
        {
            this.CheckBoomarksFromSelection();
        }

        private void TocKeyUpEvent(ref short sender, short keyEvent)
        {
            this.RestoreBookmarksFromSelection();
        }
    }
}
