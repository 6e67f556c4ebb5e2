/*
 * Builds the TER objects for the editor base types. NewArea picks a TerArea subclass by AreaType
 * and initializes it with the document, id and info. NewAreaCollection and NewVisualisationGuard
 * each create their object and initialize it with the document.
 */
using System;

using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	[Serializable()]
	public sealed class TerFactory : Factory
	{

		public override Area NewArea(int id, AreaType type, TextDocument doc, object info)
		{
			TextDocumentLog.MethodTrace("TerAreaFactory", "NewArea", String.Format("{0}, {1}", id, type.ToString("G")));
			
			TerArea area;

			switch(type)
			{
				case AreaType.DictationArea:
					area = new TerDictationArea();
					break;

				case AreaType.AutotextArea:
					area = new TerAutotextArea();
					break;

				case AreaType.JumpPointArea:
					area = new TerJumpPointArea();
					break;

				case AreaType.BitmapArea:
					area = new TerBitmapArea();
					break;

				case AreaType.HybridArea:
                    area = new TerHybridArea();
					break;

				default:
					// Any other AreaType throws IaException naming the type and this factory
					// class, before any area is created or initialized.
					throw new IaException("AreaType " + type.ToString() + " not supported by " + base.GetType().ToString());
			}

			//The rule for calling Initialize is that it belongs with the type of area being initialized, not the type of factory.
			//Thus, the factory type is not relevant
			area.Initialize((TerDocument)doc, id, info);

			return (Area)area;
		}

		public override AreaCollection NewAreaCollection(TextDocument doc)
		{
			TerAreaCollection areaCollection = new TerAreaCollection();
			// doc must be a TerDocument; any other TextDocument fails this cast with
			// InvalidCastException.
			areaCollection.Initialize((TerDocument)doc);
			return (AreaCollection)areaCollection;
		}

		public override VisualisationGuard NewVisualisationGuard(TextDocument doc)
		{
			TerVisualisationGuard visGuard = new TerVisualisationGuard();
			// Unlike the other two methods, the guard receives doc without a cast to TerDocument.
			visGuard.Initialize(doc);
			return visGuard;
		}
	}
}
