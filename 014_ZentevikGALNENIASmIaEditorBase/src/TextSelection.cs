namespace Zentevik.GALNENIA.SmIa.Editor.Base 
{
    /// <summary>
    /// TextSelection is an abstract class as a basic type for text selections.
    /// </summary>
    public abstract class TextSelection 
    {
        /// <summary>
        /// Implement this method to store selection.
        /// </summary>
        public abstract void Store();
        
        /// <summary>
        /// Implement this method to restore previously stored selection.
        /// </summary>
        public abstract void Restore();

        /// <summary>
        /// This method can be used to check, if an text selection has changed.
        /// </summary>
        /// <returns>True, if the selection has really changed; false otherwise.</returns>
        public abstract bool HasSelectionChanged();
    }
}
