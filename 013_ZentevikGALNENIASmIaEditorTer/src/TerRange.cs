/*
 * Represents a text span in the text control as begin and end line/column pairs. StartPosition and
 * EndPosition convert to and from absolute positions through the control on every read and write.
 * Equality compares only the four coordinates, and MoveStart and MoveEnd shift one edge while
 * pulling the other along so start never passes end.
 */
using System;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public sealed class TerRange
	{

		/// <summary>
		/// Nothing is cached in absolute form; each read asks the control to convert the current
		/// row and column.
		/// </summary>
		public int StartPosition 
		{
			get { return tocDocument.TerRowColToAbs(BeginLine, BeginColumn); }
			set { tocDocument.TerAbsToRowCol(value, ref BeginLine, ref BeginColumn); }
		}

		public int EndPosition
		{
			get { return tocDocument.TerRowColToAbs(EndLine, EndColumn); }
			set { tocDocument.TerAbsToRowCol(value, ref EndLine, ref EndColumn); }
		}

		#region v-members

		/// <summary>
		/// -1 marks a coordinate that has not been set.
		/// </summary>
		public int BeginLine = -1;
		public int EndLine = -1;
		public int BeginColumn = -1;
		public int EndColumn = -1;

		Interop.TOC._DToc tocDocument = null;

		#endregion

		#region v-ctor

		public TerRange(Interop.TOC._DToc toc)
		{
			tocDocument = toc;
		}

		public TerRange(Interop.TOC._DToc toc, TerRange selection)
		{
			tocDocument = toc;
			this.BeginLine = selection.BeginLine;
			this.EndLine = selection.EndLine;
			this.BeginColumn = selection.BeginColumn;
			this.EndColumn = selection.EndColumn;
		}

		public TerRange(Interop.TOC._DToc toc, int beginLine, int endLine, int beginColumn, int endColumn)
		{
			tocDocument = toc;
			this.BeginLine = beginLine;
			this.EndLine = endLine;
			this.BeginColumn = beginColumn;
			this.EndColumn = endColumn;
		}

		public TerRange(Interop.TOC._DToc toc, int fromPos, int toPos) // takes the begin and end positions in "absolute" schema
		{
			// Reset first so both conversions start from the unset state.
			BeginLine = EndLine = BeginColumn = EndColumn = -1;
			tocDocument = toc;
			tocDocument.TerAbsToRowCol(fromPos, ref BeginLine, ref BeginColumn);
			tocDocument.TerAbsToRowCol(toPos, ref EndLine, ref EndColumn);
		}

		#endregion

		#region v-operators

		/// <summary>
		/// Two nulls are equal and one null is not; otherwise all four coordinates must match, and
		/// the control reference is ignored.
		/// </summary>
		public static bool operator ==(TerRange a, TerRange b)
		{
			if (object.Equals(a, null) || object.Equals(b, null))
			{
				return (object.Equals(a, null) && object.Equals(b, null));
			}
			return (a.BeginLine == b.BeginLine && a.EndLine == b.EndLine && a.BeginColumn == b.BeginColumn && a.EndColumn == b.EndColumn);
		}
		
		public static bool operator !=(TerRange a, TerRange b)
		{
			return !(a == b);
		}

		// needed to avoid the default implementation
		public override bool Equals(object o)
		{
			return (TerRange)o == this;
		}

		// needed to get rid of the compiler warning
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion

		#region v-methods

	/// <summary>
	/// FORWARD collapses to the begin point and BACKWARD to the end point; any other value throws.
	/// </summary>
	public void Collapse(Direction dir)
	{
		if (dir == Direction.FORWARD)
		{
			EndLine = BeginLine;
			EndColumn = BeginColumn;
			return;
		}
		else if (dir == Direction.BACKWARD)
		{
			BeginLine = EndLine;
			BeginColumn = EndColumn;
			return;
		}

		throw new Exception("Invalid direction!");
	}

		/// <summary>
		/// Example: range 5..8 with MoveStart(5) gives start 10, past the end, so the end also
		/// becomes 10. A negative result clamps at 0.
		/// </summary>
		public void MoveStart(int pos)
		{
			int sPos = StartPosition;

			sPos += pos;

			if (sPos < 0)
				sPos = 0;

			if (sPos > EndPosition)
				EndPosition = sPos;

			StartPosition = sPos;
		}

		/// <summary>
		/// Example: range 5..8 with MoveEnd(-6) gives end 2, and the start is pulled back to 2.
		/// </summary>
		public void MoveEnd(int pos)
		{
			int ePos = EndPosition;

			ePos += pos;

			if (ePos < 0)
				ePos = 0;

			if (StartPosition > ePos)
				StartPosition = ePos;

			EndPosition = ePos;
		}

		#endregion
	}
}
