/*
 * Defines the navigation menu in one place. Each NavigationMenuID member carries a
 * NavigationMenuAttribute holding two wording ids, an icon key and optional parent information,
 * and the order of the members sets the order of the menu. An instance reads these attributes
 * through reflection into a dictionary keyed by menu id. It then answers lookups by int id for the
 * menu text, tooltip, icon and parent or child role. Texts are fetched from the shared wording
 * service on first read and cached in the attribute object, so SetWord must run again after a
 * language change to rebuild the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ナビゲーションメニューの情報[単独でも使えるようにしておく]
    /// </summary>
    public class NaviMenuDataClass
    {
        /// <summary>
        /// ナビゲーションメニュー ID
        /// ナビゲーションメニューの並び順は最終的にここで決定
        /// 一ヶ所でメニューの順番等を変更できるように構造化した
        /// </summary>
        public enum NavigationMenuID
        {
            /// <summary>
            /// Each member's position gives its int value, starting at Home = 0, and callers pass
            /// these ints to the lookup methods, so inserting a member shifts the number of every
            /// member after it.
            /// </summary>
            [NavigationMenuAttribute(WordIds.Home, WordIds.HomeToolTip, "navigation_Home")]
            Home,                       // ホーム
            /// <summary>
            /// BlankLine is the separator: its Dummy wording ids give empty texts, and GetIcon
            /// returns null for it instead of an icon.
            /// </summary>
            [NavigationMenuAttribute(WordIds.Dummy, WordIds.Dummy, "")]
            BlankLine,                  // 区切り線
            [NavigationMenuAttribute(WordIds.IpSetting, WordIds.IpSettingToolTip, "navigation_IpSetting")]
            IpSetting,                  // ネットワーク
            [NavigationMenuAttribute(WordIds.AdminUser, WordIds.AdminUserToolTip, "navigation_AdminUser")]
            AdminUser,                  // ユーザー管理
            [NavigationMenuAttribute(WordIds.CamSetting, WordIds.CamSettingToolTip, "navigation_CamSetting")]

            CamSetting,                 // カメラ設定
            [NavigationMenuAttribute(WordIds.RecSetting, WordIds.RecSettingToolTip, "navigation_RecSetting")]
            RecSetting,                 // 録画設定
            [NavigationMenuAttribute(WordIds.CgiListSend, WordIds.CgiListSendToolTip, "navigation_CgiListSend")]
            CgiListSend,                // CGIリスト送信
            [NavigationMenuAttribute(WordIds.CaCertificate, WordIds.CaCertificateToolTip, "navigation_CaCertificate")]
            CaCertificate,              // CA証明書設定
            [NavigationMenuAttribute(WordIds.Download, WordIds.DownloadToolTip, "navigation_Download")]
            Download,                   // ダウンロード
            [NavigationMenuAttribute(WordIds.Upload, WordIds.UploadToolTip, "navigation_Upload")]
            Upload,                     // アップロード
            [NavigationMenuAttribute(WordIds.FirmVerUp, WordIds.FirmVerUpToolTip, "navigation_FirmVerUp")]
            FirmVerUp,                  // ファーム更新
            [NavigationMenuAttribute(WordIds.Initialize, WordIds.InitializeToolTip, "navigation_Initialize")]
            Initialize,                 // 初期化(追加が入ったため、表示順に問題が出ないように並び替え)
            /// <summary>
            /// Initialize_pro reuses the Initialize icon key but has its own wording ids.
            /// </summary>
            [NavigationMenuAttribute(WordIds.Initialize_pro, WordIds.Initialize_proToolTip, "navigation_Initialize")]
            Initialize_pro,             // 初期化_Pro(追加が入ったため、表示順に問題が出ないように並び替え)
            [NavigationMenuAttribute(WordIds.ReworkWizard, WordIds.ReworkWizardToolTip, "navigation_Rework")]
            ReworkWizard,               // 【隠しメニュー】 Rework支援機能
            /// <summary>
            /// The fourth argument marks ExtensionSoftware as a parent; the entries that pass it as
            /// parentMenuId are its children.
            /// </summary>
            [NavigationMenuAttribute(WordIds.ExtensionSoftware, WordIds.ExtensionSoftwareToolTip, "navigation_ExtSoftware", true)]
            ExtensionSoftware,          // 拡張ソフト
            [NavigationMenuAttribute(WordIds.CamStatusDisp, WordIds.CamStatusDispToolTip, "navigation_CamStatusDisp")]
            CamStatusDisp,              // カメラ状態表示(4K Visualizer 1.2)
            /// <summary>
            /// ONVIFMaintenance and ONVIFIPSetting reuse the icon keys of CamStatusDisp and
            /// IpSetting.
            /// </summary>
            [NavigationMenuAttribute(WordIds.ONVIFMaintenance, WordIds.ONVIFMaintenanceToolTip, "navigation_CamStatusDisp")]
            ONVIFMaintenance,           // カメラメンテナンス
            [NavigationMenuAttribute(WordIds.ONVIFIPSetting, WordIds.ONVIFIPSettingToolTip, "navigation_IpSetting")]
            ONVIFIPSetting,             // ONVIF カメラ アドレス変更 (4K Visualizer 1.2)
                                        // 子メニュー 拡張ソフト
            [NavigationMenuAttribute(WordIds.ExtensionInstall, WordIds.ExtensionInstallToolTip, "navigation_ExtSoftInstall", false, NavigationMenuID.ExtensionSoftware)]
            ExtensionInstall,           // インストール/アップデート
            /// <summary>
            /// Like ExtensionInstall above, this entry passes ExtensionSoftware as parentMenuId, so
            /// IsMenuChild reports it as a child of that menu.
            /// </summary>
            [NavigationMenuAttribute(WordIds.ExtensionKeyIssue, WordIds.ExtensionKeyIssueToolTip, "navigation_ExtSoftKeyIssue", false, NavigationMenuID.ExtensionSoftware)]
            ExtensionKeyIssue,          // キー発行
            [NavigationMenuAttribute(WordIds.ExtensionKeyEntry, WordIds.ExtensionKeyEntryToolTip, "navigation_ExtSoftKeyEntry", false, NavigationMenuID.ExtensionSoftware)]
            ExtensionKeyEntry,          // キー入力
            [NavigationMenuAttribute(WordIds.ExtensionSetting, WordIds.ExtensionSettingToolTip, "navigation_ExtSoftSetting", false, NavigationMenuID.ExtensionSoftware)]
            ExtensionSetting,           // サーバー設定(データ連携)
            [NavigationMenuAttribute(WordIds.ExtensionUnInstall, WordIds.ExtensionUnInstallToolTip, "navigation_ExtSoftUnInstall", false, NavigationMenuID.ExtensionSoftware)]
            ExtensionUnInstall,         // アンインストール
            /// <summary>
            /// AiOnsiteLearning has no parent even though it is declared among the extension
            /// children, so only its int value and order follow from this position.
            /// </summary>
            [NavigationMenuAttribute(WordIds.AiOnsiteLearning, WordIds.AiOnsiteLearningToolTip, "navigation_AiOnsiteOffline")]
            AiOnsiteLearning,           // エッジモデル学習(By AiOnsite AIカメラ４Ｋ検査支援ツール FS1.5)
            /// <summary>
            /// ExtensionEdgeContainer is also a child of ExtensionSoftware, declared after
            /// AiOnsiteLearning, so its int value is 24.
            /// </summary>
            [NavigationMenuAttribute(WordIds.ExtensionEdgeContainer, WordIds.ExtensionEdgeContainerToolTip, "navigation_platform", false, NavigationMenuID.ExtensionSoftware)]
            ExtensionEdgeContainer,     // エッジコンテナへの転送設定
            /// <summary>
            /// Max has no attribute. It serves as the "no parent" value for the attribute
            /// constructor and as the "any parent" default of IsMenuChild, and with the members
            /// above it equals 25.
            /// </summary>
            Max
        }

        /// <summary>
        ///  言語(※ボタンの横幅に入るイメージで調整する事)
        /// 調整した内容は、Word_19160207UpdateData3.xlsxにも反映する事
        /// </summary>
        public enum WordIds : int
        {
            /// <summary>
            /// These numbers are keys passed as ints to the shared wording service's GetWord; Dummy
            /// = 0 is never looked up and yields an empty string instead.
            /// </summary>
            Dummy = 0,
            Home = 13040001,
            HomeToolTip = 13050007,
            IpSetting = 13070001,
            IpSettingToolTip = 13050008,
            AdminUser = 13080001,
            AdminUserToolTip = 13050009,
            CamSetting = 13100001,
            CamSettingToolTip = 13050010,
            RecSetting = 13110001,
            RecSettingToolTip = 13050011,
            CgiListSend = 13120001,
            CgiListSendToolTip = 13050012,
            CaCertificate = 13130001,
            CaCertificateToolTip = 13050013,
            Download = 13150001,
            DownloadToolTip = 13050014,
            Upload = 13140001,
            UploadToolTip = 13050015,
            FirmVerUp = 13160001,
            FirmVerUpToolTip = 13050016,
            Initialize = 13170011,
            InitializeToolTip = 13050029,
            Initialize_pro = 13170002,
            Initialize_proToolTip = 13050017,
            ReworkWizard = 13500001,
            ReworkWizardToolTip = 13050030,
            ExtensionSoftware = 13600001, //拡張ソフト
            ExtensionSoftwareToolTip = 13600002,
            CamStatusDisp = 13700001, //カメラ状態表示
            CamStatusDispToolTip = 13700002,
            ONVIFMaintenance = 20000015, //カメラメンテナンス
            ONVIFMaintenanceToolTip = 20000013,
            ONVIFIPSetting = 20000016, //カメラメンテナンス
            ONVIFIPSettingToolTip = 20000017,
            ExtensionInstall = 13600201, //インストール/アップデート
            ExtensionInstallToolTip = 13600216,
            ExtensionKeyIssue = 13600202, //キー発行
            ExtensionKeyIssueToolTip = 13600217,
            ExtensionKeyEntry = 13600203, //キー入力
            ExtensionKeyEntryToolTip = 13600218,
            ExtensionSetting = 13600204, //サーバー設定
            ExtensionSettingToolTip = 13600219,
            ExtensionUnInstall = 13600205, //アンインストール
            ExtensionUnInstallToolTip = 13600220,
            ExtensionEdgeContainer = 13600750,  // エッジコンテナへの転送設定
            ExtensionEdgeContainerToolTip = 13600763,
            AiOnsiteLearning = 13900000, //AiOnsite_学習モード
            AiOnsiteLearningToolTip = 13900048,
        }

        /// <summary>
        /// ナビゲーションメニューのを拡張して、属性を追加
        /// 非表示にしても、ロード時に追加してはならない
        /// </summary>
        public class NavigationMenuAttribute : Attribute
        {
            /// <summary>
            /// The wording ids stay private; callers read the resolved texts through MenuWord and
            /// MenuToolTipWord.
            /// </summary>
            private WordIds MenuWordId
            {
                get;
                set;
            }
            private WordIds MenuToolTipWordId
            {
                get;
                set;
            }
            public string IconKind
            {
                get;
                private set;
            }
            public bool IsParentMenu
            {
                get;
                private set;
            }
            public NavigationMenuID? ParentMenuId
            {
                get;
                private set;
            }
            /// <summary>
            /// Null means the text has not been fetched yet; the first read of the matching public
            /// property fills it.
            /// </summary>
            private string m_MenuWord
            {
                get;
                set;
            }
            private string m_MenuToolTip
            {
                get;
                set;
            }
            public string MenuWord
            {
                get
                {
                    // The text is fetched on the first read and reused while it is non-null, so a
                    // language change is seen only by attribute objects created after it.
                    if (this.m_MenuWord == null)
                    {
                        this.m_MenuWord = GetWords(this.MenuWordId);
                    }

                    return this.m_MenuWord;
                }
            }
            public string MenuToolTipWord
            {
                get
                {
                    if (this.m_MenuToolTip == null)
                    {
                        this.m_MenuToolTip = GetWords(this.MenuToolTipWordId);
                    }

                    return this.m_MenuToolTip;
                }
            }
            ///<summary>
            /// 指定したIDに応じた文言を取得する
            ///</summary>
            private string GetWords(WordIds wordId)
            {
                // Dummy ids skip the wording service, so separator entries need no wording entry.
                if (wordId == WordIds.Dummy)
                {
                    return string.Empty;
                }

                return AcCommon.SharedInstance.Wording.GetWord((int)wordId);
            }

            /// <summary>
            /// Attribute arguments cannot be nullable types, so NavigationMenuID.Max is passed for
            /// "no parent" and turned into a null ParentMenuId here. For example, ExtensionInstall
            /// passes ExtensionSoftware and gets that as its ParentMenuId, while Home passes
            /// nothing and gets null.
            /// </summary>
            public NavigationMenuAttribute(WordIds menuWordId, WordIds menuToolTipWordId, string iconKind, bool isParentMenu = false, NavigationMenuID parentMenuId = NavigationMenuID.Max)
            {
                this.MenuWordId = menuWordId;
                this.MenuToolTipWordId = menuToolTipWordId;
                this.IconKind = iconKind;
                this.IsParentMenu = isParentMenu;
                this.ParentMenuId = parentMenuId == NavigationMenuID.Max ? null : new NavigationMenuID?(parentMenuId);
            }
        }

        //ナビゲーションメニュー属性
        private Dictionary<NavigationMenuID, NavigationMenuAttribute> _navigationMenuItemAttribute { get; set; }

        //コンストラクト
        public NaviMenuDataClass()
        {
            // The dictionary is created before the wording check, so lookups still work when the
            // wording service is not ready: they return false and empty results.
            this._navigationMenuItemAttribute = new Dictionary<NavigationMenuID, NavigationMenuAttribute>();
            //文言管理が生成済みの場合のみ文言を設定する
            if (AcCommon.SharedInstance.Wording != null)
            {
                // When wording is missing at construction time, the caller has to call SetWord
                // later to fill the menu data.
                this.SetWord();
            }
        }

        /// <summary>
        /// 言語変更時メソッド
        /// </summary>
        public void SetWord()
        {
            // Clear empties the old dictionary object before its reference is replaced.
            this._navigationMenuItemAttribute.Clear();
            // Reflection creates new attribute objects on each read, so the rebuilt dictionary
            // starts with empty caches and fetches texts again in the current language.
            this._navigationMenuItemAttribute = DescriptionHelper.GetEnumFiledDescription<NavigationMenuID, NavigationMenuAttribute>();
        }

        /// <summary>
        /// 属性の取得
        /// </summary>
        /// <param name="menuID"></param>
        /// <param name="navigationMenuAttribute"></param>
        /// <returns></returns>
        public bool GetNavigationMenuAttribute(int menuID, out NavigationMenuAttribute navigationMenuAttribute)
        {
            bool rt = false;
            navigationMenuAttribute = null;

            // The int is cast with no range check; a value that is not a key, such as 99, leaves
            // the attribute null and returns false.
            if (this._navigationMenuItemAttribute.ContainsKey((NavigationMenuID)menuID))
            {
                navigationMenuAttribute = this._navigationMenuItemAttribute[(NavigationMenuID)menuID];
                rt = true;
            }

            return rt;
        }

        /// <summary>
        /// メニュー名称を取得する（言語に応じた値を返す）
        /// </summary>
        /// <param name="menuID">メニュー表示ID</param>
        /// <returns>メニューの言語に応じた名称</returns>
        public string GetWord(int menuID)
        {
            // Unknown ids give an empty string rather than null.
            string retWord = string.Empty;
            NavigationMenuAttribute menuAttr;

            if (this.GetNavigationMenuAttribute(menuID, out menuAttr))
            {
                retWord = menuAttr.MenuWord;
            }

            return retWord;
        }

        /// <summary>
        /// メニューのトゥールチップ名称を取得する（言語に応じた値を返す）
        /// </summary>
        /// <param name="menuID">メニュー表示ID</param>
        /// <returns>メニューのトゥールチップの言語に応じた名称</returns>
        public string GetToolTipWord(int menuID)
        {
            // This is the same lookup as GetWord but reads the tooltip text, with an empty string
            // for unknown ids.
            string retWord = string.Empty;
            NavigationMenuAttribute menuAttr;

            if (this.GetNavigationMenuAttribute(menuID, out menuAttr))
            {
                retWord = menuAttr.MenuToolTipWord;
            }

            return retWord;
        }

        /// <summary>
        /// メニューのアイコンを取得する（無い場合は空白を返す、区切り線の場合はnullを返す）
        /// </summary>
        /// <param name="menuID">メニュー表示ID</param>
        /// <param name="color">アイコン色</param>
        /// <returns>メニューアイコン</returns>
        public Viewbox GetIcon(int menuID, Brush color = null)
        {
            Viewbox rtVal;

            // BlankLine is tested by id before any lookup, so it returns null even though it has
            // an attribute; callers can use the null to draw a separator.
            if (menuID == (int)NavigationMenuID.BlankLine)
            {
                // 区切り線はnullを返す
                rtVal = null;
            }
            else
            {
                NavigationMenuAttribute menuAttr;
                // An unknown id or an empty icon key gives an empty Viewbox, so callers still get
                // a non-null element for a blank slot.
                if (this.GetNavigationMenuAttribute(menuID, out menuAttr) && !String.IsNullOrEmpty(menuAttr.IconKind))
                {
                    // IconItemData builds the icon from the key and the optional brush, and a null
                    // brush is passed through unchanged.
                    rtVal = new IconItemData(menuAttr.IconKind, color).Icon;
                }
                else
                {
                    rtVal = new Viewbox();
                }
            }

            return rtVal;
        }

        /// <summary>
        /// メニューが親メニューかを確認する。
        /// </summary>
        /// <param name="menuID">メニューID</param>
        /// <returns>true:親メニュー false:親メニューではない</returns>
        public bool IsMenuParent(int menuID)
        {
            bool isParent = false;
            NavigationMenuAttribute menuAttr;

            if (this.GetNavigationMenuAttribute(menuID, out menuAttr))
            {
                // In the declared menu only ExtensionSoftware sets IsParentMenu, so every other
                // known id returns false.
                isParent = menuAttr.IsParentMenu;
            }

            return isParent;
        }

        /// <summary>
        /// メニューが子メニューかを確認する。
        /// 親メニューも指定された場合は判定条件に追加する。
        /// </summary>
        /// <param name="menuID">メニューID</param>
        /// <param name="parentID">親メニューID</param>
        /// <returns>true:子メニュー false:子メニューではない</returns>
        public bool IsMenuChild(int menuID, int parentID = (int)NavigationMenuID.Max)
        {
            bool isChild = false;
            NavigationMenuAttribute menuAttr;

            if (this.GetNavigationMenuAttribute(menuID, out menuAttr))
            {
                // Entries without a ParentMenuId are never children, whatever parentID is.
                if (menuAttr.ParentMenuId != null)
                {
                    // For example, IsMenuChild(18), which is ExtensionInstall with the default
                    // Max, returns true; IsMenuChild(18, 14) also returns true because 14 is
                    // ExtensionSoftware; IsMenuChild(18, 0) returns false.
                    if (parentID != (int)NavigationMenuID.Max)
                    {
                        if (parentID == (int)menuAttr.ParentMenuId)
                        {
                            isChild = true;
                        }
                    }
                    else
                    {
                        isChild = true;
                    }
                }
            }

            return isChild;
        }

        /// <summary>
        /// Generic reflection helpers that map enum members to their custom attributes.
        /// </summary>
        public class DescriptionHelper
        {
            /// <summary>
            /// 列挙型をループして、属性を取得
            /// </summary>
            public static Dictionary<T1, T2> GetEnumFiledDescription<T1, T2>()
            {
                Dictionary<T1, T2> desc = new Dictionary<T1, T2>();
                Type enumType = typeof(T1);
                try
                {

                    // Each enum value is turned back into its member name to find the field that
                    // carries the attributes; members with no attribute of type T2 are still added
                    // with the default value, as Max is.
                    foreach (T1 enumItem in enumType.GetEnumValues())
                    {
                        T2 str = GetMemberDescription<T2>(enumType.GetMember(enumItem.ToString()));
                        // Dictionary.Add throws on a repeated key; any exception stops the loop
                        // and is logged, and the entries added so far are returned.
                        desc.Add(enumItem, str);
                    }
                }
                catch (Exception ex)
                {
                    AcCommon.SharedInstance.AppLog.Write(AcCommon.AppLogCtrl.LogLevel.ERROR, string.Empty, string.Empty, "メニュー", MethodBase.GetCurrentMethod().Name, "メニューカスタマイズプロパティ", ex.Message, string.Empty);
                }

                return desc;
            }
            /// <summary>
            /// 指定情報から、属性情報を取得
            /// </summary>
            public static T GetMemberDescription<T>(MemberInfo[] memberInfos)
            {
                T tEx = default(T);
                if (memberInfos != null && memberInfos.Length > 0)
                {
                    try
                    {
                        // The false argument means inherited attributes are not searched; only the
                        // first member and its first matching attribute are used.
                        T[] customArr = memberInfos[0].GetCustomAttributes(typeof(T), false) as T[];
                        if (customArr != null && customArr.Length > 0)
                        {
                            tEx = customArr[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        AcCommon.SharedInstance.AppLog.Write(AcCommon.AppLogCtrl.LogLevel.ERROR, string.Empty, string.Empty, "メニュー", MethodBase.GetCurrentMethod().Name, "メニューカスタマイズプロパティ", ex.Message, string.Empty);
                    }
                }
                // Returns default(T), which is null for the attribute class, when no members are
                // given, nothing matches or reading the attributes fails.
                return tEx;
            }
        }
    }
}
