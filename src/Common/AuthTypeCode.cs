/*
 * Permission kinds; the assigned numbers are what gets persisted, so changing one changes how
 * stored permissions read back.
 */
namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// 権限の種類 (INIストアには整数で保存される)
    /// </summary>
    public enum AuthTypeCode
    {
        User = 100,
        ServiceAdmin = 200,
        NodeAdmin = 300,
        FullController = 400,
        EnterpriseAdmin = 500,
        Sales = 600,
        All = 900
    }
}
