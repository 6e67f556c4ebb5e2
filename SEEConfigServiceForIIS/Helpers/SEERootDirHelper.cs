using System.IO;
using SEEConfigServiceForIIS.Enums;
using SEEConfigServiceForIIS.Exceptions;

namespace SEEConfigServiceForIIS.Helpers
{
    /// <summary>
    /// Checks the structure of an enterprise root folder.
    /// </summary>
    public class SEERootDirHelper
    {
        public const string GroupDefinitionFileName = "GroupDefinition.xml";
        public const string RelationshipDefinitionFileName = "RelationshipDefinition.xml";

        /// <summary>
        /// Checks that the element stands at the path, then, while depth is left, the elements it holds. Throws
        /// SEERootDirElementNotFoundException for the first element missing.
        /// </summary>
        public void ValidateSEERootDirectoryElement(string path, SEERootDirElementEnum element, uint depth)
        {
            bool found = element == SEERootDirElementEnum.None ? Directory.Exists(path) : File.Exists(path);
            if (!found)
                throw new SEERootDirElementNotFoundException(element, path);

            if (element != SEERootDirElementEnum.None || depth == 0)
                return;

            ValidateSEERootDirectoryElement(Path.Combine(path, GroupDefinitionFileName), SEERootDirElementEnum.GroupDefinitionFile, depth - 1);
            ValidateSEERootDirectoryElement(Path.Combine(path, RelationshipDefinitionFileName), SEERootDirElementEnum.RelationshipDefinitionFile, depth - 1);
        }
    }
}
