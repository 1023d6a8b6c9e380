using System;
using System.IO;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Bridge全体の環境値
    /// </summary>
    public static class BRGEnvironments
    {
        /// <summary>
        /// システム自身のオーナコード
        /// </summary>
        public const string BridgeSystemCD = "BRIDGESYSTEM";

        /// <summary>
        /// 実行時データ (INIストア、メモ、ログ) の置き場所: アプリケーションの基準フォルダのApp_Data
        /// </summary>
        public static string AppDataPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"); }
        }
    }
}
