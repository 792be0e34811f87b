/*
 * Backs a window where each of four area groups gets a name and a set of the sixteen detection
 * areas, read from and written back to camera CGI parameters. On the window's Loaded event the
 * view model captures the window and loads the base camera data. It then fills the group-number
 * list from the keys of AreaGroupNoCgiReqDic and builds one AreaGroupData per group, with a
 * checkbox per area, before setting the loaded flag that lets the group selection switch
 * CurrentAreaGroupData. The save command folds each group's checked areas into a bitmask and posts
 * every group's name and mask to adam.cgi on a worker thread, with a progress window during the
 * call and a result message afterwards. AreaGroupDataDic is the state shared by loading, selection
 * and saving.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
    using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
    using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

    /// <summary>
    /// ACT_6_LK_1-16_A-エリアグループ定義機能追加.
    /// AreaGroup.
    /// </summary>
    public class AI_StatusChangeDet_AreaGroupWindowViewModel : AI_StatusChangeDetBaseViewModel
    {
        /// <summary>
        /// 置き換えられます.
        /// </summary>
        public static readonly string FirstArgumentPlaceHolder = "{0}";

        /// <summary>
        /// Shared with the guidance view model; only the first template is used here, formatted
        /// with an area id's integer value to name the CGI request whose value becomes each
        /// checkbox's first constructor argument.
        /// </summary>
        public static List<string> CgiReqNameTpls = AI_StatusChangeDetGuidanceViewModel.CgiReqNameTpls;

        /// <summary>
        /// グループ名の先頭番号.
        /// </summary>
        public static readonly int GroupNameStartNo = 1;

        /// <summary>
        /// Enum names with every "1" swapped for "{0}", so StatusChangeDet_area_alarm_confition1
        /// becomes StatusChangeDet_area_alarm_confition{0}; only index 4 is read, in
        /// AreaDataDicLoaded, to rebuild the condition request name for a given group number.
        /// </summary>
        public static List<string> NameCgiReqNameTpls = new List<CgiReqT>
        {
            CgiReqT.StatusChangeDet_alarm_group_name1,
            CgiReqT.StatusChangeDet_alarm_group_name2,
            CgiReqT.StatusChangeDet_alarm_group_name3,
            CgiReqT.StatusChangeDet_alarm_group_name4,
            CgiReqT.StatusChangeDet_area_alarm_confition1
        }.Select(it => it.ToString().Replace(GroupNameStartNo.ToString(), FirstArgumentPlaceHolder)).ToList();

        /// <summary>
        /// Holds the single template AreaGroup{0}, formatted with each area id's integer value to
        /// pick that area's AreaGroupT flag.
        /// </summary>
        public static List<string> AreaGroupEnumTpls = new List<AreaGroupT>
        {
            AreaGroupT.AreaGroup1
        }.Select(it => it.ToString().Replace(GroupNameStartNo.ToString(), FirstArgumentPlaceHolder)).ToList();

        /// <summary>
        /// Set from the Loaded event's OriginalSource; it owns the progress and message windows and
        /// is positioned by InitData, so it stays null until the window has loaded.
        /// </summary>
        private AI_StatusChangeDet_AreaGroupWindow m_AreaGroupWindow;
        private string areaGroupNumberTip;
        private string areaGroupNameTip;
        private string areaGroupMessage;
        private string nameInputText;
        private string areaGroupTitle;
        private KeyValuePair<int, string> groupNumberSelectItem;
        private Dictionary<int, string> groupNumberItemSource;
        /// <summary>
        /// Starts empty, so the GroupNumberSelectItem setter finds no key before load;
        /// AreaDataDicLoaded replaces it as a whole.
        /// </summary>
        private Dictionary<int, AreaGroupData> AreaGroupDataDic = new Dictionary<int, AreaGroupData>();
        /// <summary>
        /// Keys 0 to 3 are the zero-based group numbers; Item1 is the request holding the group
        /// name and Item2 the request holding the group's area bitmask. These keys drive the combo
        /// box, the loaded data and the saved parameters, so a new group needs an entry here.
        /// </summary>
        private Dictionary<int, Tuple<CgiReqT, CgiReqT>> AreaGroupNoCgiReqDic =
            new Dictionary<int, Tuple<CgiReqT, CgiReqT>>
            {
                {0, new Tuple<CgiReqT, CgiReqT>(CgiReqT.StatusChangeDet_alarm_group_name1, CgiReqT.StatusChangeDet_area_alarm_confition1)},
                {1, new Tuple<CgiReqT, CgiReqT>(CgiReqT.StatusChangeDet_alarm_group_name2, CgiReqT.StatusChangeDet_area_alarm_confition2)},
                {2, new Tuple<CgiReqT, CgiReqT>(CgiReqT.StatusChangeDet_alarm_group_name3, CgiReqT.StatusChangeDet_area_alarm_confition3)},
                {3, new Tuple<CgiReqT, CgiReqT>(CgiReqT.StatusChangeDet_alarm_group_name4, CgiReqT.StatusChangeDet_area_alarm_confition4)}
            };

        private List<AreaCheckBoxData> dataItemSource = new List<AreaCheckBoxData>();
        private AreaGroupData currentAreaGroupData;
        private string settingBtnLabel;

        public AI_StatusChangeDet_AreaGroupWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Creating the commands in the constructor means they exist before any view event can
            // fire.
            InitCommandByPage();
        }

        /// <summary>
        /// AreaGroupNumberTip.
        /// </summary>
        public string AreaGroupNumberTip
        {
            get => this.areaGroupNumberTip;

            set
            {
                this.areaGroupNumberTip = value;
                this.OnPropertyChanged(nameof(this.AreaGroupNumberTip));
            }
        }

        /// <summary>
        /// グループ名の説明.
        /// </summary>
        public string AreaGroupNameTip
        {
            get => this.areaGroupNameTip;

            set
            {
                this.areaGroupNameTip = value;
                this.OnPropertyChanged(nameof(this.AreaGroupNameTip));
            }
        }

        /// <summary>
        /// エリアグループのメッセージ.
        /// </summary>
        public string AreaGroupMessage
        {
            get => this.areaGroupMessage;

            set
            {
                this.areaGroupMessage = value;
                this.OnPropertyChanged(nameof(this.AreaGroupMessage));
            }
        }

        /// <summary>
        /// NameInputText.
        /// </summary>
        public string NameInputText
        {
            get => this.nameInputText;

            set
            {
                this.nameInputText = value;
                this.OnPropertyChanged(nameof(this.NameInputText));
            }
        }

        /// <summary>
        /// AreaGroupTitle.
        /// </summary>
        public string AreaGroupTitle
        {
            get => this.areaGroupTitle;

            set
            {
                this.areaGroupTitle = value;
                this.OnPropertyChanged(nameof(this.AreaGroupTitle));
            }
        }

        /// <summary>
        /// GroupNumberSelectItem.
        /// </summary>
        public KeyValuePair<int, string> GroupNumberSelectItem
        {
            get => this.groupNumberSelectItem;

            set
            {
                this.groupNumberSelectItem = value;
                // The current group only changes once the dictionary holds the key; before
                // AreaDataDicLoaded runs, only the selected item is stored.
                if (this.AreaGroupDataDic.ContainsKey(value.Key))
                {
                    // While the loaded flag is false, group 0 is used whatever key was chosen; for
                    // example, key 2 selected then leaves CurrentAreaGroupData on group 0, shown
                    // as "1".
                    this.CurrentAreaGroupData = this.IsLoadedFlag() ? this.AreaGroupDataDic[value.Key] : this.AreaGroupDataDic[0];
                }

                this.OnPropertyChanged(nameof(this.GroupNumberSelectItem));
            }
        }

        /// <summary>
        /// GroupNumberItemSource.
        /// </summary>
        public Dictionary<int, string> GroupNumberItemSource
        {
            get => this.groupNumberItemSource;

            set
            {
                this.groupNumberItemSource = value;
                this.OnPropertyChanged(nameof(this.GroupNumberItemSource));
            }
        }

        /// <summary>
        /// DataItemSource.
        /// </summary>
        public List<AreaCheckBoxData> DataItemSource
        {
            get => this.dataItemSource;

            set
            {
                this.dataItemSource = value;
                this.OnPropertyChanged(nameof(this.DataItemSource));
            }
        }

        /// <summary>
        /// CurrentAreaGroupData.
        /// </summary>
        public AreaGroupData CurrentAreaGroupData
        {
            get => this.currentAreaGroupData;

            set
            {
                this.currentAreaGroupData = value;
                this.OnPropertyChanged(nameof(this.CurrentAreaGroupData));
            }
        }

        /// <summary>
        /// 設定ボタン表示.
        /// </summary>
        public string SettingBtnLabel
        {
            get => this.settingBtnLabel;

            set
            {
                this.settingBtnLabel = value;
                this.OnPropertyChanged(nameof(this.SettingBtnLabel));
            }
        }

        /// <summary>
        /// SaveCheckBoxCommand.
        /// </summary>
        public DelegateCommand SaveCheckBoxCommand { get; set; }

        /// <summary>
        /// InitCommandByPage.
        /// </summary>
        public override void InitCommandByPage()
        {
            LoadedEventCommand = new DelegateCommand(AreaGroupWindowLoadedEvent);
            UnloadedEventCommand = new DelegateCommand(AreaGroupWindowUnLoadedEvent);
            // In this class, the save command is the only path that writes group settings back to
            // the camera.
            SaveCheckBoxCommand = new DelegateCommand(SaveCheckBoxProcess);
        }

        /// <summary>
        /// InitLanguageByPage.
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base strings are set first; each entry below is looked up by numeric id in the
            // language table.
            base.InitLanguageByPage();
            this.Title = CommonFunc.GetLanguageStr(60125);
            this.AreaGroupMessage = CommonFunc.GetLanguageStr(86602);
            this.AreaGroupTitle = CommonFunc.GetLanguageStr(85938);
            this.AreaGroupNumberTip = CommonFunc.GetLanguageStr(86655);
            this.AreaGroupNameTip = CommonFunc.GetLanguageStr(86656);
            this.SettingBtnLabel = CommonFunc.GetLanguageStr(60904);
        }

        public override bool IsSettingPage()
        {
            return false;
        }

        /// <summary>
        /// 页面退出加载时事件.
        /// </summary>
        /// <param name="obj">参数.</param>
        public override void UnLoadedProcessByPage(object obj)
        {
            base.UnLoadedProcessByPage(obj);
        }

        /// <summary>
        /// InitInfoByCameraData.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                base.InitInfoByCameraData();

                // Assigning false first means the final true is always a change from false,
                // whatever the value was before.
                this.IsAllModify = false;
                this.IsAllModify = true;
            }
            catch (Exception te)
            {
                // Failures are logged and swallowed, so the Loaded handler goes on with its
                // remaining steps.
                LogHelper.WriteLog(te, string.Empty);
            }
        }

        public override bool IsRealTimeExecuteView() => true;

        /// <summary>
        /// Returns a new list holding only the learn-model request on each call.
        /// </summary>
        public static List<CgiReqT> GetRealTimePageCgiList()
        {
            return new List<CgiReqT>
            {
                CgiReqT.StatusChangeDet_Learn_Model,
            };
        }

        /// <summary>
        /// ページデータ初期化
        /// </summary>
        private void InitData()
        {
            // The design sizes 530 by 450 go through GetNewPoint, and the window is then placed
            // using their integer values; m_AreaGroupWindow must already be set, which the Loaded
            // handler ensures by calling this after capturing it.
            this.ViewWidth = DrawGraphicsUtils.GetNewPoint(530);
            this.ViewHeight = DrawGraphicsUtils.GetNewPoint(450);

            this.SetWindowStartupLocation(this.m_AreaGroupWindow, this.ViewWidth.ToInt(), this.ViewHeight.ToInt());
        }

        /// <summary>
        /// エリアグループウィンドウのロード.
        /// </summary>
        /// <param name="obj">イベントオブジェクト</param>
        private void AreaGroupWindowLoadedEvent(object obj)
        {
            // The cast expects the event to come from the area group window itself; any other
            // source throws InvalidCastException.
            this.m_AreaGroupWindow = (AI_StatusChangeDet_AreaGroupWindow)((RoutedEventArgs)obj).OriginalSource;

            this.AiStatusChangeDetLoadedEvent(obj);
            this.InitInfoByCameraData();
            // The combo box and the group data are built from the camera data loaded just above,
            // and both before the loaded flag is set.
            this.GroupNumberComboxLoaded();
            this.AreaDataDicLoaded();
            this.InitData();
            // The flag must be set before the self-assignment below, or the setter would fall back
            // to group 0.
            this.SetLoadedFlag(true);
            this.InitLanguageByPage();
            // Re-assigning the current selection runs the setter now that AreaGroupDataDic is
            // filled; on first load the default KeyValuePair has key 0, so group 0 becomes
            // current.
            this.GroupNumberSelectItem = this.GroupNumberSelectItem;
        }

        /// <summary>
        /// エリアグループウィンドウのアンロード.
        /// </summary>
        /// <param name="obj">イベントオブジェクト.</param>
        private void AreaGroupWindowUnLoadedEvent(object obj)
        {
        }

        /// <summary>
        /// RealTimeExecute.
        /// </summary>
        /// <param name="obj">参数.</param>
        private async void RealTimeExecute(object obj)
        {
            // Refreshes only when the argument is a string-and-bool tuple whose bool is true; any
            // other argument is ignored.
            if (obj is Tuple<string, bool> && ((Tuple<string, bool>)obj).Item2)
            {
                await this.RefreshPageData();
            }
        }

        /// <summary>
        /// 保存检查盒的处理.
        /// </summary>
        /// <param name="obj">参数.</param>
        private async void SaveCheckBoxProcess(object obj)
        {
            // Invoke runs synchronously on the UI thread, so the progress window is open before
            // the request starts.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var winTop = this.GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, this.m_AreaGroupWindow, CommonFunc.GetLanguageStr(60560));
            });
            // Starts as an empty array and is replaced by the HTTP result inside the worker task.
            string[] ret = new string[] { };
            /*
             * 第一引数	        appMethod
             * 第二引数以降	（AdamSenddataで指定したCGIにおけるKeyとValueのペア）
             */
            await Task.Run(() =>
            {
                // The parameters always begin with appMethod=set, followed by two entries per
                // group from GetAreaGroupSettingValue; the post runs off the UI thread and the
                // method resumes once it completes.
                var adamParam = new Dictionary<string, string>() { { "appMethod", "set" } };
                adamParam.AddDic(this.GetAreaGroupSettingValue());
                var adamAllParams = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(adamParam);
                ret = HttpHelper.HttpPost("adam.cgi", adamAllParams);
            });
            // The progress window closes whatever the outcome, before the response is examined.
            ProgressWindowHelper.CloseProcessWindow();
            string showMessage = string.Empty;
            // ret[0] is checked as the response code; on failure the message embeds ret[1].
            if (HttpHelper.IsResponseCode(ret[0]))
            {
                showMessage = CommonFunc.GetLanguageStr(60905);
            }
            else
            {
                showMessage = string.Format(CommonFunc.GetLanguageStr(86606), ret[1]);
            }
            CommonFunc.ShowMessageOnlyOKWindow(this.m_AreaGroupWindow, new List<object>() { showMessage }, MessageIconT.Info);
        }

        /// <summary>
        /// 設定するエリアグループ.
        /// </summary>
        /// <returns>エリアグループの設定値.</returns>
        private Dictionary<string, string> GetAreaGroupSettingValue()
        {
            var ret = new Dictionary<string, string>();
            try
            {
                // For each group the checked areas' AreaGroupT flags are OR-ed into one integer,
                // so the mask is the union of those flags, and 0 when nothing is checked.
                foreach (var item in this.AreaGroupDataDic)
                {
                    int flagValue = 0;
                    foreach (var areaCheckBoxData in item.Value.AreaCheckBoxDatas)
                    {
                        if (areaCheckBoxData.IsChecked)
                        {
                            // Each checkbox's Tag is parsed back to AreaGroupT case-insensitively;
                            // a Tag naming no member makes Enum.Parse throw, which ends the loop
                            // at the catch.
                            flagValue |= (int)Enum.Parse(typeof(AreaGroupT), areaCheckBoxData.Tag.ToString(), true);
                        }
                    }

                    // Both keys come from the group's request pair, so group key 1 yields the
                    // name2 and confition2 keys; Add throws if a key repeats.
                    ret.Add(CgiParamMgr.GetKey(this.AreaGroupNoCgiReqDic[item.Key].Item1), item.Value.AreaGroupName);
                    ret.Add(CgiParamMgr.GetKey(this.AreaGroupNoCgiReqDic[item.Key].Item2), flagValue.ToString());
                }
            }
            catch (Exception e)
            {
                // After an exception the entries gathered so far are still returned, so the post
                // then carries only the groups handled before the failure.
                LogHelper.WriteLog(e, string.Empty);
            }

            return ret;
        }

        /// <summary>
        /// エリアグループコンボボックスのロード.
        /// </summary>
        private void GroupNumberComboxLoaded()
        {
            Dictionary<int, string> GroupNumberDictionary = new Dictionary<int, string>();
            // Each zero-based key is shown one higher, so keys 0 to 3 appear as "1" to "4".
            foreach (int key in this.AreaGroupNoCgiReqDic.Keys)
            {
                GroupNumberDictionary.Add(key, (key + 1).ToString());
            }

            this.GroupNumberItemSource = GroupNumberDictionary;
        }

        /// <summary>
        /// AreaData辞書ロード.
        /// </summary>
        private void AreaDataDicLoaded()
        {
            // A new dictionary is built from the stored CGI values on every load, so reopening the
            // window drops checkbox changes that were not saved.
            this.AreaGroupDataDic = new Dictionary<int, AreaGroupData>();
            foreach (var element in this.AreaGroupNoCgiReqDic)
            {
                AreaGroupData areaGroupData = new AreaGroupData();
                areaGroupData.AreaGroupNum = element.Key;
                // The group name comes from the stored value of the entry's Item1 request.
                areaGroupData.AreaGroupName = CgiParamMgr.GetStrValue(element.Value.Item1);
                var areaGroupNumber = areaGroupData.AreaGroupNum + 1;
                // The mask is read through the one-based number: key 2 gives 3, and the template
                // yields StatusChangeDet_area_alarm_confition3, the same request as that entry's
                // Item2; its string value is converted to an integer and cast to AreaGroupT.
                var areaGroupTotal = (AreaGroupT)Convert.ToInt32(CgiParamMgr.GetStrValue(string.Format(NameCgiReqNameTpls[4], areaGroupNumber).ToEnumDef(CgiReqT.NONE)));

                // One checkbox per area id from AreaId1 to AreaId16 inclusive, in enum order, so
                // every group lists the same areas in the same order.
                for (var drawGraphicsEnumId = DetectorDrawAreaEnum.AreaId1; drawGraphicsEnumId <= DetectorDrawAreaEnum.AreaId16; drawGraphicsEnumId++)
                {
                    var cgiReqT = string.Format(CgiReqNameTpls[0], (int)drawGraphicsEnumId).ToEnumDef(CgiReqT.NONE);
                    // Records whether a drawn graphic with this id is present in the thumbnail's
                    // drawing helper.
                    var exists = this.GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExistsById(drawGraphicsEnumId);
                    var areaGroupT = string.Format(AreaGroupEnumTpls[0], (int)drawGraphicsEnumId).ToEnumDef(AreaGroupT.Unused);
                    // The checkbox starts checked when the group's mask contains this area's flag.
                    var flag = areaGroupTotal.HasFlag((AreaGroupT)Enum.Parse(typeof(AreaGroupT), areaGroupT.ToString(), true));
                    var checkBoxdata = new AreaCheckBoxData(CgiParamMgr.GetStrValue(cgiReqT), exists, flag, this.FontSize14px, areaGroupT);
                    areaGroupData.AreaCheckBoxDatas.Add(checkBoxdata);
                }

                // Keyed by the group number, matching AreaGroupNoCgiReqDic, so saving finds the
                // same request pair for each group.
                this.AreaGroupDataDic.Add(areaGroupData.AreaGroupNum, areaGroupData);
            }
        }
    }
}
