/*
 * Declares the state and lookup tables of the AI VMD count page view model, plus its constructor,
 * which hands both arguments to ExpandModelBase and then sets the count direction and builds the
 * line-direction dictionary. Most fields are fixed maps from screen keys to CgiReqT keys:
 * DetFigDic ties each of the eight line areas AreaId1 to AreaId8 to eleven detection keys,
 * MaskAreaCgi ties the eight mask areas AreaId9 to AreaId16 to one Mask_fig key each, and
 * NotifyCgiDic ties each of four tabs to eight notification keys. The eight groupCgiReqList fields
 * repeat, per area, the last eight keys of that area's DetFigDic array. SpecialProcessCgiList
 * holds the odusr and odpass keys, the last two entries of every NotifyCgiDic list, so it picks
 * out the user and password settings of all four tabs. The remaining fields are mutable screen
 * state with fixed starting values: display on, label visibilities collapsed, no notify tab
 * selected, empty position strings, and IsStepProcess set to true.
 */
using IPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Expansion = Lorvolin.Bus.AdminConsole.ValraTra.Expansion;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {
        #region 事前宣告

        ///ListView画面表示用
        #region 畫面表示用
        private bool displayFlag = true;

        /// <summary>
        /// One visibility per custom label slot, matching the label1 to label5 keys that follow
        /// human, car and bike in every area's key list. All five start Collapsed, which in WPF
        /// hides the element and also frees its layout space. The labels therefore stay out of
        /// view, taking no room, until other code sets them to Visible.
        /// </summary>
        private System.Windows.Visibility detFig_Label1_Visibility = System.Windows.Visibility.Collapsed;
        private System.Windows.Visibility detFig_Label2_Visibility = System.Windows.Visibility.Collapsed;
        private System.Windows.Visibility detFig_Label3_Visibility = System.Windows.Visibility.Collapsed;
        private System.Windows.Visibility detFig_Label4_Visibility = System.Windows.Visibility.Collapsed;
        private System.Windows.Visibility detFig_Label5_Visibility = System.Windows.Visibility.Collapsed;

        /// <summary>
        /// Starts at -1, which lies outside the four tabs keyed in NotifyCgiDic (TabIndex1 to
        /// TabIndex4), so it can stand for no notify tab selected yet. In WPF a selected index of
        /// -1 likewise means that nothing is selected.
        /// </summary>
        private int notifySelectedTabIndex = -1;

        #region listView表示用
        /// <summary>
        /// ListView表示用データ
        /// </summary>
        private ObservableCollection<AI_VMDDataInfo> _listViewDeviceDataTable = new ObservableCollection<AI_VMDDataInfo>();
        #endregion

        #endregion

        #region CGI処理用
        /// <summary>
        /// 物体判定1処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList1 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig1_human_AI_VMD_Count
            , CgiReqT.Det_fig1_car_AI_VMD_Count
            , CgiReqT.Det_fig1_bike_AI_VMD_Count
            , CgiReqT.Det_fig1_label1_AI_VMD_Count
            , CgiReqT.Det_fig1_label2_AI_VMD_Count
            , CgiReqT.Det_fig1_label3_AI_VMD_Count
            , CgiReqT.Det_fig1_label4_AI_VMD_Count
            , CgiReqT.Det_fig1_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定2処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList2 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig2_human_AI_VMD_Count
            , CgiReqT.Det_fig2_car_AI_VMD_Count
            , CgiReqT.Det_fig2_bike_AI_VMD_Count
            , CgiReqT.Det_fig2_label1_AI_VMD_Count
            , CgiReqT.Det_fig2_label2_AI_VMD_Count
            , CgiReqT.Det_fig2_label3_AI_VMD_Count
            , CgiReqT.Det_fig2_label4_AI_VMD_Count
            , CgiReqT.Det_fig2_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定3処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList3 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig3_human_AI_VMD_Count
            , CgiReqT.Det_fig3_car_AI_VMD_Count
            , CgiReqT.Det_fig3_bike_AI_VMD_Count
            , CgiReqT.Det_fig3_label1_AI_VMD_Count
            , CgiReqT.Det_fig3_label2_AI_VMD_Count
            , CgiReqT.Det_fig3_label3_AI_VMD_Count
            , CgiReqT.Det_fig3_label4_AI_VMD_Count
            , CgiReqT.Det_fig3_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定4処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList4 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig4_human_AI_VMD_Count
            , CgiReqT.Det_fig4_car_AI_VMD_Count
            , CgiReqT.Det_fig4_bike_AI_VMD_Count
            , CgiReqT.Det_fig4_label1_AI_VMD_Count
            , CgiReqT.Det_fig4_label2_AI_VMD_Count
            , CgiReqT.Det_fig4_label3_AI_VMD_Count
            , CgiReqT.Det_fig4_label4_AI_VMD_Count
            , CgiReqT.Det_fig4_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定5処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList5 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig5_human_AI_VMD_Count
            , CgiReqT.Det_fig5_car_AI_VMD_Count
            , CgiReqT.Det_fig5_bike_AI_VMD_Count
            , CgiReqT.Det_fig5_label1_AI_VMD_Count
            , CgiReqT.Det_fig5_label2_AI_VMD_Count
            , CgiReqT.Det_fig5_label3_AI_VMD_Count
            , CgiReqT.Det_fig5_label4_AI_VMD_Count
            , CgiReqT.Det_fig5_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定6処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList6 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig6_human_AI_VMD_Count
            , CgiReqT.Det_fig6_car_AI_VMD_Count
            , CgiReqT.Det_fig6_bike_AI_VMD_Count
            , CgiReqT.Det_fig6_label1_AI_VMD_Count
            , CgiReqT.Det_fig6_label2_AI_VMD_Count
            , CgiReqT.Det_fig6_label3_AI_VMD_Count
            , CgiReqT.Det_fig6_label4_AI_VMD_Count
            , CgiReqT.Det_fig6_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定7処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList7 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig7_human_AI_VMD_Count
            , CgiReqT.Det_fig7_car_AI_VMD_Count
            , CgiReqT.Det_fig7_bike_AI_VMD_Count
            , CgiReqT.Det_fig7_label1_AI_VMD_Count
            , CgiReqT.Det_fig7_label2_AI_VMD_Count
            , CgiReqT.Det_fig7_label3_AI_VMD_Count
            , CgiReqT.Det_fig7_label4_AI_VMD_Count
            , CgiReqT.Det_fig7_label5_AI_VMD_Count
        };

        /// <summary>
        /// 物体判定8処理グループ
        /// ※画面表示用のみ
        /// </summary>
        List<CgiReqT> groupCgiReqList8 = new List<CgiReqT>()
        {
            //物体判定
            CgiReqT.Det_fig8_human_AI_VMD_Count
            , CgiReqT.Det_fig8_car_AI_VMD_Count
            , CgiReqT.Det_fig8_bike_AI_VMD_Count
            , CgiReqT.Det_fig8_label1_AI_VMD_Count
            , CgiReqT.Det_fig8_label2_AI_VMD_Count
            , CgiReqT.Det_fig8_label3_AI_VMD_Count
            , CgiReqT.Det_fig8_label4_AI_VMD_Count
            , CgiReqT.Det_fig8_label5_AI_VMD_Count
        };
        #endregion

        #region 排他処理制御用
        /// <summary>
        /// Both position strings begin as string.Empty, so a comparison of the two made before
        /// either is assigned finds them equal.
        /// </summary>
        private string savePos = string.Empty;
        private string newPos = string.Empty;
        #endregion

        #endregion
        /// <summary>
        /// 一括設定/解除中かどうか(YESNO周りの処理をスキップ)
        /// </summary>
        private bool IsStepProcess = true;

        /// <summary>
        /// Each line area AreaId1 to AreaId8 maps to an eleven-entry array whose area number
        /// matches the key prefix, for example AreaId3 to the Det_fig3 keys. Entries 0 to 2 are the
        /// area's base, stat and line keys. Entries 3 to 10 are human, car, bike and label1 to
        /// label5, in the same order as that area's groupCgiReqList. Mask areas AreaId9 to AreaId16
        /// are absent here and appear only in MaskAreaCgi, so indexing this dictionary with a mask
        /// area id throws KeyNotFoundException unless TryGetValue or ContainsKey is used first.
        /// </summary>
        private Dictionary<Enums.DrawAreaT, Enums.CgiReqT[]> DetFigDic =
            new Dictionary<Enums.DrawAreaT, Enums.CgiReqT[]>
            {
                //線分エリアの検知物体キー
                { Enums.DrawAreaT.AreaId1, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig1_AI_VMD_Count,CgiReqT.Det_fig1_stat_AI_VMD_Count,CgiReqT.Det_fig1_line_AI_VMD_Count,
                    CgiReqT.Det_fig1_human_AI_VMD_Count,CgiReqT.Det_fig1_car_AI_VMD_Count,CgiReqT.Det_fig1_bike_AI_VMD_Count,
                    CgiReqT.Det_fig1_label1_AI_VMD_Count,CgiReqT.Det_fig1_label2_AI_VMD_Count,CgiReqT.Det_fig1_label3_AI_VMD_Count,
                    CgiReqT.Det_fig1_label4_AI_VMD_Count,CgiReqT.Det_fig1_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId2, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig2_AI_VMD_Count,CgiReqT.Det_fig2_stat_AI_VMD_Count,CgiReqT.Det_fig2_line_AI_VMD_Count,
                    CgiReqT.Det_fig2_human_AI_VMD_Count,CgiReqT.Det_fig2_car_AI_VMD_Count,CgiReqT.Det_fig2_bike_AI_VMD_Count,
                    CgiReqT.Det_fig2_label1_AI_VMD_Count,CgiReqT.Det_fig2_label2_AI_VMD_Count,CgiReqT.Det_fig2_label3_AI_VMD_Count,
                    CgiReqT.Det_fig2_label4_AI_VMD_Count,CgiReqT.Det_fig2_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId3, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig3_AI_VMD_Count,CgiReqT.Det_fig3_stat_AI_VMD_Count,CgiReqT.Det_fig3_line_AI_VMD_Count,
                    CgiReqT.Det_fig3_human_AI_VMD_Count,CgiReqT.Det_fig3_car_AI_VMD_Count,CgiReqT.Det_fig3_bike_AI_VMD_Count,
                    CgiReqT.Det_fig3_label1_AI_VMD_Count,CgiReqT.Det_fig3_label2_AI_VMD_Count,CgiReqT.Det_fig3_label3_AI_VMD_Count,
                    CgiReqT.Det_fig3_label4_AI_VMD_Count,CgiReqT.Det_fig3_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId4, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig4_AI_VMD_Count,CgiReqT.Det_fig4_stat_AI_VMD_Count,CgiReqT.Det_fig4_line_AI_VMD_Count,
                    CgiReqT.Det_fig4_human_AI_VMD_Count,CgiReqT.Det_fig4_car_AI_VMD_Count,CgiReqT.Det_fig4_bike_AI_VMD_Count,
                    CgiReqT.Det_fig4_label1_AI_VMD_Count,CgiReqT.Det_fig4_label2_AI_VMD_Count,CgiReqT.Det_fig4_label3_AI_VMD_Count,
                    CgiReqT.Det_fig4_label4_AI_VMD_Count,CgiReqT.Det_fig4_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId5, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig5_AI_VMD_Count,CgiReqT.Det_fig5_stat_AI_VMD_Count,CgiReqT.Det_fig5_line_AI_VMD_Count,
                    CgiReqT.Det_fig5_human_AI_VMD_Count,CgiReqT.Det_fig5_car_AI_VMD_Count,CgiReqT.Det_fig5_bike_AI_VMD_Count,
                    CgiReqT.Det_fig5_label1_AI_VMD_Count,CgiReqT.Det_fig5_label2_AI_VMD_Count,CgiReqT.Det_fig5_label3_AI_VMD_Count,
                    CgiReqT.Det_fig5_label4_AI_VMD_Count,CgiReqT.Det_fig5_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId6, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig6_AI_VMD_Count,CgiReqT.Det_fig6_stat_AI_VMD_Count,CgiReqT.Det_fig6_line_AI_VMD_Count,
                    CgiReqT.Det_fig6_human_AI_VMD_Count,CgiReqT.Det_fig6_car_AI_VMD_Count,CgiReqT.Det_fig6_bike_AI_VMD_Count,
                    CgiReqT.Det_fig6_label1_AI_VMD_Count,CgiReqT.Det_fig6_label2_AI_VMD_Count,CgiReqT.Det_fig6_label3_AI_VMD_Count,
                    CgiReqT.Det_fig6_label4_AI_VMD_Count,CgiReqT.Det_fig6_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId7, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig7_AI_VMD_Count,CgiReqT.Det_fig7_stat_AI_VMD_Count,CgiReqT.Det_fig7_line_AI_VMD_Count,
                    CgiReqT.Det_fig7_human_AI_VMD_Count,CgiReqT.Det_fig7_car_AI_VMD_Count,CgiReqT.Det_fig7_bike_AI_VMD_Count,
                    CgiReqT.Det_fig7_label1_AI_VMD_Count,CgiReqT.Det_fig7_label2_AI_VMD_Count,CgiReqT.Det_fig7_label3_AI_VMD_Count,
                    CgiReqT.Det_fig7_label4_AI_VMD_Count,CgiReqT.Det_fig7_label5_AI_VMD_Count} },
                { Enums.DrawAreaT.AreaId8, new Enums.CgiReqT[] {
                    CgiReqT.Det_fig8_AI_VMD_Count,CgiReqT.Det_fig8_stat_AI_VMD_Count,CgiReqT.Det_fig8_line_AI_VMD_Count,
                    CgiReqT.Det_fig8_human_AI_VMD_Count,CgiReqT.Det_fig8_car_AI_VMD_Count,CgiReqT.Det_fig8_bike_AI_VMD_Count,
                    CgiReqT.Det_fig8_label1_AI_VMD_Count,CgiReqT.Det_fig8_label2_AI_VMD_Count,CgiReqT.Det_fig8_label3_AI_VMD_Count,
                    CgiReqT.Det_fig8_label4_AI_VMD_Count,CgiReqT.Det_fig8_label5_AI_VMD_Count} }
            };

        /// <summary>
        /// NotifyCGI(イベント配信设置)のキー
        /// </summary>
        private Dictionary<TabItemT, List<Enums.CgiReqT>> NotifyCgiDic = new Dictionary<TabItemT, List<Enums.CgiReqT>>
        {
            { TabItemT.TabIndex1, new List<Enums.CgiReqT>{
                CgiReqT.AI_VMD_Count_notify1,
                CgiReqT.AI_VMD_Count_odaddr1,
                CgiReqT.AI_VMD_Count_odpath1,
                CgiReqT.AI_VMD_Count_ssl1,
                CgiReqT.AI_VMD_Count_interval1,
                CgiReqT.AI_VMD_Count_odport1,
                CgiReqT.AI_VMD_Count_odusr1,
                CgiReqT.AI_VMD_Count_odpass1
            } },
            { TabItemT.TabIndex2 ,new List<Enums.CgiReqT>{
                CgiReqT.AI_VMD_Count_notify2,
                CgiReqT.AI_VMD_Count_odaddr2,
                CgiReqT.AI_VMD_Count_odpath2,
                CgiReqT.AI_VMD_Count_ssl2,
                CgiReqT.AI_VMD_Count_interval2,
                CgiReqT.AI_VMD_Count_odport2,
                CgiReqT.AI_VMD_Count_odusr2,
                CgiReqT.AI_VMD_Count_odpass2
            } },
            { TabItemT.TabIndex3, new List<Enums.CgiReqT>{
                CgiReqT.AI_VMD_Count_notify3,
                CgiReqT.AI_VMD_Count_odaddr3,
                CgiReqT.AI_VMD_Count_odpath3,
                CgiReqT.AI_VMD_Count_ssl3,
                CgiReqT.AI_VMD_Count_interval3,
                CgiReqT.AI_VMD_Count_odport3,
                CgiReqT.AI_VMD_Count_odusr3,
                CgiReqT.AI_VMD_Count_odpass3
            } },
            { TabItemT.TabIndex4, new List<Enums.CgiReqT>{
                CgiReqT.AI_VMD_Count_notify4,
                CgiReqT.AI_VMD_Count_odaddr4,
                CgiReqT.AI_VMD_Count_odpath4,
                CgiReqT.AI_VMD_Count_ssl4,
                CgiReqT.AI_VMD_Count_interval4,
                CgiReqT.AI_VMD_Count_odport4,
                CgiReqT.AI_VMD_Count_odusr4,
                CgiReqT.AI_VMD_Count_odpass4
            } }
        };

        /// <summary>
        /// マスクエリアのCgiKey
        /// </summary>
        private readonly Dictionary<Enums.DrawAreaT, Enums.CgiReqT> MaskAreaCgi = new Dictionary<Enums.DrawAreaT, Enums.CgiReqT>()
        {
            { Enums.DrawAreaT.AreaId9, Enums.CgiReqT.Mask_fig1 },
            { Enums.DrawAreaT.AreaId10, Enums.CgiReqT.Mask_fig2 },
            { Enums.DrawAreaT.AreaId11, Enums.CgiReqT.Mask_fig3 },
            { Enums.DrawAreaT.AreaId12, Enums.CgiReqT.Mask_fig4 },
            { Enums.DrawAreaT.AreaId13, Enums.CgiReqT.Mask_fig5 },
            { Enums.DrawAreaT.AreaId14, Enums.CgiReqT.Mask_fig6 },
            { Enums.DrawAreaT.AreaId15, Enums.CgiReqT.Mask_fig7 },
            { Enums.DrawAreaT.AreaId16, Enums.CgiReqT.Mask_fig8 }
        };

        /// <summary>
        /// 特殊処理リスト
        /// </summary>
        List<CgiReqT> SpecialProcessCgiList = new List<CgiReqT>()
        {
            CgiReqT.AI_VMD_Count_odusr1
            , CgiReqT.AI_VMD_Count_odpass1
            , CgiReqT.AI_VMD_Count_odusr2
            , CgiReqT.AI_VMD_Count_odpass2
            , CgiReqT.AI_VMD_Count_odusr3
            , CgiReqT.AI_VMD_Count_odpass3
            , CgiReqT.AI_VMD_Count_odusr4
            , CgiReqT.AI_VMD_Count_odpass4
        };

        #region コンストラクタ
        /// <summary>
        /// Both arguments go straight to the ExpandModelBase constructor, which runs before the
        /// body below, so base-class state is in place before CountDirection and
        /// DrawLineDirectionDic are set. This class's field initializers run even earlier, before
        /// the base constructor, so all key tables above already exist while it executes.
        /// </summary>
        public AI_VMD_CountPageViewModel(ViewModel.EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // CountDirection is set to 4 ahead of the call on the next line, so any reading of it
            // while the direction dictionary is built sees 4 rather than whatever value the base
            // constructor left.
            CountDirection = 4;
            // The line-direction dictionary is built once per instance here, after the base
            // constructor and the count direction are in place. Swapping this line with the one
            // above would change which CountDirection value GetDrawLineDirectionDic can observe.
            DrawLineDirectionDic = GetDrawLineDirectionDic();
        }
        #endregion
    }
}
