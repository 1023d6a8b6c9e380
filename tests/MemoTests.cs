/*
 * Tests the short memo store, which keeps memos under App_Data. Saving assigns a 32-hex-digit ID
 * and an expiry five minutes ahead, opening by ID reads the text back, and saving again pushes the
 * expiry later. Unknown, path-like or expired IDs all report not found. The constructor empties
 * App_Data before each test.
 */
using System;
using System.IO;
using System.Threading;

using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.Bridge.Tests
{
    public class MemoTests
    {
        public MemoTests()
        {
            TestData.Clear();
        }

        [Fact]
        public void ShortMemoStore_SaveOpenAndExtend()
        {
            ShortMemoStore l_Memo = new ShortMemoStore();
            l_Memo.MemoString = "line 1\nline 2";
            DateTime l_Before = DateTime.UtcNow;
            l_Memo.Save();
            Assert.Matches("^[0-9a-f]{32}$", l_Memo.MemoID);
            Assert.InRange(l_Memo.ExpireTime.DateTime, l_Before.AddMinutes(5), DateTime.UtcNow.AddMinutes(5));

            ShortMemoStore l_Opened = new ShortMemoStore(l_Memo.MemoID);
            Assert.False(l_Opened.MemoIDNotFound);
            Assert.Equal("line 1\nline 2", l_Opened.MemoString);
            DateTime l_FirstExpireTime = l_Opened.ExpireTime.DateTime;
            // The pause makes the renewed five-minute expiry strictly later than the first one.
            Thread.Sleep(20);
            l_Opened.Save();
            Assert.True(new ShortMemoStore(l_Memo.MemoID).ExpireTime.DateTime > l_FirstExpireTime);
        }

        [Fact]
        public void ShortMemoStore_UnknownOrExpiredID_NotFound()
        {
            Assert.True(new ShortMemoStore(Guid.NewGuid().ToString("N")).MemoIDNotFound);
            // An ID that is a relative path must not reach files outside the memo store.
            Assert.True(new ShortMemoStore(Path.Combine("..", "INIStore")).MemoIDNotFound);

            MemoStoreBase l_Expired = new MemoStoreBase("Test", ShortMemoStore.SaveOwnerID, UseTypeCode.ShortMemo);
            l_Expired.ExpireTime = new UTCDateTime(DateTime.Now.AddSeconds(-1));
            l_Expired.Save();
            Assert.True(new ShortMemoStore(l_Expired.MemoID).MemoIDNotFound);
            // Opening an expired memo reports it as not found and also deletes its files from
            // App_Data.
            Assert.Empty(Directory.GetFiles(BRGEnvironments.AppDataPath, l_Expired.MemoID + "*", SearchOption.AllDirectories));
        }
    }
}
