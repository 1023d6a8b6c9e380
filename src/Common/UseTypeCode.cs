namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// メモの用途
    /// </summary>
    public enum UseTypeCode
    {
        ShortMemo
    }
}
