/*
 * Persists keyword settings as Keyword=Value lines in App_Data/INIStore/<owner ID>/<store>.ini.
 * Records are kept in first-seen keyword order. The indexer and Get methods add missing keywords
 * and defaults in memory only. Save writes the held records, Save_INIStrings writes raw lines, and
 * Refresh pulls stored values back into the held records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.Library.Common
{
    /// <summary>
    /// INIストア: App_Data配下に、オーナIDとストア名ごとのUTF-8テキストとして保管する。
    /// 1行が1パラメータ (Keyword=Value) で、同じキーワードの行が複数あれば順にパラメータになる。
    /// </summary>
    public class INIStore
    {
        /// <summary>
        /// キーワード1つ分のレコード
        /// </summary>
        public class INIRecord
        {
            /// <summary>
            /// The list is mutable so Refresh can swap it and INIStore can write it; Params hands
            /// out a copy.
            /// </summary>
            internal List<string> m_Params = new List<string>();

            public string Keyword { get; private set; }

            /// <summary>
            /// パラメータの一覧 (無い時は空の配列)
            /// </summary>
            public string[] Params { get { return m_Params.ToArray(); } }

            internal INIRecord(string inKeyword)
            {
                this.Keyword = inKeyword;
            }

            /// <summary>
            /// 先頭のパラメータ。無い時は既定値を唯一のパラメータにして返す
            /// </summary>
            public string GetStringSingleValue(string inDefault)
            {
                if (m_Params.Count == 0)
                {
                    // The default becomes a real parameter of the in-memory record, so later calls
                    // return it whatever default they pass, and Save writes it.
                    m_Params.Add(inDefault);
                }
                return m_Params[0];
            }

            public int GetIntSingleValue(int inDefault)
            {
                // A stored value that is not an integer makes int.Parse throw FormatException.
                return int.Parse(GetStringSingleValue(inDefault.ToString()));
            }

            public bool GetBoolSingleValue(bool inDefault)
            {
                return bool.Parse(GetStringSingleValue(inDefault.ToString()));
            }

            /// <summary>
            /// 全てのパラメータ。無い時は既定値をパラメータにして返す
            /// </summary>
            public string[] GetStrings(string[] inDefaults)
            {
                if (m_Params.Count == 0)
                {
                    // Defaults are added only when the record has no parameters; a single stored
                    // parameter hides them all.
                    m_Params.AddRange(inDefaults);
                }
                return this.Params;
            }
        }

        private string m_StoreName;
        private string m_FilePath;
        private List<INIRecord> m_Records = new List<INIRecord>();

        /// <summary>
        /// 開いた時にストアが無かった
        /// </summary>
        public bool StoreCDNotFound { get; private set; }

        /// <summary>
        /// The only caller passes false for both flags: a missing store is not created, only
        /// reported through StoreCDNotFound, and the store can be saved. Nothing else is implemented.
        /// </summary>
        public INIStore(string inAppName, string inOwnerID, string inStoreName, bool inCreateNotFound, bool inReadOnly)
        {
            m_StoreName = inStoreName;
            // The owner ID is used as given here, while Save derives the folder from an owner code
            // through Code_OwnerCD.GetID.
            m_FilePath = doGetFilePath(inOwnerID, inStoreName);
            this.StoreCDNotFound = !File.Exists(m_FilePath);
            if (!this.StoreCDNotFound)
            {
                m_Records = doRead(m_FilePath);
            }
        }

        /// <summary>
        /// キーワードのレコード。無い時はパラメータ無しで追加する
        /// </summary>
        public INIRecord this[string inKeyword]
        {
            // Reading a keyword that is not held adds it with no parameters, so it then appears as
            // "Keyword=".
            get { return doGetRecord(m_Records, inKeyword); }
        }

        /// <summary>
        /// 全レコードの Keyword=Value 行 (パラメータの無いレコードは "Keyword=")
        /// </summary>
        public string[] INIRecordStrings
        {
            get
            {
                List<string> l_Lines = new List<string>();
                foreach (INIRecord l_Record in m_Records)
                {
                    // Example: A with 1 and 2 and B with none give A=1, A=2 and B=. When read
                    // back, "B=" becomes one empty parameter, not none.
                    if (l_Record.m_Params.Count == 0)
                    {
                        l_Lines.Add(l_Record.Keyword + "=");
                    }
                    foreach (string l_Param in l_Record.m_Params)
                    {
                        l_Lines.Add(l_Record.Keyword + "=" + l_Param);
                    }
                }
                return l_Lines.ToArray();
            }
        }

        /// <summary>
        /// 指定オーナのストアとして保存する
        /// </summary>
        public void Save(string inOwnerCD)
        {
            // This path can differ from the one the store was opened from, which Refresh reads.
            doWrite(doGetFilePath(Code_OwnerCD.GetID(inOwnerCD), m_StoreName), this.INIRecordStrings);
        }

        /// <summary>
        /// 保存されている行を置き換える。'=' の無い行があれば何も書かずに例外
        /// </summary>
        public void Save_INIStrings(string[] inINIStrings)
        {
            // All lines are checked before anything is written, so one bad line leaves the file
            // unchanged; blank lines pass and are skipped on read.
            foreach (string l_Line in inINIStrings)
            {
                if (l_Line.Trim().Length != 0 && l_Line.IndexOf('=') < 0)
                {
                    throw new UserException("INIStore Error(No '='):" + l_Line);
                }
            }
            // Held records are not touched; Refresh brings them in line with the new file.
            doWrite(m_FilePath, inINIStrings);
        }

        /// <summary>
        /// 保持しているレコードを保存値で更新する (追加分は知らない)。変化があればtrue
        /// </summary>
        public bool Refresh()
        {
            // A missing file counts as empty and clears every held record's parameters.
            List<INIRecord> l_StoredRecords = File.Exists(m_FilePath) ? doRead(m_FilePath) : new List<INIRecord>();
            bool l_Changed = false;
            foreach (INIRecord l_Record in m_Records)
            {
                INIRecord l_StoredRecord = l_StoredRecords.Find(r => r.Keyword == l_Record.Keyword);
                List<string> l_Params = (l_StoredRecord == null) ? new List<string>() : l_StoredRecord.m_Params;
                // Example: A is held as 80 and 443, and the file has A=8080 and A=9000,9010. The
                // lists differ, so A takes 8080 and "9000,9010" and the call returns true.
                if (!l_Params.SequenceEqual(l_Record.m_Params))
                {
                    // The record takes the list read from the file; keywords found only in the
                    // file are not added.
                    l_Record.m_Params = l_Params;
                    l_Changed = true;
                }
            }
            return l_Changed;
        }

        private static string doGetFilePath(string inOwnerID, string inStoreName)
        {
            return Path.Combine(BRGEnvironments.AppDataPath, "INIStore", inOwnerID, inStoreName + ".ini");
        }

        private static INIRecord doGetRecord(List<INIRecord> inRecords, string inKeyword)
        {
            INIRecord l_Record = inRecords.Find(r => r.Keyword == inKeyword);
            if (l_Record == null)
            {
                l_Record = new INIRecord(inKeyword);
                inRecords.Add(l_Record);
            }
            return l_Record;
        }

        private static List<INIRecord> doRead(string inFilePath)
        {
            List<INIRecord> l_Records = new List<INIRecord>();
            foreach (string l_Line in File.ReadAllLines(inFilePath, Encoding.UTF8))
            {
                // A blank line has no '=' and is skipped.
                int l_Index = l_Line.IndexOf('=');
                // The keyword is the untrimmed text before the first '=', and the value is the
                // rest, which may contain more '='.
                if (l_Index < 0)
                {
                    continue;
                }
                doGetRecord(l_Records, l_Line.Substring(0, l_Index)).m_Params.Add(l_Line.Substring(l_Index + 1));
            }
            return l_Records;
        }

        private static void doWrite(string inFilePath, string[] inLines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(inFilePath));
            File.WriteAllLines(inFilePath, inLines, Encoding.UTF8);
        }
    }
}
