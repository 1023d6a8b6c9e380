/*
 * Stores short memos through MemoStoreBase under a fixed application name and the short-memo use
 * type, with one owner ID shared by every instance.
 */
using System;
using System.Web;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.Bridge.Common
{
    public class ShortMemoStore : MemoStoreBase
    {
        private const String c_AppName = "BRGWebForm/ShortMemoStore";

        private static String s_SaveOwnerID;
        /// <summary>
        /// The owner ID is looked up once from the bridge system code and then kept in a static
        /// field.
        /// </summary>
        public static String SaveOwnerID
        {
            get
            {
                if (s_SaveOwnerID == null)
                {
                    s_SaveOwnerID = Code_OwnerCD.GetID(BRGEnvironments.BridgeSystemCD);
                }
                return s_SaveOwnerID;
            }
        }

        #region コンストラクタ

        public ShortMemoStore()
            : base(c_AppName,
                    SaveOwnerID,
                    UseTypeCode.ShortMemo)
        {
        }

        public ShortMemoStore(String inMemoID)
            : base(c_AppName,
                    SaveOwnerID,
                    UseTypeCode.ShortMemo,
                    inMemoID)
        {
        }
        #endregion

        public override void Save()
        {
            // This is set on every save, so each save moves expiry to five minutes after that
            // save; a memo saved at 10:00 expires at 10:05.
            this.ExpireTime = new UTCDateTime(UTCDateTime.NowDateTime.DateTime.AddMinutes(5));
            base.Save();
        }

    }
}
