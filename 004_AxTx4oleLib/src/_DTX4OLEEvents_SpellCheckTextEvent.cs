/*
 * Pairs text for spell checking with its misspelled-word positions, and the constructor stores
 * both references as given.
 */
namespace AxTx4oleLib
{
    public class _DTX4OLEEvents_SpellCheckTextEvent
    {
        public string text;
        /// <summary>
        /// Typed as object, so readers must cast it; the constructor does no checks, so null can be
        /// stored.
        /// </summary>
        public object misspelledWordPositions;
    
        public _DTX4OLEEvents_SpellCheckTextEvent(string text, object misspelledWordPositions)
        {
            this.text = text;
            this.misspelledWordPositions = misspelledWordPositions;
        }
    }
}
