/*
 * Shows or hides a link to a page on the device named by the current HTTP settings, chosen by the
 * AI function behind the selected setting page, and opens that link when its command runs. Setting
 * SelectedSubItem calls Init. Init converts the item's function ID to its camera-1 equivalent and
 * looks up that ID and the item's page type in AiProcessingRelayInfoDic. On a hit it fills the
 * link text, the description text and the target URL; on any miss it collapses the panel. The
 * command created in the constructor calls GoToWebSite, which opens whatever URL Init last stored
 * in ChangeToMenuName.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// AI Processing相関情報中継（各種AIビューア画面自動表示）
    /// </summary>
    public partial class AiProcessingRelayInfoCtrl : StackPanel
    {
        /// <summary>
        /// 言語定数
        /// </summary>
        private const string STR_Language = "Language";

        /// <summary>
        /// 検知条件定数
        /// </summary>
        private const string STR_Sel_condition = "sel_condition";

        /// <summary>
        /// 共通デフォルトパラメタ
        /// </summary>
        private static Dictionary<string, string> AiProcessLinkBase64Params_Common = new Dictionary<string, string>()
        {
            { STR_Language, "1" },
        };

        /// <summary>
        /// AI360度用デフォルトパラメタ
        /// </summary>
        private static readonly Dictionary<string, string> AiProcessLinkBase64Params_360Degree_AIVmd = new Dictionary<string, string>(AiProcessLinkBase64Params_Common)
        {
            { STR_Sel_condition , "1" },
        };

        /// <summary>
        /// リンク名
        /// </summary>
        public static readonly DependencyProperty LinkButtonTextProperty =
            DependencyProperty.Register(nameof(LinkButtonText), typeof(string), typeof(AiProcessingRelayInfoCtrl), new PropertyMetadata(string.Empty));

        /// <summary>
        /// リンククリック時のコマンド
        /// </summary>
        public static readonly DependencyProperty MenuChangedCommandProperty =
            DependencyProperty.Register(nameof(MenuChangedCommand), typeof(ICommand), typeof(AiProcessingRelayInfoCtrl), new PropertyMetadata(default(PropertyChangedCallback)));

        /// <summary>
        /// 画面遷移Url
        /// </summary>
        public static readonly DependencyProperty ChangeToMenuNameProperty =
            DependencyProperty.Register(nameof(ChangeToMenuName), typeof(string), typeof(AiProcessingRelayInfoCtrl), new PropertyMetadata(string.Empty));

        /// <summary>
        /// 表示文言
        /// </summary>
        public static readonly DependencyProperty LinkButtonContentByLanguageIdProperty =
            DependencyProperty.Register(nameof(LinkButtonContentByLanguageId), typeof(string), typeof(AiProcessingRelayInfoCtrl), new PropertyMetadata(string.Empty));

        /// <summary>
        /// 選択中の子機能項目
        /// </summary>
        public static readonly DependencyProperty SelectedSubItemProperty =
            DependencyProperty.Register(nameof(SelectedSubItem), typeof(SubItem), typeof(AiProcessingRelayInfoCtrl), new PropertyMetadata(null, SelectedSubItemCallBack));

        /// <summary>
        /// 機能ID
        /// </summary>
        public static readonly DependencyProperty FunctionIdProperty =
            DependencyProperty.Register(nameof(FunctionId), typeof(FunctionIDT?), typeof(AiProcessingRelayInfoCtrl), new PropertyMetadata(default(PropertyChangedCallback)));

        /// <summary>
        /// 各種AIメニュー画面リンククリック時に各AIビューアに遷移する画面情報
        /// </summary>
        private Dictionary<FunctionIDT, Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>> AiProcessingRelayInfoDic = new Dictionary<FunctionIDT, Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>>()
        {
            { FunctionIDT.AiVmdApp_XAE200,
                new Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>()
                {
                    {
                        // Each tuple holds the language ID for the link text, the language ID for
                        // the description text, the app data type sent in the request, and the
                        // parameter dictionary that gets Base64-encoded into it. The dictionary is
                        // the static instance itself, not a copy, so the Language write in Init is
                        // made on that shared object.
                        typeof(Expansion.ExpandView.SettingPage_AI_VMD_ModeSelect),
                        (82636, 60192,AppDataTypeT.AppDataType_276, AiProcessLinkBase64Params_Common)
                    },
                    {
                        typeof(Expansion.ExpandView.SettingPage_AI_VMDArea),
                        (80009, 80008,AppDataTypeT.AppDataType_259, AiProcessLinkBase64Params_Common)
                    },
                    {
                        typeof(Expansion.ExpandView.SettingPage_AI_VMD_DetailSetting),
                        (80011, 60172,AppDataTypeT.AppDataType_262, AiProcessLinkBase64Params_Common)
                    }
                }
            },
            {
                FunctionIDT.FaceBestshotApp_XAE204,
                new Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>()
                {
                    {
                        // The face, human and vehicle bestshot entries carry identical tuples, so
                        // their links differ only in the install ID that Init derives from the
                        // selected item's function ID.
                        typeof(Expansion.ExpandView.SettingPage_AI_FaceBestShot),
                        (80013, 60673,AppDataTypeT.AppDataType_286, AiProcessLinkBase64Params_Common)
                    }
                }
            },
            {
                FunctionIDT.HumanBestshotApp_XAE205,
                new Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>()
                {
                    {
                        typeof(Expansion.ExpandView.SettingPage_AI_HumanBestShot),
                        (80013, 60673,AppDataTypeT.AppDataType_286, AiProcessLinkBase64Params_Common)
                    }
                }
            },
            {
                FunctionIDT.VehicleBestshotApp_XAE206,
                new Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>()
                {
                    {
                        typeof(Expansion.ExpandView.SettingPage_AI_VehicleBestShot),
                        (80013, 60673,AppDataTypeT.AppDataType_286, AiProcessLinkBase64Params_Common)
                    }
                }
            },
            {
                FunctionIDT.CongestionDetection_XAE207,
                new Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>()
                {
                    {
                        typeof(Expansion.ExpandView.SettingPage_AI_Occupancy_Detection),
                        (80012, 60119,AppDataTypeT.AppDataType_0, AiProcessLinkBase64Params_Common)
                    }
                }
            },
            {
                FunctionIDT.AI360DegreeApp_XAE300,
                new Dictionary<Type, (int, int, AppDataTypeT, Dictionary<string, string>)>()
                {
                    {
                        // Uses the 360-degree parameters: a copy of the common dictionary plus
                        // sel_condition "1". Static fields initialize in textual order, so the
                        // copy is taken after the common field exists and includes its Language
                        // entry. Later writes to the common dictionary do not reach this copy.
                        typeof(Expansion.ExpandView.SettingPage_AI_VMD360Degree),
                        (80009, 80008,AppDataTypeT.AppDataType_259, AiProcessLinkBase64Params_360Degree_AIVmd)
                    },
                    {
                        // Same text IDs as the non-360 occupancy entry, but a different app data
                        // type is sent.
                        typeof(Expansion.ExpandView.SettingPage_AI_Occupancy_Detection360Degree),
                        (80012, 60119,AppDataTypeT.AppDataType_287, AiProcessLinkBase64Params_Common)
                    }
                }
            }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AiProcessingRelayInfoCtrl()
        {
            this.InitializeComponent();
            // The link command is wired to GoToWebSite here. Because MenuChangedCommand is a
            // dependency property, a binding or setter elsewhere can replace it.
            this.MenuChangedCommand = new DelegateCommand(GoToWebSite);
        }

        /// <summary>
        /// リンク名取得・設定
        /// </summary>
        public string LinkButtonText
        {
            get { return (string)this.GetValue(LinkButtonTextProperty); }
            set { this.SetValue(LinkButtonTextProperty, value); }
        }

        /// <summary>
        /// リンククリック時のコマンド取得・設定
        /// </summary>
        public ICommand MenuChangedCommand
        {
            get { return (ICommand)this.GetValue(MenuChangedCommandProperty); }
            set { this.SetValue(MenuChangedCommandProperty, value); }
        }

        /// <summary>
        /// 画面遷移Url取得・設定
        /// </summary>
        public string ChangeToMenuName
        {
            get { return (string)this.GetValue(ChangeToMenuNameProperty); }
            set { this.SetValue(ChangeToMenuNameProperty, value); }
        }

        /// <summary>
        /// 表示文言取得・設定
        /// </summary>
        public string LinkButtonContentByLanguageId
        {
            get { return (string)this.GetValue(LinkButtonContentByLanguageIdProperty); }
            set { this.SetValue(LinkButtonContentByLanguageIdProperty, value); }
        }

        /// <summary>
        /// 選択中の子機能項目取得・設定
        /// </summary>
        public SubItem SelectedSubItem
        {
            get { return (SubItem)this.GetValue(SelectedSubItemProperty); }
            set { this.SetValue(SelectedSubItemProperty, value); }
        }

        /// <summary>
        /// 機能ID取得・設定
        /// </summary>
        public FunctionIDT? FunctionId
        {
            get { return (FunctionIDT?)this.GetValue(FunctionIdProperty); }
            set { this.SetValue(FunctionIdProperty, value); }
        }

        /// <summary>
        /// 各種AIビューア画面に遷移関数
        /// </summary>
        /// <param name="obj">コマンドパラメタ</param>
        private void GoToWebSite(object obj)
        {
            try
            {
                // ChangeToMenuName defaults to an empty string, so a click before any successful
                // Init does nothing.
                if (this.ChangeToMenuName.IsNotNullOrEmpty())
                {
                    // When the coop browser setting returns 1, the URL is passed as an argument to
                    // iexplore.exe; otherwise it goes to Process.Start on its own. Any exception
                    // from either call is caught and dropped, so a failed launch shows no message.
                    if (CameraParamDatas.GetCoopBrowser() == 1)
                    {
                        Process.Start("iexplore.exe", this.ChangeToMenuName);
                    }
                    else
                    {
                        Process.Start(this.ChangeToMenuName);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 子機能項目選択が変更した場合のコールバック
        /// </summary>
        /// <param name="d">リンク基礎情報</param>
        /// <param name="e">変更参照</param>
        private static void SelectedSubItemCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast yields null for any other owner type, and the callback then does
            // nothing.
            AiProcessingRelayInfoCtrl c = d as AiProcessingRelayInfoCtrl;
            if (c != null)
            {
                // The control is rebuilt whenever the selected sub item changes; a null item
                // leaves the control collapsed.
                c.Init();
            }
        }

        /// <summary>
        /// 表示処理
        /// </summary>
        private void Init()
        {
            // A null SelectedSubItem or a null FunctionID skips straight to the collapse at the
            // end.
            if (this.SelectedSubItem?.FunctionID != null)
            {
                // Unwraps the nullable FunctionID checked above. The unconverted value is kept for
                // the camera-1 comparison below.
                FunctionIDT functionIDT = (FunctionIDT)this.SelectedSubItem.FunctionID;
                // カメラ1の機能IDに変換
                FunctionIDT functionId = functionIDT.ToRelayCameraNo1();

                // Table keys are camera-1 function IDs, so items for other camera numbers share
                // the same entries. Missing either the converted ID or the page type collapses the
                // panel.
                if (this.AiProcessingRelayInfoDic.ContainsKey(functionId) && this.AiProcessingRelayInfoDic[functionId].ContainsKey(this.SelectedSubItem.PageUrlType))
                {
                    // カメラ1ではない場合、又はAI Processing相関がインストールされている場合
                    if (functionIDT != functionId || MyExtensions.IsInstall(FunctionIDT.AiProcessingRelay))
                    {
                        this.Visibility = Visibility.Visible;

                        (int linkBtnTextId, int displayTextId, AppDataTypeT appDataType, Dictionary<string, string> sendDataDic) = this.AiProcessingRelayInfoDic[functionId][this.SelectedSubItem.PageUrlType];

                        // リンク名
                        this.LinkButtonText = (linkBtnTextId).GetLanguageStr();

                        // 画面遷移Url
                        HttpData httpData = CameraParamDatas.GetHttpData();

                        // NetworkTP, IpAddress, a colon, HttpPort and a fixed cgi-bin path are
                        // joined with no other separators, so any scheme prefix has to come from
                        // NetworkTP. The trailing question mark leaves the query for
                        // AppendStringPostData to write.
                        StringBuilder domainUrl = new StringBuilder();
                        domainUrl.Append(httpData.NetworkTP);
                        domainUrl.Append(httpData.IpAddress);
                        domainUrl.Append(":");
                        domainUrl.Append(httpData.HttpPort);
                        domainUrl.Append("/cgi-bin/");
                        domainUrl.Append("adam.cgi");
                        domainUrl.Append("?");

                        // Language設定値を現在の言語設定値とする
                        if (CameraParamDatas.GetLanguage() != "ja-JP" && sendDataDic.ContainsKey(STR_Language))
                        {
                            // Only a language other than ja-JP changes the entry. For ja-JP the
                            // stored value is left as it is.
                            sendDataDic[STR_Language] = "0";
                        }

                        // The install ID comes from the original FunctionID, not from the camera-1
                        // ID used for the lookup. The parameter dictionary is Base64-encoded by
                        // CreateBase64SetData before being appended.
                        HttpPrepareDataHelper.AppendStringPostData(domainUrl, AppMethodNameT.sendDataToAdamApplication, string.Empty, appDataType, string.Empty, this.SelectedSubItem.FunctionID.Value.ToInstallId(), HttpPrepareDataHelper.CreateBase64SetData(sendDataDic, false), true);

                        // GoToWebSite opens this finished URL when the link is clicked.
                        this.ChangeToMenuName = domainUrl.ToString();

                        // 「参照マニュアル」
                        this.LinkButtonContentByLanguageId = displayTextId.GetLanguageStr();

                        // Returning here skips the collapse below.
                        return;
                    }
                }
            }

            // Reached on every miss above, including camera 1 when the AI Processing Relay
            // function is not installed. Texts and URL from an earlier match stay in place.
            this.Visibility = Visibility.Collapsed;
        }
    }
}
