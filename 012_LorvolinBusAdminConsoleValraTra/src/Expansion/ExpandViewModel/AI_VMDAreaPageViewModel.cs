/*
 * Holds the state of an AI VMD area settings page view model built on BaseViewModel. Its
 * constructor forwards both arguments to the base and also sets AIVMDDetailExpanderOpened on the
 * EnlargeThumbnailViewModel it receives, so building the page changes that shared object too. Most
 * members are fields with starting values: tab indexes at -1, the display and OFF-button flags at
 * true, size bounds of 100 and 200, five label visibilities at Collapsed, and empty dictionaries,
 * except delGraphics, which starts with keys 0 and 1, each holding an empty DrawAreaT list. Two
 * tables map the page to CgiReqT request keys: m_figCgiDataList holds two AI_VMDFigCgiData
 * entries, each built from twelve arrays of eight keys ordered fig1 to fig8 with the second entry
 * using the adam_cgi_ prefixed keys, and DrawPointCgiList holds eight coordinate keys, area1
 * first.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Windows;

using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel {
    /// <summary>
    /// AI VMD エリア設定ページのビューモデル.
    /// </summary>
    /// <remarks>
    /// VMD設定1,VMD設定2,VMD設定3用UIのVMD
    /// </remarks>
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel {
        #region ===== (ADD) VMD設定削除用コマンド =====
        /// <summary>
        /// VMD設定削除用コマンド.
        /// </summary>
        public ExpandDelegateCommand DeleteInfoSetClickCommand {
            // Auto-implemented with a public setter and no PropertyChanged call, so a WPF binding
            // that has already read this command does not see an instance assigned later; assign
            // it before the view binds to it.
            get;
            // The constructor here does not assign this or any of the other three command
            // properties, so when the object is built through it each reads null until something
            // sets it, even though nullable checks are enabled for the file.
            set;
        }
        public ExpandDelegateCommand DeleteInfoSetClickCommand3 {
            // Built on the same ExpandDelegateCommand type as DeleteInfoSetClickCommand and bound
            // by the same rule: set it before the view reads it, because replacing it later raises
            // no change notification.
            get;
            set;
        }
        public ExpandDelegateCommand DeleteInfoSetClickCommand4 {
            // Follows the same pattern as the two delete commands above: public get and set, no
            // initializer, no change notification.
            get;
            set;
        }

        /// <summary>
        /// Declared with the delete commands and shares their rules, so a binding to it keeps
        /// whatever instance it read first.
        /// </summary>
        public ExpandDelegateCommand QualitySettingBntClickCommand {
            get;
            set;
        }
        #endregion

        #region Json使うやつ（一旦候補列）
        /// <summary>
        /// Keyed by string and starting empty, so indexing it with a key that has not been added
        /// throws KeyNotFoundException; reads of a key that may be absent should go through
        /// TryGetValue or ContainsKey. The field is not readonly, so the whole dictionary can be
        /// replaced as well as filled.
        /// </summary>
        private Dictionary<string, AppJsonData> jsonObj = new Dictionary<string, AppJsonData>();
        #endregion
        #region ディクロネックス使う
        /// <summary>
        /// Starts as string.Empty instead of null, so with nullable checks enabled it can be
        /// compared or measured without a null guard.
        /// </summary>
        private string savePos = string.Empty;
        /// <summary>
        /// Set up the same way as savePos; both are instance fields, so each page view model keeps
        /// its own pair and nothing is shared between pages.
        /// </summary>
        private string newPos = string.Empty;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="AI_VMDAreaPageViewModel"/> class.
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">The view model that view controller.</param>
        /// <param name="setUpdateInfo">The action to set update info.</param>
        /// 
        /// ===== VMDの設定１、設定２用のコンストラクタ =====
        public AI_VMDAreaPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) :
                                                                  base(enlargeThumbnailViewModel, setUpdateInfo) {
#region (ADD)同時に3つenableでExpander展開させたいからここでtrue
            // Runs after the base constructor has received enlargeThumbnailViewModel and writes to
            // that same instance, so anything else holding it sees the flag become true as soon as
            // this page is built, and this class only ever sets it to true. A null argument makes
            // this line throw NullReferenceException unless the base constructor has already
            // rejected it.
            enlargeThumbnailViewModel.AIVMDDetailExpanderOpened = true;
#endregion
        }

        #region ===== (ADD) VMD設定用の事 ＋ (UPDADTE) listの限度1=====
        /// <summary>
        /// VMD設定切り替えの時にTabSelectedIndexをいれる
        /// </summary>
        private int tabSelectedIndexAI = -1;
        /// <summary>
        /// Uses -1, the value WPF selectors use for no selection, like tabSelectedIndexAI above, so
        /// both start out recording no tab until a settings switch stores a real index.
        /// </summary>
        private int tabSelectedIndexSet = -1;

        /// <summary>
        /// 表示OFFボタン用のフラグ
        /// </summary>
        private bool displayFlag = true;

        /// <summary>
        /// 深度設定ボタンのOFF設定
        /// </summary>
        private bool depthSettingOffButtonChecked = true; // 初期は〇がついてる状態

        /// <summary>
        /// 深度基準線のOFF設定
        /// </summary>
        private bool depthMarkerOffButtonChecked = true; // 初期は〇がついてる状態

        /// <summary>
        /// 人物最大サイズ
        /// </summary>
        private int ivmd3dObject1Maximum = 200; // 最大は200

        /// <summary>
        /// 人物最小サイズ
        /// </summary>
        private int ivmd3dObject1Minimum = 100; // 最小は100

        /// <summary>
        /// 検知枠描画時の色データ取りに使っているMap
        /// </summary>
        private Dictionary<int, string> tmpModeList1 = new Dictionary<int, string>();
        /// <summary>
        /// Has the same key and value types as tmpModeList1 and also starts empty; reading an
        /// absent key through the indexer throws, so use TryGetValue when drawing may run before
        /// the map is filled.
        /// </summary>
        private Dictionary<int, string> tmpModeList2 = new Dictionary<int, string>();


        /// <summary>
        /// 未入力時のLabel1（テキストボックスの中身表示）
        /// </summary>
        private System.Windows.Visibility detFig_Label1_Visibility = System.Windows.Visibility.Collapsed;
        /// <summary>
        /// 未入力時のLabel2（テキストボックスの中身表示）
        /// </summary>
        private System.Windows.Visibility detFig_Label2_Visibility = System.Windows.Visibility.Collapsed;
        /// <summary>
        /// 未入力時のLabel3（テキストボックスの中身表示）
        /// </summary>
        private System.Windows.Visibility detFig_Label3_Visibility = System.Windows.Visibility.Collapsed;
        /// <summary>
        /// 未入力時のLabel4（テキストボックスの中身表示）
        /// </summary>
        private System.Windows.Visibility detFig_Label4_Visibility = System.Windows.Visibility.Collapsed;
        /// <summary>
        /// 未入力時のLabel5（テキストボックスの中身表示）
        /// </summary>
        private System.Windows.Visibility detFig_Label5_Visibility = System.Windows.Visibility.Collapsed;


        /// <summary>
        /// 削除ボタンを押した時のフラグを格納するdraw_graphicsの群
        /// </summary>
        // VMD1 と VMD2で使えるフラグ
        private Dictionary<int, List<DrawAreaT>> delGraphics = new Dictionary<int, List<DrawAreaT>>() {
            { 0, new List<DrawAreaT>()},
            { 1, new List<DrawAreaT>() }
        };            //   削除グラフィックス管理用
        #endregion

        #region (UPDATE)listのまとめ
        #region figの組まとめ list
        /// <summary>
        /// 検知枠各情報がまとまっているリスト
        /// </summary>
        List<AI_VMDFigCgiData> m_figCgiDataList = new List<AI_VMDFigCgiData>(){
                new AI_VMDFigCgiData(new CgiReqT[] {
                                                             CgiReqT.Det_fig1, CgiReqT.Det_fig2,
                                                             CgiReqT.Det_fig3, CgiReqT.Det_fig4,
                                                             CgiReqT.Det_fig5, CgiReqT.Det_fig6,
                                                             CgiReqT.Det_fig7, CgiReqT.Det_fig8
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Mask_fig1, CgiReqT.Mask_fig2,
                                                             CgiReqT.Mask_fig3, CgiReqT.Mask_fig4,
                                                             CgiReqT.Mask_fig5, CgiReqT.Mask_fig6,
                                                             CgiReqT.Mask_fig7, CgiReqT.Mask_fig8
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_human, CgiReqT.Det_fig2_human,
                                                             CgiReqT.Det_fig3_human, CgiReqT.Det_fig4_human,
                                                             CgiReqT.Det_fig5_human, CgiReqT.Det_fig6_human,
                                                             CgiReqT.Det_fig7_human, CgiReqT.Det_fig8_human
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_car, CgiReqT.Det_fig2_car,
                                                             CgiReqT.Det_fig3_car, CgiReqT.Det_fig4_car,
                                                             CgiReqT.Det_fig5_car, CgiReqT.Det_fig6_car,
                                                             CgiReqT.Det_fig7_car, CgiReqT.Det_fig8_car
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_bike, CgiReqT.Det_fig2_bike,
                                                             CgiReqT.Det_fig3_bike, CgiReqT.Det_fig4_bike,
                                                             CgiReqT.Det_fig5_bike, CgiReqT.Det_fig6_bike,
                                                             CgiReqT.Det_fig7_bike, CgiReqT.Det_fig8_bike
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_mode, CgiReqT.Det_fig2_mode,
                                                             CgiReqT.Det_fig3_mode, CgiReqT.Det_fig4_mode,
                                                             CgiReqT.Det_fig5_mode, CgiReqT.Det_fig6_mode,
                                                             CgiReqT.Det_fig7_mode, CgiReqT.Det_fig8_mode
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction,
                                                             CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction,
                                                             CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction,
                                                             CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_label1, CgiReqT.Det_fig2_label1,
                                                             CgiReqT.Det_fig3_label1, CgiReqT.Det_fig4_label1,
                                                             CgiReqT.Det_fig5_label1, CgiReqT.Det_fig6_label1,
                                                             CgiReqT.Det_fig7_label1, CgiReqT.Det_fig8_label1
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_label2, CgiReqT.Det_fig2_label2,
                                                             CgiReqT.Det_fig3_label2, CgiReqT.Det_fig4_label2,
                                                             CgiReqT.Det_fig5_label2, CgiReqT.Det_fig6_label2,
                                                             CgiReqT.Det_fig7_label2, CgiReqT.Det_fig8_label2
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_label3, CgiReqT.Det_fig2_label3,
                                                             CgiReqT.Det_fig3_label3, CgiReqT.Det_fig4_label3,
                                                             CgiReqT.Det_fig5_label3, CgiReqT.Det_fig6_label3,
                                                             CgiReqT.Det_fig7_label3, CgiReqT.Det_fig8_label3
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_label4, CgiReqT.Det_fig2_label4,
                                                             CgiReqT.Det_fig3_label4, CgiReqT.Det_fig4_label4,
                                                             CgiReqT.Det_fig5_label4, CgiReqT.Det_fig6_label4,
                                                             CgiReqT.Det_fig7_label4, CgiReqT.Det_fig8_label4
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.Det_fig1_label5, CgiReqT.Det_fig2_label5,
                                                             CgiReqT.Det_fig3_label5, CgiReqT.Det_fig4_label5,
                                                             CgiReqT.Det_fig5_label5, CgiReqT.Det_fig6_label5,
                                                             CgiReqT.Det_fig7_label5, CgiReqT.Det_fig8_label5
                                                            }),       // 1
                new AI_VMDFigCgiData(new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1, CgiReqT.adam_cgi_Det_fig2,
                                                             CgiReqT.adam_cgi_Det_fig3, CgiReqT.adam_cgi_Det_fig4,
                                                             CgiReqT.adam_cgi_Det_fig5, CgiReqT.adam_cgi_Det_fig6,
                                                             CgiReqT.adam_cgi_Det_fig7, CgiReqT.adam_cgi_Det_fig8
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Mask_fig1, CgiReqT.adam_cgi_Mask_fig2,
                                                             CgiReqT.adam_cgi_Mask_fig3, CgiReqT.adam_cgi_Mask_fig4,
                                                             CgiReqT.adam_cgi_Mask_fig5, CgiReqT.adam_cgi_Mask_fig6,
                                                             CgiReqT.adam_cgi_Mask_fig7, CgiReqT.adam_cgi_Mask_fig8
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_human, CgiReqT.adam_cgi_Det_fig2_human,
                                                             CgiReqT.adam_cgi_Det_fig3_human, CgiReqT.adam_cgi_Det_fig4_human,
                                                             CgiReqT.adam_cgi_Det_fig5_human, CgiReqT.adam_cgi_Det_fig6_human,
                                                             CgiReqT.adam_cgi_Det_fig7_human, CgiReqT.adam_cgi_Det_fig8_human
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_car, CgiReqT.adam_cgi_Det_fig2_car,
                                                             CgiReqT.adam_cgi_Det_fig3_car, CgiReqT.adam_cgi_Det_fig4_car,
                                                             CgiReqT.adam_cgi_Det_fig5_car, CgiReqT.adam_cgi_Det_fig6_car,
                                                             CgiReqT.adam_cgi_Det_fig7_car, CgiReqT.adam_cgi_Det_fig8_car
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_bike, CgiReqT.adam_cgi_Det_fig2_bike,
                                                             CgiReqT.adam_cgi_Det_fig3_bike, CgiReqT.adam_cgi_Det_fig4_bike,
                                                             CgiReqT.adam_cgi_Det_fig5_bike, CgiReqT.adam_cgi_Det_fig6_bike,
                                                             CgiReqT.adam_cgi_Det_fig7_bike, CgiReqT.adam_cgi_Det_fig8_bike
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_mode, CgiReqT.adam_cgi_Det_fig2_mode,
                                                             CgiReqT.adam_cgi_Det_fig3_mode, CgiReqT.adam_cgi_Det_fig4_mode,
                                                             CgiReqT.adam_cgi_Det_fig5_mode, CgiReqT.adam_cgi_Det_fig6_mode,
                                                             CgiReqT.adam_cgi_Det_fig7_mode, CgiReqT.adam_cgi_Det_fig8_mode
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction,
                                                             CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction,
                                                             CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction,
                                                             CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_label1, CgiReqT.adam_cgi_Det_fig2_label1,
                                                             CgiReqT.adam_cgi_Det_fig3_label1, CgiReqT.adam_cgi_Det_fig4_label1,
                                                             CgiReqT.adam_cgi_Det_fig5_label1, CgiReqT.adam_cgi_Det_fig6_label1,
                                                             CgiReqT.adam_cgi_Det_fig7_label1, CgiReqT.adam_cgi_Det_fig8_label1
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_label2, CgiReqT.adam_cgi_Det_fig2_label2,
                                                             CgiReqT.adam_cgi_Det_fig3_label2, CgiReqT.adam_cgi_Det_fig4_label2,
                                                             CgiReqT.adam_cgi_Det_fig5_label2, CgiReqT.adam_cgi_Det_fig6_label2,
                                                             CgiReqT.adam_cgi_Det_fig7_label2, CgiReqT.adam_cgi_Det_fig8_label2
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_label3, CgiReqT.adam_cgi_Det_fig2_label3,
                                                             CgiReqT.adam_cgi_Det_fig3_label3, CgiReqT.adam_cgi_Det_fig4_label3,
                                                             CgiReqT.adam_cgi_Det_fig5_label3, CgiReqT.adam_cgi_Det_fig6_label3,
                                                             CgiReqT.adam_cgi_Det_fig7_label3, CgiReqT.adam_cgi_Det_fig8_label3
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_label4, CgiReqT.adam_cgi_Det_fig2_label4,
                                                             CgiReqT.adam_cgi_Det_fig3_label4, CgiReqT.adam_cgi_Det_fig4_label4,
                                                             CgiReqT.adam_cgi_Det_fig5_label4, CgiReqT.adam_cgi_Det_fig6_label4,
                                                             CgiReqT.adam_cgi_Det_fig7_label4, CgiReqT.adam_cgi_Det_fig8_label4
                                                            },
                      new CgiReqT[] {
                                                             CgiReqT.adam_cgi_Det_fig1_label5, CgiReqT.adam_cgi_Det_fig2_label5,
                                                             CgiReqT.adam_cgi_Det_fig3_label5, CgiReqT.adam_cgi_Det_fig4_label5,
                                                             CgiReqT.adam_cgi_Det_fig5_label5, CgiReqT.adam_cgi_Det_fig6_label5,
                                                             CgiReqT.adam_cgi_Det_fig7_label5, CgiReqT.adam_cgi_Det_fig8_label5
                                                            })      // 2
            };
        #endregion

        #region DrawPointCgiList
        /// <summary>
        /// 検知枠の座標CGIをまとめたリスト
        /// </summary>
        List<CgiReqT> DrawPointCgiList = new List<CgiReqT>(){
                CgiReqT.ivmd3d_area1_ulx_v, CgiReqT.ivmd3d_area1_uly_v,
                CgiReqT.ivmd3d_area1_brx_v, CgiReqT.ivmd3d_area1_bry_v,
                CgiReqT.ivmd3d_area2_ulx_v, CgiReqT.ivmd3d_area2_uly_v,
                CgiReqT.ivmd3d_area2_brx_v, CgiReqT.ivmd3d_area2_bry_v
            };
        #endregion
        #endregion

        #region (ADD) CGI

        /// <summary>
        /// Each field in this block holds the CgiReqT member of the same name as an instance copy.
        /// They are not readonly, so reassigning one changes only that field and leaves
        /// m_figCgiDataList and DrawPointCgiList, which name the enum members directly, unchanged.
        /// </summary>
        CgiReqT ivmd3d_type = CgiReqT.ivmd3d_type;

        /// <summary>
        /// The object1 and object2 size keys sit side by side; ivmd3dObject1Maximum and
        /// ivmd3dObject1Minimum above hold plain numbers, not request keys, and are kept separately
        /// from these.
        /// </summary>
        CgiReqT ivmd3d_object1_size = CgiReqT.ivmd3d_object1_size;
        /// <summary>
        /// Paired with ivmd3d_object1_size and initialized the same way, so each refers to its own
        /// enum member and neither is derived from the other.
        /// </summary>
        CgiReqT ivmd3d_object2_size = CgiReqT.ivmd3d_object2_size;

        /// <summary>
        /// Declared max before min, in the same order as ivmd3dObject1Maximum (200) and
        /// ivmd3dObject1Minimum (100) above, although those fields hold sizes while these hold
        /// request keys.
        /// </summary>
        CgiReqT ivmd3d_size_max = CgiReqT.ivmd3d_size_max;
        /// <summary>
        /// Keep this paired with ivmd3d_size_max; as with every field here, changing one does not
        /// change the other.
        /// </summary>
        CgiReqT ivmd3d_size_min = CgiReqT.ivmd3d_size_min;

        /// <summary>
        /// These four keys are the first half of DrawPointCgiList in the same ulx, uly, brx, bry
        /// order, so DrawPointCgiList[0] through [3] refer to the same enum members as these
        /// fields.
        /// </summary>
        CgiReqT ivmd3d_area1_ulx_v = CgiReqT.ivmd3d_area1_ulx_v;
        CgiReqT ivmd3d_area1_uly_v = CgiReqT.ivmd3d_area1_uly_v;
        CgiReqT ivmd3d_area1_brx_v = CgiReqT.ivmd3d_area1_brx_v;
        /// <summary>
        /// Last key of the area1 group; the area2 keys below repeat the same suffix order, which is
        /// what keeps the positions in DrawPointCgiList consistent.
        /// </summary>
        CgiReqT ivmd3d_area1_bry_v = CgiReqT.ivmd3d_area1_bry_v;

        /// <summary>
        /// These match DrawPointCgiList[4] through [7]. An index i in that list selects area i / 4
        /// + 1 and coordinate i % 4 in ulx, uly, brx, bry order: for example, i = 6 gives area 6 /
        /// 4 + 1 = 2 and coordinate 6 % 4 = 2, which is ivmd3d_area2_brx_v.
        /// </summary>
        CgiReqT ivmd3d_area2_ulx_v = CgiReqT.ivmd3d_area2_ulx_v;
        CgiReqT ivmd3d_area2_uly_v = CgiReqT.ivmd3d_area2_uly_v;
        CgiReqT ivmd3d_area2_brx_v = CgiReqT.ivmd3d_area2_brx_v;
        /// <summary>
        /// Closes the area2 group and matches DrawPointCgiList[7], the last of its eight entries;
        /// adding another area to one list without the other would break the i / 4 mapping
        /// described above.
        /// </summary>
        CgiReqT ivmd3d_area2_bry_v = CgiReqT.ivmd3d_area2_bry_v;

        #endregion
    }
}
