namespace SpeechExec.WorkflowManager.Client.UI.Helpers
{
    using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;

    public class AddNewVariableToOutputPathHelper
    {
        /// <summary>
        /// Adds a new variable to <paramref name="destinationPath"/> at index <paramref name="selectionStart"/> as subfolder
        /// </summary>
        /// <param name="pathVariable">Output Path variable to be inserted</param>
        /// <param name="destinationPath">Destination Path that is provided for adding new output variable</param>
        /// <param name="selectionStart">Start index of selection text in  <paramref name="destinationPath"/>; -1 if text not selected</param>
        /// <param name="selectionLength">Length of of selection text in <paramref name="destinationPath"/>; 0 if text not selected.
        ///  1 in case of caret position</param>
        /// <returns>
        /// If <paramref name="destinationPath"/> is empty, then <paramref name="pathVariable"/> name will be returned
        /// If <paramref name="selectionStart"/> is less than 0 
        /// then <paramref name="pathVariable"/> name is added to the start of the <paramref name="destinationPath"/> and returned.
        /// If <paramref name="selectionStart"/> is greater than the length of <paramref name="destinationPath"/> 
        /// then <paramref name="pathVariable"/> name is added to the end of the <paramref name="destinationPath"/> and returned.
        /// If <paramref name="selectionLength"/> is greater than 0 
        /// then that much character from the <paramref name="selectionStart"/> index will be replaced with <paramref name="pathVariable"/> name and returned.
        /// If <paramref name="selectionLength"/> is 0 then <paramref name="pathVariable"/> name will be added at index <paramref name="selectionStart"/> of <paramref name="destinationPath"/> and will be returned.
        /// </returns>
        public static string AddNewVariableAsSubfolderToPath(DestinationPathVariable pathVariable,
            string destinationPath, int selectionStart, int selectionLength)
        {
            return AddNewVariableToPath(pathVariable, destinationPath, selectionStart, selectionLength, true);
        }

        /// <summary>
        /// Adds a new variable to <paramref name="destinationPath"/> at index <paramref name="selectionStart"/>
        /// </summary>
        /// <param name="pathVariable">Output Path variable to be inserted</param>
        /// <param name="destinationPath">Destination Path that is provided for adding new output variable</param>
        /// <param name="selectionStart">Start index of selection text in <paramref name="destinationPath"/>; -1 if text not selected</param>
        /// <param name="selectionLength">Length of of selection text in <paramref name="destinationPath"/>; 0 if text not selected.
        /// 1 in case of caret position</param>
        /// <returns>
        /// If <paramref name="destinationPath"/> is empty, then <paramref name="pathVariable"/> name will be returned
        /// If <paramref name="selectionStart"/> is less than 0 
        /// then <paramref name="pathVariable"/> name is added to the start of the <paramref name="destinationPath"/> and returned.
        /// If <paramref name="selectionStart"/> is greater than the length of <paramref name="destinationPath"/> 
        /// then <paramref name="pathVariable"/> name is added to the end of the <paramref name="destinationPath"/> and returned.
        /// If <paramref name="selectionLength"/> is greater than 0 
        /// then that much character from the <paramref name="selectionStart"/> index will be replaced with <paramref name="pathVariable"/> name and returned.
        /// If <paramref name="selectionLength"/> is 0 then <paramref name="pathVariable"/> name will be added at index <paramref name="selectionStart"/> of <paramref name="destinationPath"/> and will be returned. 
        /// </returns>
        public static string AddNewVariableToPath(DestinationPathVariable pathVariable,
            string destinationPath, int selectionStart, int selectionLength)
        {
            return AddNewVariableToPath(pathVariable, destinationPath, selectionStart, selectionLength, false);
        }

        #region private functionss

        private static string AddNewVariableToPath(DestinationPathVariable pathVariable,
            string destinationPath, int selectionStart, int selectionLength, bool addAsSubFolder)
        {
            if (destinationPath == null)
            {
                destinationPath = string.Empty;
            }
            else
            {
                destinationPath = destinationPath.Trim();
            }

            string variableName = pathVariable.VariableName;
            if (destinationPath == string.Empty || selectionStart > (destinationPath.Length - 1))
            {
                if (addAsSubFolder && !destinationPath.EndsWith("\\"))
                {
                    destinationPath += "\\";
                }

                destinationPath += variableName;
                return destinationPath;
            }

            if (selectionStart < 0)
            {
                return variableName + destinationPath;
            }

            if (selectionLength > 0)
            {
                selectionLength = System.Math.Min(selectionLength, destinationPath.Length - selectionStart);
                destinationPath = destinationPath.Remove(selectionStart, selectionLength);
            }

            if (addAsSubFolder)
            {
                // add separator if required
                if (selectionStart - 1 >= 0)
                {
                    if (destinationPath[selectionStart - 1] != '\\')
                    {
                        destinationPath = InsertSubString(destinationPath, "\\", selectionStart);
                        selectionStart++;
                    }
                }
                else
                {
                    destinationPath = "\\" + destinationPath;
                    selectionStart++;   // we should drag right inserted text for 1 position more for proper insertion of the variable
                }
            }

            destinationPath = InsertSubString(destinationPath, variableName, selectionStart);

            return destinationPath;
        }

        internal static string InsertSubString(string origString, string newSubstring, int insertionIndex)
        {
            return origString.Insert(insertionIndex, newSubstring);
        }

        #endregion
    }
}
