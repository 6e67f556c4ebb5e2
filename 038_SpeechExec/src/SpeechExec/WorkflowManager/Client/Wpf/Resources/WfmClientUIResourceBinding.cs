/*
 * Plugs this client's window texts into the shared resource binding base class by handing it the
 * resource manager of the generated window string table.
 */
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.WorkflowManager.Client.Wpf.Properties;
using SpExec.Core.UI.Wpf.Helpers;

namespace SpeechExec.WorkflowManager.Client.Wpf.Resources
{
    public class WfmClientUIResourceBinding : UIResourceBindingBase
    {
        public WfmClientUIResourceBinding()
        {
        }

        /// <summary>
        /// Registration of the StringResourceManagers of the component business layer and the Wpf layer in the base class
        /// </summary>
        protected override void RegisterStringResourceManager()
        {
            // The window string table is the only one registered here.
            AddTypeToResourceManagerMapping(WindowUIElementsStrings.ResourceManager);
        }
    }
}
