/*
 * Reports whether this is the first running instance by trying to own a named mutex shared across
 * processes.
 */
using System;
using System.Threading;
namespace ObsaTra
{
    public static class SingleAppInstanceChecker
    {
        private static Mutex _mutex = new Mutex(true, "4e13ad74-026f-40c3-bdae-e178ddee8604");
        public static bool IsNotRunning()
        {
            return _mutex.WaitOne(TimeSpan.Zero, true);
        }
    }
}
