using System;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Base 
{

    public abstract class VisualisationGuard : IVisualisationGuard 
    {
        private TextDocument doc;
        private int macroHighlightColor;
        private bool enabled;
        protected bool running = false;
        /// <summary>
        /// Implement your method as described in the comments.
        /// </summary>
        public abstract void Check();
        public bool IsRunning
        {
            get { return running; }
        }

        /// <summary>
        /// This document does not support partial checking. This means that when
        /// the document content changes and visualisation guard detects a change, it
        /// checks the complete document. 
        /// <see cref="IVisualisationGuard.CheckWholeDocument"/> for more information.
        /// </summary>
        /// <remarks>The setter is not implemented, because a not supported exception is thrown in the interface definition.
        /// If a user wants to set this property the interface cast will throw this exception.
        /// </remarks>
        public virtual bool CheckWholeDocument 
        {
            get { return true; }
            set { throw new NotSupportedException("This editor does only support full document checking"); }
        }

        /// <summary>
        /// Constructor for VisualisationGuard.
        /// </summary>
        protected VisualisationGuard() 
        {
            enabled = true;
            doc = null;
            macroHighlightColor = 0;
        }

        #region IVisualisationGuard Members

        /// <summary>
        /// Initialize the visualisation guard with the document.
        /// </summary>
        /// <param name="doc">The TextDocument of this visualisation guard.</param>
        public void Initialize(TextDocument doc) 
        {
            this.doc = doc;
        }

        /// <summary>
        /// Gets or sets the macro highlight color for autotext areas.
        /// </summary>
        public int AutotextHighlightColor 
        {
            get { return macroHighlightColor; }
            set 
            {
                macroHighlightColor = value;

                // Update all autotext areas
                if (doc != null) 
                {
                    foreach (IAutotextArea area in doc.GetAreas(AreaType.Autotext, false)) 
                    {
                        area.RefreshHighlighting();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets if the visualisation guard is enabled.
        /// </summary>
        public bool Enabled 
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Gets the text document to which this visualisation guard belongs.
        /// </summary>
        public ITextDocument Document 
        {
            get { return doc; }
        }

        #endregion
    }
}
