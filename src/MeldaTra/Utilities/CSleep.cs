/*
 * Blocks the calling thread for the given number of milliseconds by polling the clock with 1 ms
 * sleeps; a value of zero or less returns at once.
 */
using System;
using System.Threading;

namespace MeldaTra.Utilities
{
    public class CSleep
    {
        public static void WaitNSeconds(int mseconds)
        {
            if (mseconds < 1) return;
            DateTime then = DateTime.Now.AddMilliseconds(mseconds);
            while (System.DateTime.Now < then)
            {
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
