/*
 * Builds the RTF-specific objects that the shared editor base asks its Factory for: areas by type,
 * an area collection and a visualisation guard. Each method constructs the concrete object, calls
 * its Initialize with the document, and returns it typed as the base class, logging the call while
 * it runs.
 */
using System;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	[Serializable]
	public sealed class RtfFactory : Factory
	{
		/// <summary>
		/// Must be implemented in the text editor component.
		/// </summary>
		public override Area NewArea(int id, AreaType type, TextDocument doc, object info)
		{
			using (new RtfDocumentLog("RtfAreaFactory", "NewArea", id, type.ToString("G")))
			{
				RtfArea area;

				switch(type)
				{
					case AreaType.DICTATION :
						area = new RtfDictationArea();
						break;

					case AreaType.AUTOTEXT :
						area = new RtfAutotextArea();
						break;

					case AreaType.JUMPPOINT :
						area = new RtfJumpPointArea();
						break;

					case AreaType.BITMAP :
						area = new RtfBitmapArea();
						break;

					case AreaType.HYBRID :
						area = new RtfHybridArea();
						break;
		
					// Any other AreaType, including a combination of flags, matches no case and
					// throws, so no area is created.
					default :
						throw new IaException("AreaType " + type.ToString() + " not supported by " + this.GetType().ToString());
				}

				// The cast requires doc to be an RtfDocument; any other TextDocument throws
				// InvalidCastException here, after the area was constructed.
				area.Initialize((RtfDocument) doc, id, info);
				return (Area)area;
			}
		}

		/// <summary>
		/// Must be implemented in the text editor component.
		/// </summary>
		public override AreaCollection NewAreaCollection(TextDocument doc)
		{
			using (new RtfDocumentLog("RtfAreaFactory", "NewAreaCollection", doc))
			{
				RtfAreaCollection col = new RtfAreaCollection();
				col.Initialize((RtfDocument) doc);
				return (AreaCollection) col;
			}
		}

		/// <summary>
		/// Must be implemented in the text editor component.
		/// </summary>
		public override VisualisationGuard NewVisualisationGuard(TextDocument doc)
		{
			using (new RtfDocumentLog("RtfAreaFactory", "NewVisualisationGuard", doc))
			{
				RtfVisualisationGuard guard = new RtfVisualisationGuard();
				guard.Initialize(doc);
				return (VisualisationGuard) guard;
			}
		}
	}
}
