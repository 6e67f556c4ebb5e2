// Stand-in for Word (see Enums.cs): the application, with its settings and its add-ins.

using System.Text;

namespace MsWord9
{
	/// <summary>the members of the application that 017 calls through the application interface</summary>
	public interface _Application
	{
		Office.COMAddIns COMAddIns { get; }
		Options Options { get; }
		string DefaultSaveFormat { get; set; }
	}

	public class Application : _Application
	{
		private readonly Office.COMAddIns addIns;
		private readonly Options options = new Options();

		public Application()
		{
			addIns = new Office.COMAddIns(this);
		}

		public Office.COMAddIns COMAddIns
		{
			get { return addIns; }
		}

		public Options Options
		{
			get { return options; }
		}

		public string DefaultSaveFormat { get; set; } = "";

		/// <summary>kept, but there is no display to update</summary>
		public bool ScreenUpdating { get; set; } = true;

		/// <summary>
		/// Returns the text without Word's non-printing characters: a line feed after a paragraph mark and the marks
		/// of fields, pictures and optional hyphens go, a non-breaking hyphen becomes '-' and a non-breaking space a
		/// blank; tabs, line breaks and paragraph marks stay.
		/// </summary>
		public string CleanString(string String)
		{
			StringBuilder clean = new StringBuilder();
			for (int i = 0; i < String.Length; i++)
			{
				char c = String[i];
				if (c == '\n' && i > 0 && String[i - 1] == '\r')
					continue;
				if (c == '\u001e')
					clean.Append('-');
				else if (c == '\u00a0')
					clean.Append(' ');
				else if (c >= ' ' || c == '\t' || c == '\v' || c == '\r' || c == '\n')
					clean.Append(c);
			}
			return clean.ToString();
		}
	}

	public class Options
	{
		/// <summary>kept: the stand-in never adjusts blanks when text is pasted</summary>
		public bool SmartCutPaste { get; set; } = true;
	}
}
