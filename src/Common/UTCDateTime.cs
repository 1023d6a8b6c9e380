/*
 * Wraps a DateTime that is always labelled UTC. Local values are converted, while Unspecified
 * values are relabelled as UTC without shifting the clock time.
 */
using System;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// UTCで保持する日時 (ローカル時刻は変換する)
    /// </summary>
    public class UTCDateTime
    {
        public DateTime DateTime { get; private set; }

        public UTCDateTime(DateTime inDateTime)
        {
            this.DateTime = (inDateTime.Kind == DateTimeKind.Local) ? inDateTime.ToUniversalTime() : DateTime.SpecifyKind(inDateTime, DateTimeKind.Utc);
        }

        public static UTCDateTime NowDateTime { get { return new UTCDateTime(System.DateTime.UtcNow); } }
    }
}
