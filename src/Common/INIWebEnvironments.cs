/*
 * Reads the web front end's settings from one INIStore into typed, read-only properties, passing a
 * built-in fallback for most keys. GetInstance builds one shared instance under a null check, a
 * WaitMutex and a second null check, then runs doLoad, which calls eleven section loaders in a
 * fixed order. Each loader asks the store for its keys and assigns the results to properties, or,
 * for the owner-code list and the port lists, to raw fields that lazy getters later turn into
 * sorted arrays or CheckServerPort objects. Reload opens a new store, while Refresh keeps the
 * store and reloads only when it reports a change. Both rerun doLoad, which clears those lazy
 * caches. GetINIStrings and SaveINIStrings use short-lived private instances to read or write the
 * store's raw lines without touching the shared instance.
 */
using System;
using System.IO;
using System.Collections.Generic;

using lorrevia.com.Library.Common;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// DIRWebFrom用の環境変数クラス
    /// </summary>
    public class INIWebEnvironments
    {
        // -----------------------------
        // 共通
        // -----------------------------
        /// <summary>
        /// Singletonインスタンス
        /// </summary>
        private static INIWebEnvironments s_INIWebEnvironments = null;
        /// <summary>
        /// アプリケーション名
        /// </summary>
        private const string c_AppName = "DIRWebForm";
        /// <summary>
        /// INIStore名
        /// </summary>
        private const string c_StoreName = "WEBENVIRONMENTS";
        /// <summary>
        /// INIStore
        /// </summary>
        private INIStore m_INIStore;

        // -----------------------------
        // Login
        // -----------------------------
        private const string c_LoginExpireMinutes = "LoginExpireMinutes";
        /// <summary>
        /// Each c_ string in this block is a key name looked up in the store by doLoadLogin. The
        /// numeric fallbacks are not kept as constants but passed as literals in doLoadLogin, for
        /// example 30 for LoginExpireMinutes_API and 150 for
        /// NoOperationTimeoutMinutes_DIRMemoStore. Changing a key string changes which stored entry
        /// is asked for, so a value kept under the old name is no longer the one read.
        /// </summary>
        private const string c_LoginExpireMinutes_API = "LoginExpireMinutes_API";
        private const string c_NoOperationTimeoutMinutes = "NoOperationTimeoutMinutes";
        private const string c_NoOperationTimeoutMinutes_TFA = "NoOperationTimeoutMinutes_TFA";
        private const string c_NoOperationTimeoutMinutes_DIRMemoStore = "NoOperationTimeoutMinutes_DIRMemoStore";

        /// <summary>
        /// Keys for the login error counter and its clearing interval. doLoadLogin reads both as
        /// integers with fallbacks 3 and 30.
        /// </summary>
        private const string c_LoginErrorBorderCount = "LoginErrorBorderCount";
        private const string c_LoginErrorClearIntervalMinutes = "LoginErrorClearIntervalMinutes";
        /// <summary>
        /// This key is read differently from the rest: doLoadLogin takes the whole Params list
        /// under it, passes no fallback, and leaves validation to the LoginDisableOwnerCDs getter.
        /// </summary>
        private const string c_LoginDisableOwnerCDs = "LoginDisableOwnerCDs";

        /// <summary>
        /// Raw owner codes exactly as the store returned them, set by doLoadLogin on every load.
        /// Nothing validates them until LoginDisableOwnerCDs is first read, so a bad entry here
        /// only drops out at that point.
        /// </summary>
        private string[] m_LoginDisableOwnerCDs_BeforeSort;
        /// <summary>
        /// Lazily built, sorted cache of the owner codes that passed Code_OwnerCD.Check_All. Null
        /// means not built yet; doLoadLogin puts it back to null, so the first read after each load
        /// rebuilds it from the current raw list.
        /// </summary>
        private string[] m_LoginDisableOwnerCDs;
        /// <summary>
        /// Lazily built, sorted cache of the owner IDs derived from the cached codes. It is cleared
        /// together with m_LoginDisableOwnerCDs on every load and must stay in step with it,
        /// otherwise ID lookups would follow an older list than code lookups.
        /// </summary>
        private string[] m_LoginDisableOwnerIDs;

        /// <summary>
        /// Keys for the two-factor timing values and for the issuer and label texts. doLoadLogin
        /// reads the four second counts as integers, with fallbacks 90, 120, 60 and 90 in the order
        /// they are read, and the two texts as strings that keep their %...% tokens.
        /// </summary>
        private const string c_Login_TFA_RangeHigh_Seconds = "Login_TFA_RangeHigh_Seconds";
        private const string c_Login_TFA_RangeLow_Seconds = "Login_TFA_RangeLow_Seconds";
        private const string c_Enter_TFA_RangeHigh_Seconds = "Enter_TFA_RangeHigh_Seconds";
        private const string c_Enter_TFA_RangeLow_Seconds = "Enter_TFA_RangeLow_Seconds";
        private const string c_Enter_TFA_Issuer = "Enter_TFA_Issuer";
        private const string c_Enter_TFA_Label = "Enter_TFA_Label";

        // -----------------------------
        // Menu
        // -----------------------------
        private const string c_Default_Menu_AppBridgeSupportSite = "App Bridge サポートサイト";
        /// <summary>
        /// Fallback display texts for the menu entries, each paired with a Menu_ key further down
        /// and passed to GetStringSingleValue in doLoadMenu. Several fallbacks are the same text,
        /// such as the three usage inquiry entries for Notification, Kicker daily performance and
        /// UCS billing, yet each keeps its own key so the store can set them apart.
        /// </summary>
        private const string c_Default_Menu_MonitorTitle = "App Bridge Monitor";
        private const string c_Default_Menu_UCSWebPublish = "監視照会";
        private const string c_Default_Menu_UCSOperationWeb = "監視設定";
        private const string c_Default_Menu_MessageCustomize = "通知メッセージのカスタマイズ";
        private const string c_Default_Menu_WebHookToken = "WebHook Token";
        private const string c_Default_Menu_CertificationTitle = "Credentials";
        private const string c_Default_Menu_AWSWebApplication = "AWS 認証情報管理";
        private const string c_Default_Menu_AzureWebApplication = "Microsoft Azure 認証情報管理";
        private const string c_Default_Menu_UCSSalesUserWeb = "ノード管理";
        private const string c_Default_Menu_DTSOperationWebTitle = "App Bridge Transporter";
        private const string c_Default_Menu_DTSOperationWeb = "ファイル転送設定";
        private const string c_Default_Menu_NotificationTitle = "App Bridge Notification";
        private const string c_Default_Menu_NotificationOwnerSettingTitle = "基本設定";
        private const string c_Default_Menu_NotificationSettingTitle = "通知設定";
        private const string c_Default_Menu_NotificationUCSBillingManagement = "利用状況照会";
        private const string c_Default_Menu_NotificationMeaageList = "通知メッセージ一覧";
        private const string c_Default_Menu_NotificationPhoneIncidentList = "電話発信状況一覧";
        private const string c_Default_Menu_CalendarTitle = "Calendar";
        private const string c_Default_Menu_BCDWebApplication = "カレンダ管理";
        private const string c_Default_Menu_KickerTitle = "App Bridge Kicker";
        private const string c_Default_Menu_LB4TaskDefineWeb = "タスク定義";
        private const string c_Default_Menu_LB4TaskInstanceWeb = "タスクインスタンス照会";
        private const string c_Default_Menu_LB4ModuleDefineWeb = "モジュール定義";
        private const string c_Default_Menu_LB4DailyPerformance = "利用状況照会";
        private const string c_Default_Menu_ManagementTitle = "Administration";
        private const string c_Default_Menu_BCLOwnerManagement = "課金オーナ管理";
        private const string c_Default_Menu_BCLAppOwnerManagement = "アプリケーションオーナ管理";
        private const string c_Default_Menu_BCLUserManagement = "ユーザ管理";
        private const string c_Default_Menu_BCLCenterUserManagement = "センタユーザ管理";
        private const string c_Default_Menu_BCLDepartmentManagement = "部門管理";
        private const string c_Default_Menu_BCLBillingManagement = "請求管理";
        private const string c_Default_Menu_OwnerManagement = "オーナ管理";
        private const string c_Default_Menu_UCSBillingManagement = "利用状況照会";
        private const string c_Default_Menu_BRGStoreWeb = "INIStore";
        private const string c_Default_Menu_LoginUserChange = "ログインユーザ情報変更";
        private const string c_Default_Menu_Logout = "ログアウト";
        private const string c_Default_Menu_EnterTFA = "二要素認証";
        private const string c_Default_Menu_BRGSupportWeb = "アップロードチケット";
        /// <summary>
        /// Store key names for the menu texts. Each key text equals the name of the property it
        /// fills in doLoadMenu, which makes it easy to match a stored entry to its property.
        /// Spellings such as the one in Menu_NotificationMeaageList are part of the key and must be
        /// kept exactly as written, or the stored value is no longer found under it.
        /// </summary>
        private const string c_Menu_AppBridgeSupportSite = "Menu_AppBridgeSupportSite";
        private const string c_Menu_MonitorTitle = "Menu_MonitorTitle";
        private const string c_Menu_UCSWebPublish = "Menu_UCSWebPublish";
        private const string c_Menu_UCSOperationWeb = "Menu_UCSOperationWeb";
        private const string c_Menu_MessageCustomize = "Menu_MessageCustomize";
        private const string c_Menu_WebHookToken = "Menu_WebHookToken";
        private const string c_Menu_CertificationTitle = "Menu_CertificationTitle";
        private const string c_Menu_AWSWebApplication = "Menu_AWSWebApplication";
        private const string c_Menu_AzureWebApplication = "Menu_AzureWebApplication";
        private const string c_Menu_UCSSalesUserWeb = "Menu_UCSSalesUserWeb";
        private const string c_Menu_DTSOperationWebTitle = "Menu_DTSOperationWebTitle";
        private const string c_Menu_DTSOperationWeb = "Menu_DTSOperationWeb";
        private const string c_Menu_NotificationTitle = "Menu_NotificationTitle";
        private const string c_Menu_NotificationOwnerSettingTitle = "Menu_NotificationOwnerSettingTitle";
        private const string c_Menu_NotificationSettingTitle = "Menu_NotificationSettingTitle";
        private const string c_Menu_NotificationUCSBillingManagement = "Menu_NotificationUCSBillingManagement";
        private const string c_Menu_NotificationMeaageList = "Menu_NotificationMeaageList";
        private const string c_Menu_NotificationPhoneIncidentList = "Menu_NotificationPhoneIncidentList";
        private const string c_Menu_CalendarTitle = "Menu_CalendarTitle";
        private const string c_Menu_BCDWebApplication = "Menu_BCDWebApplication";
        private const string c_Menu_KickerTitle = "Menu_KickerTitle";
        private const string c_Menu_LB4TaskDefineWeb = "Menu_LB4TaskDefineWeb";
        private const string c_Menu_LB4TaskInstanceWeb = "Menu_LB4TaskInstanceWeb";
        private const string c_Menu_LB4ModuleDefineWeb = "Menu_LB4ModuleDefineWeb";
        private const string c_Menu_LB4DailyPerformance = "Menu_LB4DailyPerformance";
        private const string c_Menu_ManagementTitle = "Menu_ManagementTitle";
        private const string c_Menu_BCLOwnerManagement = "Menu_BCLOwnerManagement";
        private const string c_Menu_BCLAppOwnerManagement = "Menu_BCLAppOwnerManagement";
        private const string c_Menu_BCLUserManagement = "Menu_BCLUserManagement";
        private const string c_Menu_BCLCenterUserManagement = "Menu_BCLCenterUserManagement";
        private const string c_Menu_BCLDepartmentManagement = "Menu_BCLDepartmentManagement";
        private const string c_Menu_BCLBillingManagement = "Menu_BCLBillingManagement";
        private const string c_Menu_OwnerManagement = "Menu_OwnerManagement";
        private const string c_Menu_UCSBillingManagement = "Menu_UCSBillingManagement";
        private const string c_Menu_BRGStoreWeb = "Menu_BRGStoreWeb";
        private const string c_Menu_LoginUserChange = "Menu_LoginUserChange";
        private const string c_Menu_Logout = "Menu_Logout";
        private const string c_Menu_EnterTFA = "Menu_EnterTFA";
        private const string c_Menu_BRGSupportWeb = "Menu_BRGSupportWeb";

        // -----------------------------
        // Image
        // -----------------------------
        private const string c_Default_IMG_Title_BCLTop = "/BCLTop/image/Title_BCLTop.jpg";
        /// <summary>
        /// Fallback paths of the title images, each beginning with a slash and read in doLoadImage.
        /// Some pages share one file path, for example the LoginUserChange and BCLUserManagement
        /// images point to the same file, yet they keep separate keys so either can be changed
        /// alone.
        /// </summary>
        private const string c_Default_IMG_Title_UCSWebPublish = "/UCSWebPublish/image/Title_Monitor011900.jpg";
        private const string c_Default_IMG_Title_UCSWebPublish_Notification = "/UCSWebPublish/image/Title_Notification_M_011900.png";
        private const string c_Default_IMG_Title_UCSOperationWeb = "/UCSOperationWeb/image/Title_Monitor011900.jpg";
        private const string c_Default_IMG_Title_UCSOperationWeb_Notification = "/UCSOperationWeb/image/Title_Notification011900.png";
        private const string c_Default_IMG_Title_AWSWebApplication = "/AWSManagementWeb/image/Title_AWSWebApplication_v011300.jpg";
        private const string c_Default_IMG_Title_UCSSalesUserWeb = "/UCSSalesUserWeb/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_DTSOperationWeb = "/DTSOperationWeb/image/Title_DTSOperationWeb.png";
        private const string c_Default_IMG_Title_BCLOwnerManagement = "/BCLOwnerManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_BCLAppOwnerManagement = "/BCLAppOwnerManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_BCLUserManagement = "/BCLUserManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_BCLCenterUserManagement = "/BCLCenterUserManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_BCLDepartmentManagement = "/BCLDepartmentManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_BCLBillingManagement = "/BCLBillingManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_UCSBillingManagement = "/UCSBillingManagement/image/Title_Monitor011900.jpg";
        private const string c_Default_IMG_Title_UCSBillingManagement_Notification = "/UCSBillingManagement/image/Title_Notification011900.png";
        private const string c_Default_IMG_Title_LoginUserChange = "/BCLUserManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_LoginUserChange2 = "/BCLCenterUserManagement/image/Title_Administration011900.jpg";
        private const string c_Default_IMG_Title_LB4TaskDefineWeb = "/LB4TaskDefineWeb/image/LB4Kicker.png";
        private const string c_Default_IMG_Title_LB4TaskInstanceWeb = "/LB4TaskInstanceWeb/image/LB4Kicker.png";
        private const string c_Default_IMG_Title_LB4ModuleDefineWeb = "/LB4ModuleDefineWeb/image/LB4Kicker.png";
        private const string c_Default_IMG_Title_BRGSupportWeb = "/BRGSupportWeb/image/Title_Administration011900.jpg";
        /// <summary>
        /// Key names for the image paths. As in the menu block, each key text equals the property
        /// it fills in doLoadImage, and there is exactly one key per c_Default_IMG_ constant above.
        /// </summary>
        private const string c_IMG_Title_BCLTop = "IMG_Title_BCLTop";
        private const string c_IMG_Title_UCSWebPublish = "IMG_Title_UCSWebPublish";
        private const string c_IMG_Title_UCSWebPublish_Notification = "IMG_Title_UCSWebPublish_Notification";
        private const string c_IMG_Title_UCSOperationWeb = "IMG_Title_UCSOperationWeb";
        private const string c_IMG_Title_UCSOperationWeb_Notification = "IMG_Title_UCSOperationWeb_Notification";
        private const string c_IMG_Title_AWSWebApplication = "IMG_Title_AWSWebApplication";
        private const string c_IMG_Title_UCSSalesUserWeb = "IMG_Title_UCSSalesUserWeb";
        private const string c_IMG_Title_DTSOperationWeb = "IMG_Title_DTSOperationWeb";
        private const string c_IMG_Title_BCLOwnerManagement = "IMG_Title_BCLOwnerManagement";
        private const string c_IMG_Title_BCLAppOwnerManagement = "IMG_Title_BCLAppOwnerManagement";
        private const string c_IMG_Title_BCLUserManagement = "IMG_Title_BCLUserManagement";
        private const string c_IMG_Title_BCLCenterUserManagement = "IMG_Title_BCLCenterUserManagement";
        private const string c_IMG_Title_BCLDepartmentManagement = "IMG_Title_BCLDepartmentManagement";
        private const string c_IMG_Title_BCLBillingManagement = "IMG_Title_BCLBillingManagement";
        private const string c_IMG_Title_UCSBillingManagement = "IMG_Title_UCSBillingManagement";
        private const string c_IMG_Title_UCSBillingManagement_Notification = "IMG_Title_UCSBillingManagement_Notification";
        private const string c_IMG_Title_LoginUserChange = "IMG_Title_LoginUserChange";
        private const string c_IMG_Title_LoginUserChange2 = "IMG_Title_LoginUserChange2";
        private const string c_IMG_Title_LB4TaskDefineWeb = "IMG_Title_LB4TaskDefineWeb";
        private const string c_IMG_Title_LB4TaskInstanceWeb = "IMG_Title_LB4TaskInstanceWeb";
        private const string c_IMG_Title_LB4ModuleDefineWeb = "IMG_Title_LB4ModuleDefineWeb";
        private const string c_IMG_Title_BRGSupportWeb = "IMG_Title_BRGSupportWeb";

        // -----------------------------
        // Use
        // -----------------------------
        private const bool c_Default_Use_AppBridgeSupportSite = true;
        /// <summary>
        /// Fallback switches for the menu entries, read in doLoadUse. Most are true;
        /// DTSOperationWeb and the three _APILogin switches are false, so those four start off
        /// unless the store holds a value for them.
        /// </summary>
        private const bool c_Default_Use_UCSWebPublish = true;
        private const bool c_Default_Use_UCSOperationWeb = true;
        private const bool c_Default_Use_MessageCustomize = true;
        private const bool c_Default_Use_WebHookToken = true;
        private const bool c_Default_Use_AWSWebApplication = true;
        private const bool c_Default_Use_AzureWebApplication = true;
        private const bool c_Default_Use_UCSSalesUserWeb = true;
        private const bool c_Default_Use_DTSOperationWeb = false;
        private const bool c_Default_Use_NotificationOwnerSetting = true;
        private const bool c_Default_Use_NotificationSetting = true;
        private const bool c_Default_Use_NotificationUCSBillingManagement = true;
        private const bool c_Default_Use_NotificationMessageList = true;
        private const bool c_Default_Use_NotificationPhoneIncidentList = true;
        private const bool c_Default_Use_BCDWebApplication = true;
        private const bool c_Default_Use_LB4TaskDefineWeb = true;
        private const bool c_Default_Use_LB4TaskInstanceWeb = true;
        private const bool c_Default_Use_LB4ModuleDefineWeb = true;
        private const bool c_Default_Use_LB4DailyPerformance = true;
        private const bool c_Default_Use_BCLOwnerManagement = true;
        private const bool c_Default_Use_BCLAppOwnerManagement = true;
        private const bool c_Default_Use_BCLUserManagement = true;
        private const bool c_Default_Use_BCLUserManagement_APILogin = false;
        private const bool c_Default_Use_BCLCenterUserManagement = true;
        private const bool c_Default_Use_BCLDepartmentManagement = true;
        private const bool c_Default_Use_BCLBillingManagement = true;
        private const bool c_Default_Use_OwnerManagement = true;
        private const bool c_Default_Use_UCSBillingManagement = true;
        private const bool c_Default_Use_BRGStoreWeb = true;
        private const bool c_Default_Use_LoginUserChange = true;
        private const bool c_Default_Use_LoginUserChange_APILogin = false;
        private const bool c_Default_Use_EnterTFA = true;
        private const bool c_Default_Use_EnterTFA_APILogin = false;
        private const bool c_Default_Use_BRGSupportWeb = true;
        /// <summary>
        /// Key names for the switches. Each is read with GetBoolSingleValue, with the
        /// c_Default_Use_ constant of the same suffix as its argument; the pairing is by name only,
        /// so a new switch needs both a key and a fallback constant added here and a line in
        /// doLoadUse.
        /// </summary>
        private const string c_Use_AppBridgeSupportSite = "Use_AppBridgeSupportSite";
        private const string c_Use_UCSWebPublish = "Use_UCSWebPublish";
        private const string c_Use_UCSOperationWeb = "Use_UCSOperationWeb";
        private const string c_Use_MessageCustomize = "Use_MessageCustomize";
        private const string c_Use_WebHookToken = "Use_WebHookToken";
        private const string c_Use_AWSWebApplication = "Use_AWSWebApplication";
        private const string c_Use_AzureWebApplication = "Use_AzureWebApplication";
        private const string c_Use_UCSSalesUserWeb = "Use_UCSSalesUserWeb";
        private const string c_Use_DTSOperationWeb = "Use_DTSOperationWeb";
        private const string c_Use_NotificationOwnerSetting = "Use_NotificationOwnerSetting";
        private const string c_Use_NotificationSetting = "Use_NotificationSetting";
        private const string c_Use_NotificationUCSBillingManagement = "Use_NotificationUCSBillingManagement";
        private const string c_Use_NotificationMessageList = "Use_NotificationMessageList";
        private const string c_Use_NotificationPhoneIncidentList = "Use_NotificationPhoneIncidentList";
        private const string c_Use_BCDWebApplication = "Use_BCDWebApplication";
        private const string c_Use_LB4TaskDefineWeb = "Use_LB4TaskDefineWeb";
        private const string c_Use_LB4TaskInstanceWeb = "Use_LB4TaskInstanceWeb";
        private const string c_Use_LB4ModuleDefineWeb = "Use_LB4ModuleDefineWeb";
        private const string c_Use_LB4DailyPerformance = "Use_LB4DailyPerformance";
        private const string c_Use_BCLOwnerManagement = "Use_BCLOwnerManagement";
        private const string c_Use_BCLAppOwnerManagement = "Use_BCLAppOwnerManagement";
        private const string c_Use_BCLUserManagement = "Use_BCLUserManagement";
        private const string c_Use_BCLUserManagement_APILogin = "Use_BCLUserManagement_APILogin"; 
        private const string c_Use_BCLCenterUserManagement = "Use_BCLCenterUserManagement";
        private const string c_Use_BCLDepartmentManagement = "Use_BCLDepartmentManagement";
        private const string c_Use_BCLBillingManagement = "Use_BCLBillingManagement";
        private const string c_Use_OwnerManagement = "Use_OwnerManagement";
        private const string c_Use_UCSBillingManagement = "Use_UCSBillingManagement";
        private const string c_Use_BRGStoreWeb = "Use_BRGStoreWeb";
        private const string c_Use_LoginUserChange = "Use_LoginUserChange";
        private const string c_Use_LoginUserChange_APILogin = "Use_LoginUserChange_APILogin"; 
        private const string c_Use_EnterTFA = "Use_EnterTFA";
        private const string c_Use_EnterTFA_APILogin = "Use_EnterTFA_APILogin";
        private const string c_Use_BRGSupportWeb = "Use_BRGSupportWeb";

        // -----------------------------
        // AuthType
        // -----------------------------
        private const AuthTypeCode c_Default_AuthType_UCSWebPublish = AuthTypeCode.User;
        /// <summary>
        /// Fallback permission levels per page, read in doLoadAuthType. They are declared as
        /// AuthTypeCode, but doLoadAuthType casts each one to int before asking the store, so the
        /// store is asked for an integer and the result is cast back to the enum.
        /// </summary>
        private const AuthTypeCode c_Default_AuthType_UCSOperationWeb = AuthTypeCode.ServiceAdmin;
        private const AuthTypeCode c_Default_AuthType_UCSOperationWebMessagePublisher = AuthTypeCode.NodeAdmin;
        private const AuthTypeCode c_Default_AuthType_AWSWebApplication = AuthTypeCode.ServiceAdmin;
        private const AuthTypeCode c_Default_AuthType_UCSSalesUserWeb = AuthTypeCode.ServiceAdmin;
        private const AuthTypeCode c_Default_AuthType_UCSSalesUserWeb_CostUpdate = AuthTypeCode.NodeAdmin;
        private const AuthTypeCode c_Default_AuthType_DTSOperationWeb = AuthTypeCode.User;
        private const AuthTypeCode c_Default_AuthType_BCDWebApplication = AuthTypeCode.ServiceAdmin;
        private const AuthTypeCode c_Default_AuthType_LB4TaskDefineWeb = AuthTypeCode.User;
        private const AuthTypeCode c_Default_AuthType_LB4TaskInstanceWeb = AuthTypeCode.User;
        private const AuthTypeCode c_Default_AuthType_LB4ModuleDefineWeb = AuthTypeCode.ServiceAdmin;
        private const AuthTypeCode c_Default_AuthType_BCLOwnerManagement = AuthTypeCode.FullController;
        private const AuthTypeCode c_Default_AuthType_BCLAppOwnerManagement = AuthTypeCode.FullController;
        private const AuthTypeCode c_Default_AuthType_BCLUserManagement = AuthTypeCode.EnterpriseAdmin;
        private const AuthTypeCode c_Default_AuthType_BCLCenterUserManagement = AuthTypeCode.FullController;
        private const AuthTypeCode c_Default_AuthType_BCLDepartmentManagement = AuthTypeCode.FullController;
        private const AuthTypeCode c_Default_AuthType_BCLBillingManagement = AuthTypeCode.Sales;
        private const AuthTypeCode c_Default_AuthType_OwnerManagement = AuthTypeCode.EnterpriseAdmin;
        private const AuthTypeCode c_Default_AuthType_UCSBillingManagement = AuthTypeCode.User;
        private const AuthTypeCode c_Default_AuthType_BRGStoreWeb = AuthTypeCode.FullController;
        private const AuthTypeCode c_Default_AuthType_LoginUserChange = AuthTypeCode.All;
        private const AuthTypeCode c_Default_AuthType_BRGSupportWeb = AuthTypeCode.All;
        /// <summary>
        /// Key names for the permission levels, one per AuthType_ property; the key text equals the
        /// property name.
        /// </summary>
        private const string c_AuthType_UCSWebPublish = "AuthType_UCSWebPublish";
        private const string c_AuthType_UCSOperationWeb = "AuthType_UCSOperationWeb";
        private const string c_AuthType_UCSOperationWebMessagePublisher = "AuthType_UCSOperationWebMessagePublisher";
        private const string c_AuthType_AWSWebApplication = "AuthType_AWSWebApplication";
        private const string c_AuthType_UCSSalesUserWeb = "AuthType_UCSSalesUserWeb";
        private const string c_AuthType_UCSSalesUserWeb_CostUpdate = "AuthType_UCSSalesUserWeb_CostUpdate";
        private const string c_AuthType_DTSOperationWeb = "AuthType_DTSOperationWeb";
        private const string c_AuthType_BCDWebApplication = "AuthType_BCDWebApplication";
        private const string c_AuthType_LB4TaskDefineWeb = "AuthType_LB4TaskDefineWeb";
        private const string c_AuthType_LB4TaskInstanceWeb = "AuthType_LB4TaskInstanceWeb";
        private const string c_AuthType_LB4ModuleDefineWeb = "AuthType_LB4ModuleDefineWeb";
        private const string c_AuthType_BCLOwnerManagement = "AuthType_BCLOwnerManagement";
        private const string c_AuthType_BCLAppOwnerManagement = "AuthType_BCLAppOwnerManagement";
        private const string c_AuthType_BCLUserManagement = "AuthType_BCLUserManagement";
        private const string c_AuthType_BCLCenterUserManagement = "AuthType_BCLCenterUserManagement";
        private const string c_AuthType_BCLDepartmentManagement = "AuthType_BCLDepartmentManagement";
        private const string c_AuthType_BCLBillingManagement = "AuthType_BCLBillingManagement";
        private const string c_AuthType_OwnerManagement = "AuthType_OwnerManagement";
        private const string c_AuthType_UCSBillingManagement = "AuthType_UCSBillingManagement";
        private const string c_AuthType_BRGStoreWeb = "AuthType_BRGStoreWeb";
        private const string c_AuthType_LoginUserChange = "AuthType_LoginUserChange";
        private const string c_AuthType_BRGSupportWeb = "AuthType_BRGSupportWeb";

        // -----------------------------
        // URL
        // -----------------------------
        private const string c_Default_URL_Login = "/DIRWebApplication/DIRLogin.aspx";
        /// <summary>
        /// Fallback addresses for login, error and tool pages, read in doLoadURL. All of them are
        /// paths beginning with a slash except the support-site fallback further down, which is a
        /// full absolute address; code that joins a host to these values has to allow for that one.
        /// </summary>
        private const string c_Default_URL_LoginRedirect = "/DIRWebApplication/DIRLoginRedirect.aspx";
        private const string c_Default_URL_BadRequest = "/CError/400Error.html";
        private const string c_Default_URL_AccessError = "/CError/403Error.html";
        /// <summary>
        /// The maintenance page fallback is a static HTML page in the same error folder as the 400,
        /// 403, 404 and 500 pages.
        /// </summary>
        private const string c_Default_URL_Maintenance = "/CError/maintenance.html";
        private const string c_Default_URL_NotFound = "/CError/404Error.html";
        private const string c_Default_URL_ApplicationError = "/CError/500Error.html";
        private const string c_Default_URL_BCLTop = "/BCLTop/Default.aspx";
        /// <summary>
        /// The two-factor entry and removal pages fall back to the same folder as the top page.
        /// </summary>
        private const string c_Default_URL_EnterTFA = "/BCLTop/EnterTFA.aspx";
        private const string c_Default_URL_RemoveTFA = "/BCLTop/RemoveTFA.aspx";
        private const string c_Default_URL_AppBridgeSupportSite = "http://www.product-support.example/index.html";
        private const string c_Default_URL_UCSWebPublish = "/UCSWebPublish/Default.aspx";
        private const string c_Default_URL_UCSWebPublishNode = "/UCSWebPublish/NodeMonitor.aspx";
        /// <summary>
        /// This fallback carries a %PhoneIncidentID% token in its query string. doLoadURL stores it
        /// unchanged, so whatever builds the final link must replace the token itself.
        /// </summary>
        private const string c_Default_URL_UCSWebPublishPhoneIncident = "/UCSWebPublish/PhoneIncident.aspx?piid=%PhoneIncidentID%";
        private const string c_Default_URL_UCSOperationWeb = "/UCSOperationWeb/Default.aspx";
        private const string c_Default_URL_UCSOperationWebNode = "/UCSOperationWeb/NodeDetail.aspx";
        /// <summary>
        /// The Azure, Azure VM and Amazon detail pages and their certificate, subscription and
        /// region selection pages all fall back to the UCSOperationWeb folder.
        /// </summary>
        private const string c_Default_URL_UCSOperationWebAzure = "/UCSOperationWeb/AzureDetail.aspx";
        private const string c_Default_URL_UCSOperationWebSelectCertificate = "/UCSOperationWeb/AzureSelectCertificate.aspx";
        private const string c_Default_URL_UCSOperationWebSelectSubscription = "/UCSOperationWeb/AzureSelectSubscription.aspx";
        private const string c_Default_URL_UCSOperationWebAzureVM = "/UCSOperationWeb/AzureVMDetail.aspx";
        private const string c_Default_URL_UCSOperationWebAzureVMSelectCertificate = "/UCSOperationWeb/AzureVMSelectCertificate.aspx";
        private const string c_Default_URL_UCSOperationWebAzureVMSelectSubscription = "/UCSOperationWeb/AzureVMSelectSubscription.aspx";
        private const string c_Default_URL_UCSOperationWebAmazon = "/UCSOperationWeb/AmazonDetail.aspx";
        private const string c_Default_URL_UCSOperationWebAmazonSelectCertificate = "/UCSOperationWeb/AmazonSelectCertificate.aspx";
        private const string c_Default_URL_UCSOperationWebAmazonSelectRegionName = "/UCSOperationWeb/AmazonSelectRegionName.aspx";
        /// <summary>
        /// Message customize, message publisher and hook token pages also fall back to the
        /// UCSOperationWeb folder, next to the notification setting pages further down.
        /// </summary>
        private const string c_Default_URL_MessageCustomize = "/UCSOperationWeb/MessageCustomizeList.aspx";
        private const string c_Default_URL_UCSOperationWebMessagePublisher = "/UCSOperationWeb/MessagePublisher.aspx";
        private const string c_Default_URL_WebHookToken = "/UCSOperationWeb/HookTokenList.aspx";
        /// <summary>
        /// Both credential management fallbacks sit in one folder, AWSManagementWeb, although one
        /// of them is for Azure.
        /// </summary>
        private const string c_Default_URL_AWSWebApplication = "/AWSManagementWeb/Default.aspx";
        private const string c_Default_URL_AzureWebApplication = "/AWSManagementWeb/AzureCertificateList.aspx";
        private const string c_Default_URL_UCSSalesUserWeb = "/UCSSalesUserWeb/Default.aspx";
        private const string c_Default_URL_UCSSalesUserWebNodeDetail = "/UCSSalesUserWeb/NodeDetail.aspx";
        private const string c_Default_URL_UCSSalesBillingDetail = "/UCSSalesUserWeb/UsageDetail.aspx";
        private const string c_Default_URL_DTSOperationWeb = "/DTSOperationWeb/Default.aspx";
        private const string c_Default_URL_DTSStandardDownload = "/DTSBDownload/StandardDownload.aspx";
        /// <summary>
        /// Same path as the DTSOperationWeb fallback above; because the two keys are read
        /// separately, the store can still point them at different pages.
        /// </summary>
        private const string c_Default_URL_DTSDatasetList = "/DTSOperationWeb/Default.aspx";
        private const string c_Default_URL_DTSUploadList = "/DTSOperationWeb/DTSUploadList.aspx";
        private const string c_Default_URL_DTSDownloadList = "/DTSOperationWeb/DTSDownloadList.aspx";
        private const string c_Default_URL_DTSAdministration = "/DTSOperationWeb/DTSAdministration.aspx";
        private const string c_Default_URL_DTSUpload = "/DTSOperationWeb/DTSUpload.aspx";
        /// <summary>
        /// The notification pages fall back to pages spread over three folders: UCSOperationWeb,
        /// UCSBillingManagement and UCSWebPublish.
        /// </summary>
        private const string c_Default_URL_NotificationOwnerSetting = "/UCSOperationWeb/OwnerNotificationSetting.aspx";
        private const string c_Default_URL_NotificationSetting = "/UCSOperationWeb/NotificationRouteList.aspx";
        private const string c_Default_URL_NotificationUCSBillingManagement = "/UCSBillingManagement/CounterDetailNotification.aspx";
        private const string c_Default_URL_NotificationMessageList = "/UCSWebPublish/ErrorMessageListOwner.aspx";
        private const string c_Default_URL_NotificationPhoneIncidentList = "/UCSWebPublish/PhoneIncidentList.aspx";
        private const string c_Default_URL_BCDWebApplication = "/BCDWebApplication/Default.aspx";
        private const string c_Default_URL_LB4TaskDefineWeb = "/LB4TaskDefineWeb/Default.aspx";
        private const string c_Default_URL_LB4TaskInstanceWeb = "/LB4TaskInstanceWeb/Default.aspx";
        private const string c_Default_URL_LB4ModuleDefineWeb = "/LB4ModuleDefineWeb/Default.aspx";
        private const string c_Default_URL_LB4DailyPerformance = "/LB4TaskInstanceWeb/DailyPerformance.aspx";
        private const string c_Default_URL_BCLOwnerManagement = "/BCLOwnerManagement/OwnerList.aspx";
        private const string c_Default_URL_BCLAppOwnerManagement = "/BCLAppOwnerManagement/Default.aspx";
        private const string c_Default_URL_BCLUserManagement = "/BCLUserManagement/Default.aspx";
        private const string c_Default_URL_BCLCenterUserManagement = "/BCLCenterUserManagement/Default.aspx";
        private const string c_Default_URL_BCLDepartmentManagement = "/BCLDepartmentManagement/Default.aspx";
        private const string c_Default_URL_BCLBillingManagement = "/BCLBillingManagement/OwnerList.aspx";
        /// <summary>
        /// The OwnerManagement fallback lives in the BCLOwnerManagement folder, beside that
        /// folder's own OwnerList page.
        /// </summary>
        private const string c_Default_URL_OwnerManagement = "/BCLOwnerManagement/OwnerManagement.aspx";
        private const string c_Default_URL_UCSBillingManagement = "/UCSBillingManagement/CounterDetail.aspx";
        private const string c_Default_URL_BRGStoreWeb = "/BRGStoreWeb/Default.aspx";
        /// <summary>
        /// Two user-change fallbacks point to UserDetail pages in two different folders; they are
        /// loaded into URL_LoginUserChange and URL_LoginUserChange2.
        /// </summary>
        private const string c_Default_URL_LoginUserChange = "/BCLUserManagement/UserDetail.aspx";
        private const string c_Default_URL_LoginUserChange2 = "/BCLCenterUserManagement/UserDetail.aspx";
        private const string c_Default_URL_BRGSupportWeb = "/BRGSupportWeb/Default.aspx";
        /// <summary>
        /// Key names for the addresses. Each key text equals its property name, including the two
        /// separate keys URL_LoginUserChange and URL_LoginUserChange2.
        /// </summary>
        private const string c_URL_Login = "URL_Login";
        private const string c_URL_EnterTFA = "URL_EnterTFA";
        private const string c_URL_RemoveTFA = "URL_RemoveTFA";
        private const string c_URL_LoginRedirect = "URL_LoginRedirect";
        private const string c_URL_BadRequest = "URL_BadRequest";
        private const string c_URL_AccessError = "URL_AccessError";
        private const string c_URL_Maintenance = "URL_Maintenance";
        private const string c_URL_NotFound = "URL_NotFound";
        private const string c_URL_ApplicationError = "URL_ApplicationError";
        private const string c_URL_BCLTop = "URL_BCLTop";
        private const string c_URL_AppBridgeSupportSite = "URL_AppBridgeSupportSite";
        private const string c_URL_UCSWebPublish = "URL_UCSWebPublish";
        private const string c_URL_UCSWebPublishNode = "URL_UCSWebPublishNode";
        private const string c_URL_UCSWebPublishPhoneIncident = "URL_UCSWebPublishPhoneIncident";
        private const string c_URL_UCSOperationWeb = "URL_UCSOperationWeb";
        private const string c_URL_UCSOperationWebNode = "URL_UCSOperationWebNode";
        private const string c_URL_UCSOperationWebAzure = "URL_UCSOperationWebAzure";
        private const string c_URL_UCSOperationWebSelectCertificate = "URL_UCSOperationWebSelectCertificate";
        private const string c_URL_UCSOperationWebSelectSubscription = "URL_UCSOperationWebSelectSubscription";
        private const string c_URL_UCSOperationWebAzureVM = "URL_UCSOperationWebAzureVM";
        private const string c_URL_UCSOperationWebAzureVMSelectCertificate = "URL_UCSOperationWebAzureVMSelectCertificate";
        private const string c_URL_UCSOperationWebAzureVMSelectSubscription = "URL_UCSOperationWebAzureVMSelectSubscription";
        private const string c_URL_UCSOperationWebAmazon = "URL_UCSOperationWebAmazon";
        private const string c_URL_UCSOperationWebAmazonSelectCertificate = "URL_UCSOperationWebAmazonSelectCertificate";
        private const string c_URL_UCSOperationWebAmazonSelectRegionName = "URL_UCSOperationWebAmazonSelectRegionName";
        private const string c_URL_MessageCustomize = "URL_MessageCustomize";
        private const string c_URL_UCSOperationWebMessagePublisher = "URL_UCSOperationWebMessagePublisher";
        private const string c_URL_WebHookToken = "URL_WebHookToken";
        private const string c_URL_AWSWebApplication = "URL_AWSWebApplication";
        private const string c_URL_AzureWebApplication = "URL_AzureWebApplication";
        private const string c_URL_UCSSalesUserWeb = "URL_UCSSalesUserWeb";
        private const string c_URL_UCSSalesUserWebNodeDetail = "URL_UCSSalesUserWebNodeDetail";
        private const string c_URL_UCSSalesBillingDetail = "URL_UCSSalesBillingDetail";
        private const string c_URL_DTSOperationWeb = "URL_DTSOperationWeb";
        private const string c_URL_DTSStandardDownload = "URL_DTSStandardDownload";
        private const string c_URL_DTSDatasetList = "URL_DTSDatasetList";
        private const string c_URL_DTSUploadList = "URL_DTSUploadList";
        private const string c_URL_DTSDownloadList = "URL_DTSDownloadList";
        private const string c_URL_DTSAdministration = "URL_DTSAdministration";
        private const string c_URL_DTSUpload = "URL_DTSUpload";
        private const string c_URL_NotificationOwnerSetting = "URL_NotificationOwnerSetting";
        private const string c_URL_NotificationSetting = "URL_NotificationSetting";
        private const string c_URL_NotificationUCSBillingManagement = "URL_NotificationUCSBillingManagement";
        private const string c_URL_NotificationMessageList = "URL_NotificationMessageList";
        private const string c_URL_NotificationPhoneIncidentList = "URL_NotificationPhoneIncidentList";
        private const string c_URL_BCDWebApplication = "URL_BCDWebApplication";
        private const string c_URL_LB4TaskDefineWeb = "URL_LB4TaskDefineWeb";
        private const string c_URL_LB4TaskInstanceWeb = "URL_LB4TaskInstanceWeb";
        private const string c_URL_LB4ModuleDefineWeb = "URL_LB4ModuleDefineWeb";
        private const string c_URL_LB4DailyPerformance = "URL_LB4DailyPerformance";
        private const string c_URL_BCLOwnerManagement = "URL_BCLOwnerManagement";
        private const string c_URL_BCLAppOwnerManagement = "URL_BCLAppOwnerManagement";
        private const string c_URL_BCLUserManagement = "URL_BCLUserManagement";
        private const string c_URL_BCLCenterUserManagement = "URL_BCLCenterUserManagement";
        private const string c_URL_BCLDepartmentManagement = "URL_BCLDepartmentManagement";
        private const string c_URL_BCLBillingManagement = "URL_BCLBillingManagement";
        private const string c_URL_OwnerManagement = "URL_OwnerManagement";
        private const string c_URL_UCSBillingManagement = "URL_UCSBillingManagement";
        private const string c_URL_BRGStoreWeb = "URL_BRGStoreWeb";
        private const string c_URL_LoginUserChange = "URL_LoginUserChange";
        private const string c_URL_LoginUserChange2 = "URL_LoginUserChange2";
        private const string c_URL_BRGSupportWeb = "URL_BRGSupportWeb";

        // -----------------------------
        // CallAPI
        // -----------------------------
        private const string c_CallAPI_APICredential = "CallAPI_APICredential";
        /// <summary>
        /// Keys for outgoing API calls: one credential text that APICredential splits into an
        /// account ID and a token, plus a host and port pair for each of the two endpoints, API and
        /// RegAPI.
        /// </summary>
        private const string c_CallAPI_API_FQDN = "CallAPI_API_FQDN";
        private const string c_CallAPI_API_Port = "CallAPI_API_Port";
        private const string c_CallAPI_RegAPI_FQDN = "CallAPI_RegAPI_FQDN";
        private const string c_CallAPI_RegAPI_Port = "CallAPI_RegAPI_Port";

        // -----------------------------
        // SingleLogin
        // -----------------------------
        private const string c_Default_SingleLogin_A001_O = "/UCSWebPublish/Default.aspx";
        /// <summary>
        /// Fallback target paths for single-login jumps, read in doLoadSingleLogin. They hold
        /// %NodeID%, %InstanceID% and %ConsoleID% tokens that are kept verbatim here. The _S and _M
        /// variants differ only in the query: the _M forms add Key6=%InstanceID%, and for the C001
        /// and C002 pairs they also switch Multi=False to Multi=True.
        /// </summary>
        private const string c_Default_SingleLogin_B001_I_S = "/UCSWebPublish/NodeMonitor.aspx?Key1=%NodeID%";
        private const string c_Default_SingleLogin_B001_I_M = "/UCSWebPublish/NodeMonitor.aspx?Key1=%NodeID%&Key6=%InstanceID%";
        private const string c_Default_SingleLogin_B002_N = "/UCSWebPublish/InstanceSelect.aspx?Key1=%NodeID%";
        private const string c_Default_SingleLogin_C001_O = "/UCSWebPublish/ErrorMessageListOwner.aspx";
        private const string c_Default_SingleLogin_C001_I_S = "/UCSWebPublish/ErrorMessageList.aspx?Key1=%NodeID%&Multi=False";
        private const string c_Default_SingleLogin_C001_I_M = "/UCSWebPublish/ErrorMessageList.aspx?Key1=%NodeID%&Multi=True&Key6=%InstanceID%";
        /// <summary>
        /// The C002_O fallback needs only the %ConsoleID% token, while the two C002_I variants also
        /// carry %NodeID% as Key1.
        /// </summary>
        private const string c_Default_SingleLogin_C002_O = "/UCSWebPublish/ErrorMessage.aspx?Key2=%ConsoleID%";
        private const string c_Default_SingleLogin_C002_I_S = "/UCSWebPublish/ErrorMessage.aspx?Key1=%NodeID%&Multi=False&Key2=%ConsoleID%";
        private const string c_Default_SingleLogin_C002_I_M = "/UCSWebPublish/ErrorMessage.aspx?Key1=%NodeID%&Multi=True&Key6=%InstanceID%&Key2=%ConsoleID%";
        /// <summary>
        /// SingleLogin_ExpireSeconds is read as an integer with fallback 120; the other keys in
        /// this block pair one to one with the fallback paths above.
        /// </summary>
        private const string c_SingleLogin_ExpireSeconds = "SingleLogin_ExpireSeconds";
        private const string c_SingleLogin_A001_O = "SingleLogin_A001_O";
        private const string c_SingleLogin_B001_I_S = "SingleLogin_B001_I_S";
        private const string c_SingleLogin_B001_I_M = "SingleLogin_B001_I_M";
        private const string c_SingleLogin_B002_N = "SingleLogin_B002_N";
        private const string c_SingleLogin_C001_O = "SingleLogin_C001_O";
        private const string c_SingleLogin_C001_I_S = "SingleLogin_C001_I_S";
        private const string c_SingleLogin_C001_I_M = "SingleLogin_C001_I_M";
        private const string c_SingleLogin_C002_O = "SingleLogin_C002_O";
        private const string c_SingleLogin_C002_I_S = "SingleLogin_C002_I_S";
        private const string c_SingleLogin_C002_I_M = "SingleLogin_C002_I_M";

        // -----------------------------
        // WebApplication
        // -----------------------------
        private const string c_WebCommon_QueryString_ErrorChars = "WebCommon_QueryString_ErrorChars";
        /// <summary>
        /// Keys for limits, patterns and display texts used across the web pages; each is read once
        /// per load in doLoadWebApplication.
        /// </summary>
        private const string c_WebCommon_QueryString_SpaceError = "WebCommon_QueryString_SpaceError";
        private const string c_AzureDeploymentIDRegularExpression = "AzureDeploymentIDRegularExpression";
        private const string c_AzureSubscriptionIDRegularExpression = "AzureSubscriptionIDRegularExpression";
        private const string c_CPUNameRegularExpression = "CPUNameRegularExpression";
        private const string c_MinimumPingResponseMilliSeconds = "MinimumPingResponseMilliSeconds";
        private const string c_MaximumPingResponseMilliSeconds = "MaximumPingResponseMilliSeconds";
        private const string c_MinimumHttpResponseMilliSeconds = "MinimumHttpResponseMilliSeconds";
        private const string c_MaximumHttpResponseMilliSeconds = "MaximumHttpResponseMilliSeconds";
        private const string c_MinimumTCPPortResponseMilliSeconds = "MinimumTCPPortResponseMilliSeconds";
        private const string c_MaximumTCPPortResponseMilliSeconds = "MaximumTCPPortResponseMilliSeconds";
        private const string c_LimitCustomConditionMember = "LimitCustomConditionMember";
        private const string c_MailOnDemand_Notification_Maximumum = "MailOnDemand_Notification_Maximumum";
        private const string c_Use_UCSWebPublish_Statistics = "Use_UCSWebPublish_Statistics";
        private const string c_EndpointAllowPorts_Http_Internet_AllowLocal = "EndpointAllowPorts_Http_Internet_AllowLocal";
        /// <summary>
        /// Raw port entries for the Http internet AllowLocal checker, set by doLoadWebApplication.
        /// The CheckServerPort field on the next line is built from them on first read and set back
        /// to null on each load.
        /// </summary>
        private string[] m_EndpointAllowPorts_Http_Internet_AllowLocal_Strings;
        private CheckServerPort m_EndpointAllowPorts_Http_Internet_AllowLocal;
        private const string c_EndpointAllowPorts_Http_Internet_NotAllowLocal = "EndpointAllowPorts_Http_Internet_NotAllowLocal";
        private string[] m_EndpointAllowPorts_Http_Internet_NotAllowLocal_Strings;
        private CheckServerPort m_EndpointAllowPorts_Http_Internet_NotAllowLocal;
        private const string c_EndpointAllowPorts_Http_Intranet = "EndpointAllowPorts_Http_Intranet";
        private string[] m_EndpointAllowPorts_Http_Intranet_Strings;
        private CheckServerPort m_EndpointAllowPorts_Http_Intranet;
        /// <summary>
        /// The Tcp fields repeat the same pairing as the Http ones above: a raw string array filled
        /// on load and a CheckServerPort built from it on demand.
        /// </summary>
        private const string c_EndpointAllowPorts_Tcp_Internet_AllowLocal = "EndpointAllowPorts_Tcp_Internet_AllowLocal";
        private string[] m_EndpointAllowPorts_Tcp_Internet_AllowLocal_Strings;
        private CheckServerPort m_EndpointAllowPorts_Tcp_Internet_AllowLocal;
        private const string c_EndpointAllowPorts_Tcp_Internet_NotAllowLocal = "EndpointAllowPorts_Tcp_Internet_NotAllowLocal";
        private string[] m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal_Strings;
        private CheckServerPort m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal;
        private const string c_EndpointAllowPorts_Tcp_Intranet = "EndpointAllowPorts_Tcp_Intranet";
        private string[] m_EndpointAllowPorts_Tcp_Intranet_Strings;
        private CheckServerPort m_EndpointAllowPorts_Tcp_Intranet;
        /// <summary>
        /// Further keys read in doLoadWebApplication. The Billing_Allows_ keys and
        /// User_Allowes_Role hold comma lists that doGetInts turns into int arrays; the others hold
        /// single values.
        /// </summary>
        private const string c_RegularExpressionCheckTimeoutMilliSeconds = "RegularExpressionCheckTimeoutMilliSeconds";
        private const string c_Billing_ViewMonthCount_UCS = "Billing_ViewMonthCount_UCS";
        private const string c_Billing_ViewMonthCount_BCL = "Billing_ViewMonthCount_BCL";
        private const string c_Billing_Allows_CounterType_Monitor = "Billing_Allows_CounterType_Monitor";
        private const string c_Billing_Allows_CounterType_Notification = "Billing_Allows_CounterType_Notification";
        private const string c_Billing_Display_Resource = "Billing_Display_Resource";
        private const string c_Billing_Display_Process_Service = "Billing_Display_Process_Service";
        private const string c_Billing_Display_Log = "Billing_Display_Log";
        private const string c_Billing_Display_Custom0 = "Billing_Display_Custom0";
        private const string c_Billing_Display_Custom1 = "Billing_Display_Custom1";
        private const string c_Billing_Display_EndpointWatch = "Billing_Display_EndpointWatch";
        private const string c_Billing_Display_APIWatch = "Billing_Display_APIWatch";
        private const string c_Billing_Display_SendCommand = "Billing_Display_SendCommand";
        private const string c_Billing_Display_Notification = "Billing_Display_Notification";
        private const string c_Billing_Display_SendMail = "Billing_Display_SendMail";
        private const string c_Billing_Display_CallPhone_Japan = "Billing_Display_CallPhone_Japan";
        private const string c_Billing_Display_CallPhone_Other = "Billing_Display_CallPhone_Other";
        private const string c_Billing_Display_CallPhone_Request_NumberCheck = "Billing_Display_CallPhone_Request_NumberCheck";
        private const string c_Billing_Display_CallPhone_Request_Automatic = "Billing_Display_CallPhone_Request_Automatic";
        private const string c_Billing_Display_CallPhone_Request_Manual = "Billing_Display_CallPhone_Request_Manual";
        private const string c_Billing_Display_WebHook = "Billing_Display_WebHook";
        private const string c_Billing_Display_AccessAPI = "Billing_Display_AccessAPI";
        private const string c_MessageList_UpdateConfirmCountLimit = "MessageList_UpdateConfirmCountLimit";
        private const string c_MessageList_PageLimit = "MessageList_PageLimit";
        private const string c_UseSystemMessageVersion = "UseSystemMessageVersion";
        /// <summary>
        /// The Allowes spelling is part of the stored key name and of the property name, and must
        /// be kept for existing stored values to be read.
        /// </summary>
        private const string c_User_Allowes_Role = "User_Allowes_Role";
        private const string c_DTS_StorageType_AmazonS3 = "DTS_StorageType_AmazonS3";
        private const string c_DTS_ExtensionType_None = "DTS_ExtensionType_None";
        private const string c_DTS_ExtensionType_Minimum = "DTS_ExtensionType_Minimum";
        private const string c_DTS_ExtensionType_Small = "DTS_ExtensionType_Small";
        private const string c_DTS_ExtensionType_Medium = "DTS_ExtensionType_Medium";
        private const string c_DTS_ExtensionType_Large = "DTS_ExtensionType_Large";
        private const string c_DTS_ExtensionType_Custom = "DTS_ExtensionType_Custom";
        private const string c_Use_ErrorMessage_MessageCreateTime = "Use_ErrorMessage_MessageCreateTime";
        /// <summary>
        /// The Defalut spelling in this key and the next is part of the stored key names, while the
        /// three keys after them spell Default; each property uses the same spelling as its key.
        /// </summary>
        private const string c_DTSDatasetSetting_Defalut_Values = "DTSDatasetSetting_Defalut_Values";
        private const string c_DTSLinkUser_Defalut_Values = "DTSLinkUser_Defalut_Values";
        private const string c_UCSPhoneNotificationSetting_Default_Values = "UCSPhoneNotificationSetting_Default_Values";
        private const string c_UCSMessageCustomizeSetting_Default_Values = "UCSMessageCustomizeSetting_Default_Values";
        private const string c_UCSHookTokenSetting_Default_Values = "UCSHookTokenSetting_Default_Values";
        private const string c_SystemMessageVersion_Display_v011200 = "SystemMessageVersion_Display_v011200";
        private const string c_SystemMessageVersion_Display_v011200_Less = "SystemMessageVersion_Display_v011200_Less";

        // -----------------------------
        // モーダルウインドへの設定
        // ----------------------------- 
        private const string c_Modal_LegacyMessage = "Modal_LegacyMessage";
        /// <summary>
        /// Keys for the modal window: a legacy message switch and two stylesheet paths, read in
        /// doLoadModalMessage.
        /// </summary>
        private const string c_Modal_Default_CSS = "Modal_Default_CSS";
        private const string c_Modal_Center_CSS = "Modal_Center_CSS";

        // -----------------------------
        // セキュリティへの設定
        // ----------------------------- 
        private const string c_Security_HSTS = "Security_HSTS";
        /// <summary>
        /// Keys for the HSTS header text and a cookie switch, read in doLoadSecurity.
        /// </summary>
        private const string c_Security_Cookie = "Security_Cookie";


        /// <summary>
        /// INIインスタンスを取得する
        /// </summary>
        /// <returns></returns>
        public static string[] GetINIStrings()
        {
            // A fresh instance opens its own INIStore in the constructor, but no doLoad runs yet,
            // so its properties stay at their type defaults; only m_INIStore is used below.
            INIWebEnvironments l_INIWebEnvironments = new INIWebEnvironments();
            //まだない場合は作成する
            if (l_INIWebEnvironments.m_INIStore.StoreCDNotFound == true)
            {
                // For a store that does not exist yet, doLoad runs first so each section asks this
                // store for its keys, with their fallbacks, before Save writes the store under
                // BRGEnvironments.BridgeSystemCD.
                l_INIWebEnvironments.doLoad();
                l_INIWebEnvironments.m_INIStore.Save(BRGEnvironments.BridgeSystemCD);
                // The saved store is opened again through a new instance, so the returned lines
                // come from a store object created after Save rather than from the one that did
                // the writing.
                l_INIWebEnvironments = new INIWebEnvironments();
            }
            // The raw record lines are returned as the store exposes them; none of this class's
            // properties take part in building the result.
            return l_INIWebEnvironments.m_INIStore.INIRecordStrings;
        }

        /// <summary>
        /// INIにパラメータを受けて更新する
        /// </summary>
        /// <param name="inINIStrings"></param>
        public static void SaveINIStrings(string[] inINIStrings)
        {
            // Writes the given lines through the store of a new instance that is never loaded. The
            // shared instance from GetInstance is not touched, so it keeps the values it already
            // loaded until Reload or Refresh is called on it.
            INIWebEnvironments l_INIWebEnvironments = new INIWebEnvironments();
            l_INIWebEnvironments.m_INIStore.Save_INIStrings(inINIStrings);
        }

        /// <summary>
        /// Singletonになっているインスタンスを取得する
        /// </summary>
        /// <returns></returns>
        public static INIWebEnvironments GetInstance()
        {
            // Fast path: once the shared instance exists, callers return it without creating a
            // WaitMutex at all.
            if (s_INIWebEnvironments == null)
            {
                // The WaitMutex is given the LocalMachine range code and a fixed name; the using
                // block disposes it when the block ends, also when doLoad throws.
                using (new WaitMutex("lorrevia.com.Directory.INIWebEnvironments.GetInstance", WaitMutex.MutexRangeCode.LocalMachine))
                {
                    // Second check: a caller that waited on the mutex while another one built the
                    // instance finds the field set here and does not load a second copy.
                    if (s_INIWebEnvironments == null)
                    {
                        //staticクラスにインスタンスを保管して、インスタンスの再利用を行う
                        INIWebEnvironments l_INIWebEnvironments = new INIWebEnvironments();
                        // doLoad runs before the static field is assigned, so the field moves from
                        // null straight to a loaded instance. If doLoad throws, for example from
                        // the APICredential parse or from int.Parse in doGetInts, the field stays
                        // null and the next call tries again.
                        l_INIWebEnvironments.doLoad();
                        s_INIWebEnvironments = l_INIWebEnvironments;
                    }
                }
            }
            return s_INIWebEnvironments;
        }
        /// <summary>
        /// Singletonになっているインスタンスを再取得する
        /// </summary>
        public static INIWebEnvironments INIInstance { get { return INIWebEnvironments.GetInstance(); } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private INIWebEnvironments()
        {
            // Each construction opens a new INIStore. The constructor does not call doLoad, so a
            // caller that needs the properties must load them, as GetInstance does.
            m_INIStore = doINIStoreCreate();
        }

        /// <summary>
        /// Opens the store with the same application name, store name and owner ID on every call,
        /// the owner ID being derived by Code_OwnerCD.GetID from BRGEnvironments.BridgeSystemCD, so
        /// every instance asks for the same store. The two false flags are passed as given.
        /// </summary>
        private INIStore doINIStoreCreate()
        {
            //AgentProcess（INIクラスはサーバ単位なので、特定のオーナユーザで処理をさせる必要は無い）
            return new INIStore(c_AppName, Code_OwnerCD.GetID(BRGEnvironments.BridgeSystemCD), c_StoreName, false, false);
        }

        /// <summary>
        /// インスタンスを再作成する
        /// </summary>
        public void Reload()
        {
            // The store object is replaced before loading, so doLoad reads from the newly opened
            // store. doLoad also resets the lazily built caches for LoginDisableOwnerCDs,
            // LoginDisableOwnerIDs and the EndpointAllowPorts properties, so they are rebuilt
            // from the reloaded values on their next read.
            m_INIStore = doINIStoreCreate();
            doLoad();
        }

        /// <summary>
        /// 更新分を取得する（追加分は知らない）
        /// </summary>
        public void Refresh()
        {
            // m_INIStore.Refresh reports whether it picked up a change. On false the method
            // returns at once and every property and cache stays as it was. Unlike Reload, the
            // same store object is kept.
            if (!m_INIStore.Refresh()) return;
            doLoad();
        }

        /// <summary>
        /// 値を取得する
        /// </summary>
        private void doLoad()
        {
            // The loaders run in this fixed order and each writes only its own section. If one
            // throws, for example doLoadCallAPI or a doGetInts parse in doLoadWebApplication, the
            // sections before it already hold the new values while the ones after it keep their
            // earlier values, or their type defaults on a new instance.
            doLoadLogin();
            doLoadMenu();
            doLoadImage();
            doLoadUse();
            doLoadAuthType();
            doLoadURL();
            doLoadCallAPI();
            doLoadSingleLogin();
            doLoadWebApplication();
            doLoadModalMessage();
            doLoadSecurity();
        }

        // -----------------------------
        // Login
        // -----------------------------
        /// <summary>
        /// ログイン認証情報の有効時間(分)
        /// </summary>
        public int LoginExpireMinutes { get; private set; }
        /// <summary>
        /// Read by doLoadLogin with fallback 30, while LoginExpireMinutes just above falls back to
        /// 0.
        /// </summary>
        public int LoginExpireMinutes_API { get; private set; }
        /// <summary>
        /// 無操作時のタイムアウトの時間(分)
        /// </summary>
        public int NoOperationTimeoutMinutes { get; private set; }
        /// <summary>
        /// Falls back to 120 minutes, against 15 for NoOperationTimeoutMinutes.
        /// </summary>
        public int NoOperationTimeoutMinutes_TFA { get; private set; }
        /// <summary>
        /// Falls back to 150 minutes.
        /// </summary>
        public int NoOperationTimeoutMinutes_DIRMemoStore { get; private set; }
        /// <summary>
        /// ログインエラーを数えなかったカウント
        /// </summary>
        public int LoginErrorBorderCount { get; private set; }
        /// <summary>
        /// ログインエラーカウントをクリアさせる時間(分)
        /// </summary>
        public int LoginErrorClearIntervalMinutes { get; private set; }
        /// <summary>
        /// ログイン不可OwnerCDs
        /// </summary>
        public string[] LoginDisableOwnerCDs
        {
            // Builds the cache on the first read after a load. Each raw entry goes through
            // Code_OwnerCD.Check_All, only entries that return Success are kept, and they are kept
            // in the form Check_All outputs. Example: with raw entries A, B and C where B fails
            // the check, the array holds the outputs for A and C in sorted order; an empty raw
            // list gives an empty array, and every match then returns false.
            get
            {
                //多重防御
                if (m_LoginDisableOwnerCDs == null)
                {
                    // lock(this) with a second null test keeps two readers from building the list
                    // at the same time. LoginDisableOwnerIDs locks the same object and reads this
                    // property inside its lock; C# locks are re-entrant, so that nested read does
                    // not block the thread that already holds the lock.
                    lock (this)
                    {
                        //多重防御
                        if (m_LoginDisableOwnerCDs == null)
                        {
                            List<string> l_OwnerCDs = new List<string>();
                            // The raw array's Length is read without a null test, so doLoadLogin
                            // must have filled m_LoginDisableOwnerCDs_BeforeSort before the first
                            // read, as every load does.
                            for (int ii = 0; ii < m_LoginDisableOwnerCDs_BeforeSort.Length; ii++)
                            {
                                string l_OwnerCD;
                                // The code taken from the out parameter is added, not the raw
                                // text, so callers of MatchLoginDisableOwnerCD must pass codes in
                                // the form Check_All produces for a match to be found.
                                if (Code_OwnerCD.Check_All(m_LoginDisableOwnerCDs_BeforeSort[ii], out l_OwnerCD) == Code_OwnerCD.CheckResultCode.Success)
                                {
                                    l_OwnerCDs.Add(l_OwnerCD);
                                }
                            }
                            // string.Compare with two strings compares by the current culture. The
                            // binary search in MatchLoginDisableOwnerCD relies on this order
                            // agreeing with the comparison it uses. Duplicate codes are kept and
                            // do not stop a search from finding the code.
                            l_OwnerCDs.Sort(string.Compare);
                            // The field is assigned only after the list is complete and sorted, so
                            // a reader that sees a non-null value gets the whole array.
                            m_LoginDisableOwnerCDs = l_OwnerCDs.ToArray();
                        }
                    }
                }
                return m_LoginDisableOwnerCDs;
            }
        }
        /// <summary>
        /// ログイン不可OwnerCDsの照合をする（True:照合が取れた,False:照合が取れなかった）
        /// </summary>
        public bool MatchLoginDisableOwnerCD(string inOwnerCD)
        {
            // Returns the result of a binary search over the sorted cache, building the cache
            // first when needed; a code that failed Check_All when the cache was built is not in
            // the array and so never matches.
            return SearchMethod.BinarySearch_String(this.LoginDisableOwnerCDs, inOwnerCD);
        }
        /// <summary>
        /// ログイン不可OwnerIDs
        /// </summary>
        public string[] LoginDisableOwnerIDs
        {
            get
            {
                //多重防御
                if (m_LoginDisableOwnerIDs == null)
                {
                    // Locks the same object as LoginDisableOwnerCDs. Reading that property inside
                    // this lock re-enters the lock on the same thread instead of waiting for it.
                    lock (this)
                    {
                        //多重防御
                        if (m_LoginDisableOwnerIDs == null)
                        {
                            List<string> l_OwnerIDs = new List<string>();
                            // The IDs come from the validated codes, not from the raw parameters,
                            // so an entry that failed Check_All has no ID here either.
                            foreach (string l_OwnerCD in this.LoginDisableOwnerCDs)
                            {
                                // Each code contributes exactly one entry, so the ID array always
                                // has the same length as the code array.
                                l_OwnerIDs.Add(Code_OwnerCD.GetID(l_OwnerCD));
                            }
                            // The IDs are sorted again because their order need not follow the
                            // order of the codes they came from; MatchLoginDisableOwnerID
                            // binary-searches this array with the same reliance on sort order as
                            // the code search.
                            l_OwnerIDs.Sort(string.Compare);
                            m_LoginDisableOwnerIDs = l_OwnerIDs.ToArray();
                        }
                    }
                }
                return m_LoginDisableOwnerIDs;
            }
        }
        /// <summary>
        /// ログイン不可OwnerIDsの照合をする（True:照合が取れた,False:照合が取れなかった）
        /// </summary>
        public bool MatchLoginDisableOwnerID(string inOwnerID)
        {
            // Accessing LoginDisableOwnerIDs may first build LoginDisableOwnerCDs. Both lists are
            // built from the raw parameters on first use after each load.
            return SearchMethod.BinarySearch_String(this.LoginDisableOwnerIDs, inOwnerID);
        }
        /// <summary>
        /// ログイン時の二要素認証の開始秒数
        /// </summary>
        public int Login_TFA_RangeHigh_Seconds { get; private set; } 
        /// <summary>
        /// ログイン時の二要素認証の終了秒数
        /// </summary>
        public int Login_TFA_RangeLow_Seconds { get; private set; }
        /// <summary>
        /// サービス終了時の二要素認証の開始秒数
        /// </summary>
        public int Enter_TFA_RangeHigh_Seconds { get; private set; } 
        /// <summary>
        /// サービス時の二要素認証の終了秒数
        /// </summary>
        public int Enter_TFA_RangeLow_Seconds { get; private set; }
        /// <summary>
        /// Enter_TFAのQRコードログイン画面の発行者へ記載する文言
        /// </summary>
        public string Enter_TFA_Issuer { get; private set; }
        /// <summary>
        /// Enter_TFAのQRコードログイン画面の識別子へ記載する文言
        /// </summary>
        public string Enter_TFA_Label { get; private set; }

        /// <summary>
        /// Login
        /// </summary>
        private void doLoadLogin()
        {
            // Each login value is read as a single integer with a literal fallback: 0 for
            // LoginExpireMinutes, 15 for NoOperationTimeoutMinutes, 3 for LoginErrorBorderCount
            // and 30 for LoginErrorClearIntervalMinutes, among others.
            this.LoginExpireMinutes = m_INIStore[c_LoginExpireMinutes].GetIntSingleValue(0);
            this.LoginExpireMinutes_API = m_INIStore[c_LoginExpireMinutes_API].GetIntSingleValue(30);
            this.NoOperationTimeoutMinutes = m_INIStore[c_NoOperationTimeoutMinutes].GetIntSingleValue(15);
            this.NoOperationTimeoutMinutes_TFA = m_INIStore[c_NoOperationTimeoutMinutes_TFA].GetIntSingleValue(120);
            this.NoOperationTimeoutMinutes_DIRMemoStore = m_INIStore[c_NoOperationTimeoutMinutes_DIRMemoStore].GetIntSingleValue(150);
            this.LoginErrorBorderCount = m_INIStore[c_LoginErrorBorderCount].GetIntSingleValue(3);
            this.LoginErrorClearIntervalMinutes= m_INIStore[c_LoginErrorClearIntervalMinutes].GetIntSingleValue(30);
            // Only the raw parameter list is stored here. Validation and sorting are deferred to
            // the next read of LoginDisableOwnerCDs, whose caches each load resets.
            this.m_LoginDisableOwnerCDs_BeforeSort = m_INIStore[c_LoginDisableOwnerCDs].Params;
            this.m_LoginDisableOwnerCDs = null;
            // The ID cache is cleared too, since it is built from the code cache and would
            // otherwise keep the IDs of the previous list.
            this.m_LoginDisableOwnerIDs = null;
            // The four two-factor second counts fall back to 90, 120, 60 and 90 in the order read;
            // each is an independent integer read.
            this.Login_TFA_RangeHigh_Seconds = m_INIStore[c_Login_TFA_RangeHigh_Seconds].GetIntSingleValue(90);
            this.Login_TFA_RangeLow_Seconds = m_INIStore[c_Login_TFA_RangeLow_Seconds].GetIntSingleValue(120);
            this.Enter_TFA_RangeHigh_Seconds = m_INIStore[c_Enter_TFA_RangeHigh_Seconds].GetIntSingleValue(60);
            this.Enter_TFA_RangeLow_Seconds = m_INIStore[c_Enter_TFA_RangeLow_Seconds].GetIntSingleValue(90);
            // The issuer and label fallbacks keep their %...% tokens, and the label fallback is a
            // verbatim string, so its backslash is a literal character between the two tokens; no
            // token is replaced in this class.
            this.Enter_TFA_Issuer = m_INIStore[c_Enter_TFA_Issuer].GetStringSingleValue("%ServiceGroupName%");
            this.Enter_TFA_Label = m_INIStore[c_Enter_TFA_Label].GetStringSingleValue(@"%LoginOwnerCD%\%LoginUserCD%");
        }

        // -----------------------------
        // Menu
        // -----------------------------
        /// <summary>
        /// グローバルメニュー「App Bridge サポートサイト」
        /// </summary>
        public string Menu_AppBridgeSupportSite { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Monitor」
        /// </summary>
        public string Menu_MonitorTitle { get; private set; }
        /// <summary>
        /// サブメニュー「監視参照」
        /// </summary>
        public string Menu_UCSWebPublish { get; private set; }
        /// <summary>
        /// サブメニュー「監視設定」
        /// </summary>
        public string Menu_UCSOperationWeb { get; private set; }
        /// <summary>
        /// サブメニュー「通知メッセージのカスタマイズ」
        /// </summary>
        public string Menu_MessageCustomize { get; private set; }
        /// <summary>
        /// サブメニュー「WebHook Token」
        /// </summary>
        public string Menu_WebHookToken { get; private set; }
        /// <summary>
        /// グローバルメニュー「Credentials」
        /// </summary>
        public string Menu_CertificationTitle { get; private set; }
        /// <summary>
        /// サブメニュー「AWS認証情報管理」
        /// </summary>
        public string Menu_AWSWebApplication { get; private set; }
        /// <summary>
        /// サブメニュー「Microsoft Azure 認証情報管理」
        /// </summary>
        public string Menu_AzureWebApplication { get; private set; }
        /// <summary>
        /// サブメニュー「ノード管理」
        /// </summary>
        public string Menu_UCSSalesUserWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「DTSOperationWebApplication」
        /// </summary>
        public string Menu_DTSOperationWebTitle { get; private set; }
        /// <summary>
        /// サブメニュー「データセット管理」
        /// </summary>
        public string Menu_DTSOperationWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Notification」
        /// </summary>
        public string Menu_NotificationTitle { get; private set; }
        /// <summary>
        /// サブメニュー「オーナ通知設定」
        /// </summary>
        public string Menu_NotificationOwnerSettingTitle { get; private set; }
        /// <summary>
        /// サブメニュー「通知設定」
        /// </summary>
        public string Menu_NotificationSettingTitle { get; private set; }
        /// <summary>
        /// サブメニュー「利用状況照会」
        /// </summary>
        public string Menu_NotificationUCSBillingManagement { get; private set; }
        /// <summary>
        /// サブメニュー「通知メッセージ一覧」
        /// </summary>
        public string Menu_NotificationMeaageList { get; private set; }
        /// <summary>
        /// サブメニュー「電話発信状況一覧」
        /// </summary>
        public string Menu_NotificationPhoneIncidentList { get; private set; }
        /// <summary>
        /// グローバルメニュー「Calendar」
        /// </summary>
        public string Menu_CalendarTitle { get; private set; }
        /// <summary>
        /// サブメニュー「カレンダ情報管理」
        /// </summary>
        public string Menu_BCDWebApplication { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Kicker」
        /// </summary>
        public string Menu_KickerTitle { get; private set; }
        /// <summary>
        /// Kicker submenu texts. Each is loaded in doLoadMenu with its c_Default_Menu_ fallback,
        /// and the daily performance entry shares its fallback text with two other usage entries.
        /// </summary>
        public string Menu_LB4TaskDefineWeb { get; private set; }
        public string Menu_LB4TaskInstanceWeb { get; private set; }
        public string Menu_LB4ModuleDefineWeb { get; private set; }
        public string Menu_LB4DailyPerformance { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」
        /// </summary>
        public string Menu_ManagementTitle { get; private set; }
        /// <summary>
        /// サブメニュー「課金オーナ管理」
        /// </summary>
        public string Menu_BCLOwnerManagement { get; private set; }
        /// <summary>
        /// サブメニュー「アプリケーションオーナ管理」
        /// </summary>
        public string Menu_BCLAppOwnerManagement { get; private set; }
        /// <summary>
        /// サブメニュー「ユーザ管理」
        /// </summary>
        public string Menu_BCLUserManagement { get; private set; }
        /// <summary>
        /// サブメニュー「センタユーザ管理」
        /// </summary>
        public string Menu_BCLCenterUserManagement { get; private set; }
        /// <summary>
        /// サブメニュー「部門管理」
        /// </summary>
        public string Menu_BCLDepartmentManagement { get; private set; }
        /// <summary>
        /// サブメニュー「請求管理」
        /// </summary>
        public string Menu_BCLBillingManagement { get; private set; }
        /// <summary>
        /// サブメニュー「オーナー管理」
        /// </summary>
        public string Menu_OwnerManagement { get; private set; }
        /// <summary>
        /// サブメニュー「利用状況照会」
        /// </summary>
        public string Menu_UCSBillingManagement { get; private set; }
        /// <summary>
        /// サブメニュー「INIStore」
        /// </summary>
        public string Menu_BRGStoreWeb { get; private set; }
        /// <summary>
        /// Texts for the user change, logout, two-factor and support menu entries, loaded the same
        /// way as the menu texts above.
        /// </summary>
        public string Menu_LoginUserChange { get; private set; }
        public string Menu_Logout { get; private set; }
        public string Menu_EnterTFA { get; private set; }
        public string Menu_BRGSupportWeb { get; private set; }

        /// <summary>
        /// Menu
        /// </summary>
        private void doLoadMenu()
        {
            // Each menu text is the single stored string or the matching constant above as
            // fallback. No trimming, escaping or length check is applied in this method.
            this.Menu_AppBridgeSupportSite = m_INIStore[c_Menu_AppBridgeSupportSite].GetStringSingleValue(c_Default_Menu_AppBridgeSupportSite);
            this.Menu_MonitorTitle = m_INIStore[c_Menu_MonitorTitle].GetStringSingleValue(c_Default_Menu_MonitorTitle);
            this.Menu_UCSWebPublish = m_INIStore[c_Menu_UCSWebPublish].GetStringSingleValue(c_Default_Menu_UCSWebPublish);
            this.Menu_UCSOperationWeb = m_INIStore[c_Menu_UCSOperationWeb].GetStringSingleValue(c_Default_Menu_UCSOperationWeb);
            this.Menu_MessageCustomize = m_INIStore[c_Menu_MessageCustomize].GetStringSingleValue(c_Default_Menu_MessageCustomize);
            this.Menu_WebHookToken = m_INIStore[c_Menu_WebHookToken].GetStringSingleValue(c_Default_Menu_WebHookToken);
            this.Menu_CertificationTitle = m_INIStore[c_Menu_CertificationTitle].GetStringSingleValue(c_Default_Menu_CertificationTitle);
            this.Menu_AWSWebApplication = m_INIStore[c_Menu_AWSWebApplication].GetStringSingleValue(c_Default_Menu_AWSWebApplication);
            this.Menu_AzureWebApplication = m_INIStore[c_Menu_AzureWebApplication].GetStringSingleValue(c_Default_Menu_AzureWebApplication);
            this.Menu_UCSSalesUserWeb = m_INIStore[c_Menu_UCSSalesUserWeb].GetStringSingleValue(c_Default_Menu_UCSSalesUserWeb);
            // The Transporter title and its setting entry are still loaded when
            // Use_DTSOperationWeb is false; the switch is a separate setting read in doLoadUse.
            this.Menu_DTSOperationWebTitle = m_INIStore[c_Menu_DTSOperationWebTitle].GetStringSingleValue(c_Default_Menu_DTSOperationWebTitle);
            this.Menu_DTSOperationWeb = m_INIStore[c_Menu_DTSOperationWeb].GetStringSingleValue(c_Default_Menu_DTSOperationWeb);
            this.Menu_NotificationTitle = m_INIStore[c_Menu_NotificationTitle].GetStringSingleValue(c_Default_Menu_NotificationTitle);
            this.Menu_NotificationOwnerSettingTitle = m_INIStore[c_Menu_NotificationOwnerSettingTitle].GetStringSingleValue(c_Default_Menu_NotificationOwnerSettingTitle);
            this.Menu_NotificationSettingTitle = m_INIStore[c_Menu_NotificationSettingTitle].GetStringSingleValue(c_Default_Menu_NotificationSettingTitle);
            this.Menu_NotificationUCSBillingManagement = m_INIStore[c_Menu_NotificationUCSBillingManagement].GetStringSingleValue(c_Default_Menu_NotificationUCSBillingManagement);
            this.Menu_NotificationMeaageList = m_INIStore[c_Menu_NotificationMeaageList].GetStringSingleValue(c_Default_Menu_NotificationMeaageList);
            this.Menu_NotificationPhoneIncidentList = m_INIStore[c_Menu_NotificationPhoneIncidentList].GetStringSingleValue(c_Default_Menu_NotificationPhoneIncidentList);
            this.Menu_CalendarTitle = m_INIStore[c_Menu_CalendarTitle].GetStringSingleValue(c_Default_Menu_CalendarTitle);
            this.Menu_BCDWebApplication = m_INIStore[c_Menu_BCDWebApplication].GetStringSingleValue(c_Default_Menu_BCDWebApplication);
            // The Kicker title and its four entries are read in the same order as their properties
            // are declared.
            this.Menu_KickerTitle = m_INIStore[c_Menu_KickerTitle].GetStringSingleValue(c_Default_Menu_KickerTitle);
            this.Menu_LB4TaskDefineWeb = m_INIStore[c_Menu_LB4TaskDefineWeb].GetStringSingleValue(c_Default_Menu_LB4TaskDefineWeb);
            this.Menu_LB4TaskInstanceWeb = m_INIStore[c_Menu_LB4TaskInstanceWeb].GetStringSingleValue(c_Default_Menu_LB4TaskInstanceWeb);
            this.Menu_LB4ModuleDefineWeb = m_INIStore[c_Menu_LB4ModuleDefineWeb].GetStringSingleValue(c_Default_Menu_LB4ModuleDefineWeb);
            this.Menu_LB4DailyPerformance = m_INIStore[c_Menu_LB4DailyPerformance].GetStringSingleValue(c_Default_Menu_LB4DailyPerformance);
            this.Menu_ManagementTitle = m_INIStore[c_Menu_ManagementTitle].GetStringSingleValue(c_Default_Menu_ManagementTitle);
            this.Menu_BCLOwnerManagement = m_INIStore[c_Menu_BCLOwnerManagement].GetStringSingleValue(c_Default_Menu_BCLOwnerManagement);
            this.Menu_BCLAppOwnerManagement = m_INIStore[c_Menu_BCLAppOwnerManagement].GetStringSingleValue(c_Default_Menu_BCLAppOwnerManagement);
            this.Menu_BCLUserManagement = m_INIStore[c_Menu_BCLUserManagement].GetStringSingleValue(c_Default_Menu_BCLUserManagement);
            this.Menu_BCLCenterUserManagement = m_INIStore[c_Menu_BCLCenterUserManagement].GetStringSingleValue(c_Default_Menu_BCLCenterUserManagement);
            this.Menu_BCLDepartmentManagement = m_INIStore[c_Menu_BCLDepartmentManagement].GetStringSingleValue(c_Default_Menu_BCLDepartmentManagement);
            this.Menu_BCLBillingManagement = m_INIStore[c_Menu_BCLBillingManagement].GetStringSingleValue(c_Default_Menu_BCLBillingManagement);
            //文字列リソース対応
            this.Menu_OwnerManagement = INIResource.ReplaceResourceString(m_INIStore[c_Menu_OwnerManagement].GetStringSingleValue(c_Default_Menu_OwnerManagement));
            //文字列リソース対応
            this.Menu_UCSBillingManagement = INIResource.ReplaceResourceString(m_INIStore[c_Menu_UCSBillingManagement].GetStringSingleValue(c_Default_Menu_UCSBillingManagement));
            // Unlike the two entries just above, which pass through
            // INIResource.ReplaceResourceString, this and the remaining menu texts are used as
            // read.
            this.Menu_BRGStoreWeb = m_INIStore[c_Menu_BRGStoreWeb].GetStringSingleValue(c_Default_Menu_BRGStoreWeb);
            this.Menu_LoginUserChange = m_INIStore[c_Menu_LoginUserChange].GetStringSingleValue(c_Default_Menu_LoginUserChange);
            this.Menu_Logout = m_INIStore[c_Menu_Logout].GetStringSingleValue(c_Default_Menu_Logout);
            this.Menu_EnterTFA = m_INIStore[c_Menu_EnterTFA].GetStringSingleValue(c_Default_Menu_EnterTFA);
            this.Menu_BRGSupportWeb = m_INIStore[c_Menu_BRGSupportWeb].GetStringSingleValue(c_Default_Menu_BRGSupportWeb);
        }

        // -----------------------------
        // Image
        // -----------------------------
        /// <summary>
        /// 課金・オーナ管理のタイトル画像（BCLTop）
        /// </summary>
        public string IMG_Title_BCLTop { get; private set; }
        /// <summary>
        /// ノード管理のタイトル画像（UCSWebPublish：App Bridge Monitor）
        /// </summary>
        public string IMG_Title_UCSWebPublish { get; private set; }
        /// <summary>
        /// ノード管理のタイトル画像（UCSWebPublish：App Bridge Notification）
        /// </summary>
        public string IMG_Title_UCSWebPublish_Notification { get; private set; }
        /// <summary>
        /// ノード管理のタイトル画像（UCSOperationWeb：App Bridge Monitor）
        /// </summary>
        public string IMG_Title_UCSOperationWeb { get; private set; }
        /// <summary>
        /// ノード管理のタイトル画像（UCSOperationWeb：App Bridge Notification）
        /// </summary>
        public string IMG_Title_UCSOperationWeb_Notification { get; private set; }
        /// <summary>
        /// ノード管理のタイトル画像（AWSWebApplication：AWS認証情報管理）
        /// </summary>
        public string IMG_Title_AWSWebApplication { get; private set; }
        /// <summary>
        /// ノード管理のタイトル画像（UCSSalesUserWeb：ノード管理）
        /// </summary>
        public string IMG_Title_UCSSalesUserWeb { get; private set; }
        /// <summary>
        /// ファイル転送設定のタイトル画像（DTSOperationWeb：ファイル転送設定）
        /// </summary>
        public string IMG_Title_DTSOperationWeb { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（BCLOwnerManagement：課金オーナ管理）
        /// </summary>
        public string IMG_Title_BCLOwnerManagement { get; private set; }
        /// <summary>
        /// Title image for the application owner management page; like the others it falls back to
        /// a c_Default_IMG_ path in doLoadImage.
        /// </summary>
        public string IMG_Title_BCLAppOwnerManagement { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（BCLUserManagement：ユーザ管理）
        /// </summary>
        public string IMG_Title_BCLUserManagement { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（BCLCenterUserManagement：センタユーザ管理）
        /// </summary>
        public string IMG_Title_BCLCenterUserManagement { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（BCLDepartmentManagement：部門管理）
        /// </summary>
        public string IMG_Title_BCLDepartmentManagement { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（BCLBillingManagement：請求管理）
        /// </summary>
        public string IMG_Title_BCLBillingManagement { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（UCSBillingManagement：課金オーナ管理）
        /// </summary>
        public string IMG_Title_UCSBillingManagement { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（UCSBillingManagement：課金オーナ管理）
        /// </summary>
        public string IMG_Title_UCSBillingManagement_Notification { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（LoginUserChange：ログインユーザ情報変更）
        /// </summary>
        public string IMG_Title_LoginUserChange { get; private set; }
        /// <summary>
        /// Second user-change title image, whose fallback lies under the center user management
        /// folder, followed by the three Kicker images, which share one file name in three
        /// different folders.
        /// </summary>
        public string IMG_Title_LoginUserChange2 { get; private set; }
        public string IMG_Title_LB4TaskDefineWeb { get; private set; }
        public string IMG_Title_LB4TaskInstanceWeb { get; private set; }
        public string IMG_Title_LB4ModuleDefineWeb { get; private set; }
        /// <summary>
        /// オーナ管理のタイトル画像（BRGSupportWeb：アップロードチケット）
        /// </summary>
        public string IMG_Title_BRGSupportWeb { get; private set; }


        /// <summary>
        /// Image
        /// </summary>
        private void doLoadImage()
        {
            // Every image value is a single string with its path fallback. No check is made here
            // that the file exists, and the path is not combined with any host.
            this.IMG_Title_BCLTop = m_INIStore[c_IMG_Title_BCLTop].GetStringSingleValue(c_Default_IMG_Title_BCLTop);
            this.IMG_Title_UCSWebPublish = m_INIStore[c_IMG_Title_UCSWebPublish].GetStringSingleValue(c_Default_IMG_Title_UCSWebPublish);
            this.IMG_Title_UCSWebPublish_Notification = m_INIStore[c_IMG_Title_UCSWebPublish_Notification].GetStringSingleValue(c_Default_IMG_Title_UCSWebPublish_Notification);
            this.IMG_Title_UCSOperationWeb = m_INIStore[c_IMG_Title_UCSOperationWeb].GetStringSingleValue(c_Default_IMG_Title_UCSOperationWeb);
            this.IMG_Title_UCSOperationWeb_Notification = m_INIStore[c_IMG_Title_UCSOperationWeb_Notification].GetStringSingleValue(c_Default_IMG_Title_UCSOperationWeb_Notification);
            this.IMG_Title_AWSWebApplication = m_INIStore[c_IMG_Title_AWSWebApplication].GetStringSingleValue(c_Default_IMG_Title_AWSWebApplication);
            this.IMG_Title_UCSSalesUserWeb = m_INIStore[c_IMG_Title_UCSSalesUserWeb].GetStringSingleValue(c_Default_IMG_Title_UCSSalesUserWeb);
            this.IMG_Title_DTSOperationWeb = m_INIStore[c_IMG_Title_DTSOperationWeb].GetStringSingleValue(c_Default_IMG_Title_DTSOperationWeb);
            this.IMG_Title_BCLOwnerManagement = m_INIStore[c_IMG_Title_BCLOwnerManagement].GetStringSingleValue(c_Default_IMG_Title_BCLOwnerManagement);
            this.IMG_Title_BCLAppOwnerManagement = m_INIStore[c_IMG_Title_BCLAppOwnerManagement].GetStringSingleValue(c_Default_IMG_Title_BCLAppOwnerManagement);
            this.IMG_Title_BCLUserManagement = m_INIStore[c_IMG_Title_BCLUserManagement].GetStringSingleValue(c_Default_IMG_Title_BCLUserManagement);
            this.IMG_Title_BCLCenterUserManagement = m_INIStore[c_IMG_Title_BCLCenterUserManagement].GetStringSingleValue(c_Default_IMG_Title_BCLCenterUserManagement);
            this.IMG_Title_BCLDepartmentManagement = m_INIStore[c_IMG_Title_BCLDepartmentManagement].GetStringSingleValue(c_Default_IMG_Title_BCLDepartmentManagement);
            this.IMG_Title_BCLBillingManagement = m_INIStore[c_IMG_Title_BCLBillingManagement].GetStringSingleValue(c_Default_IMG_Title_BCLBillingManagement);
            this.IMG_Title_UCSBillingManagement = m_INIStore[c_IMG_Title_UCSBillingManagement].GetStringSingleValue(c_Default_IMG_Title_UCSBillingManagement);
            this.IMG_Title_UCSBillingManagement_Notification = m_INIStore[c_IMG_Title_UCSBillingManagement_Notification].GetStringSingleValue(c_Default_IMG_Title_UCSBillingManagement_Notification);
            // Two keys are read for the user-change title, matching the two user-change addresses
            // in doLoadURL; which one a page uses is decided outside this class.
            this.IMG_Title_LoginUserChange = m_INIStore[c_IMG_Title_LoginUserChange].GetStringSingleValue(c_Default_IMG_Title_LoginUserChange);
            this.IMG_Title_LoginUserChange2 = m_INIStore[c_IMG_Title_LoginUserChange2].GetStringSingleValue(c_Default_IMG_Title_LoginUserChange2);
            this.IMG_Title_LB4TaskDefineWeb = m_INIStore[c_IMG_Title_LB4TaskDefineWeb].GetStringSingleValue(c_Default_IMG_Title_LB4TaskDefineWeb);
            this.IMG_Title_LB4TaskInstanceWeb = m_INIStore[c_IMG_Title_LB4TaskInstanceWeb].GetStringSingleValue(c_Default_IMG_Title_LB4TaskInstanceWeb);
            this.IMG_Title_LB4ModuleDefineWeb = m_INIStore[c_IMG_Title_LB4ModuleDefineWeb].GetStringSingleValue(c_Default_IMG_Title_LB4ModuleDefineWeb);
            this.IMG_Title_BRGSupportWeb = m_INIStore[c_IMG_Title_BRGSupportWeb].GetStringSingleValue(c_Default_IMG_Title_BRGSupportWeb);
        }

        // -----------------------------
        // Use
        // -----------------------------
        /// <summary>
        /// グローバルメニュー「App Bridge サポートサイト」を使うかどうか
        /// </summary>
        public bool Use_AppBridgeSupportSite { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Monitor」を使うかどうか
        /// </summary>
        public bool Use_UCSWebPublish { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「監視設定」を使うかどうか
        /// </summary>
        public bool Use_UCSOperationWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「通知メッセージのカスタマイズ」を使うかどうか
        /// </summary>
        public bool Use_MessageCustomize { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「WebHookToken」を使うかどうか
        /// </summary>
        public bool Use_WebHookToken { get; private set; }
        /// <summary>
        /// グローバルメニュー「Credentials」の子メニュー「AWS認証情報管理」を使うかどうか
        /// </summary>
        public bool Use_AWSWebApplication { get; private set; }
        /// <summary>
        /// グローバルメニュー「Credentials」の子メニュー「Microsoft Azureアプリケーション認証情報管理」を使うかどうか
        /// </summary>
        public bool Use_AzureWebApplication { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「ノード管理」を使うかどうか
        /// </summary>
        public bool Use_UCSSalesUserWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「ファイル転送設定」を使うかどうか
        /// </summary>
        public bool Use_DTSOperationWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Notification」の子メニュー「基本設定」を使うかどうか
        /// </summary>
        public bool Use_NotificationOwnerSetting { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Notification」の子メニュー「通知設定」を使うかどうか
        /// </summary>
        public bool Use_NotificationSetting { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Notification」の子メニュー「利用状況照会」を使うかどうか
        /// </summary>
        public bool Use_NotificationUCSBillingManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Notification」の子メニュー「通知メッセージ一覧」を使うかどうか
        /// </summary>
        public bool Use_NotificationMessageList { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Notification」の子メニュー「電話発信状況一覧」を使うかどうか
        /// </summary>
        public bool Use_NotificationPhoneIncidentList { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「カレンダ」を使うかどうか
        /// </summary>
        public bool Use_BCDWebApplication { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Kicker」の子メニュー「タスク定義」を使うかどうか
        /// </summary>
        public bool Use_LB4TaskDefineWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Kicker」の子メニュー「タスクインスタンス」を使うかどうか
        /// </summary>
        public bool Use_LB4TaskInstanceWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge Kicker」の子メニュー「モジュール定義情報」を使うかどうか
        /// </summary>
        public bool Use_LB4ModuleDefineWeb { get; private set; }
        /// <summary>
        /// Switch for the daily performance entry; falls back to true.
        /// </summary>
        public bool Use_LB4DailyPerformance { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「課金・オーナ管理」を使うかどうか
        /// </summary>
        public bool Use_BCLOwnerManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「アプリケーションオーナ管理」を使うかどうか
        /// </summary>
        public bool Use_BCLAppOwnerManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「ユーザ管理」を使うかどうか
        /// </summary>
        public bool Use_BCLUserManagement { get; private set; }
        /// <summary>
        /// ユーザ管理でのAPI実行を使うかどうか
        /// </summary>
        public bool Use_BCLUserManagement_APILogin { get; private set; }
        /// <summary>
        /// Switches for center user, department and billing management; all three fall back to
        /// true.
        /// </summary>
        public bool Use_BCLCenterUserManagement { get; private set; }
        public bool Use_BCLDepartmentManagement { get; private set; }
        public bool Use_BCLBillingManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「オーナー管理」を使うかどうか「Default:True」
        /// </summary>
        public bool Use_OwnerManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「利用状況照会」を使うかどうか
        /// </summary>
        public bool Use_UCSBillingManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「INIStore」を使うかどうか
        /// </summary>
        public bool Use_BRGStoreWeb { get; private set; }
        /// <summary>
        /// グローバルメニュー「Administration」の子メニュー「ログインユーザ情報変更」を使うかどうか
        /// </summary>
        public bool Use_LoginUserChange { get; private set; }
        /// <summary>
        /// ログインユーザ情報変更でのAPI実行を使うかどうか
        /// </summary>
        public bool Use_LoginUserChange_APILogin { get; private set; }
        /// <summary>
        /// グローバルメニュー「二要素認証」を使うかどうか
        /// </summary>
        public bool Use_EnterTFA { get; private set; }
        /// <summary>
        /// 二要素認証情報変更でのAPI実行を使うかどうか
        /// </summary>
        public bool Use_EnterTFA_APILogin { get; private set; }
        /// <summary>
        /// グローバルメニュー「アップロードチケット」を使うかどうか
        /// </summary>
        public bool Use_BRGSupportWeb { get; private set; }

        /// <summary>
        /// Use
        /// </summary>
        private void doLoadUse()
        {
            // Each switch is read as a single bool with its c_Default_Use_ constant as fallback;
            // how stored text maps to true or false is left to GetBoolSingleValue.
            this.Use_AppBridgeSupportSite = m_INIStore[c_Use_AppBridgeSupportSite].GetBoolSingleValue(c_Default_Use_AppBridgeSupportSite); 
            this.Use_UCSWebPublish = m_INIStore[c_Use_UCSWebPublish].GetBoolSingleValue(c_Default_Use_UCSWebPublish);
            this.Use_UCSOperationWeb = m_INIStore[c_Use_UCSOperationWeb].GetBoolSingleValue(c_Default_Use_UCSOperationWeb);
            this.Use_MessageCustomize = m_INIStore[c_Use_MessageCustomize].GetBoolSingleValue(c_Default_Use_MessageCustomize);
            this.Use_WebHookToken = m_INIStore[c_Use_WebHookToken].GetBoolSingleValue(c_Default_Use_WebHookToken);
            this.Use_AWSWebApplication = m_INIStore[c_Use_AWSWebApplication].GetBoolSingleValue(c_Default_Use_AWSWebApplication);
            this.Use_AzureWebApplication = m_INIStore[c_Use_AzureWebApplication].GetBoolSingleValue(c_Default_Use_AzureWebApplication);
            this.Use_UCSSalesUserWeb = m_INIStore[c_Use_UCSSalesUserWeb].GetBoolSingleValue(c_Default_Use_UCSSalesUserWeb);
            // This is the only menu switch here with fallback false, apart from the three
            // _APILogin switches.
            this.Use_DTSOperationWeb = m_INIStore[c_Use_DTSOperationWeb].GetBoolSingleValue(c_Default_Use_DTSOperationWeb);
            this.Use_NotificationOwnerSetting = m_INIStore[c_Use_NotificationOwnerSetting].GetBoolSingleValue(c_Default_Use_NotificationOwnerSetting);
            this.Use_NotificationSetting = m_INIStore[c_Use_NotificationSetting].GetBoolSingleValue(c_Default_Use_NotificationSetting);
            this.Use_NotificationUCSBillingManagement = m_INIStore[c_Use_NotificationUCSBillingManagement].GetBoolSingleValue(c_Default_Use_NotificationUCSBillingManagement);
            this.Use_NotificationMessageList = m_INIStore[c_Use_NotificationMessageList].GetBoolSingleValue(c_Default_Use_NotificationMessageList);
            this.Use_NotificationPhoneIncidentList = m_INIStore[c_Use_NotificationPhoneIncidentList].GetBoolSingleValue(c_Default_Use_NotificationPhoneIncidentList);
            this.Use_BCDWebApplication = m_INIStore[c_Use_BCDWebApplication].GetBoolSingleValue(c_Default_Use_BCDWebApplication);
            this.Use_LB4TaskDefineWeb = m_INIStore[c_Use_LB4TaskDefineWeb].GetBoolSingleValue(c_Default_Use_LB4TaskDefineWeb);
            this.Use_LB4TaskInstanceWeb = m_INIStore[c_Use_LB4TaskInstanceWeb].GetBoolSingleValue(c_Default_Use_LB4TaskInstanceWeb);
            this.Use_LB4ModuleDefineWeb = m_INIStore[c_Use_LB4ModuleDefineWeb].GetBoolSingleValue(c_Default_Use_LB4ModuleDefineWeb);
            this.Use_LB4DailyPerformance = m_INIStore[c_Use_LB4DailyPerformance].GetBoolSingleValue(c_Default_Use_LB4DailyPerformance);
            this.Use_BCLOwnerManagement = m_INIStore[c_Use_BCLOwnerManagement].GetBoolSingleValue(c_Default_Use_BCLOwnerManagement);
            this.Use_BCLAppOwnerManagement = m_INIStore[c_Use_BCLAppOwnerManagement].GetBoolSingleValue(c_Default_Use_BCLAppOwnerManagement);
            this.Use_BCLUserManagement = m_INIStore[c_Use_BCLUserManagement].GetBoolSingleValue(c_Default_Use_BCLUserManagement);
            // The _APILogin switches are read right after the menu switch they belong to and are
            // separate keys, so turning a menu entry on does not turn on its API variant.
            this.Use_BCLUserManagement_APILogin = m_INIStore[c_Use_BCLUserManagement_APILogin].GetBoolSingleValue(c_Default_Use_BCLUserManagement_APILogin);
            this.Use_BCLCenterUserManagement = m_INIStore[c_Use_BCLCenterUserManagement].GetBoolSingleValue(c_Default_Use_BCLCenterUserManagement);
            this.Use_BCLDepartmentManagement = m_INIStore[c_Use_BCLDepartmentManagement].GetBoolSingleValue(c_Default_Use_BCLDepartmentManagement);
            this.Use_BCLBillingManagement = m_INIStore[c_Use_BCLBillingManagement].GetBoolSingleValue(c_Default_Use_BCLBillingManagement);
            this.Use_OwnerManagement = m_INIStore[c_Use_OwnerManagement].GetBoolSingleValue(c_Default_Use_OwnerManagement);
            this.Use_UCSBillingManagement = m_INIStore[c_Use_UCSBillingManagement].GetBoolSingleValue(c_Default_Use_UCSBillingManagement);
            this.Use_BRGStoreWeb = m_INIStore[c_Use_BRGStoreWeb].GetBoolSingleValue(c_Default_Use_BRGStoreWeb);
            this.Use_LoginUserChange = m_INIStore[c_Use_LoginUserChange].GetBoolSingleValue(c_Default_Use_LoginUserChange);
            this.Use_LoginUserChange_APILogin = m_INIStore[c_Use_LoginUserChange_APILogin].GetBoolSingleValue(c_Default_Use_LoginUserChange_APILogin);
            this.Use_EnterTFA = m_INIStore[c_Use_EnterTFA].GetBoolSingleValue(c_Default_Use_EnterTFA);
            this.Use_EnterTFA_APILogin = m_INIStore[c_Use_EnterTFA_APILogin].GetBoolSingleValue(c_Default_Use_EnterTFA_APILogin);
            this.Use_BRGSupportWeb = m_INIStore[c_Use_BRGSupportWeb].GetBoolSingleValue(c_Default_Use_BRGSupportWeb);
        }

        // -----------------------------
        // AuthType
        // -----------------------------
        /// <summary>
        /// 「監視照会」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_UCSWebPublish { get; private set; }
        /// <summary>
        /// 「監視設定（引継ぎオーナの現在の管理者。アプリケーションオーナ含む）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_UCSOperationWeb { get; private set; }
        /// <summary>
        /// 「監視設定（引継がれるオーナのノード管理者。アプリケーションオーナ含む）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_UCSOperationWebMessagePublisher { get; private set; }
        /// <summary>
        /// 「認証情報管理（アプリケーションユーザは使えない）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_AWSWebApplication { get; private set; }
        /// <summary>
        /// 「ノード管理」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_UCSSalesUserWeb { get; private set; }
        /// <summary>
        /// 「ノード管理」の課金額・フリーパック更新者の必要権限
        /// </summary>
        public AuthTypeCode AuthType_UCSSalesUserWeb_CostUpdate { get; private set; }
        /// <summary>
        /// 「ファイル転送設定」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_DTSOperationWeb { get; private set; }
        /// <summary>
        /// 「カレンダ管理」の必要権限 
        /// </summary>
        public AuthTypeCode AuthType_BCDWebApplication { get; private set; }
        /// <summary>
        /// 「タスク定義」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_LB4TaskDefineWeb { get; private set; }
        /// <summary>
        /// 「タスクインスタンス」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_LB4TaskInstanceWeb { get; private set; }
        /// <summary>
        /// 「モジュール定義」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_LB4ModuleDefineWeb { get; private set; }
        /// <summary>
        /// 「課金・オーナ管理（画面を見られるか基準。設定可能範囲が自分を含む）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_BCLOwnerManagement { get; private set; }
        /// <summary>
        /// 「アプリケーションオーナ管理（画面を見られるか基準。設定可能範囲が自分を含む）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_BCLAppOwnerManagement { get; private set; }
        /// <summary>
        /// 「ユーザ管理（画面を見られるか基準。設定可能範囲が自分を含む）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_BCLUserManagement { get; private set; }
        /// <summary>
        /// Required levels for center user and department management; both fall back to
        /// FullController.
        /// </summary>
        public AuthTypeCode AuthType_BCLCenterUserManagement { get; private set; }
        public AuthTypeCode AuthType_BCLDepartmentManagement { get; private set; }
        /// <summary>
        /// 「請求管理」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_BCLBillingManagement { get; private set; }
        /// <summary>
        /// 「オーナー管理」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_OwnerManagement { get; private set; }
        /// <summary>
        /// 「利用状況照会（ログイン者に近い権限以上）」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_UCSBillingManagement { get; private set; }
        /// <summary>
        /// 「INIStore」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_BRGStoreWeb { get; private set; }
        /// <summary>
        /// 「ログインユーザ情報変更」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_LoginUserChange { get; private set; }
        /// <summary>
        /// 「アップロードチケット」の必要権限
        /// </summary>
        public AuthTypeCode AuthType_BRGSupportWeb { get; private set; }

        /// <summary>
        /// AuthType
        /// </summary>
        private void doLoadAuthType()
        {
            // The int returned is cast straight to AuthTypeCode. A C# enum cast accepts any
            // integer, so a stored number that matches no member still yields a value of the enum
            // type without an error.
            this.AuthType_UCSWebPublish = (AuthTypeCode)m_INIStore[c_AuthType_UCSWebPublish].GetIntSingleValue((int)c_Default_AuthType_UCSWebPublish);
            this.AuthType_UCSOperationWeb = (AuthTypeCode)m_INIStore[c_AuthType_UCSOperationWeb].GetIntSingleValue((int)c_Default_AuthType_UCSOperationWeb);
            this.AuthType_UCSOperationWebMessagePublisher = (AuthTypeCode)m_INIStore[c_AuthType_UCSOperationWebMessagePublisher].GetIntSingleValue((int)c_Default_AuthType_UCSOperationWebMessagePublisher);
            this.AuthType_AWSWebApplication = (AuthTypeCode)m_INIStore[c_AuthType_AWSWebApplication].GetIntSingleValue((int)c_Default_AuthType_AWSWebApplication);
            this.AuthType_UCSSalesUserWeb = (AuthTypeCode)m_INIStore[c_AuthType_UCSSalesUserWeb].GetIntSingleValue((int)c_Default_AuthType_UCSSalesUserWeb);
            // The cost update level is a separate key from the page level just above; its fallback
            // is NodeAdmin, against ServiceAdmin for the page.
            this.AuthType_UCSSalesUserWeb_CostUpdate = (AuthTypeCode)m_INIStore[c_AuthType_UCSSalesUserWeb_CostUpdate].GetIntSingleValue((int)c_Default_AuthType_UCSSalesUserWeb_CostUpdate);
            this.AuthType_DTSOperationWeb = (AuthTypeCode)m_INIStore[c_AuthType_DTSOperationWeb].GetIntSingleValue((int)c_Default_AuthType_DTSOperationWeb);
            this.AuthType_BCDWebApplication = (AuthTypeCode)m_INIStore[c_AuthType_BCDWebApplication].GetIntSingleValue((int)c_Default_AuthType_BCDWebApplication);
            this.AuthType_LB4TaskDefineWeb = (AuthTypeCode)m_INIStore[c_AuthType_LB4TaskDefineWeb].GetIntSingleValue((int)c_Default_AuthType_LB4TaskDefineWeb);
            this.AuthType_LB4TaskInstanceWeb = (AuthTypeCode)m_INIStore[c_AuthType_LB4TaskInstanceWeb].GetIntSingleValue((int)c_Default_AuthType_LB4TaskInstanceWeb);
            this.AuthType_LB4ModuleDefineWeb = (AuthTypeCode)m_INIStore[c_AuthType_LB4ModuleDefineWeb].GetIntSingleValue((int)c_Default_AuthType_LB4ModuleDefineWeb);
            this.AuthType_BCLOwnerManagement = (AuthTypeCode)m_INIStore[c_AuthType_BCLOwnerManagement].GetIntSingleValue((int)c_Default_AuthType_BCLOwnerManagement);
            this.AuthType_BCLAppOwnerManagement = (AuthTypeCode)m_INIStore[c_AuthType_BCLAppOwnerManagement].GetIntSingleValue((int)c_Default_AuthType_BCLAppOwnerManagement);
            this.AuthType_BCLUserManagement = (AuthTypeCode)m_INIStore[c_AuthType_BCLUserManagement].GetIntSingleValue((int)c_Default_AuthType_BCLUserManagement);
            this.AuthType_BCLCenterUserManagement = (AuthTypeCode)m_INIStore[c_AuthType_BCLCenterUserManagement].GetIntSingleValue((int)c_Default_AuthType_BCLCenterUserManagement);
            this.AuthType_BCLDepartmentManagement = (AuthTypeCode)m_INIStore[c_AuthType_BCLDepartmentManagement].GetIntSingleValue((int)c_Default_AuthType_BCLDepartmentManagement);
            this.AuthType_BCLBillingManagement = (AuthTypeCode)m_INIStore[c_AuthType_BCLBillingManagement].GetIntSingleValue((int)c_Default_AuthType_BCLBillingManagement);
            this.AuthType_OwnerManagement = (AuthTypeCode)m_INIStore[c_AuthType_OwnerManagement].GetIntSingleValue((int)c_Default_AuthType_OwnerManagement);
            this.AuthType_UCSBillingManagement = (AuthTypeCode)m_INIStore[c_AuthType_UCSBillingManagement].GetIntSingleValue((int)c_Default_AuthType_UCSBillingManagement);
            this.AuthType_BRGStoreWeb = (AuthTypeCode)m_INIStore[c_AuthType_BRGStoreWeb].GetIntSingleValue((int)c_Default_AuthType_BRGStoreWeb);
            // LoginUserChange and BRGSupportWeb fall back to AuthTypeCode.All, unlike every other
            // page in this method.
            this.AuthType_LoginUserChange = (AuthTypeCode)m_INIStore[c_AuthType_LoginUserChange].GetIntSingleValue((int)c_Default_AuthType_LoginUserChange);
            this.AuthType_BRGSupportWeb = (AuthTypeCode)m_INIStore[c_AuthType_BRGSupportWeb].GetIntSingleValue((int)c_Default_AuthType_BRGSupportWeb);
        }

        // -----------------------------
        // URL
        // -----------------------------
        /// <summary>
        /// ログイン画面へのURL
        /// </summary>
        public string URL_Login { get; private set; }
        /// <summary>
        /// 二要素認証画面へのURL
        /// </summary>
        public string URL_EnterTFA { get; private set; }
        /// <summary>
        /// 二要素認証解除画面へのURL
        /// </summary>
        public string URL_RemoveTFA { get; private set; }
        /// <summary>
        /// ログイン画面のREDIRECTへのURL
        /// </summary>
        public string URL_LoginRedirect { get; private set; }
        /// <summary>
        /// 400画面へのURLの読み込み
        /// </summary>
        public string URL_BadRequest { get; private set; }
        /// <summary>
        /// 403画面へのURLの読み込み
        /// </summary>
        public string URL_AccessError { get; private set; }
        /// <summary>
        /// 503画面へのURLの読み込み
        /// </summary>
        public string URL_Maintenance { get; private set; }
        /// <summary>
        /// 404画面へのURL
        /// </summary>
        public string URL_NotFound { get; private set; }
        /// <summary>
        /// 500画面へのURLの読み込み
        /// </summary>
        public string URL_ApplicationError { get; private set; }
        /// <summary>
        /// 課金・オーナTopへのURL 
        /// </summary>
        public string URL_BCLTop { get; private set; }
        /// <summary>
        /// グローバルメニュー「App Bridge サポートサイト」
        /// </summary>
        public string URL_AppBridgeSupportSite { get; private set; }
        /// <summary>
        /// ノード管理Topへのアドレス
        /// </summary>
        public string URL_UCSWebPublish { get; private set; }
        /// <summary>
        /// ノードごとの監視へのアドレス
        /// </summary>
        public string URL_UCSWebPublishNode { get; private set; }
        /// <summary>
        /// 電話発信状況詳細へのアドレス
        /// </summary>
        public string URL_UCSWebPublishPhoneIncident { get; private set; }
        /// <summary>
        /// ノード管理Topへのアドレス
        /// </summary>
        public string URL_UCSOperationWeb { get; private set; }
        /// <summary>
        /// ノードごとの監視へのアドレス
        /// </summary>
        public string URL_UCSOperationWebNode { get; private set; }
        /// <summary>
        /// Azure認証情報管理へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAzure { get; private set; }
        /// <summary>
        /// Azure認証情報管理（証明書登録画面）へのアドレス
        /// </summary>
        public string URL_UCSOperationWebSelectCertificate { get; private set; }
        /// <summary>
        /// Azure認証情報管理（サブスクリプション登録画面）へのアドレス
        /// </summary>
        public string URL_UCSOperationWebSelectSubscription { get; private set; }
        /// <summary>
        /// AzureVM認証情報管理へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAzureVM { get; private set; }
        /// <summary>
        /// AzureVM認証情報管理（証明書登録画面）へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAzureVMSelectCertificate { get; private set; }
        /// <summary>
        /// AzureVM認証情報管理（サブスクリプション登録画面）へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAzureVMSelectSubscription { get; private set; }
        /// <summary>
        /// Amazon認証情報管理へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAmazon { get; private set; }
        /// <summary>
        /// Amazon認証情報管理（証明書登録画面）へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAmazonSelectCertificate { get; private set; }
        /// <summary>
        /// Amazon認証情報管理（リージョン名登録画面）へのアドレス
        /// </summary>
        public string URL_UCSOperationWebAmazonSelectRegionName { get; private set; }
        /// <summary>
        /// 特殊メッセージ（エラー通知）詳細へのアドレス
        /// </summary>
        public string URL_MessageCustomize { get; private set; }
        /// <summary>
        /// メッセージ作成者への登録へのアドレス
        /// </summary>
        public string URL_UCSOperationWebMessagePublisher { get; private set; }
        /// <summary>
        /// WebHook Token登録へのアドレス
        /// </summary>
        public string URL_WebHookToken { get; private set; }
        /// <summary>
        /// AWS認証情報管理へのアドレス
        /// </summary>
        public string URL_AWSWebApplication { get; private set; }
        /// <summary>
        /// Azure認証情報管理へのアドレス
        /// </summary>
        public string URL_AzureWebApplication { get; private set; }
        /// <summary>
        /// ノード管理（UCSサービス会社）
        /// </summary>
        public string URL_UCSSalesUserWeb { get; private set; }
        /// <summary>
        /// ノード詳細（UCSサービス会社）
        /// </summary>
        public string URL_UCSSalesUserWebNodeDetail { get; private set; }
        /// <summary>
        /// 利用状況照会（UCSサービス会社の利用状況照会）
        /// </summary>
        public string URL_UCSSalesBillingDetail { get; private set; }
        /// <summary>
        /// データセット管理（Default.aspxへリダイレクト）
        /// </summary>
        public string URL_DTSOperationWeb { get; private set; }
        /// <summary>
        /// 標準機能のダウンロード（DTSStandardDownload）
        /// </summary> 
        public string URL_DTSStandardDownload { get; private set; }
        /// <summary>
        /// データセットを一覧表示
        /// </summary>
        public string URL_DTSDatasetList { get; private set; }
        /// <summary>
        /// 転送ファイルを一覧表示
        /// </summary>
        public string URL_DTSUploadList { get; private set; }
        /// <summary>
        /// ダウンロードファイルを一覧表示
        /// </summary>
        public string URL_DTSDownloadList { get; private set; }
        /// <summary>
        /// ファイル機能管理者権限、オーナー管理者権限用の表示
        /// </summary>
        public string URL_DTSAdministration { get; private set; }
        /// <summary>
        /// ファイルアップロードを実施
        /// </summary>
        public string URL_DTSUpload { get; private set; }
        /// <summary>
        /// グローバルメニュー「オーナ通知設定」
        /// </summary>
        public string URL_NotificationOwnerSetting { get; private set; }
        /// <summary>
        /// グローバルメニュー「通知設定」
        /// </summary>
        public string URL_NotificationSetting { get; private set; }
        /// <summary>
        /// グローバルメニュー「利用状況照会」
        /// </summary>
        public string URL_NotificationUCSBillingManagement { get; private set; }
        /// <summary>
        /// グローバルメニュー「通知メッセージ一覧」
        /// </summary>
        public string URL_NotificationMessageList { get; private set; }
        /// <summary>
        /// グローバルメニュー「電話発信状況一覧」
        /// </summary>
        public string URL_NotificationPhoneIncidentList { get; private set; }
        /// <summary>
        /// カレンダ管理TOPへのURL
        /// </summary>
        public string URL_BCDWebApplication { get; private set; }
        /// <summary>
        /// Kicker addresses; the daily performance fallback lives under the task instance folder
        /// rather than a folder of its own.
        /// </summary>
        public string URL_LB4TaskDefineWeb { get; private set; }
        public string URL_LB4TaskInstanceWeb { get; private set; }
        public string URL_LB4ModuleDefineWeb { get; private set; }
        public string URL_LB4DailyPerformance { get; private set; }
        /// <summary>
        /// 課金・オーナ管理TOPへのURL
        /// </summary>
        public string URL_BCLOwnerManagement { get; private set; }
        /// <summary>
        /// アプリケーションオーナ管理TOPへのURL
        /// </summary>
        public string URL_BCLAppOwnerManagement { get; private set; }
        /// <summary>
        /// ユーザ管理
        /// </summary>
        public string URL_BCLUserManagement { get; private set; }
        /// <summary>
        /// Addresses for center user, department and billing management. The billing fallback is an
        /// OwnerList page in its own folder, as is the one for BCLOwnerManagement.
        /// </summary>
        public string URL_BCLCenterUserManagement { get; private set; }
        public string URL_BCLDepartmentManagement { get; private set; }
        public string URL_BCLBillingManagement { get; private set; }
        /// <summary>
        /// オーナー管理
        /// </summary>
        public string URL_OwnerManagement { get; private set; }
        /// <summary>
        /// 利用状況照会（課金オーナ管理 組織情報課金状況）
        /// </summary>
        public string URL_UCSBillingManagement { get; private set; }
        /// <summary>
        /// INIStore
        /// </summary>
        public string URL_BRGStoreWeb { get; private set; }
        /// <summary>
        /// ユーザ情報変更へのURL
        /// </summary>
        public string URL_LoginUserChange { get; private set; }
        /// <summary>
        /// Second user-change address, under the center user management folder, followed by the
        /// support page address.
        /// </summary>
        public string URL_LoginUserChange2 { get; private set; }
        public string URL_BRGSupportWeb { get; private set; }

        /// <summary>
        /// URL
        /// </summary>
        private void doLoadURL()
        {
            // Each address is the stored text or its fallback, kept as given: paths are not
            // combined with a host, and tokens such as %PhoneIncidentID% stay in place.
            this.URL_Login = m_INIStore[c_URL_Login].GetStringSingleValue(c_Default_URL_Login);
            this.URL_EnterTFA = m_INIStore[c_URL_EnterTFA].GetStringSingleValue(c_Default_URL_EnterTFA);
            this.URL_RemoveTFA = m_INIStore[c_URL_RemoveTFA].GetStringSingleValue(c_Default_URL_RemoveTFA);
            this.URL_LoginRedirect = m_INIStore[c_URL_LoginRedirect].GetStringSingleValue(c_Default_URL_LoginRedirect);
            this.URL_BadRequest = m_INIStore[c_URL_BadRequest].GetStringSingleValue(c_Default_URL_BadRequest);
            this.URL_AccessError = m_INIStore[c_URL_AccessError].GetStringSingleValue(c_Default_URL_AccessError);
            this.URL_Maintenance = m_INIStore[c_URL_Maintenance].GetStringSingleValue(c_Default_URL_Maintenance);
            this.URL_NotFound = m_INIStore[c_URL_NotFound].GetStringSingleValue(c_Default_URL_NotFound);
            this.URL_ApplicationError = m_INIStore[c_URL_ApplicationError].GetStringSingleValue(c_Default_URL_ApplicationError);
            this.URL_BCLTop = m_INIStore[c_URL_BCLTop].GetStringSingleValue(c_Default_URL_BCLTop);
            // The support-site value is the one address here whose fallback is absolute; it is
            // stored like the others without any change.
            this.URL_AppBridgeSupportSite = m_INIStore[c_URL_AppBridgeSupportSite].GetStringSingleValue(c_Default_URL_AppBridgeSupportSite);
            this.URL_UCSWebPublish = m_INIStore[c_URL_UCSWebPublish].GetStringSingleValue(c_Default_URL_UCSWebPublish);
            this.URL_UCSWebPublishNode = m_INIStore[c_URL_UCSWebPublishNode].GetStringSingleValue(c_Default_URL_UCSWebPublishNode);
            this.URL_UCSWebPublishPhoneIncident = m_INIStore[c_URL_UCSWebPublishPhoneIncident].GetStringSingleValue(c_Default_URL_UCSWebPublishPhoneIncident);
            this.URL_UCSOperationWeb = m_INIStore[c_URL_UCSOperationWeb].GetStringSingleValue(c_Default_URL_UCSOperationWeb);
            this.URL_UCSOperationWebNode = m_INIStore[c_URL_UCSOperationWebNode].GetStringSingleValue(c_Default_URL_UCSOperationWebNode);
            this.URL_UCSOperationWebAzure = m_INIStore[c_URL_UCSOperationWebAzure].GetStringSingleValue(c_Default_URL_UCSOperationWebAzure);
            this.URL_UCSOperationWebSelectCertificate = m_INIStore[c_URL_UCSOperationWebSelectCertificate].GetStringSingleValue(c_Default_URL_UCSOperationWebSelectCertificate);
            this.URL_UCSOperationWebSelectSubscription = m_INIStore[c_URL_UCSOperationWebSelectSubscription].GetStringSingleValue(c_Default_URL_UCSOperationWebSelectSubscription);
            this.URL_UCSOperationWebAzureVM = m_INIStore[c_URL_UCSOperationWebAzureVM].GetStringSingleValue(c_Default_URL_UCSOperationWebAzureVM);
            this.URL_UCSOperationWebAzureVMSelectCertificate = m_INIStore[c_URL_UCSOperationWebAzureVMSelectCertificate].GetStringSingleValue(c_Default_URL_UCSOperationWebAzureVMSelectCertificate);
            this.URL_UCSOperationWebAzureVMSelectSubscription = m_INIStore[c_URL_UCSOperationWebAzureVMSelectSubscription].GetStringSingleValue(c_Default_URL_UCSOperationWebAzureVMSelectSubscription);
            this.URL_UCSOperationWebAmazon = m_INIStore[c_URL_UCSOperationWebAmazon].GetStringSingleValue(c_Default_URL_UCSOperationWebAmazon);
            this.URL_UCSOperationWebAmazonSelectCertificate = m_INIStore[c_URL_UCSOperationWebAmazonSelectCertificate].GetStringSingleValue(c_Default_URL_UCSOperationWebAmazonSelectCertificate);
            this.URL_UCSOperationWebAmazonSelectRegionName = m_INIStore[c_URL_UCSOperationWebAmazonSelectRegionName].GetStringSingleValue(c_Default_URL_UCSOperationWebAmazonSelectRegionName);
            this.URL_MessageCustomize = m_INIStore[c_URL_MessageCustomize].GetStringSingleValue(c_Default_URL_MessageCustomize);
            this.URL_UCSOperationWebMessagePublisher = m_INIStore[c_URL_UCSOperationWebMessagePublisher].GetStringSingleValue(c_Default_URL_UCSOperationWebMessagePublisher);
            this.URL_WebHookToken = m_INIStore[c_URL_WebHookToken].GetStringSingleValue(c_Default_URL_WebHookToken);
            this.URL_AWSWebApplication = m_INIStore[c_URL_AWSWebApplication].GetStringSingleValue(c_Default_URL_AWSWebApplication);
            this.URL_AzureWebApplication = m_INIStore[c_URL_AzureWebApplication].GetStringSingleValue(c_Default_URL_AzureWebApplication);
            this.URL_UCSSalesUserWeb = m_INIStore[c_URL_UCSSalesUserWeb].GetStringSingleValue(c_Default_URL_UCSSalesUserWeb);
            this.URL_UCSSalesUserWebNodeDetail = m_INIStore[c_URL_UCSSalesUserWebNodeDetail].GetStringSingleValue(c_Default_URL_UCSSalesUserWebNodeDetail);
            this.URL_UCSSalesBillingDetail = m_INIStore[c_URL_UCSSalesBillingDetail].GetStringSingleValue(c_Default_URL_UCSSalesBillingDetail);
            this.URL_DTSOperationWeb = m_INIStore[c_URL_DTSOperationWeb].GetStringSingleValue(c_Default_URL_DTSOperationWeb);
            this.URL_DTSStandardDownload = m_INIStore[c_URL_DTSStandardDownload].GetStringSingleValue(c_Default_URL_DTSStandardDownload);
            // URL_DTSDatasetList is read from its own key even though its fallback equals the one
            // for URL_DTSOperationWeb two lines up.
            this.URL_DTSDatasetList = m_INIStore[c_URL_DTSDatasetList].GetStringSingleValue(c_Default_URL_DTSDatasetList);
            this.URL_DTSUploadList = m_INIStore[c_URL_DTSUploadList].GetStringSingleValue(c_Default_URL_DTSUploadList);
            this.URL_DTSDownloadList = m_INIStore[c_URL_DTSDownloadList].GetStringSingleValue(c_Default_URL_DTSDownloadList);
            this.URL_DTSAdministration = m_INIStore[c_URL_DTSAdministration].GetStringSingleValue(c_Default_URL_DTSAdministration);
            this.URL_DTSUpload = m_INIStore[c_URL_DTSUpload].GetStringSingleValue(c_Default_URL_DTSUpload);
            this.URL_NotificationOwnerSetting = m_INIStore[c_URL_NotificationOwnerSetting].GetStringSingleValue(c_Default_URL_NotificationOwnerSetting);
            this.URL_NotificationSetting = m_INIStore[c_URL_NotificationSetting].GetStringSingleValue(c_Default_URL_NotificationSetting);
            this.URL_NotificationUCSBillingManagement = m_INIStore[c_URL_NotificationUCSBillingManagement].GetStringSingleValue(c_Default_URL_NotificationUCSBillingManagement);
            this.URL_NotificationMessageList = m_INIStore[c_URL_NotificationMessageList].GetStringSingleValue(c_Default_URL_NotificationMessageList);
            this.URL_NotificationPhoneIncidentList = m_INIStore[c_URL_NotificationPhoneIncidentList].GetStringSingleValue(c_Default_URL_NotificationPhoneIncidentList);
            this.URL_BCDWebApplication = m_INIStore[c_URL_BCDWebApplication].GetStringSingleValue(c_Default_URL_BCDWebApplication);
            this.URL_LB4TaskDefineWeb = m_INIStore[c_URL_LB4TaskDefineWeb].GetStringSingleValue(c_Default_URL_LB4TaskDefineWeb);
            this.URL_LB4TaskInstanceWeb = m_INIStore[c_URL_LB4TaskInstanceWeb].GetStringSingleValue(c_Default_URL_LB4TaskInstanceWeb);
            this.URL_LB4ModuleDefineWeb = m_INIStore[c_URL_LB4ModuleDefineWeb].GetStringSingleValue(c_Default_URL_LB4ModuleDefineWeb);
            this.URL_LB4DailyPerformance = m_INIStore[c_URL_LB4DailyPerformance].GetStringSingleValue(c_Default_URL_LB4DailyPerformance);
            this.URL_BCLOwnerManagement = m_INIStore[c_URL_BCLOwnerManagement].GetStringSingleValue(c_Default_URL_BCLOwnerManagement);
            this.URL_BCLAppOwnerManagement = m_INIStore[c_URL_BCLAppOwnerManagement].GetStringSingleValue(c_Default_URL_BCLAppOwnerManagement);
            this.URL_BCLUserManagement = m_INIStore[c_URL_BCLUserManagement].GetStringSingleValue(c_Default_URL_BCLUserManagement);
            this.URL_BCLCenterUserManagement = m_INIStore[c_URL_BCLCenterUserManagement].GetStringSingleValue(c_Default_URL_BCLCenterUserManagement);
            this.URL_BCLDepartmentManagement = m_INIStore[c_URL_BCLDepartmentManagement].GetStringSingleValue(c_Default_URL_BCLDepartmentManagement);
            this.URL_BCLBillingManagement = m_INIStore[c_URL_BCLBillingManagement].GetStringSingleValue(c_Default_URL_BCLBillingManagement);
            this.URL_OwnerManagement = m_INIStore[c_URL_OwnerManagement].GetStringSingleValue(c_Default_URL_OwnerManagement);
            this.URL_UCSBillingManagement = m_INIStore[c_URL_UCSBillingManagement].GetStringSingleValue(c_Default_URL_UCSBillingManagement);
            this.URL_BRGStoreWeb = m_INIStore[c_URL_BRGStoreWeb].GetStringSingleValue(c_Default_URL_BRGStoreWeb);
            // Both user-change addresses are loaded; nothing here decides which one a user sees.
            this.URL_LoginUserChange = m_INIStore[c_URL_LoginUserChange].GetStringSingleValue(c_Default_URL_LoginUserChange);
            this.URL_LoginUserChange2 = m_INIStore[c_URL_LoginUserChange2].GetStringSingleValue(c_Default_URL_LoginUserChange2);
            this.URL_BRGSupportWeb = m_INIStore[c_URL_BRGSupportWeb].GetStringSingleValue(c_Default_URL_BRGSupportWeb);
        }

        // -----------------------------
        // CallAPI
        // -----------------------------
        /// <summary>
        /// アクセスIDのアクセスID（c_CallAPI_APICredentialから抽出）
        /// </summary>
        public string CallAPI_AccessID { get; private set; }
        /// <summary>
        /// アクセスIDのパスワード（c_CallAPI_APICredentialから抽出）
        /// </summary>
        public string CallAPI_Password { get; private set; }
        /// <summary>
        /// 認証用のドメインのFQDN(or IPアドレス)
        /// </summary>
        public string CallAPI_API_FQDN { get; private set; }
        /// <summary>
        /// 認証用のドメインのポート番号
        /// </summary>
        public int CallAPI_API_Port { get; private set; }
        /// <summary>
        /// 登録用のドメインのFQDN(or IPアドレス)
        /// </summary>
        public string CallAPI_RegAPI_FQDN { get; private set; }
        /// <summary>
        /// 登録用のドメインのポート番号
        /// </summary>
        public int CallAPI_RegAPI_Port { get; private set; }

        /// <summary>
        /// CallAPI
        /// </summary>
        private void doLoadCallAPI()
        {
            //アクセスIDの分解
            APICredential l_APICredential = new APICredential(m_INIStore[c_CallAPI_APICredential].GetStringSingleValue(string.Empty)); //例外は呼び出し元へ通知
            // AccountID and AuthToken of the credential parsed on the line above become
            // CallAPI_AccessID and CallAPI_Password. If that parse throws, neither property
            // changes and no later section of doLoad runs.
            this.CallAPI_AccessID = l_APICredential.AccountID;
            this.CallAPI_Password = l_APICredential.AuthToken;
            //認証FQDNとPort番号
            this.CallAPI_API_FQDN = m_INIStore[c_CallAPI_API_FQDN].GetStringSingleValue("127.0.0.1");
            this.CallAPI_API_Port = m_INIStore[c_CallAPI_API_Port].GetIntSingleValue(80);
            //登録FQDNとPort番号
            this.CallAPI_RegAPI_FQDN = m_INIStore[c_CallAPI_RegAPI_FQDN].GetStringSingleValue("127.0.0.1");
            this.CallAPI_RegAPI_Port = m_INIStore[c_CallAPI_RegAPI_Port].GetIntSingleValue(80);
        }

        // -----------------------------
        // SingleLogin
        // -----------------------------
        /// <summary>
        /// 単一ログインの情報の有効時間(sec)
        /// </summary>
        public int SingleLogin_ExpireSeconds { get; private set; }
        /// <summary>
        /// ①App Bridge Monitorのトップ画面を元画面としてシングルサインオン 単体
        /// </summary>
        public string SingleLogin_A001_O { get; private set; }
        /// <summary>
        /// ②App Bridge Monitorのノードごとの監視画面を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_B001_I_S { get; private set; }
        /// <summary>
        /// ②App Bridge Monitorのノードごとの監視画面を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_B001_I_M { get; private set; }
        /// <summary>
        /// ③App Bridge Monitorの×××の監視設定を行った時にシングルサインオン
        /// </summary>
        public string SingleLogin_B002_N { get; private set; }
        /// <summary>
        /// ⑥App Bridge Notificationのトップ画面を元画面としてシングルサインオン（単体）
        /// </summary>
        public string SingleLogin_C001_O { get; private set; }
        /// <summary>
        /// ⑦App Bridge Notification通知×××の画面を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_C001_I_S { get; private set; }
        /// <summary>
        /// ⑦App Bridge Notification通知×××の画面を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_C001_I_M { get; private set; }
        /// <summary>
        /// ⑧App Bridge Notification通知メッセージ一覧を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_C002_O { get; private set; }
        /// <summary>
        /// ⑨App Bridge Notification通知メッセージ一覧の通知メッセージID詳細を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_C002_I_S { get; private set; }
        /// <summary>
        /// ⑨App Bridge Notification通知メッセージ一覧の通知メッセージID詳細を開いた時にシングルサインオン
        /// </summary>
        public string SingleLogin_C002_I_M { get; private set; }

        /// <summary>
        /// SingleLogin
        /// </summary>
        private void doLoadSingleLogin()
        {
            // The expiry falls back to 120 seconds. Every target path is kept with its tokens, so
            // the code that builds the jump has to fill %NodeID%, %InstanceID% and %ConsoleID%
            // itself.
            this.SingleLogin_ExpireSeconds = m_INIStore[c_SingleLogin_ExpireSeconds].GetIntSingleValue(120);
            this.SingleLogin_A001_O = m_INIStore[c_SingleLogin_A001_O].GetStringSingleValue(c_Default_SingleLogin_A001_O);
            this.SingleLogin_B001_I_S = m_INIStore[c_SingleLogin_B001_I_S].GetStringSingleValue(c_Default_SingleLogin_B001_I_S);
            this.SingleLogin_B001_I_M = m_INIStore[c_SingleLogin_B001_I_M].GetStringSingleValue(c_Default_SingleLogin_B001_I_M);
            this.SingleLogin_B002_N = m_INIStore[c_SingleLogin_B002_N].GetStringSingleValue(c_Default_SingleLogin_B002_N);
            // The C001 and C002 targets all fall back to pages in the UCSWebPublish folder, the
            // same folder as the A001 and B targets.
            this.SingleLogin_C001_O = m_INIStore[c_SingleLogin_C001_O].GetStringSingleValue(c_Default_SingleLogin_C001_O);
            this.SingleLogin_C001_I_S = m_INIStore[c_SingleLogin_C001_I_S].GetStringSingleValue(c_Default_SingleLogin_C001_I_S);
            this.SingleLogin_C001_I_M = m_INIStore[c_SingleLogin_C001_I_M].GetStringSingleValue(c_Default_SingleLogin_C001_I_M);
            this.SingleLogin_C002_O = m_INIStore[c_SingleLogin_C002_O].GetStringSingleValue(c_Default_SingleLogin_C002_O);
            this.SingleLogin_C002_I_S = m_INIStore[c_SingleLogin_C002_I_S].GetStringSingleValue(c_Default_SingleLogin_C002_I_S);
            this.SingleLogin_C002_I_M = m_INIStore[c_SingleLogin_C002_I_M].GetStringSingleValue(c_Default_SingleLogin_C002_I_M);
        }

        // -----------------------------
        // WebApplication
        // -----------------------------
        public string WebCommon_QueryString_ErrorChars { get; private set; }
        /// <summary>
        /// QueryStringに半角英数スペースは受け付けない場合=True
        /// </summary>
        public bool WebCommon_QueryString_SpaceError { get; private set; }
        /// <summary>
        /// 正規表現の文字列（Azure Deployment ID）
        /// </summary>
        public string AzureDeploymentIDRegularExpression { get; private set; }
        /// <summary>
        /// 正規表現の文字列（Azure Subscription ID）
        /// </summary>
        public string AzureSubscriptionIDRegularExpression { get; private set; }
        /// <summary>
        /// 正規表現の文字列（CPUName）
        /// </summary>
        public string CPUNameRegularExpression { get; private set; }
        /// <summary>
        /// WebApplicationで、Pingの最小値を処理する時間(ms)
        /// </summary>
        public int MinimumPingResponseMilliSeconds { get; private set; }
        /// <summary>
        /// WebApplicationで、Pingの最大値を処理する時間(ms)
        /// </summary>
        public int MaximumPingResponseMilliSeconds { get; private set; }
        /// <summary>
        /// WebApplicationで、HTTP応答の最小値を処理する時間(ms)
        /// </summary>
        public int MinimumHttpResponseMilliSeconds { get; private set; }
        /// <summary>
        /// WebApplicationで、HTTP応答の最大値を処理する時間(ms)
        /// </summary>
        public int MaximumHttpResponseMilliSeconds { get; private set; }
        /// <summary>
        /// WebApplicationで、TCP応答（Port）の最小値を処理する時間(ms)
        /// </summary>
        public int MinimumTCPPortResponseMilliSeconds { get; private set; }
        /// <summary>
        /// WebApplicationで、TCP応答（Port）の最大値を処理する時間(ms)
        /// </summary>
        public int MaximumTCPPortResponseMilliSeconds { get; private set; }
        /// <summary>
        /// カスタム監視条件設定で設定される変数群の数の最大値
        /// </summary>
        public int LimitCustomConditionMember { get; private set; }
        /// <summary>
        /// 通知等、メール送付オンデマンド（通知ルート設定ならびに監視出力機能設定）の出力できる最大件数設定
        /// </summary>
        public int MailOnDemand_Notification_Maximumum { get; private set; }
        /// <summary>
        /// 統計情報機能の使用を制限する
        /// </summary>
        public bool Use_UCSWebPublish_Statistics { get; private set; }
        /// <summary>
        /// 外部監視設定（対外接続先一覧用）がローカルホストを許す場合の許可ポートの一覧
        /// </summary>
        public CheckServerPort EndpointAllowPorts_Http_Internet_AllowLocal
        {
            get
            {
                // There is no lock here. As the note below says, two threads may each build a
                // CheckServerPort, and the later assignment wins. Both are built from the same
                // strings.
                if (m_EndpointAllowPorts_Http_Internet_AllowLocal == null)
                {
                    //多重参照になっても問題ないので略
                    m_EndpointAllowPorts_Http_Internet_AllowLocal = new CheckServerPort(m_EndpointAllowPorts_Http_Internet_AllowLocal_Strings);
                }
                // The checker built here stays cached until doLoadWebApplication sets the field
                // back to null.
                return m_EndpointAllowPorts_Http_Internet_AllowLocal;
            }
        }
        /// <summary>
        /// Webシナリオ監視設定（対外接続先一覧用）がローカルホストを許さない場合の許可ポートの一覧
        /// </summary>
        public CheckServerPort EndpointAllowPorts_Http_Internet_NotAllowLocal
        {
            // Same lazy pattern as the getter above, built from the Http NotAllowLocal strings,
            // whose fallback holds only the two items 80 and 443.
            get
            {
                if (m_EndpointAllowPorts_Http_Internet_NotAllowLocal == null)
                {
                    //多重参照になっても問題ないので略
                    m_EndpointAllowPorts_Http_Internet_NotAllowLocal = new CheckServerPort(m_EndpointAllowPorts_Http_Internet_NotAllowLocal_Strings);
                }
                return m_EndpointAllowPorts_Http_Internet_NotAllowLocal;
            }
        }
        /// <summary>
        /// 外部監視設定（対内接続先一覧用）がローカルホストを許す場合の許可ポートの一覧
        /// </summary>
        public CheckServerPort EndpointAllowPorts_Http_Intranet
        {
            // Built from the Http Intranet strings; its fallback equals the Http AllowLocal one,
            // the items 80, 443 and 1024,49151.
            get
            {
                if (m_EndpointAllowPorts_Http_Intranet == null)
                {
                    //多重参照になっても問題ないので略
                    m_EndpointAllowPorts_Http_Intranet = new CheckServerPort(m_EndpointAllowPorts_Http_Intranet_Strings);
                }
                return m_EndpointAllowPorts_Http_Intranet;
            }
        }
        /// <summary>
        /// 外部監視設定（対外接続先一覧用）がローカルホストを許す場合の許可ポートの一覧
        /// </summary>
        public CheckServerPort EndpointAllowPorts_Tcp_Internet_AllowLocal
        {
            // Built from the Tcp AllowLocal strings, whose fallback is the single item 1,49151.
            get
            {
                if (m_EndpointAllowPorts_Tcp_Internet_AllowLocal == null)
                {
                    //多重参照になっても問題ないので略
                    m_EndpointAllowPorts_Tcp_Internet_AllowLocal = new CheckServerPort(m_EndpointAllowPorts_Tcp_Internet_AllowLocal_Strings);
                }
                return m_EndpointAllowPorts_Tcp_Internet_AllowLocal;
            }
        }
        /// <summary>
        /// Webシナリオ監視設定（対外接続先一覧用）がローカルホストを許さない場合の許可ポートの一覧
        /// </summary>
        public CheckServerPort EndpointAllowPorts_Tcp_Internet_NotAllowLocal
        {
            // Built from the Tcp NotAllowLocal strings, whose fallback is the single item 1,1023.
            get
            {
                if (m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal == null)
                {
                    //多重参照になっても問題ないので略
                    m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal = new CheckServerPort(m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal_Strings);
                }
                return m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal;
            }
        }
        /// <summary>
        /// 外部監視設定（対内接続先一覧用）がローカルホストを許す場合の許可ポートの一覧
        /// </summary>
        public CheckServerPort EndpointAllowPorts_Tcp_Intranet
        {
            // Built from the Tcp Intranet strings; its fallback equals the Tcp AllowLocal one.
            get
            {
                if (m_EndpointAllowPorts_Tcp_Intranet == null)
                {
                    //多重参照になっても問題ないので略
                    m_EndpointAllowPorts_Tcp_Intranet = new CheckServerPort(m_EndpointAllowPorts_Tcp_Intranet_Strings);
                }
                return m_EndpointAllowPorts_Tcp_Intranet;
            }
        }
        /// <summary>
        /// 正規表現のタイムアウトの間隔
        /// </summary>
        public int RegularExpressionCheckTimeoutMilliSeconds { get; private set; }
        /// <summary>
        /// 利用状況照会機能の照会可能な最大月数（UCSサービス会社の利用状況照会＋課金オーナ管理 組織情報課金状況）
        /// </summary>
        public int Billing_ViewMonthCount_UCS { get; private set; }
        /// <summary>
        /// 利用状況照会機能の照会可能な最大月数（Analyzeサービス会社の利用状況照会＋課金オーナ管理 組織情報課金状況）
        /// </summary>
        public int Billing_ViewMonthCount_BCL { get; private set; }
        /// <summary>
        /// 利用状況照会機能の照会可能なEventTypeIDのグループ（統計監視）
        /// </summary>
        public int[] Billing_Allows_CounterType_Monitor { get; private set; }
        /// <summary>
        /// 利用状況照会機能の照会可能なEventTypeIDのグループ（通知等）
        /// </summary>
        public int[] Billing_Allows_CounterType_Notification { get; private set; }
        /// <summary>
        /// 利用状況照会機能：Resource表示名
        /// </summary>
        public string Billing_Display_Resource { get; private set; }
        /// <summary>
        /// 利用状況照会機能：Process Service Watch表示名
        /// </summary>
        public string Billing_Display_Process_Service { get; private set; }
        /// <summary>
        /// 利用状況照会機能：Log表示名
        /// </summary>
        public string Billing_Display_Log { get; private set; }
        /// <summary>
        /// 利用状況照会機能：Custom(No Stats)表示名
        /// </summary>
        public string Billing_Display_Custom0 { get; private set; }
        /// <summary>
        /// 利用状況照会機能：Custom表示名
        /// </summary>
        public string Billing_Display_Custom1 { get; private set; }
        /// <summary>
        /// 利用状況照会機能：EndpointWatch表示名
        /// </summary>
        public string Billing_Display_EndpointWatch { get; private set; }
        /// <summary>
        /// 利用状況照会機能：APIWatch表示名
        /// </summary>
        public string Billing_Display_APIWatch { get; private set; }
        /// <summary>
        /// 利用状況照会機能：RunCommand/Kicker表示名
        /// </summary>
        public string Billing_Display_SendCommand { get; private set; }
        /// <summary>
        /// 利用状況照会機能：App Bridge Notification表示名
        /// </summary>
        public string Billing_Display_Notification { get; private set; }
        /// <summary>
        /// 利用状況照会機能：メール転送表示名
        /// </summary>
        public string Billing_Display_SendMail { get; private set; }
        /// <summary>
        /// 利用状況照会機能：電話発信（日本）表示名
        /// </summary>
        public string Billing_Display_CallPhone_Japan { get; private set; }
        /// <summary>
        /// 利用状況照会機能：電話発信（海外）表示名
        /// </summary>
        public string Billing_Display_CallPhone_Other { get; private set; }
        /// <summary>
        /// 利用状況照会機能：電話要求（番号チェック）表示名
        /// </summary>
        public string Billing_Display_CallPhone_Request_NumberCheck { get; private set; }
        /// <summary>
        /// 利用状況照会機能：電話要求（期待値監視）表示名
        /// </summary>
        public string Billing_Display_CallPhone_Request_Automatic { get; private set; }
        /// <summary>
        /// 利用状況照会機能：電話要求（手動）表示名
        /// </summary>
        public string Billing_Display_CallPhone_Request_Manual { get; private set; }
        /// <summary>
        /// 利用状況照会機能：WebHook表示名
        /// </summary>
        public string Billing_Display_WebHook { get; private set; }
        /// <summary>
        /// 利用状況照会機能：アクセスAPI表示名
        /// </summary>
        public string Billing_Display_AccessAPI { get; private set; }   
        /// <summary>
        /// 通知メッセージ一覧の最大件数
        /// </summary>
        public int MessageList_UpdateConfirmCountLimit { get; private set; }
        /// <summary>
        /// 通知メッセージ一覧、電話発信一覧、フォーカスモード時の間隔（件数）
        /// </summary>
        public int MessageList_PageLimit { get; private set; }
        /// <summary>
        /// Ver.1.15以降のWebApplication側の機能を使用するフラグ
        /// </summary>
        public bool UseSystemMessageVersion { get; private set; }
        /// <summary>
        /// ログインユーザが利用可能なロールタイプグループ
        /// </summary>
        public int[] User_Allowes_Role { get; private set; }
        //データを転送するストレージタイプ
        public string DTS_StorageType_AmazonS3 { get; private set; }
        //拡張子グループ（None）表示名
        public string DTS_ExtensionType_None { get; private set; }
        //拡張子グループ（Minimum）表示名
        public string DTS_ExtensionType_Minimum { get; private set; }
        //拡張子グループ（Small）表示名
        public string DTS_ExtensionType_Small { get; private set; }
        //拡張子グループ（Medium）表示名
        public string DTS_ExtensionType_Medium { get; private set; }
        //拡張子グループ（Large）表示名
        public string DTS_ExtensionType_Large { get; private set; }
        //拡張子グループ（Custom）表示名
        public string DTS_ExtensionType_Custom { get; private set; }
        //拡張機能として「通知メッセージ記録時間記録機能」を使用するかどうか
        public bool Use_ErrorMessage_MessageCreateTime { get; private set; }
        //データセットの初期表示値
        public string DTSDatasetSetting_Defalut_Values { get; private set; }
        //ユーザの初期表示値
        public string DTSLinkUser_Defalut_Values { get; private set; }
        //電話発信先番号の初期表示値
        public string UCSPhoneNotificationSetting_Default_Values { get; private set; }
        //特殊メッセージの初期表示値
        public string UCSMessageCustomizeSetting_Default_Values { get; private set; }
        //WebHookの初期表示値
        public string UCSHookTokenSetting_Default_Values { get; private set; }
        //バージョン情報リストの最新バージョンの表示名
        public string SystemMessageVersion_Display_v011200 { get; private set; }
        //バージョン情報リストの下位互換の表示名
        public string SystemMessageVersion_Display_v011200_Less { get; private set; }

        /// <summary>
        /// WebApplication
        /// </summary>
        private void doLoadWebApplication()
        {
            // The fallback list of rejected query-string characters holds the six characters
            // less-than, greater-than, ampersand, apostrophe, double quote and semicolon; the
            // double quote is escaped with a backslash inside the C# literal.
            this.WebCommon_QueryString_ErrorChars = m_INIStore[c_WebCommon_QueryString_ErrorChars].GetStringSingleValue("<>&'\";");
            // Falls back to true; the flag is only loaded here, and no query string is checked in
            // this class.
            this.WebCommon_QueryString_SpaceError = m_INIStore[c_WebCommon_QueryString_SpaceError].GetBoolSingleValue(true);
            // The fallback pattern accepts exactly 32 hex digits of either case and nothing else,
            // because of the ^ and $ anchors: a 32-character hex string matches, while 31 or 33
            // characters do not.
            this.AzureDeploymentIDRegularExpression = m_INIStore[c_AzureDeploymentIDRegularExpression].GetStringSingleValue("^[A-Fa-f0-9]{32}$");
            // The fallback accepts hex digits grouped 8-4-4-4-12 and joined by hyphens, anchored
            // at both ends, so braces around the value or missing hyphens make it fail.
            this.AzureSubscriptionIDRegularExpression = m_INIStore[c_AzureSubscriptionIDRegularExpression].GetStringSingleValue("^[A-Fa-f0-9]{8}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{12}$");
            // The fallback accepts 0, any whole number without a leading zero, or the word
            // Average. For example 7 and 12 match, while 07 and 1.5 do not, and because the whole
            // alternation is anchored, Average2 fails too.
            this.CPUNameRegularExpression = m_INIStore[c_CPUNameRegularExpression].GetStringSingleValue(@"^([0-9]|[1-9][0-9]+|Average)$");
            // Ping response bounds fall back to 1 and 999 ms, and the HTTP and TCP port bounds
            // below fall back to 1 and 29999 ms; each bound is a separate key.
            this.MinimumPingResponseMilliSeconds = m_INIStore[c_MinimumPingResponseMilliSeconds].GetIntSingleValue(1);
            this.MaximumPingResponseMilliSeconds = m_INIStore[c_MaximumPingResponseMilliSeconds].GetIntSingleValue(999);
            this.MinimumHttpResponseMilliSeconds = m_INIStore[c_MinimumHttpResponseMilliSeconds].GetIntSingleValue(1);
            this.MaximumHttpResponseMilliSeconds = m_INIStore[c_MaximumHttpResponseMilliSeconds].GetIntSingleValue(29999);
            this.MinimumTCPPortResponseMilliSeconds = m_INIStore[c_MinimumTCPPortResponseMilliSeconds].GetIntSingleValue(1);
            this.MaximumTCPPortResponseMilliSeconds = m_INIStore[c_MaximumTCPPortResponseMilliSeconds].GetIntSingleValue(29999);
            // Both counts fall back to 30.
            this.LimitCustomConditionMember = m_INIStore[c_LimitCustomConditionMember].GetIntSingleValue(30);
            this.MailOnDemand_Notification_Maximumum = m_INIStore[c_MailOnDemand_Notification_Maximumum].GetIntSingleValue(30);
            this.Use_UCSWebPublish_Statistics = m_INIStore[c_Use_UCSWebPublish_Statistics].GetBoolSingleValue(true);
            // Port entries are kept as raw strings, each array item being one entry, and are
            // handed unchanged to CheckServerPort when the matching property is next read.
            m_EndpointAllowPorts_Http_Internet_AllowLocal_Strings = m_INIStore[c_EndpointAllowPorts_Http_Internet_AllowLocal].GetStrings(new string[] { "80", "443", "1024,49151" });
            // Items such as 1024,49151 are single array entries that contain a comma; the array is
            // not split further here, and how an entry is read is up to CheckServerPort.
            m_EndpointAllowPorts_Http_Internet_NotAllowLocal_Strings = m_INIStore[c_EndpointAllowPorts_Http_Internet_NotAllowLocal].GetStrings(new string[] { "80", "443" });
            m_EndpointAllowPorts_Http_Intranet_Strings = m_INIStore[c_EndpointAllowPorts_Http_Intranet].GetStrings(new string[] { "80", "443", "1024,49151" });
            m_EndpointAllowPorts_Tcp_Internet_AllowLocal_Strings = m_INIStore[c_EndpointAllowPorts_Tcp_Internet_AllowLocal].GetStrings(new string[] { "1,49151" });
            m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal_Strings = m_INIStore[c_EndpointAllowPorts_Tcp_Internet_NotAllowLocal].GetStrings(new string[] { "1,1023" });
            m_EndpointAllowPorts_Tcp_Intranet_Strings = m_INIStore[c_EndpointAllowPorts_Tcp_Intranet].GetStrings(new string[] { "1,49151" });
            // Clearing the six cached checkers makes each getter rebuild from the raw strings just
            // read; without this, a Reload or Refresh would keep serving checkers made from the
            // previous strings.
            m_EndpointAllowPorts_Http_Internet_AllowLocal = m_EndpointAllowPorts_Http_Internet_NotAllowLocal = m_EndpointAllowPorts_Http_Intranet = null;
            m_EndpointAllowPorts_Tcp_Internet_AllowLocal = m_EndpointAllowPorts_Tcp_Internet_NotAllowLocal = m_EndpointAllowPorts_Tcp_Intranet = null;
            // Regular expression checks fall back to a 5000 ms timeout; the months shown by the
            // two usage screens fall back to 12 each.
            this.RegularExpressionCheckTimeoutMilliSeconds = m_INIStore[c_RegularExpressionCheckTimeoutMilliSeconds].GetIntSingleValue(5000);
            this.Billing_ViewMonthCount_UCS = m_INIStore[c_Billing_ViewMonthCount_UCS].GetIntSingleValue(12);
            this.Billing_ViewMonthCount_BCL = m_INIStore[c_Billing_ViewMonthCount_BCL].GetIntSingleValue(12);
            // doGetInts splits the comma list and parses each item, keeping the given order. The
            // fallback gives nine integers starting 100, 200, 300, 600, 610, and the array is not
            // sorted, so code that needs sorted order must sort it itself.
            this.Billing_Allows_CounterType_Monitor = doGetInts(c_Billing_Allows_CounterType_Monitor, "100,200,300,600,610,400,500,510,3000");
            // Eight integers from the fallback. A non-numeric item in the stored value makes
            // int.Parse throw, which stops the rest of doLoadWebApplication and the two loaders
            // after it.
            this.Billing_Allows_CounterType_Notification = doGetInts(c_Billing_Allows_CounterType_Notification, "1000,2000,2140,2120,2130,2100,2110,2010");
            // Display names for the usage categories follow, each a single string with an English
            // fallback.
            this.Billing_Display_Resource = m_INIStore[c_Billing_Display_Resource].GetStringSingleValue("Resource Watch Data Count");
            this.Billing_Display_Process_Service = m_INIStore[c_Billing_Display_Process_Service].GetStringSingleValue("Process Service Watch Data Count");
            this.Billing_Display_Log = m_INIStore[c_Billing_Display_Log].GetStringSingleValue("Log Watch Data Count");
            this.Billing_Display_Custom0 = m_INIStore[c_Billing_Display_Custom0].GetStringSingleValue("Custom Watch(No Stats) Data Count");
            this.Billing_Display_Custom1 = m_INIStore[c_Billing_Display_Custom1].GetStringSingleValue("Custom Watch Data Count");
            this.Billing_Display_EndpointWatch = m_INIStore[c_Billing_Display_EndpointWatch].GetStringSingleValue("Response Watch Data Count");
            this.Billing_Display_APIWatch = m_INIStore[c_Billing_Display_APIWatch].GetStringSingleValue("API Watch Data Count");
            this.Billing_Display_SendCommand = m_INIStore[c_Billing_Display_SendCommand].GetStringSingleValue("Send Command Data Count");
            this.Billing_Display_Notification = m_INIStore[c_Billing_Display_Notification].GetStringSingleValue("Create Message Count");
            this.Billing_Display_SendMail = m_INIStore[c_Billing_Display_SendMail].GetStringSingleValue("Send Mail Count");
            this.Billing_Display_CallPhone_Japan = m_INIStore[c_Billing_Display_CallPhone_Japan].GetStringSingleValue("Phone Connection (Automatic Location 1)");
            this.Billing_Display_CallPhone_Other = m_INIStore[c_Billing_Display_CallPhone_Other].GetStringSingleValue("Phone Connection (Automatic Location 2)");
            this.Billing_Display_CallPhone_Request_NumberCheck = m_INIStore[c_Billing_Display_CallPhone_Request_NumberCheck].GetStringSingleValue("Phone Request（Check Number Automatic)");
            this.Billing_Display_CallPhone_Request_Automatic = m_INIStore[c_Billing_Display_CallPhone_Request_Automatic].GetStringSingleValue("Phone Request (Notification Automatic)");
            this.Billing_Display_CallPhone_Request_Manual = m_INIStore[c_Billing_Display_CallPhone_Request_Manual].GetStringSingleValue("Phone Request (Notification Manual)");
            this.Billing_Display_WebHook = m_INIStore[c_Billing_Display_WebHook].GetStringSingleValue("Web Hook Count");
            this.Billing_Display_AccessAPI = m_INIStore[c_Billing_Display_AccessAPI].GetStringSingleValue("API Access Count");
            // Fallbacks: 10000 for the confirm limit and 20 items per page.
            this.MessageList_UpdateConfirmCountLimit = m_INIStore[c_MessageList_UpdateConfirmCountLimit].GetIntSingleValue(10000);
            this.MessageList_PageLimit = m_INIStore[c_MessageList_PageLimit].GetIntSingleValue(20);
            this.UseSystemMessageVersion = m_INIStore[c_UseSystemMessageVersion].GetBoolSingleValue(true);
            // Two integers, 1100 and 1200, by fallback, parsed the same way as the billing lists.
            this.User_Allowes_Role = doGetInts(c_User_Allowes_Role, "1100,1200");
            // Storage and extension group display names, each with an English fallback; for the
            // extension groups the fallback equals the key suffix, such as None or Large.
            this.DTS_StorageType_AmazonS3 = m_INIStore[c_DTS_StorageType_AmazonS3].GetStringSingleValue("Amazon S3");
            this.DTS_ExtensionType_None = m_INIStore[c_DTS_ExtensionType_None].GetStringSingleValue("None");
            this.DTS_ExtensionType_Minimum = m_INIStore[c_DTS_ExtensionType_Minimum].GetStringSingleValue("Minimum");
            this.DTS_ExtensionType_Small = m_INIStore[c_DTS_ExtensionType_Small].GetStringSingleValue("Small");
            this.DTS_ExtensionType_Medium = m_INIStore[c_DTS_ExtensionType_Medium].GetStringSingleValue("Medium");
            this.DTS_ExtensionType_Large = m_INIStore[c_DTS_ExtensionType_Large].GetStringSingleValue("Large");
            this.DTS_ExtensionType_Custom = m_INIStore[c_DTS_ExtensionType_Custom].GetStringSingleValue("Custom");
            // Falls back to false, unlike most switches in this method.
            this.Use_ErrorMessage_MessageCreateTime = m_INIStore[c_Use_ErrorMessage_MessageCreateTime].GetBoolSingleValue(false);
            // The initial-value strings are stored whole and not split here. The dataset fallback,
            // for example, has fifteen comma-separated positions, several of them empty, which the
            // page that uses it must parse.
            this.DTSDatasetSetting_Defalut_Values = m_INIStore[c_DTSDatasetSetting_Defalut_Values].GetStringSingleValue(",,true,,,true,15,30,15,30,true,true,,,false");
            // Three positions by fallback: an empty first one followed by two true values.
            this.DTSLinkUser_Defalut_Values = m_INIStore[c_DTSLinkUser_Defalut_Values].GetStringSingleValue(",true,true");
            // Eight positions by fallback, mixing empty, bool, word and number items.
            this.UCSPhoneNotificationSetting_Default_Values = m_INIStore[c_UCSPhoneNotificationSetting_Default_Values].GetStringSingleValue(",,true,Automatic,30,SameID,5,3");
            // Four positions by fallback, only the second one filled.
            this.UCSMessageCustomizeSetting_Default_Values = m_INIStore[c_UCSMessageCustomizeSetting_Default_Values].GetStringSingleValue(",true,,");
            // Ten positions by fallback; the fourth holds 300 and the last four hold false.
            this.UCSHookTokenSetting_Default_Values = m_INIStore[c_UCSHookTokenSetting_Default_Values].GetStringSingleValue(",,,300,,,false,false,false,false");
            // Display names for the two system message version choices, with Japanese fallbacks.
            this.SystemMessageVersion_Display_v011200 = m_INIStore[c_SystemMessageVersion_Display_v011200].GetStringSingleValue("最新バージョン");
            this.SystemMessageVersion_Display_v011200_Less = m_INIStore[c_SystemMessageVersion_Display_v011200_Less].GetStringSingleValue("下位互換（Ver.1.11互換）");
        }

        // -----------------------------
        // モーダルウインドへの設定
        // ----------------------------- 
        /// <summary>
        /// モーダルウィンドで旧形式のメッセージを使うかどうか
        /// </summary>
        public bool Modal_LegacyMessage { get; private set; }
        /// <summary>
        /// Stylesheet paths for the modal window, falling back to two files in the
        /// DIRWebApplication folder.
        /// </summary>
        public string Modal_Default_CSS { get; private set; }
        public string Modal_Center_CSS { get; private set; }

        /// <summary>
        /// モーダルウィンドウのロード
        /// </summary>
        private void doLoadModalMessage()
        {
            // The legacy message switch falls back to false; the two stylesheet paths are single
            // strings.
            this.Modal_LegacyMessage = m_INIStore[c_Modal_LegacyMessage].GetBoolSingleValue(false);
            this.Modal_Default_CSS = m_INIStore[c_Modal_Default_CSS].GetStringSingleValue("/DIRWebApplication/abm_modal_default.css");
            this.Modal_Center_CSS = m_INIStore[c_Modal_Center_CSS].GetStringSingleValue("/DIRWebApplication/abm_modal_center.css");
        }

        // -----------------------------
        // セキュリティへの設定
        // ----------------------------- 
        public string Security_HSTS { get; private set; }
        /// <summary>
        /// Cookie switch; falls back to true in doLoadSecurity.
        /// </summary>
        public bool Security_Cookie { get; private set; }

        /// <summary>
        /// セキュリティのロード
        /// </summary>
        private void doLoadSecurity()
        {
            // The HSTS header value falls back to a max-age given in seconds, so 31536000 equals
            // 365 days, plus includeSubDomains. The text is not checked here.
            this.Security_HSTS = m_INIStore[c_Security_HSTS].GetStringSingleValue("max-age=31536000; includeSubDomains");
            this.Security_Cookie = m_INIStore[c_Security_Cookie].GetBoolSingleValue(true);

        }

        /// <summary>
        /// 拡張文字局グループを分解して取得する
        /// </summary>
        private string[] doGetStrings(string inKeyword, string inDefault)
        {
            // Reads one stored string, with inDefault as fallback, splits it with CSV in Standard
            // style and trims each item, so a stored text of a, b with spaces around the items
            // gives the two strings a and b.
            CSV l_CSV = new CSV(m_INIStore[inKeyword].GetStringSingleValue(inDefault), CSV.StringStyle.Standard);
            // The result has one slot per CSV item, in the same order as the items.
            string[] l_String = new string[l_CSV.Items.Length];
            for (int ii = 0; ii < l_CSV.Items.Length; ii++)
            {
                l_String[ii] = l_CSV[ii].Trim();
            }
            return l_String;
        }

        /// <summary>
        /// 拡張文字局グループを分解して取得する
        /// </summary>
        private bool[] doGetBools(string inKeyword, string inDefault)
        {
            // Same split as doGetStrings, then bool.Parse on each trimmed item: True and false are
            // accepted in any letter case, while yes or 1 throw a FormatException that is not
            // caught here.
            CSV l_CSV = new CSV(m_INIStore[inKeyword].GetStringSingleValue(inDefault), CSV.StringStyle.Standard);
            bool[] l_Bool = new bool[l_CSV.Items.Length];
            for (int ii = 0; ii < l_CSV.Items.Length; ii++)
            {
                l_Bool[ii] = bool.Parse(l_CSV[ii].Trim());
            }
            return l_Bool;
        }

        /// <summary>
        /// 拡張文字局グループを分解して取得する
        /// </summary>
        private int[] doGetInts(string inKeyword, string inDefault)
        {
            // Same split, then int.Parse on each trimmed item: the text 1100, 1200 gives the array
            // 1100 and 1200. An item such as 12a throws FormatException and one outside the int
            // range throws OverflowException; neither is caught here, so the loader that called
            // this stops at that point.
            CSV l_CSV = new CSV(m_INIStore[inKeyword].GetStringSingleValue(inDefault), CSV.StringStyle.Standard);
            int[] l_Int = new int[l_CSV.Items.Length];
            for (int ii = 0; ii < l_CSV.Items.Length; ii++)
            {
                // int.Parse uses NumberStyles.Integer, which also accepts a leading sign, so an
                // item of -5 parses to a negative value.
                l_Int[ii] = int.Parse(l_CSV[ii].Trim());
            }
            return l_Int;
        }

    }
}
