/*
 * Appends timestamped lines to App_Data/BRGLog.log through one lazily created instance shared by
 * the whole process. The per-instance lock serializes writes from threads of this process only;
 * other processes writing the same file are not coordinated.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// App_Data配下のログファイルへ書き込む
    /// </summary>
    public class BRGLogWriter
    {
        private static readonly Lazy<BRGLogWriter> s_FirstBRGLogWriter = new Lazy<BRGLogWriter>(() => new BRGLogWriter());

        /// <summary>
        /// 最初に使われた時に作成され、プロセス内で共有される
        /// </summary>
        public static BRGLogWriter FirstBRGLogWriter { get { return s_FirstBRGLogWriter.Value; } }

        private readonly object m_Lock = new object();

        public void WriteLogDebugMessage(string inMessage)
        {
            lock (m_Lock)
            {
                Directory.CreateDirectory(BRGEnvironments.AppDataPath);
                // The folder is ensured on every call, so a deleted App_Data is recreated. The
                // stamp is local time to the millisecond, formatted in invariant culture.
                File.AppendAllText(Path.Combine(BRGEnvironments.AppDataPath, "BRGLog.log"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + inMessage + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
