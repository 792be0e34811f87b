/*
 * Builds and maintains the two-level settings menu (top trees, second-level menus, leaf sub-items)
 * that the view binds to through MenuModel. The constructor creates the collection and fills it.
 * InitBasicMenu adds the standard tree, keeping only items whose page exists, is visible and
 * passes the standard-support or MQTT gate. InitExtensionsMenu then adds the extension-app tree
 * using a static table of per-app builders keyed by FunctionIDT. Empty menus are dropped at each
 * level, and if nothing usable remains a message is shown and the current thread is aborted.
 * Later, the Change* methods re-evaluate camera settings to flip IsEnable on specific items and
 * pass the result to ElementsMgr, UpdateExtensionsMenu rebuilds only the extension tree, and
 * InitLanguageByPage refreshes names from stored language IDs.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// 菜单ViewModel
    /// </summary>
    public class MenuViewModel : BaseViewModel
    {
        /// <summary>
        /// 创建菜单功能字典
        /// </summary>
        private static readonly Dictionary<FunctionIDT, Action<MenuTreeModel, FunctionIDT>> CreateMenuFuncDic = new Dictionary<FunctionIDT, Action<MenuTreeModel, FunctionIDT>>()
        {
            { FunctionIDT.AiVmdApp_XAE200, CreateAiVmdSubItem },
            { FunctionIDT.FaceBestshotApp_XAE204, CreateCommonAppSubItem },
            { FunctionIDT.FaceBestShotOptionApp_SAEASF, CreateCommonAppSubItem },
            { FunctionIDT.HumanBestshotApp_XAE205, CreateCommonAppSubItem },
            { FunctionIDT.VehicleBestshotApp_XAE206, CreateCommonAppSubItem },
            { FunctionIDT.AiPrivacyGuard_XAE201, CreateCommonAppSubItem },
            { FunctionIDT.Ai360DegreePrivacyGuard_XAE301, CreateCommonAppSubItem },
            { FunctionIDT.CongestionDetection_XAE207, CreateCommonAppSubItem },
            { FunctionIDT.MaskNotWornDetection_XAE203, CreateCommonAppSubItem },
            { FunctionIDT.AI360DegreeApp_XAE300, CreateAiVmdDegreeAppSubItem },
            { FunctionIDT.AiStatusChangeDetApp_XAE400, CreateStatusChangeDetAppSubItem },
            { FunctionIDT.AiOnsiteLearn_XAE500, CreateOnsiteLearnAppSubItem },
            { FunctionIDT.NumCatchApp_XAE202, CreateCommonAppSubItem },
            { FunctionIDT.AiProcessingRelay, CreateCommonAppSubItem }
        };

        /// <summary>
        /// 菜单选择的第二级菜单
        /// </summary>
        private SubItem menuSelectSubItem;

        /// <summary>
        /// 菜单选择的title
        /// </summary>
        private string menuSelectTitle;

        /// <summary>
        /// 菜单模型
        /// </summary>
        public ObservableCollection<TreesModel> menuModel;

        /// <summary>
        /// 菜单选择的第二级菜单
        /// </summary>
        public SubItem MenuSelectSubItem
        {
            get
            { return this.menuSelectSubItem; }
            set
            {
                this.menuSelectSubItem = value;
                // The change notification is raised after the field is stored so bindings read the
                // new sub-item; this class never assigns MenuSelectSubItem or MenuSelectTitle
                // itself.
                this.OnPropertyChanged(nameof(this.MenuSelectSubItem));
            }
        }

        /// <summary>
        /// 菜单选择的title
        /// </summary>
        public string MenuSelectTitle
        {
            get
            { return this.menuSelectTitle; }
            set
            {
                this.menuSelectTitle = value;
                this.OnPropertyChanged(nameof(this.MenuSelectTitle));
            }
        }

        /// <summary>
        /// 菜单模型
        /// </summary>
        public ObservableCollection<TreesModel> MenuModel
        {
            get
            { return this.menuModel; }
            set
            {
                this.menuModel = value;
                // Only assigning a whole new collection raises this notification; the Add, Remove
                // and Clear calls in InitMenu and UpdateExtensionsMenu rely on the
                // ObservableCollection's own change events instead.
                this.OnPropertyChanged(nameof(this.MenuModel));
            }
        }

        /// <summary>
        /// 菜单栏目是否可操作
        /// </summary>
        private bool isMenuEnabled = true;

        /// <summary>
        /// 菜单栏目是否可操作
        /// </summary>
        public bool IsMenuEnabled
        {
            get
            { return this.isMenuEnabled; }
            set
            {
                // Starts as true from the field initializer; this class never changes it, so any
                // toggling comes from callers through this setter.
                this.isMenuEnabled = value;
                this.OnPropertyChanged(nameof(this.IsMenuEnabled));
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public MenuViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel) : base(enlargeThumbnailViewModel)
        {
            // Init must run first, because InitMenu calls Clear and Add on MenuModel, which would
            // throw NullReferenceException on the still-null field.
            this.Init();
            this.InitMenu();
        }

        /// <summary>
        /// 初始化相机数据
        /// </summary>
        public override void InitInfoByCameraData()
        {
        }

        /// <summary>
        /// 初始化每个页面的命令
        /// </summary>
        public override void InitCommandByPage()
        {
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public override void InitLanguageByPage()
        {
            // 遍历菜单树模型
            foreach (TreesModel treesModelItem in this.MenuModel)
            {
                // Walks all three levels and replaces each Name with the string for its stored
                // LanguageId, so a language switch depends on LanguageId having been set when each
                // node was built.
                foreach (MenuTreeModel menuTreeModelItem in treesModelItem.Children)
                {
                    foreach (SubItem subItemItem in menuTreeModelItem.Children)
                    {
                        subItemItem.Name = CommonFunc.GetLanguageStr(subItemItem.LanguageId);
                    }

                    menuTreeModelItem.Name = CommonFunc.GetLanguageStr(menuTreeModelItem.LanguageId);
                }

                treesModelItem.Name = CommonFunc.GetLanguageStr(treesModelItem.LanguageId);
            }
        }

        /// <summary>
        /// 更新拡張アプリ菜单
        /// </summary>
        public void UpdateExtensionsMenu()
        {
            // 先删除拡張アプリ一级标题
            TreesModel extensionsMenu = this.MenuModel.FirstOrDefault(e => e.LanguageId == 60002);
            // The extension tree is found by its language ID 60002 rather than by reference, since
            // InitExtensionsMenu does not keep the instance; if the tree is absent, for example
            // because no extension app existed at build time, nothing is removed.
            if (extensionsMenu != null)
            {
                // InitExtensionsMenu appends to the end of MenuModel, so the rebuilt tree returns
                // after the basic tree; its builders also rerun their
                // ElementsMgr.DoInvalidModuleList calls with the current camera data.
                this.MenuModel.Remove(extensionsMenu);
            }

            // 重新初始化拡張アプリ菜单
            this.InitExtensionsMenu();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            this.MenuModel = new ObservableCollection<TreesModel>();
        }

        /// <summary>
        /// 初始化菜单
        /// </summary>
        private void InitMenu()
        {
            // Clear lets InitMenu run on an already populated collection; the basic tree is added
            // before the extension tree, which fixes their order in the view.
            this.MenuModel.Clear();

            // 初始化基本菜单
            this.InitBasicMenu();

            // 初始化扩展菜单
            this.InitExtensionsMenu();

            // 如果不支持标准功能并且不存在安装的扩展App，则弹出提示
            if (!CameraParamDatas.IsStandardSupport() && !CameraParamDatas.IsAnyExtAppExists())
            {
                // With neither standard settings nor any extension app, no page can be offered;
                // the info message with ID 60590 is shown first, then the calling thread is
                // aborted.
                CommonFunc.ShowMessageOnlyOKWindow(this.GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>()
                { 60590 }, MessageIconT.Info);
                // Thread.Abort ends work on this thread by throwing, so the constructor does not
                // complete and no instance reaches the caller.
                Thread.CurrentThread.Abort();
                return;
            }

            // 构造菜单模型list时异常
            if (this.MenuModel.Count == 0)
            {
                // Reached when a gate above passed but every menu was still filtered out. For
                // example, a standard camera with no extension app whose page checks all failed
                // adds neither tree, so Count is 0, and message 60561 is shown before the same
                // abort.
                CommonFunc.ShowMessageOnlyOKWindow(this.GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>()
                { 60561 }, MessageIconT.Info);
                Thread.CurrentThread.Abort();
                return;
            }
        }

        /// <summary>
        /// 初始化拡張アプリ
        /// </summary>
        private void InitExtensionsMenu()
        {
            // The extension tree is built only when an extension app is present and the camera is
            // not Next Compact U; once both hold, the tree and its schedule entry are always
            // added, even if no app yields a sub-item.
            if (CameraParamDatas.IsAnyExtAppExists() && this.IsNotNextCompactCameraSeriesU())
            {
                // 初始化拡張アプリ
                TreesModel treesModelExtensionsMenu = new TreesModel();
                treesModelExtensionsMenu.Name = CommonFunc.GetLanguageStr(60002);
                treesModelExtensionsMenu.LanguageId = 60002;
                treesModelExtensionsMenu.Children = new ObservableCollection<MenuTreeModel>();
                // The tree is attached before its children are filled; because Children is an
                // ObservableCollection, later additions still reach a bound view.
                this.MenuModel.Add(treesModelExtensionsMenu);

                // 定时执行功能
                MenuTreeModel executeAutoMenu = new MenuTreeModel();
                executeAutoMenu.Index = MenuTree1T.ActionSchedule;
                executeAutoMenu.Name = CommonFunc.GetLanguageStr(60181);
                executeAutoMenu.LanguageId = 60181;
                // The schedule entry is built inline rather than through AddStandardMenuItem, so
                // it skips that method's support, page-existence and visibility checks and is
                // always enabled.
                executeAutoMenu.Children = new ObservableCollection<SubItem>()
                {
                    new SubItem()
                    {
                        Name = CommonFunc.GetLanguageStr(60181),
                        LanguageId = 60181,
                        PageUrlType = typeof(SettingPage_Action_Schedule),
                        IsEnable = true,
                        ParentName = executeAutoMenu.Name,
                        IsCanChangedByBrowser = true
                    },
                };
                treesModelExtensionsMenu.Children.Add(executeAutoMenu);

                // 拡張アプリ
                MenuTreeModel extensionsMenu = new MenuTreeModel();
                extensionsMenu.Index = MenuTree1T.Extensions;
                extensionsMenu.Name = CommonFunc.GetLanguageStr(60019);
                extensionsMenu.LanguageId = 60019;
                extensionsMenu.Children = new ObservableCollection<SubItem>();
                // Iterates the FunctionIDT entries returned by
                // CommonResource.GetEnumAttributeByType; for each one, the relay-mapped ID selects
                // the builder, while the unmapped ID is what the builder passes into its
                // sub-items.
                foreach (var itemValue in CommonResource.GetEnumAttributeByType(typeof(FunctionIDT), true))
                {
                    FunctionIDT functionIDT = (FunctionIDT)itemValue.Value.EnumField;
                    // ToRelayCameraNo1 yields the dictionary key, and only keys listed in
                    // CreateMenuFuncDic have builders, so an installed app whose mapped ID is not
                    // in the table gets no menu entry.
                    FunctionIDT relayFunctionIDT = functionIDT.ToRelayCameraNo1();
                    if (functionIDT.IsInstall() && CreateMenuFuncDic.ContainsKey(relayFunctionIDT))
                    {
                        // Builders append straight into extensionsMenu.Children, so apps appear in
                        // enumeration order, and a builder that adds several items, such as
                        // CreateStatusChangeDetAppSubItem with four, places them in a row.
                        CreateMenuFuncDic[relayFunctionIDT](extensionsMenu, functionIDT);
                    }
                } // end of forEach

                // The Extensions submenu is attached only if some builder added a child; otherwise
                // the tree shows just the schedule entry.
                if (extensionsMenu.Children.Count > 0)
                {
                    treesModelExtensionsMenu.Children.Add(extensionsMenu);
                }
            }
        }

        /// <summary>
        /// create menu for onsite learn app
        /// </summary>
        /// <param name="extensionsMenu"></param>
        /// <param name="functionId"></param>
        private static void CreateOnsiteLearnAppSubItem(MenuTreeModel extensionsMenu, FunctionIDT functionId)
        {
            // Adds two sub-items: the first passes null as the third SubItem argument and the
            // second passes language ID 60129; both receive the submenu's current Name.
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, null));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60129));
        }

        /// <summary>
        /// create menu for status change detect app
        /// </summary>
        /// <param name="extensionsMenu"></param>
        /// <param name="functionId"></param>
        private static void CreateStatusChangeDetAppSubItem(MenuTreeModel extensionsMenu, FunctionIDT functionId)
        {
            // Adds four sub-items in fixed order: one with null as the third argument, then 60119,
            // 60120 and 60172.
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, null));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60119));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60120));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60172));
        }

        /// <summary>
        /// create menu for ai vmd degree app
        /// </summary>
        /// <param name="extensionsMenu"></param>
        /// <param name="functionId"></param>
        private static void CreateAiVmdDegreeAppSubItem(MenuTreeModel extensionsMenu, FunctionIDT functionId)
        {
            // The support flag is read once and decides both the first item's label and whether
            // 60171 is added. Traced, supported gives 60188, 60187, 60189, 60190, 60171, 60191
            // (six items), and unsupported gives 60198, 60187, 60189, 60190, 60191 (five).
            bool isAiVmdSupport = CameraParamDatas.IsAiVmdSupport(functionId);
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, isAiVmdSupport ? 60188 : 60198));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60187));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60189));
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60190));
            if (isAiVmdSupport)
            {
                extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60171));
            }
            else
            {
                // 无此菜单则屏蔽AIVMD详细设定界面向相机发送的CGI
                ElementsMgr.DoInvalidModuleList(ElementsMgr.CommonSetmAIVMDModuleCgiList, false);
            }

            // 60191 always ends the list because it follows the optional 60171. The two
            // DoInvalidModuleList calls below run on every call regardless of AI VMD support, each
            // passing its version check result as the flag.
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60191));

            // 关闭MQTT发送模块的CGI
            ElementsMgr.DoInvalidModuleList(ElementsMgr.CommonSetmMqttModuleCgiList, CameraParamDatas.IsXAE300MoreThanV1Point3());

            // fill order 在v1.4之后追加
            ElementsMgr.DoInvalidModuleList(ElementsMgr.CommonSetV1point4AddCgiList, CameraParamDatas.IsXAE300MoreThanV1Point4());
        }

        /// <summary>
        /// create menu for common app
        /// </summary>
        /// <param name="extensionsMenu"></param>
        /// <param name="functionId"></param>
        private static void CreateCommonAppSubItem(MenuTreeModel extensionsMenu, FunctionIDT functionId)
        {
            // Common apps get exactly one sub-item, with null as the third argument.
            extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, null));
        }

        /// <summary>
        /// create menu for ai vmd application
        /// </summary>
        /// <param name="extensionsMenu"></param>
        /// <param name="functionId"></param>
        private static void CreateAiVmdSubItem(MenuTreeModel extensionsMenu, FunctionIDT functionId)
        {
            // The multi-item layout applies only when IsXAE200MoreThanV3Point0 is true. Supported
            // gives 60192, 60171, 60193, 60172; unsupported gives 60197, 60193, 60172. Otherwise a
            // single 60171 item is added and ElementsMgr is not called.
            if (CameraParamDatas.IsXAE200MoreThanV3Point0(functionId))
            {
                bool isAiVmdSupport = CameraParamDatas.IsAiVmdSupport(functionId);
                extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, isAiVmdSupport ? 60192 : 60197));
                if (isAiVmdSupport)
                {
                    extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60171));
                }
                extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60193));
                extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60172));

                // XAE200 不知道AIVMD详细设定中的AIVMD OFF/ON状态
                ElementsMgr.DoInvalidModuleList(ElementsMgr.AIVMDDetailSettingModuleCgiList, false);
            }
            else
            {
                extensionsMenu.Children.Add(new SubItem(functionId, extensionsMenu.Name, 60171));
            }
        }

        /// <summary>
        /// 初始化基本菜单
        /// </summary>
        private void InitBasicMenu()
        {
            // The basic tree uses language ID 60001; its submenus are built in display order, and
            // each one passes through AddMenuTreeModel, which drops any that ended up empty.
            TreesModel treesModelMenu = new TreesModel();
            treesModelMenu.Name = CommonFunc.GetLanguageStr(60001);
            treesModelMenu.Children = new ObservableCollection<MenuTreeModel>();
            treesModelMenu.LanguageId = 60001;

            // 下列信息提前报存，在下面方法判断显示时直接使用
            bool isNotNextCompactCameraSeriesU = this.IsNotNextCompactCameraSeriesU();

            // 基本菜单：基本设定，图像设定，音频，PTZ
            // 基本设定
            MenuTreeModel basicMenu = new MenuTreeModel();
            basicMenu.Index = MenuTree1T.Basic;
            basicMenu.Name = CommonFunc.GetLanguageStr(60011);
            basicMenu.LanguageId = 60011; // S050-S051-S53-S057-S058-S05A
            this.AddStandardMenuItem(basicMenu, 60101, typeof(SettingPage_Basic), true);
            // The date page gets label 60195 on middle-low U or Next Compact U cameras and 60102
            // on all others; the page type is the same in both cases.
            this.AddStandardMenuItem(basicMenu, (CameraParamDatas.IsMiddleLowUCamera() || CameraParamDatas.IsNextCompactCameraSeriesU()) ? 60195 : 60102, typeof(SettingPage_Date), true);
            // Visibility comes from IsSdCardVisibility, which returns the SD card support check.
            this.AddStandardMenuItem(basicMenu, 60103, typeof(SettingPage_SdMemoryCard), true, this.IsSdCardVisibility());
            this.AddStandardMenuItem(basicMenu, 60105, typeof(SettingPage_OverlayImage), true, isNotNextCompactCameraSeriesU);
            this.AddMenuTreeModel(treesModelMenu, basicMenu);

            // 菜单：图像设定
            MenuTreeModel imageMenu = new MenuTreeModel();
            imageMenu.Index = MenuTree1T.Image;
            imageMenu.Name = CommonFunc.GetLanguageStr(60012);
            imageMenu.LanguageId = 60012; // S054-S055-S07F-S056
            this.AddStandardMenuItem(imageMenu, 60180, typeof(SettingPage_StreamJPEG), true);
            this.AddStandardMenuItem(imageMenu, 60113, typeof(SettingPage_PictureQualityAdjustment), true);
            this.AddStandardMenuItem(imageMenu, 60115, typeof(SettingPage_Privacy), true, isNotNextCompactCameraSeriesU);
            // VIQS is shown unless the camera is Next Compact U, but its enabled state is a
            // snapshot from IsViqsEnable; ChangeViqsEnable recomputes it in place later.
            this.AddStandardMenuItem(imageMenu, 60116, typeof(SettingPage_VIQS), this.IsViqsEnable(), isNotNextCompactCameraSeriesU);
            // Lens distortion enablement follows IsNotNextXStabilizerOn and is refreshed by
            // ChangeLensDistortionEnable.
            this.AddStandardMenuItem(imageMenu, 60117, typeof(SettingPage_LensDistortion), this.IsNotNextXStabilizerOn(), isNotNextCompactCameraSeriesU);
            // At most one zoom or focus page is added per zoom type. EXZoom and EXZoomAddOptical
            // share label 60106, only ZoomFocusAdjust uses SettingPage_ZoomOrFocus, and any other
            // value adds nothing.
            ZoomTypeT zoomT = ConvertUtil.GetZoomType();
            switch (zoomT)
            {
                case ZoomTypeT.ZoomFocusAdjust:
                    this.AddStandardMenuItem(imageMenu, 60114, typeof(SettingPage_ZoomOrFocus), true);
                    break;
                case ZoomTypeT.EXOpticalZoomBackFocus:
                    this.AddStandardMenuItem(imageMenu, 60182, typeof(SettingPage_ExZoomOrFocus), true);
                    break;
                case ZoomTypeT.EXOpticalZoom:
                    this.AddStandardMenuItem(imageMenu, 60186, typeof(SettingPage_ExZoomOrFocus), true);
                    break;
                case ZoomTypeT.EXZoom:
                    this.AddStandardMenuItem(imageMenu, 60106, typeof(SettingPage_ExZoomOrFocus), true);
                    break;
                case ZoomTypeT.OnlyBackFocus:
                    this.AddStandardMenuItem(imageMenu, 60196, typeof(SettingPage_ExZoomOrFocus), true);
                    break;
                case ZoomTypeT.EXZoomAddOptical:
                    this.AddStandardMenuItem(imageMenu, 60106, typeof(SettingPage_ExZoomOrFocus), true);
                    break;
                default:
                    break;
            } // end of switch

            this.AddMenuTreeModel(treesModelMenu, imageMenu);

            // 菜单：音频
            bool isAudioVisibility = this.IsAudioVisibility();
            // Audio visibility is read once here and reused for the audio correction item in the
            // alarm menu.
            MenuTreeModel audioMenu = new MenuTreeModel();
            audioMenu.Index = MenuTree1T.Audio;
            audioMenu.Name = CommonFunc.GetLanguageStr(60013);
            audioMenu.LanguageId = 60013; // S07A
            this.AddStandardMenuItem(audioMenu, 60121, typeof(SettingPage_Audio), true, isAudioVisibility);
            this.AddMenuTreeModel(treesModelMenu, audioMenu);

            // 菜单：PTZ
            MenuTreeModel PTZMenu = new MenuTreeModel();
            PTZMenu.index = MenuTree1T.PTZ;
            PTZMenu.Name = CommonFunc.GetLanguageStr(60020);
            PTZMenu.LanguageId = 60020;
            // The single PTZ item passes no visibility argument, so it defaults to visible and
            // depends only on the page-existence and support gate.
            this.AddStandardMenuItem(PTZMenu, 60118, typeof(SettingPage_CameraFunction), true);
            this.AddMenuTreeModel(treesModelMenu, PTZMenu);

            // 基本菜单：警报设定，通知（S104~S106），用户管理（S0F0-S101），网络
            // 菜单：警报设定
            MenuTreeModel alarmMenu = new MenuTreeModel();
            // The first two alarm items also omit the visibility argument, so only the page and
            // support gate can hide them.
            alarmMenu.Index = MenuTree1T.Alarm;
            alarmMenu.Name = CommonFunc.GetLanguageStr(60014);
            alarmMenu.LanguageId = 60014;
            this.AddStandardMenuItem(alarmMenu, 60131, typeof(SettingPage_Alarm), true);
            this.AddStandardMenuItem(alarmMenu, 60194, typeof(SettingPage_AlarmPresetPosition), true);
            this.AddStandardMenuItem(alarmMenu, 60132, typeof(SettingPage_MotionDetectionArea), true, isNotNextCompactCameraSeriesU);
            this.AddStandardMenuItem(alarmMenu, 60133, typeof(SettingPage_SceneChangeDetectionArea), true, isNotNextCompactCameraSeriesU);
            // Audio correction is shown only with audio input on a camera that is not Next Compact
            // U; its enabled state comes from IsAudioCorrectionSubItemEnable, which is false
            // whenever audio input is unsupported.
            this.AddStandardMenuItem(alarmMenu, 60183, typeof(SettingPage_AudioCorrection), this.IsAudioCorrectionSubItemEnable(), isAudioVisibility && isNotNextCompactCameraSeriesU);
            this.AddMenuTreeModel(treesModelMenu, alarmMenu);

            // 菜单通知
            MenuTreeModel notifyMenu = new MenuTreeModel();
            // Both notification pages, like the user and schedule items below, are hidden on Next
            // Compact U cameras; when all of a submenu's items are hidden, AddMenuTreeModel drops
            // the submenu.
            notifyMenu.Index = MenuTree1T.Notify;
            notifyMenu.Name = CommonFunc.GetLanguageStr(60015);
            notifyMenu.LanguageId = 60015;
            this.AddStandardMenuItem(notifyMenu, 60134, typeof(SettingPage_AlarmProtocolNotification), true, isNotNextCompactCameraSeriesU);
            this.AddStandardMenuItem(notifyMenu, 60135, typeof(SettingPage_HttpNotification), true, isNotNextCompactCameraSeriesU);
            this.AddMenuTreeModel(treesModelMenu, notifyMenu);

            // 菜单用户管理
            MenuTreeModel userMenu = new MenuTreeModel();
            userMenu.Index = MenuTree1T.UserManage;
            userMenu.Name = CommonFunc.GetLanguageStr(60016);
            userMenu.LanguageId = 60016;
            this.AddStandardMenuItem(userMenu, 60141, typeof(SettingPage_UserAuthentication), true, isNotNextCompactCameraSeriesU);
            this.AddStandardMenuItem(userMenu, 60142, typeof(SettingPage_HostCertification), true, isNotNextCompactCameraSeriesU);
            this.AddMenuTreeModel(treesModelMenu, userMenu);

            // 菜单：网络
            MenuTreeModel networkMenu = new MenuTreeModel();
            networkMenu.Index = MenuTree1T.Network;
            networkMenu.Name = CommonFunc.GetLanguageStr(60017);
            networkMenu.LanguageId = 60017;
            this.AddStandardMenuItem(networkMenu, 60151, typeof(SettingPage_SMTP), true, isNotNextCompactCameraSeriesU);
            // SFTP, MQTT, SRTP and LLDP take visibility from
            // CgiParamMgr.IsSupportByCgiReqWhenAppStart for their own request types instead of the
            // Next Compact U flag, so they can appear on such cameras.
            this.AddStandardMenuItem(networkMenu, 60109, typeof(SettingPage_SFTP), true, CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.SFTP_Alarm));
            this.AddStandardMenuItem(networkMenu, 60152, typeof(SettingPage_DDNS), true, isNotNextCompactCameraSeriesU);
            this.AddStandardMenuItem(networkMenu, 60153, typeof(SettingPage_SNMP), true, isNotNextCompactCameraSeriesU);
            // MQTT is the only page whose support also opens the gate in AddStandardMenuItem, so a
            // camera without standard support can still get a basic tree holding just the network
            // menu with this item.
            this.AddStandardMenuItem(networkMenu, 60108, typeof(SettingPage_MQTT), true, CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.MQTT_Startup));
            this.AddStandardMenuItem(networkMenu, 60130, typeof(SettingPage_SRTP), true, CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.SRTP_onoff));
            this.AddStandardMenuItem(networkMenu, 60107, typeof(SettingPage_LLDP), true, CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.LLDP_onoff));
            this.AddMenuTreeModel(treesModelMenu, networkMenu);

            // 菜单：计划
            MenuTreeModel scheduleMenu = new MenuTreeModel();
            scheduleMenu.Index = MenuTree1T.Schedule;
            scheduleMenu.Name = CommonFunc.GetLanguageStr(60018);
            scheduleMenu.LanguageId = 60018;
            this.AddStandardMenuItem(scheduleMenu, 60161, typeof(SettingPage_Schedule), true, isNotNextCompactCameraSeriesU);
            this.AddMenuTreeModel(treesModelMenu, scheduleMenu);

            // Children was set above, so only the count matters; with no non-empty submenu the
            // basic tree is left out and MenuModel may stay empty, which InitMenu reports.
            if (treesModelMenu.Children != null && treesModelMenu.Children.Count > 0)
            {
                this.MenuModel.Add(treesModelMenu);
            }
        }

        /// <summary>
        /// 向菜单中增加一个一级菜单
        /// </summary>
        /// <param name="treesModelMenu">一级菜单</param>
        /// <param name="menuTreeModel">等级菜单</param>
        private void AddMenuTreeModel(TreesModel treesModelMenu, MenuTreeModel menuTreeModel)
        {
            // Null or empty submenus are skipped, so a menu whose every item failed its checks
            // does not appear as an empty heading.
            if (menuTreeModel.Children != null && menuTreeModel.Children.Count > 0)
            {
                treesModelMenu.Children.Add(menuTreeModel);
            }
        }

        /// <summary>
        /// 增加标准菜单项目
        /// </summary>
        /// <param name="parentMenu">菜单</param>
        /// <param name="languageId">菜单名字多语言ID</param>
        /// <param name="viewType">页面类型</param>
        /// <param name="isEnabled">是否可操作</param>
        /// <param name="IsVisible">是否可见</param>
        private void AddStandardMenuItem(MenuTreeModel parentMenu, int languageId, Type viewType, bool isEnabled, bool IsVisible = true)
        {
            // Creating the collection on the first call lets callers leave Children unset on a new
            // MenuTreeModel; an existing empty collection is also replaced by a fresh one.
            if (parentMenu.Children == null || parentMenu.Children.Count == 0)
            {
                parentMenu.Children = new ObservableCollection<SubItem>();
            }

            // 标准功能Support,app独立授权，ai app不使用标准authorization api
            if (CameraParamDatas.IsStandardViewExists(viewType) && IsVisible && (CameraParamDatas.IsStandardSupport() || (CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.MQTT_Startup) && viewType == typeof(SettingPage_MQTT))))
            {
                // Reached only when the page type exists for the camera, IsVisible is true, and
                // either standard support is present or the page is MQTT with its startup request
                // supported; isEnabled sets only IsEnable, so a disabled item is still listed.
                SubItem subItem = new SubItem();
                subItem.Name = CommonFunc.GetLanguageStr(languageId);
                subItem.LanguageId = languageId;
                subItem.PageUrlType = viewType;
                subItem.IsEnable = isEnabled;
                subItem.ParentName = parentMenu.Name;
                subItem.IsCanChangedByBrowser = true;
                parentMenu.Children.Add(subItem);
            }
        }

        /// <summary>
        /// 选择Viqs是否显示
        /// </summary>
        /// <returns>是否显示</returns>
        private bool IsViqsEnable()
        {
            // Starts true and runs up to five checks, each only if result is still true and that
            // request is supported; the first setting found away from its off value makes result
            // false and skips the remaining checks.
            bool result = true;
            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.SMART_VIQS))
            {
                SmartViqsFaceT? smartVIQS_FACE = CgiParamMgr.GetValueByType<SmartViqsFaceT>(CgiReqT.SMART_VIQS);
                // Lifted equality makes a null reading compare unequal, so an unreadable setting
                // also turns result false.
                result = smartVIQS_FACE == SmartViqsFaceT.SmartViqsFace_0;
            }

            if (result && CgiParamMgr.IsSupportByCameraModel(CgiReqT.AUTO_VIQS))
            {
                EnableT? userSetting = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.AUTO_VIQS);
                // For example, AUTO_VIQS supported and On makes result false, so AUTO_VIQS_2,
                // SMART_PSKIP and SMART_FACE are never read.
                result = userSetting == EnableT.Off;
            }

            // AUTO_VIQS_2 and SMART_FACE are gated by CgiParamMgr.IsSupport, while the other three
            // use IsSupportByCameraModel.
            if (result && CgiParamMgr.IsSupport(CgiReqT.AUTO_VIQS_2))
            {
                EnableT? userSetting = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.AUTO_VIQS_2);
                result = userSetting == EnableT.Off;
            }

            if (result && CgiParamMgr.IsSupportByCameraModel(CgiReqT.SMART_PSKIP))
            {
                EnableT? userSetting = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.SMART_PSKIP);
                result = userSetting == EnableT.Off;
            }

            if (result && CgiParamMgr.IsSupport(CgiReqT.SMART_FACE))
            {
                SmartViqsFaceT? smartFace = CgiParamMgr.GetValueByType<SmartViqsFaceT>(CgiReqT.SMART_FACE);
                result = smartFace == SmartViqsFaceT.SmartViqsFace_0;
            }

            // True only when each checked setting was at its off value or its request was
            // unsupported.
            return result;
        }

        /// <summary>
        /// 选择AudioCorrection subItem是否能用
        /// </summary>
        /// <returns>是否能用</returns>
        private bool IsAudioCorrectionSubItemEnable()
        {
            // Without audio input the item is disabled. With input, it is enabled unless the audio
            // mode is inout, and a null reading counts as enabled because null != inout is true.
            if (this.IsAudioVisibility())
            {
                AudioT? audioSetting = CgiParamMgr.GetValueByType<AudioT>(CgiReqT.Audio);
                return audioSetting != AudioT.inout;
            }

            return false;
        }

        /// <summary>
        /// 镜头失真修正
        /// </summary>
        /// <returns></returns>
        private bool IsNotNextXStabilizerOn()
        {
            // Only Next X cameras read the stabilizer: On disables lens distortion, and any other
            // value, including null, enables it; other cameras always get true.
            if (CameraParamDatas.IsNextXCamera())
            {
                EnableT? stabilizerSetting = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Stabilizer);
                return stabilizerSetting != EnableT.On;
            }

            return true;
        }

        /// <summary>
        /// 变更VIQS菜单的状态
        /// </summary>
        public void ChangeViqsEnable()
        {
            try
            {
                // Without standard support, AddStandardMenuItem creates no image items, so there
                // is nothing to update.
                if (!CameraParamDatas.IsStandardSupport())
                {
                    return;
                }

                // Walks the Basic top tree, its Image submenu, then the VIQS page item; a missing
                // tree or submenu throws NullReferenceException, which the catch logs, while a
                // missing item returns quietly.
                SubItem menuViqsItem = this.MenuModel.FirstOrDefault(e => e.Index == MenuTree1T.Basic).Children.FirstOrDefault(m => m.Index == MenuTree1T.Image).Children.FirstOrDefault(i => i.PageUrlType == typeof(SettingPage_VIQS));
                if (menuViqsItem == null)
                {
                    return;
                }

                menuViqsItem.IsEnable = this.IsViqsEnable();
                // The VIQS module list receives the same flag as the menu item, keeping the two in
                // step.
                ElementsMgr.DoInvalidModuleList(ElementsMgr.ViqsModuleCgiList, menuViqsItem.IsEnable);
            } // END try
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failed refresh does not reach the
                // caller.
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 变更DetectionArea菜单的状态
        /// </summary>
        public void ChangeDetectionEnable()
        {
            try
            {
                // 一定要取机型支持的才是标准版相机
                if (!CameraParamDatas.IsStandardSupport())
                {
                    return;
                }

                // 告警设定菜单
                ObservableCollection<SubItem> alarmSettingMenuSubItems = this.MenuModel.FirstOrDefault(e => e.Index == MenuTree1T.Basic).Children.FirstOrDefault(m => m.Index == MenuTree1T.Alarm).Children;
                // Children is read directly in the lookup, so a missing tree or alarm submenu
                // throws before this check and ends in the catch; the check guards only a submenu
                // whose Children is null.
                if (alarmSettingMenuSubItems != null)
                {
                    // HDMI 60/50Fpsmode limit,200/300 also update
                    bool isAllow = !ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate();

                    // All three items receive the same isAllow flag, computed once: disabled while
                    // the 50/60 fps high-resolution limit is active, enabled otherwise. For audio
                    // correction this overwrites the IsAudioCorrectionSubItemEnable result in both
                    // directions, and ChangeAudioCorrectionEnable returns early while the limit is
                    // active.
                    foreach (SubItem subItemItem in alarmSettingMenuSubItems)
                    {
                        // 处理运动检测范围，场景变化检测范围的菜单的变看
                        if (subItemItem.PageUrlType == typeof(SettingPage_MotionDetectionArea) || subItemItem.PageUrlType == typeof(SettingPage_SceneChangeDetectionArea))
                        {
                            subItemItem.IsEnable = isAllow;
                            // DoInvalidModuleList receives the page type here rather than a module
                            // list, pairing each page with its new enabled flag.
                            ElementsMgr.DoInvalidModuleList(subItemItem.PageUrlType, subItemItem.IsEnable);
                        }

                        if (subItemItem.PageUrlType == typeof(SettingPage_AudioCorrection))
                        {
                            subItemItem.IsEnable = isAllow;
                            ElementsMgr.DoInvalidModuleList(subItemItem.PageUrlType, subItemItem.IsEnable);
                        }
                    }
                }
            } // END try
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 变更镜头失真修正菜单的状态
        /// </summary>
        public void ChangeLensDistortionEnable()
        {
            // Stops on cameras without standard support or on Next Compact U, where InitBasicMenu
            // never creates the lens distortion item.
            if (!CameraParamDatas.IsStandardSupport() || !this.IsNotNextCompactCameraSeriesU())
            {
                return;
            }

            // Walks the Basic tree, its Image submenu, then the lens distortion item; only a
            // missing item is handled by the null check that follows.
            SubItem menuViqsItem = this.MenuModel.FirstOrDefault(e => e.Index == MenuTree1T.Basic).Children.FirstOrDefault(m => m.Index == MenuTree1T.Image).Children.FirstOrDefault(i => i.PageUrlType == typeof(SettingPage_LensDistortion));
            if (menuViqsItem == null)
            {
                return;
            }

            menuViqsItem.IsEnable = this.IsNotNextXStabilizerOn();
            ElementsMgr.DoInvalidModuleList(menuViqsItem.PageUrlType, menuViqsItem.IsEnable);
        }

        /// <summary>
        /// 变更AudioCorrection菜单的状态
        /// </summary>
        public void ChangeAudioCorrectionEnable()
        {
            try
            {
                // Skipped while the high-resolution 50/60 fps limit is active, leaving the state
                // set by ChangeDetectionEnable in place.
                if (!CameraParamDatas.IsStandardSupport() || ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate())
                {
                    return;
                }

                SubItem menuViqsItem = this.MenuModel.FirstOrDefault(e => e.Index == MenuTree1T.Basic).Children.FirstOrDefault(m => m.Index == MenuTree1T.Alarm).Children.FirstOrDefault(i => i.PageUrlType == typeof(SettingPage_AudioCorrection));
                if (menuViqsItem == null)
                {
                    return;
                }

                // With the limit off, the item follows audio input and audio mode through
                // IsAudioCorrectionSubItemEnable, and the page type gets the same flag through
                // DoInvalidModuleList.
                menuViqsItem.IsEnable = this.IsAudioCorrectionSubItemEnable();
                ElementsMgr.DoInvalidModuleList(menuViqsItem.PageUrlType, menuViqsItem.IsEnable);
            } // END try
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// sd memory card
        /// </summary>
        /// <returns>sd card is visibility</returns>
        private bool IsSdCardVisibility()
        {
            return CameraParamDatas.IsSdcardSupport();
        }

        /// <summary>
        /// audio is visibility
        /// </summary>
        /// <returns>audio is visibility</returns>
        private bool IsAudioVisibility()
        {
            return CameraParamDatas.IsAudioInputSupport();
        }

        /// <summary>
        /// 判断不是Next Compact U系列
        /// </summary>
        /// <returns></returns>
        private bool IsNotNextCompactCameraSeriesU()
        {
            // Negated so InitBasicMenu and InitExtensionsMenu can use it directly as a visibility
            // or build condition.
            return !CameraParamDatas.IsNextCompactCameraSeriesU();
        }
    }
}
