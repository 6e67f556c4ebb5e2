using System;
using System.Collections;
using Microsoft.VisualBasic;
using System.Diagnostics;
using Zentevik.GALNENIA.SmIa.Common;
using MsWord9;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	public abstract class WordArea : Area
	{
		#region Variables
		[Serializable]
		public class AreaBookmarkName : ICloneable, IComparable
		{
			private const char c_sDelimiter = '_';
			private const string c_sInteractiveBookmarkPrefix = "IA";
			private string m_sBookmarkName;
			private string m_sType;
			private string m_sDocID;
			private string m_sAreaID;
			private bool m_bSplitted;

			public AreaBookmarkName(string sBookmarkName)
			{
				this.BookmarkName = sBookmarkName;
			}

			public string BookmarkName
			{
				get
				{
					if (m_sBookmarkName == null)
					{
						this.m_sBookmarkName = "IA_" + this.m_sType + "_" + this.m_sDocID + "_" +
						                       this.m_sAreaID;
					}
					return this.m_sBookmarkName;
				}
				set
				{
					this.m_sBookmarkName = value;
					this.m_bSplitted = false;
				}
			}

			public AreaType Type
			{
				get
				{
					this.Split();
					string sType = this.m_sType;
					switch (sType) {
						case "DA":
							{
								return AreaType.SA;
							}
						case "MA":
							{
								return AreaType.DA;
							}
						case "NM":
							{
								return AreaType.NM;
							}
						case "JP":
							{
								return AreaType.JP;
							}
						case "PF":
							{
								return AreaType.PF;
							}
						case "BF":
							{
								return AreaType.BF;
							}
						case "HA":
							{
								return AreaType.HA;
							}
						default:
							{
								return AreaType.AREA_NONE;
							}
					}
				}
				set
				{
					this.Split();
					AreaType enType = value;
					switch (enType) {
						case AreaType.SA:
							{
								this.m_sType = "DA";
								break;
							}
						case AreaType.DA:
							{
								this.m_sType = "MA";
								break;
							}
						case AreaType.NM:
							{
								this.m_sType = "NM";
								break;
							}
						case AreaType.JP:
							{
								this.m_sType = "JP";
								break;
							}
						case AreaType.PF:
							{
								this.m_sType = "PF";
								break;
							}
						case AreaType.BF:
							{
								this.m_sType = "BF";
								break;
							}
						case AreaType.HA:
							{
								this.m_sType = "HA";
								break;
							}
						default:
							{
								this.m_sType = "";
								break;
							}
					}
					this.m_sBookmarkName = null;
				}
			}

			public string TypeString
			{
				get
				{
					this.Split();
					return this.m_sType;
				}
				set
				{
					ScanForInvalidCharacters(value);
					this.Split();
					this.m_sType = value;
					this.m_sBookmarkName = null;
				}
			}

			public string DocumentId
			{
				get
				{
					this.Split();
					return this.m_sDocID;
				}
				set
				{
					ScanForInvalidCharacters(value);
					this.Split();
					this.m_sDocID = value;
					this.m_sBookmarkName = null;
				}
			}

			public int IntAreaID
			{
				get
				{
					return int.Parse(AreaID);
				}
				set
				{
					AreaID = value.ToString();
				}
			}

			public string AreaID
			{
				get
				{
					this.Split();
					return this.m_sAreaID;
				}
				set
				{
					ScanForInvalidCharacters(value);
					this.Split();
					this.m_sAreaID = value;
					this.m_sBookmarkName = null;
				}
			}

			public bool Valid
			{
				get
				{
					bool bValid = this.Split();
					if (!bValid & m_sBookmarkName == null & m_bSplitted)
					{
						bValid = true;
					}
					return bValid;
				}
			}

			const string c_sInvalidCharacters = "_";
			private void ScanForInvalidCharacters(string sString)
			{
				if (sString.IndexOfAny(c_sInvalidCharacters.ToCharArray()) > -1)
				{
					throw new System.ArgumentException("Invalid character in Bookmarkname");
				}
			}

			private bool Split()
			{
				if (m_sBookmarkName == null)
				{
					return false;
				}

				if (!m_bSplitted)
				{
					string[] aParts = m_sBookmarkName.Split('_');
					if (String.Compare(aParts[0], c_sInteractiveBookmarkPrefix) == 0 & aParts.GetLength(0) == 4)
					{
						m_sType = aParts[1];
						m_sDocID = aParts[2];
						m_sAreaID = aParts[3];
						m_bSplitted = true;
					}
					else
					{
						return false;
					}
				}
				return true;
			}

			  // Strict compare - compares only the names 
			public virtual bool Equals(object obj)
			{
				return CompareTo(obj) == 0;
			}

			// Strict compare - compares only the names 
			public int CompareTo(object obj)
			{
				AreaBookmarkName oBookmarkName = (AreaBookmarkName) obj;

				if (oBookmarkName == null)
				{
					return 1;
				}

				int iResult = this.Type.CompareTo(oBookmarkName.Type);
				if (iResult == 0)
				{
					iResult = this.DocumentId.CompareTo(oBookmarkName.DocumentId);
					if (iResult == 0)
					{
						iResult = this.AreaID.CompareTo(oBookmarkName.AreaID);
					}
				}
				return iResult;
			}
			 
			public object Clone()
			{

				return new AreaBookmarkName(this.BookmarkName);
			}
		}
		

		AreaBookmarkName m_oBookmarkName;
		WordDocument m_oIaWordDoc; //for fast access to the parent

		#endregion Variables

		#region Properties

		/// <summary>
		/// The area-valid property saves a lot of checking for the caller.
		/// Note that the state can be altered by the area while it is being used.
		/// </summary>
		public virtual bool IsValid => true;

		/// <summary>
		/// Gets a copy of the info we need to undo a delete
		/// </summary>
		/// <param name="oRange">The range to be deleted</param>
		/// <returns>null if the range is not in the area, otherwise SmIaAreaDeletionInfo</returns>
		public object GetAreaDeletionInfo(MsWord9.Range oRange)
		{
			//The area might be bigger than the range, but we won't care, because this area won't
			//be deleted after all here.
			//The area might be in a different story, or partially in the same one. In this case, GetIntersect fails miserably.
			//but by then, we are safe, and we don't have to do undo work.
			//so we don't have to check for

			//Calculate the unselectable text segment before the deleted area, inside the area
			int startOffset = 0;
			if (Range.Start < oRange.Start)
			{
				startOffset = this.GetRawText(IaDoc.GetRange(Range.Start, oRange.Start)).Length;
			}
			//calculate the actual deleted text
			string sDeletedText = this.GetRawText(oRange);

			if (String.IsNullOrEmpty(sDeletedText))
			{
				return null; //nothing to restore
			}

			//...and add that to it - ignoring unselectable text behind the deleted area
			int endOffset = startOffset + sDeletedText.Length;

			//We couldn't delete the bookmark unless we had the id anyway
			return new SmIaAreaDeletionInfo(this.Id, startOffset, endOffset, sDeletedText);
		}

		#endregion Public method

		#region Private methods

		/// <summary>
		/// Indicates if we want new areas to inherit the text format and text _values_ - to insert the new text as with the command typing
		/// If new areas don't keep text both on selection or typing, some cases will dissapair, like extending the slot, and also some typing cases, like
		/// typing between a slot and a markup or vice versa.
		/// In typing mode, they are not going to inherit the _values_, but new text will match the target of typing.
		/// In the case of extending the slot, and typing markups between slot and markup, the new entity will eventually inherit the values too.
		/// </summary>
		internal static bool KeepTextOfNewAreas;

		/// <summary>
		/// Returns the raw text of the area.
		/// </summary>
		/// <remarks>
		/// If rangeToIntersectWith is nothing, returns the text of the whole area.
		/// If rangeToIntersectWith is not null, returns the text of the intersection of the area with that range
		/// (ranges outside the area trigger the returning of the empty string).
		/// </remarks>
		protected string GetRawText(MsWord9.Range rangeToIntersectWith = null)
		{
			MsWord9.Range oOwnRange = this.Range;

			if (rangeToIntersectWith != null) //The intersect can be....
			{
				int lStart = 0, lEnd = 0;
				if (!this.GetIntersectRange(rangeToIntersectWith, ref lStart, ref lEnd))
				{
					return String.Empty;
				}

				if (lStart == lEnd)
				{
					return String.Empty; //no text
				}

				oOwnRange = IaDoc.GetRange(lStart, lEnd);
			}

			string sText = oOwnRange.Text;
			sText = oOwnRange.Application.CleanString(sText);

			return sText;
		}


		/// <summary>
		/// GetIntersectRange finds the intersect of the area range with the specified MsWord9.Range.
		/// </summary>
		/// <param name="rangeToIntersectWith">The range to intersect with the structure range</param>
		/// <param name="lStart">The start of the range</param>
		/// <param name="lEnd">The end of the range</param>
		/// <returns>true if an intersection was found, false otherwise</returns>
		protected bool GetIntersectRange(MsWord9.Range rangeToIntersectWith, ref int lStart, ref int lEnd)
		{
			Log(SmIaErrorLevel.Info, "GetIntersectRange(start: " + lStart + ", end: " + lEnd + ")");

			//Get the outline's range: may be truncated on undo...
			MsWord9.Range oOwnRange = this.Range;

			if (Common.Helper.Intersection(oOwnRange.Start, oOwnRange.End,
			                               rangeToIntersectWith.Start, rangeToIntersectWith.End, ref lStart, ref lEnd) < 0)
			{
				lStart = -1;
				lEnd = -1;
				Log(SmIaErrorLevel.Info, "GetIntersectRange(Cursor is not in dictation area; returning -1, -1) EXIT");

				return false; //range not in dictation area
			}

			Log(SmIaErrorLevel.Info, "GetIntersectRange(start: " + lStart + ", end: " + lEnd + ") EXIT");

			return true;
		}
		#endregion

		#region Overrides

		#region Standard realization of interface

		public override int StartPosition
		{
			get { return this.Range.Start; }
			set { this.Range.Start = value; }
		}

		public override int EndPosition
		{
			get { return this.Range.End; }
			set { this.Range.End = value; }
		}

		#endregion

		public override void Initialize(TextDocument doc, int id, object info)
		{
			using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordArea", "Initialize", id))
			{
				try
				{
					areaId = id;
					m_oIaWordDoc = (WordDocument) doc;

					if ((info != null) && (info is Bookmark))
					{
						m_oBookmarkName = new AreaBookmarkName(((Bookmark) info).Name);
						areaId = m_oBookmarkName.IntAreaID;

						OnInitExisting();
					}
					else
					{
						// Call the create method which should be overwritten by a derived class
						// to do the specific immplementation of the Area.
						Create(WordHelper.PosToRange(IaDoc, info));
					}
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in Initialize: " + ex.ToString());
					throw;
				}
			}
		}

		/// <summary>Called when the area is initialized with an existing bookmark.</summary>
		protected virtual void OnInitExisting()
		{
		}

		/// <summary>Creates a new SmIaWordTextArea based on a specified range of text.</summary>
		/// <param name="range">The range of text to create the area for.</param>
		/// <remarks>The range of text is not highlighted/reformatted by the SmIaWordTextArea.</remarks>
		protected virtual void Create(MsWord9.Range range)
		{
			// If there is text then check direction, and clear (but preserving the formatting instructions of the text)
			if (range.Start != range.End & !KeepTextOfNewAreas)
			{
				FontData oFontData = WordHelper.GetFontData(IaDoc.GetRange(range.Start, range.Start).Font);
				range.Delete(System.Type.Missing, System.Type.Missing);
				WordHelper.SetSelectionFont(oFontData, IaDoc.WordDoc);
			}

			m_oBookmarkName = new AreaBookmarkName("");
			m_oBookmarkName.DocumentId = IaDoc.Id;
			m_oBookmarkName.Type = this.Type;
			m_oBookmarkName.IntAreaID = this.Id;

			MsWord9.Bookmarks oBookmarks = IaDoc.WordDoc.Bookmarks;
			object oRange = WordHelper.ToObj(ref range);

			// Set the bookmark. There should not be a textmark (TXT_) because it will mess up
			// the call to synchronizeName
			oBookmarks.Add(m_oBookmarkName.BookmarkName, ref oRange);
		}

		/// <summary>
		/// This function is called to ensure that two versions of areas, one in the Area colection, the one attached to some text,
		/// and the area accessed directly by its Id will remain the same.
		/// </summary>
		/// <param name="iNewID">The new-id of this area</param>
		/// <param name="bIgnoreExisting">
		/// Just after modifying the language the bookmark will have new ID,
		/// hence the exception should not be raised by SynchronizeName.
		/// </param>
		public virtual void SynchronizeName(int iNewID, bool bIgnoreExisting)
		{
			using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordArea", "SynchronizeName", iNewID, bIgnoreExisting))
			{
				try
				{
					if (!m_oBookmarkName.DocumentId.Equals(IaDoc.Id))
					{
						var oNewNmBmark = (AreaBookmarkName)m_oBookmarkName.Clone();
						oNewNmBmark.DocumentId = IaDoc.Id;

						if (iNewID > -1)
						{
							oNewNmBmark.IntAreaID = iNewID;
							this.areaId = iNewID;
						}

						if (!(bIgnoreExisting) & IaDoc.WordDoc.Bookmarks.Exists(oNewNmBmark.BookmarkName))
						{
							throw (new ApplicationException("AreaBase.SynchronizeName: Bookmark " +
							                                oNewNmBmark.BookmarkName + " already exists."));

						}
						else
						{
							// To synchronise names we will delete the bookmark and add a new one
							// restoring the area.
							MsWord9.Range oOldRng = this.Range.Duplicate;

							try
							{
								this.IaDoc.GetBmk(this.BookmarkName).Delete();
							}
							catch (Exception ex)
							{
							}

							// Change bookmark name
							m_oBookmarkName = oNewNmBmark;

							// Restore area with new name
							RestoreArea(oOldRng);
						}
						}
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in SynchronizeName: " + ex.ToString());
					throw;
				}
			}
		}

		public Hashtable GetAreaAttributesHashtable()
		{
			return this.attributeTable;
		}

		#endregion
		
		#region Protected properties

		public MsWord9.Range Range => (MsWord9.Range)IaDoc.WordDoc.Bookmarks.Item(BookmarkName).Range;

		public bool Exists => IaDoc.WordDoc.Bookmarks.Exists(m_oBookmarkName.BookmarkName);

		#endregion

		#region Public methods

		#region Insert space

		/// <summary>Inserts a space either in front of, behind or on both sides of an area (bookmark).</summary>
		/// <param name="sBookmarkName">The name of the bookmark.</param>
		/// <param name="bBefore">True if space should be inserted in front of the area.</param>
		/// <param name="bAfter">True if space should be inserted behind the area.</param>
		/// <remarks>
		/// If insert of space happens in front of the bookmark, the bookmark is moved
		/// by one position to embrace the area and the space.
		/// </remarks>
		protected void InsertSpace(string sBookmarkName, bool bBefore, bool bAfter)
		{
			Bookmark oBookmark = IaDoc.GetBmk(sBookmarkName);

			InsertSpace(oBookmark.Range, sBookmarkName, bBefore, bAfter);

			if (bBefore)
			{
				oBookmark.Start += 1;
			}
		}

		/// <summary>
		/// Inserts a space either in front of, behind or on both sides of
		/// a given text range.
		/// </summary>
		/// <param name="oRng">The range to insert a space at.</param>
		/// <param name="sIgnoreBookmark"></param>
		/// <param name="bBefore">True if space should be inserted in front of the area.</param>
		/// <param name="bAfter">True if space should be inserted behind the area.</param>
		protected void InsertSpace(MsWord9.Range oRng, string sIgnoreBookmark, bool bBefore, bool bAfter)
		{
			var bHighlight = true; // whether to highlight the autotext
			int highlightColor = (int)IaDoc.VisualisationGuard.AutotextHighlightColor;
			if (highlightColor == -1)
			{
				bHighlight = false;
			}

			if (bBefore)
			{
				oRng.InsertBefore(" ");
				oRng.Font.Hidden = 0;
			  if (bHighlight)
			  {
				  IaDoc
					  // Select the autotext!
					  .GetRange(oRng.Start, oRng.Start + 1)
					  // Unhighlight it!
					  .HighlightColorIndex = WdColorIndex.wdNoHighlight;
			  }
			}

			if (bAfter)
			{
			  oRng.InsertAfter(" ");
				oRng.Font.Hidden = 0;

			  if (bHighlight)
			  {
				  IaDoc
					  // Select the autotext!
					  .GetRange(oRng.End - 1, oRng.End)
					  // Unhighlight it!
					  .HighlightColorIndex = WdColorIndex.wdNoHighlight;
			  }
			}

			AdjustBookmarks(oRng, "", sIgnoreBookmark);

			if (bBefore)
			{
				oRng.MoveStart(WdUnits.wdCharacter, 1);
			}

			if (bAfter)
			{
				oRng.MoveEnd(WdUnits.wdCharacter, -1);
			}
		}

		#endregion
		
		/// <summary>Adjust the boundaries of bookmarks to match a new range of text.</summary>
		/// <param name="oChangedRange">The range of text that has changed.</param>
		/// <param name="sChangesBelongToBookmark">The bookmark that contains the changed text.</param>
		/// <param name="sIgnoreBookmark">A bookmark that should not be adjusted (can be empty string)</param>
		/// <param name="forceAdjust">Force adjust whether change belongs to this area or not</param>
		protected void AdjustBookmarks(MsWord9.Range oChangedRange, string sChangesBelongToBookmark, string sIgnoreBookmark = "", bool forceAdjust = false)
		{
			SmIaWordDocumentLog.MethodTrace("WordArea", "AdjustBookmarks", oChangedRange, sChangesBelongToBookmark, sIgnoreBookmark);

			int endOfChange = oChangedRange.End;
			int startOfChange = oChangedRange.Start;

			if (endOfChange == startOfChange) // If we had a cleanString we dont care
			{
				return;
			}

			var bChangesBelongToBookmark = false;
			if (Strings.Len(sChangesBelongToBookmark) == 0)
			{
				bChangesBelongToBookmark = true;
			}
			else
			{
				try
				{
					Bookmark oChangedBookmark = m_oIaWordDoc.GetBmk(sChangesBelongToBookmark);
					bChangesBelongToBookmark = (startOfChange == oChangedBookmark.End);
					if (bChangesBelongToBookmark)
					{
						oChangedBookmark.End = endOfChange;
					}
				}
				catch (Exception oException)
				{
					// No Bookmark there probably because it has been killed .. because
					// it was in the Committed/Labelled tags that routinely get deleted
					// by the user.
					// There was no text between Committed and Labelled so the Bookmark has been removed

					// Create the changed (CHG_) Bookmark
					m_oIaWordDoc.WordDoc.Bookmarks.Add(sChangesBelongToBookmark, WordHelper.ToObj(ref oChangedRange));

					bChangesBelongToBookmark = true;
				}
			}

			if (Strings.Len(sIgnoreBookmark) > 0)
			{
				bChangesBelongToBookmark = true; // It makes no sense to change the bookmark in front of or behind a "NONE" bookmark
			}

			if (bChangesBelongToBookmark | forceAdjust)
			{
				// Find areas of all the bookmarks affected by the deletion
				WordAreaCollection oAreas = m_oIaWordDoc.GetAreas(oChangedRange, AreaType.All, false);

				foreach (WordArea oBookmarkArea in oAreas)
				{
					if (String.Compare(oBookmarkArea.BookmarkName, sChangesBelongToBookmark, false) != 0 &&
					    String.Compare(oBookmarkArea.BookmarkName, sIgnoreBookmark, false) != 0)
					{
						//we must not do this adjustment outside a bookmark that occupies the whole space inside the greater area
						//because the value of oBookmarkRng variable is changed by the following statement...
						MsWord9.Range oBookmarkRng = oBookmarkArea.Range;
						endOfChange = oChangedRange.End;
						if (oBookmarkRng.Start == startOfChange & oBookmarkRng.End > endOfChange)
						{
							Int32 iEnd, iStart;
							MsWord9.Range rngTemp = oBookmarkArea.Range;
							iStart = rngTemp.Start;
							iEnd = rngTemp.End;
							rngTemp = null;

							if (iEnd == iStart)
							{
								// Assume new bookmarks are 1 character in length
								// sometimes the area was already kind of expanded, so the end is greater than start, but not enough
								iEnd = iEnd + (endOfChange - startOfChange);
							}
							iStart = endOfChange;

							if (iStart > iEnd)
							{
								iEnd = iStart;
							}

							oBookmarkArea.RestoreArea(iStart, iEnd);

							// Make sure the other bookmarks are expanded to include this
							AdjustBookmarks(oChangedRange, sChangesBelongToBookmark, string.Empty, true);
							return;
						}
					}
				}
			}
		}

		/// <summary>The associated MS Word story.</summary>
		public override int StoryId => (int)Range.StoryType;

		/// <summary>The IaWordDocument that owns this SmIaWordArea.</summary>
		protected WordDocument IaDoc => m_oIaWordDoc;

		/// <summary>The name of the associated text bookmark.</summary>
		public string BookmarkName => m_oBookmarkName.BookmarkName;

		/// <summary>Deletes the area from the document.</summary>
		public override void Delete(bool bDeleteText)
		{
			string bExcludeHidden = null;
			string bIncludeHidden = null;

			SmIaWordDocumentLog.MethodTrace("WordArea", "Delete", bDeleteText);

			if (!m_oIaWordDoc.WordDoc.Bookmarks.Exists(m_oBookmarkName.BookmarkName))
			{
				Log(SmIaErrorLevel.Error,
				    "Bookmark of this area doesn't exist anymore - ignoring this because we would delete it anyway. " +
				    "The only bad thing about this is that if the text is still there we cannot delete it.");

				return;
			}

			//The underlaying ms level 2 is not smart enough to preserve the selection if deleting a selected field.
			MsWord9.Range oSelectionRange = IaDoc.SelectionRange;
			MsWord9.Range oRng = this.Range;

			//The area might be bigger than the range, but we won't care, because this area won't
			//be deleted after all here.
			//The area might be in a different story, or partially in the same one. In this case, GetIntersect fails miserably.
			//but by then, we are safe, and we don't have to do undo work.
			//so we don't have to check for oStoryType = (MsWord9.WdStoryType)oRange.StoryType

			MsWord9.TextRetrievalMode oTrm = oRng.TextRetrievalMode;

			try
			{
				MsWord9.Range oRange = oRng.Duplicate;
				oRange.TextRetrievalMode.IncludeHiddenText = true;
				bIncludeHidden = oRange.Text;
				oRange.TextRetrievalMode.IncludeHiddenText = false;
				bExcludeHidden = oRange.Text;
			}
			catch (Exception ex)
			{
				Log(SmIaErrorLevel.Error, "Exception in excluding typed text from deletion." + ex.ToString());
			}
			finally
			{
				oRng.TextRetrievalMode = oTrm;
			}

			if (!IaDoc.Initializing & bDeleteText)
			{
				Show(true); //Show the text again
			}

			//delete the attributes now, they will be inaccesible later:
			IaDoc.DeleteAreaAttributes(oRng);

			if (bDeleteText && oRng.Start < oRng.End)
			{
			  if (bIncludeHidden != null & bExcludeHidden != null && String.Compare(bIncludeHidden, bExcludeHidden, false) != 0)
				{
					oRng.MoveStart(WdUnits.wdCharacter, bExcludeHidden.Length);
				}
				//Delete text, but keep the bookmarks:
				MsWord9.Range oRngStart, oRngEnd;
				oRngStart = oRng.Duplicate;
				oRngEnd = oRng.Duplicate;
				oRngStart.Collapse(WdCollapseDirection.wdCollapseStart);
				oRngEnd.Collapse(WdCollapseDirection.wdCollapseEnd); //new: bigchange v4.3

				//WORKAROUND EDIT START  - (?!)

				var bookmarksAtEnd = FindZeroLengthBookmarks(oRngStart);
				var bookmarksAtStart = FindZeroLengthBookmarks(oRngEnd);
				try
				{
					oRng.Delete(System.Type.Missing, System.Type.Missing);
				}
				catch (Exception ex)
				{
					//This should not happen, but the hack seems to avoid the problem.
					Log(SmIaErrorLevel.Error, "oRng.Delete failed in AreaBase.Delete (retrying after a short delay): " + ex.ToString());
					System.Threading.Thread.Sleep(100);
					oRng.Delete(System.Type.Missing, System.Type.Missing);
				}
				RecreateBookmarks(oRngStart, bookmarksAtEnd);
				RecreateBookmarks(oRngEnd, bookmarksAtStart);
				//WORKAROUND EDIT END
			}
			else
			{
				Cleanup(); //no text to delete - just remove bookmarks
			}

			IaDoc.SelectNoActivate(oSelectionRange);
		}

		private void RecreateBookmarks(MsWord9.Range rng, ArrayList bookmarkNames)
		{
			foreach (string name in bookmarkNames)
			{
				if (!m_oIaWordDoc.WordDoc.Bookmarks.Exists(name))
				{
					SmIaWordDocumentLog.Trace("SmIaWordArea", "RecreateBookmarks", "Restoring bookmark " + name, SmIaErrorLevel.Info);
					m_oIaWordDoc.WordDoc.Bookmarks.Add(name, rng);
				}
			}
		}

		private ArrayList FindZeroLengthBookmarks(MsWord9.Range rng)
		{
			var bookmarks = new ArrayList();
			foreach (MsWord9.Bookmark bm in rng.Bookmarks)
			{
				if (bm.Start == bm.End)
				{
					bookmarks.Add(bm.Name);
				}
			}
			return bookmarks;
		}

		/// <summary>Cleans up bookmarks of the area.</summary>
		/// <remarks>
		/// This must be called by deriving classes when desired, otherwise
		/// the bookmarks will stay visible, but not wrap any text that depends on this.
		/// Bookmarks are not hidden, Shows them back again!
		/// </remarks>
		public virtual void Cleanup()
		{
			SmIaWordDocumentLog.MethodTrace("WordArea", "Cleanup");

			try
			{
				this.m_oIaWordDoc.GetBmk(this.m_oBookmarkName.BookmarkName).Delete();
			}
			catch (Exception exc)
			{
				SmIaWordDocumentLog.MethodTrace("WordArea", "Cleanup failed", new object[] { "Bookmark " + this.m_oBookmarkName.BookmarkName + " was not found" });
			}
		}

		#region Restore area

		/// <summary>
		/// Restores the area based on its start and end position.
		/// </summary>
		/// <param name="iStartPos">The area's new start position.</param>
		/// <param name="iEndPos">The area's new end position.</param>
		protected void RestoreArea(int iStartPos, int iEndPos)
		{
			SmIaWordDocumentLog.MethodTrace("WordArea", "RestoreArea", iStartPos, iEndPos);
			RestoreArea(m_oIaWordDoc.GetRange(iStartPos, iEndPos));
		}

		/// <summary>
		/// Restores the area with a specified range, and re-evaluates
		/// the contents of the area, potentially changing containment type
		/// in the process.
		/// </summary>
		/// <param name="oRng">The MsWord9.Range to restore the area for.</param>
		/// <remarks>Mainly used on the 'undelete' interaction (when
		/// one or more areas are deleted and the users hits CTRL
		/// + Z to undo this action.
		/// </remarks>
		protected void RestoreArea(MsWord9.Range oRng)
		{
			SmIaWordDocumentLog.MethodTrace("WordArea", "RestoreArea");

			MsWord9.Bookmarks oBookmarks = m_oIaWordDoc.WordDoc.Bookmarks;
			object oRange = WordHelper.ToObj(ref oRng);

			oBookmarks.Add(this.BookmarkName, ref oRange);
		}
		#endregion

		#region Private methods

		/// <summary>Determines whether an automatic space should be inserted at a given text range.</summary>
		/// <param name="oRng">Range that determines cursor position for which to insert a space.</param>
		/// <returns>True if space insertion is necessary, false otherwise.</returns>
		/// <remarks>When a text range's section is protected, no inserts are made and insertion is skipped right away.
		/// The cursor position is also checked to determine if a space is really required.</remarks>
		private bool IsSpaceNeeded(MsWord9.Range oRng)
		{
			if (oRng.Sections.First.ProtectedForForms)
			{
				return false;
			}

		  	int iKeyCode;
			string sCaptured = oRng.Text;
			if (Strings.Len(sCaptured) != 1)
			{
				return false;
			}

			iKeyCode = Strings.Asc(sCaptured);
			if ((String.Compare(sCaptured, " ", false) == 0) | iKeyCode == 11 | iKeyCode == 13 | iKeyCode == 9) // ' space , lf , cr, tab
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// This function writes a message
		/// to the log file with the specified
		/// enLogLevel.
		/// </summary>
		/// <param name="enLogLevel">The severity that must be assigned to the log message.</param>
		/// <param name="str">The string to log.</param>
		private static void SharedLog(SmIaErrorLevel enLogLevel, string str)
		{
			SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordArea", str, enLogLevel);
		}

		/// <summary>
		/// This function writes a message to the log file with the specified enLogLevel, prefixed
		/// with the bookmark name of the area.
		/// </summary>
		/// <param name="enLogLevel">The severity that must be assigned to the log message.</param>
		/// <param name="str">The string to log.</param>
		private void Log(SmIaErrorLevel enLogLevel, string str)
		{
			SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordArea(" + BookmarkName + ")", str, enLogLevel);
		}

		/// <summary>
		/// Check if this area is in smia area collection 
		/// </summary>
		/// <returns></returns>
		internal bool InAreaCollection => IaDoc.GetArea(this.BookmarkName) != null;

		#endregion

		#region Overrides

		public override void OnAttributeChanged(string key, string val)
		{
			// nothing to do in here - it's just to be overridden by others
		}

		public override void Select()
		{
			using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordArea", "Select"))
			{
				try
				{
					Range.Select();
					MsWord9.Range oRange = Range;
					oRange.Collapse(WdCollapseDirection.wdCollapseStart);
					m_oIaWordDoc.WordDoc.ActiveWindow.ScrollIntoView(oRange, System.Type.Missing);
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in Select: " + ex.ToString());
					throw;
				}
			}
		}

		public override void SetCursorToEnd()
		{
			using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordArea", "SetCursorToEnd"))
			{
				try
				{
					MsWord9.Range oRange = Range;
					oRange.Collapse(WdCollapseDirection.wdCollapseEnd);
					oRange.Select();
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in SetCursorToEnd: " + ex.ToString());
					throw;
				}
			}
		}

		public override void SetCursorToStart()
		{
			using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordArea", "SetCursorToStart"))
			{
				try
				{
					MsWord9.Range oRange = this.Range;
					oRange.Collapse(WdCollapseDirection.wdCollapseStart);
					oRange.Select();
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in SetCursorToStart: " + ex.ToString());
					throw;
				}
			}
		}

		public override void Show(bool showArea)
		{
			using (SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordArea", "Show", showArea))
			{
				try
				{
					FontData oFont = null;

					//1. Remember font if needed.
					if (IaDoc.SelectionRange.Start == IaDoc.SelectionRange.End
					    &&IaDoc.SelectionRange.Start == Range.End)
					{
						oFont = WordHelper.GetSelectionFont(m_oIaWordDoc.WordDoc);
					}

					if (!showArea)
					{
						StoreHiddenChildAreas();
					}

					//2. Show/Hide the area.
					IaDoc.ForceSelectionChanged(); //tell the manager to ignore all events until the style has set

					//Update the flag weather there is a selection on the outer boundary of this area
					bool bRestoreSelectionOnTheBoundary =
						((IaDoc.SelectionRange.Start == IaDoc.SelectionRange.End) &
						 ((IaDoc.SelectionRange.Start == Range.Start) ||
						  (IaDoc.SelectionRange.Start == Range.End)));

					Range.Font.Hidden = showArea ? 0 : -1;
					// set the hidden font attribute

					if (bRestoreSelectionOnTheBoundary)
					{
						//It seems setting the hidden attribute may destroy it -> restore the selection on the boundary
						MsWord9.Range oTmpSelectionRange = Range.Duplicate;
						oTmpSelectionRange.Collapse(WdCollapseDirection.wdCollapseEnd);
						IaDoc.SelectNoActivate(oTmpSelectionRange);
					}

					//3. Restore the font if needed.
					if (oFont != null)
					{
						WordHelper.SetSelectionFont(oFont, m_oIaWordDoc.WordDoc);
					}

					if (showArea)
					{
						RestoreHiddenChildAreas();
					}

					SmIaWordDocumentLog.MethodTrace("WordArea", "Show - Selection", IaDoc.SelectionRange.Start, Range.Start, Range.End);
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in Show: " + ex.ToString());
					throw;
				}
			}
		}

		public override bool Visible
		{
			get => Range.Font.Hidden != -1;
			set{}
		}

		#endregion

		#region Child Areas
		internal class ChildArea //needed only to communicate.
		{
			public int m_id;
			public bool m_bVisible;
			public int m_iStart;
			public int m_iEnd;

			public ChildArea(int id, bool visible, int startpos, int endpos)
			{
				m_id = id;
				m_bVisible = visible;
				m_iStart = startpos;
				m_iEnd = endpos;
			}
		}
		ArrayList m_oChildAreas;
		void StoreHiddenChildAreas()
		{
			ArrayList oChildren; //store the visible state of the child areas before hiding the extered area

			oChildren = IaDoc.GetChildren(this, null, true);

			if (oChildren == null || oChildren.Count == 0)
			{
				return;
			}
			if (m_oChildAreas == null)
			{
				m_oChildAreas = new ArrayList();
			}
			m_oChildAreas.Clear();
			foreach (WordArea oIt in oChildren)
			{
				m_oChildAreas.Add(new ChildArea(oIt.Id, oIt.Visible, 0, 0));
				Log(SmIaErrorLevel.Info, "hidden area: " + oIt.BookmarkName + " visible: " + oIt.Visible);
			}
		}
		void RestoreHiddenChildAreas()
		{
			if (m_oChildAreas == null)
			{
				return;
			}

			foreach (ChildArea oChild in m_oChildAreas)
			{
				if (!(oChild.m_bVisible))
				{
					Log(SmIaErrorLevel.Info, "hide area: " + oChild.m_id);
					try
					{
						WordArea oArea2Hide = IaDoc.GetArea(oChild.m_id);
						if (oArea2Hide!=null)
						{
							oArea2Hide.Show(false);
						}
					}
					catch (Exception)
					{
						Log(SmIaErrorLevel.Error, "Area has been deleted in meantime - ignoring");
					}
				}
			}
		}
		#endregion
		#endregion
	}
}
