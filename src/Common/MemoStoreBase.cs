/*
 * Keeps expiring text memos as files under App_Data/MemoStore/<owner>/<use>/<memoID>.txt. One
 * constructor starts a new memo; the other loads a stored memo and discards it if it has expired.
 * Save assigns an ID on the first save and writes the expiry line and the body to that file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// 期限付きメモ: App_Data配下に、オーナID・用途・メモIDごとのファイルとして保管する。
    /// ファイルの1行目が期限 (UTC)、残りがメモの本文
    /// </summary>
    public class MemoStoreBase
    {
        private string m_OwnerID;
        private UseTypeCode m_UseType;

        /// <summary>
        /// メモID (GUIDの16進32桁)。新しいメモは保存するまでnull
        /// </summary>
        public string MemoID { get; private set; }

        public UTCDateTime ExpireTime { get; set; }

        /// <summary>
        /// メモの本文
        /// </summary>
        public string MemoString { get; set; }

        /// <summary>
        /// 開いたIDのメモが無い、または期限切れ
        /// </summary>
        public bool MemoIDNotFound { get; private set; }

        /// <summary>
        /// 新しいメモ
        /// </summary>
        public MemoStoreBase(string inAppName, string inOwnerID, UseTypeCode inUseType)
        {
            m_OwnerID = inOwnerID;
            m_UseType = inUseType;
        }

        /// <summary>
        /// 保存されたメモを開く。期限切れのメモは削除する
        /// </summary>
        public MemoStoreBase(string inAppName, string inOwnerID, UseTypeCode inUseType, string inMemoID)
            : this(inAppName, inOwnerID, inUseType)
        {
            // Anything but 32 hex digits names no memo (and no path outside the store).
            Guid l_Guid;
            string l_FilePath = Guid.TryParseExact(inMemoID, "N", out l_Guid) ? doGetFilePath(inMemoID) : null;
            if (l_FilePath == null || !File.Exists(l_FilePath))
            {
                this.MemoIDNotFound = true;
                return;
            }
            string l_Text = File.ReadAllText(l_FilePath, Encoding.UTF8);
            int l_Index = l_Text.IndexOf('\n');
            // The first line holds the expiry in the round-trip "o" format; RoundtripKind keeps
            // its UTC kind, so UTCDateTime takes it unchanged.
            this.ExpireTime = new UTCDateTime(DateTime.Parse(l_Text.Substring(0, l_Index), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
            // An expiry equal to the current time already counts as expired. The file is then
            // deleted on open, and MemoID and MemoString stay null.
            if (this.ExpireTime.DateTime <= UTCDateTime.NowDateTime.DateTime)
            {
                File.Delete(l_FilePath);
                this.MemoIDNotFound = true;
                return;
            }
            this.MemoID = inMemoID;
            // Everything after the first newline is the body, so a body may itself contain
            // newlines.
            this.MemoString = l_Text.Substring(l_Index + 1);
        }

        /// <summary>
        /// 保存する。新しいメモには新しいメモIDを付ける
        /// </summary>
        public virtual void Save()
        {
            if (this.MemoID == null)
            {
                // A reopened memo keeps its ID, so Save overwrites the same file.
                this.MemoID = Guid.NewGuid().ToString("N");
            }
            string l_FilePath = doGetFilePath(this.MemoID);
            Directory.CreateDirectory(Path.GetDirectoryName(l_FilePath));
            // ExpireTime must be set before Save, since its DateTime is read to write the first
            // line.
            File.WriteAllText(l_FilePath, this.ExpireTime.DateTime.ToString("o", CultureInfo.InvariantCulture) + "\n" + this.MemoString, Encoding.UTF8);
        }

        private string doGetFilePath(string inMemoID)
        {
            return Path.Combine(BRGEnvironments.AppDataPath, "MemoStore", m_OwnerID, m_UseType.ToString(), inMemoID + ".txt");
        }
    }
}
