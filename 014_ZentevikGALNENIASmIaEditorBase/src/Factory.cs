/*
 * Abstract factory through which a concrete editor implementation supplies the areas, area
 * collections and visualisation guards for a text document.
 */
namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
    using System;

    /// <summary>
    /// Summary description for Factory.
    /// </summary>
    [Serializable]
    public abstract class Factory
    {
        protected Factory()
        {
        }

        /// <summary>
        /// The subclass alone decides how the id, type and info object are used.
        /// </summary>
        public abstract Area NewArea(int id, Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType type, TextDocument doc, object info);
        public abstract AreaCollection NewAreaCollection(TextDocument doc);
        public abstract VisualisationGuard NewVisualisationGuard(TextDocument doc);
    }
}
