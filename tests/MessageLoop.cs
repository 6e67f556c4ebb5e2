using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ClientApps.Tests
{
    internal static class MessageLoop
    {
        /// <summary>
        /// Waits until the condition holds, handling the window messages meanwhile (what the events and the calls sent
        /// to the editor's thread bring about); fails after 10 s.
        /// </summary>
        public static void WaitFor(Func<bool> condition, [CallerLineNumber] int line = 0)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out waiting at line " + line);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
