using System.IO;
using SEEConfigServiceForIIS.Enums;

namespace SEEConfigServiceForIIS.Exceptions
{
    /// <summary>
    /// An element of the enterprise root folder is missing or can't be reached.
    /// </summary>
    public class SEERootDirElementNotFoundException : IOException
    {
        public SEERootDirElementNotFoundException(SEERootDirElementEnum element, string path)
            : base("The element " + element + " of the enterprise root folder was not found: " + path)
        {
            Element = element;
            Path = path;
        }

        public SEERootDirElementEnum Element { get; private set; }

        public string Path { get; private set; }
    }
}
