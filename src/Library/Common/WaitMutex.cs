/*
 * Holds a machine-wide named mutex for a using block: the constructor blocks with no timeout until
 * it owns the mutex, and Dispose releases it.
 */
using System;
using System.Threading;

namespace lorrevia.com.Library.Common
{
    /// <summary>
    /// 名前付きMutexを待ち、Disposeで解放する
    /// </summary>
    public class WaitMutex : IDisposable
    {
        public enum MutexRangeCode
        {
            /// <summary>
            /// マシン全体 (Global\ の名前)
            /// </summary>
            LocalMachine
        }

        private Mutex m_Mutex;

        public WaitMutex(string inName, MutexRangeCode inRange)
        {
            m_Mutex = new Mutex(false, @"Global\" + inName);
            m_Mutex.WaitOne();
        }

        public void Dispose()
        {
            // A mutex is owned by the thread that acquired it, so Dispose must run on that thread.
            m_Mutex.ReleaseMutex();
            m_Mutex.Dispose();
        }
    }
}
