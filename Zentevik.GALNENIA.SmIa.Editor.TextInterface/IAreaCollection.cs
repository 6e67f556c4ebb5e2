using System.Collections;

namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Areas of a text document, enumerated as <see cref="IArea"/>.
	/// </summary>
	public interface IAreaCollection : IEnumerable
	{
	}
}
