using System.IO;
using Xunit;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIaInternalTI;

namespace ClientApps.Tests
{
	/// <summary>
	/// Steps the tests of the text document back ends (RTF, TOC, Word) share.
	/// </summary>
	internal static class TextDocumentSteps
	{
		/// <summary>Inserts a dictation area at the cursor and adds the text to it, as the recognizer does.</summary>
		public static int Dictate(IInternalTI ti, string text)
		{
			InsertCondition c; SAreaAttributes[] s1, s2, s3, s4; int hybrid, next; int[] children;
			int id = ti.InsertDictationArea(out c, out s1, out s2, out s3, out s4, out hybrid, out children, out next);
			ti.AddText(id, text);
			return id;
		}

		public static string TempFile()
		{
			return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rtf");
		}

		/// <summary>The loaded document holds each area of the saved one, at its place with its attributes, and its GUID.</summary>
		public static void AssertSameAreasAndGuid(TextDocument saved, TextDocument loaded)
		{
			foreach (Area area in saved.GetAreas(AreaType.All, true))
			{
				Area copy = (Area)loaded.GetArea(area.Id);
				Assert.Equal(area.Type, copy.Type);
				Assert.Equal(area.StartPosition, copy.StartPosition);
				Assert.Equal(area.EndPosition, copy.EndPosition);
				Assert.Equal(area.AttributeNames, copy.AttributeNames);
				foreach (string key in area.AttributeNames)
					Assert.Equal(area[key], copy[key]);
			}
			Assert.Equal(saved.Guid, loaded.Guid);
		}
	}
}
