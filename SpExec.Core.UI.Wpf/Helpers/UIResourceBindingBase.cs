using System.Collections.Generic;
using System.Resources;

namespace SpExec.Core.UI.Wpf.Helpers
{
    /// <summary>
    /// Hands a view its texts by key for binding (e.g. Path=[OK] with the binding object as Source): a derived
    /// class registers the string tables it reads from, and a key is looked up in them in that order.
    /// </summary>
    public abstract class UIResourceBindingBase
    {
        private readonly List<ResourceManager> _resourceManagers = new List<ResourceManager>();

        protected UIResourceBindingBase()
        {
            RegisterStringResourceManager();
        }

        /// <summary>
        /// The text of <paramref name="key"/> in the current UI culture; null when no registered table holds it.
        /// </summary>
        public string this[string key]
        {
            get
            {
                foreach (ResourceManager resourceManager in _resourceManagers)
                {
                    string text = resourceManager.GetString(key);
                    if (text != null)
                    {
                        return text;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Registers the string tables of the component (AddTypeToResourceManagerMapping for each).
        /// </summary>
        protected abstract void RegisterStringResourceManager();

        protected void AddTypeToResourceManagerMapping(ResourceManager resourceManager)
        {
            _resourceManagers.Add(resourceManager);
        }
    }
}
