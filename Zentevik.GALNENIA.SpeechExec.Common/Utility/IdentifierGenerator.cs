/*
 * Hands out a fresh random Guid on each call, from Guid.NewGuid.
 */
using System;

namespace Zentevik.GALNENIA.SpeechExec.Common.Utility
{
    /// <summary>
    /// Makes new identifiers.
    /// </summary>
    public class IdentifierGenerator
    {
        public Guid GenerateGuid()
        {
            return Guid.NewGuid();
        }
    }
}
