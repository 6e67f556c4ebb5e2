/*
 * Word-editor exception type whose three constructors pass an error number, a message, or both
 * straight to IaException.
 */
using System;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    [ComVisible(false)]
    public class SmIaWordException : IaException
    {
        public SmIaWordException(int i)
            : base(i)
        {
        }

        public SmIaWordException(String s)
            : base(s)
        {
        }

        public SmIaWordException(int i, String s)
            : base(i, s)
        {
        }
    }
}
