/*
 * Declares enums for zoom and focus screens: process kinds, refresh kinds and page kinds. Each
 * process member carries a ZoomFocusProcessType attribute naming a model type, mostly after a text
 * argument and sometimes before extra types such as bool, int or string. Minus and near members
 * get "down", "near" or a negative number, plus and far members "up", "far" or its positive twin,
 * and every mouse-up member "0". In the camera-integrated group, click and long-press members
 * share number pairs but name different models. Process members have implicit values, so inserting
 * one renumbers every later member.
 */
using System.Windows;

using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    // PTZ/EX Zoom共通の列挙型
    public enum ZoomFocusProcessTypeT
    {
        /**************
         * EX ZoomBack Focus
         **************/
        // EX Zoom・BackFocus機能のPan・Tilt移動
        [ZoomFocusProcessType(typeof(PanAndTiltModel), typeof(bool), typeof(int), typeof(int))]
        ExZoomFocusPanAndTilt,
        // EX Zoom・BackFocus機能のクリック_ズームマイナス押下処理
        [ZoomFocusProcessType("down", typeof(ExZoomClickSetZoomCommandModel), typeof(bool))]
        ExZoomFocusClickMinus,
        // EX Zoom・BackFocus機能のクリック_ズームプラス押下処理 
        [ZoomFocusProcessType("up", typeof(ExZoomClickSetZoomCommandModel), typeof(bool))]
        ExZoomFocusClickPlus, 
        // EX Zoom・BackFocus機能のマウス長押し_ズームマイナス押下処理
        [ZoomFocusProcessType("down", typeof(ExZoomLongPressSetExZoomCommandModel))]
        ExZoomFocusLongPressMinus,
        // EX Zoom・BackFocus機能のマウス長押し_ズームプラス押下処理
        [ZoomFocusProcessType("up", typeof(ExZoomLongPressSetExZoomCommandModel))]
        ExZoomFocusLongPressPlus,
        // EX Zoom・BackFocus機能のリセット処理
        [ZoomFocusProcessType("reset", typeof(ExZoomClickSetZoomCommandModel))]
        ExZoomFocusReset,

        /**************
         * Zoom Focus adjust
         **************/
        // Zoom・Focus Adjustのスライダー連動処理
        [ZoomFocusProcessType(typeof(ZoomExecuteSetVZoomCommandModel), typeof(string))]
        ZoomFocusExecute,
        // Zoom・Face Adjust機能のクリック_ズームマイナス押下処理
        [ZoomFocusProcessType("down", typeof(ZoomClickSetVZoomCommandModel))]
        ZoomFocusClickMinus,
        // Zoom・Face Adjust機能のクリック_ズームプラス押下処理 
        [ZoomFocusProcessType("up", typeof(ZoomClickSetVZoomCommandModel))]
        ZoomFocusClickPlus,
        // Zoom・Face Adjust機能のマウス長押し_ズームマイナス押下処理
        [ZoomFocusProcessType("-2", typeof(ZoomLongPressSetVZoomCommandModel))]
        ZoomFocusLongPressMinus,
        // Zoom・Face Adjust機能のマウス長押し_ズームプラス押下処理
        [ZoomFocusProcessType("2", typeof(ZoomLongPressSetVZoomCommandModel))]
        ZoomFocusLongPressPlus,
        // Zoom・Face Adjust機能のマウス長押しUp処理
        [ZoomFocusProcessType("0", typeof(ZoomLongPressSetVZoomCommandModel))]
        ZoomFocusMouseUp,
        // Zoom・Face Adjust機能のリセット処理
        [ZoomFocusProcessType("reset", typeof(ZoomClickSetVZoomCommandModel))]
        ZoomFocusReset,

        /**************
         * Manual Focus
         **************/
        // ManualFocus機能のクリック_フォーカスマイナス押下処理
        [ZoomFocusProcessType("near", typeof(ClickBackFocusCommandModel))]
        ManualFocusClickNear,
        // ManualFocus機能のクリック_フォーカスプラス押下処理 
        [ZoomFocusProcessType("far", typeof(ClickBackFocusCommandModel))]
        ManualFocusClickFar,
        // ManualFocus機能のマウス長押し_ズームマイナス押下処理
        [ZoomFocusProcessType("-2", typeof(LongPressBackFocusCommandModel))]
        ManualFocusLongPressNear,
        // ManualFocus機能のマウス長押し_ズームプラス押下処理
        [ZoomFocusProcessType("2", typeof(LongPressBackFocusCommandModel))]
        ManualFocusLongPressFar,
        // ManualFocus機能のマウス長押し_Up処理
        [ZoomFocusProcessType("0", typeof(LongPressBackFocusCommandModel))]
        ManualFocusMouseUp,
        // ManualFocus機能のリセット処理
        [ZoomFocusProcessType("reset", typeof(ClickBackFocusCommandModel))]
        ManualFocusReset,

        /**************
         * AutoPan Focus
         **************/
        // AutoPan Focus機能のリセット処理
        [ZoomFocusProcessType(typeof(ResetSetAbfAreaCommandModel))]
        AutoFocusReset,
        // AutoPan Focus機能の実行処理(Executeボタン押下時)
        [ZoomFocusProcessType(typeof(ExecuteBackFocusCommandModel))]
        AutoFocusExecute,
        // AutoPan Focus機能の実行処理(ManualAFボタン押下時)
        [ZoomFocusProcessType(typeof(ExecuteSetAbfAreaCommandModel), typeof(int), typeof(int), typeof(int), typeof(int))]
        AutoFocusExecuteManual,




        /**************
         * カメラ一体 Zoom Focus adjust
         **************/
        // カメラ一体 Zoom機能のクリック_ズームマイナス押下処理
        [ZoomFocusProcessType("-4", typeof(PtzZoomClickZoomCommandModel), typeof(bool))]
        PtzZoomFocusClickMinus,
        // カメラ一体 Zoom機能のクリック_ズームプラス押下処理 
        [ZoomFocusProcessType("4", typeof(PtzZoomClickZoomCommandModel), typeof(bool))]
        PtzZoomFocusClickPlus,
        // カメラ一体 Zoom機能のクリックが話された時の処理
        [ZoomFocusProcessType("0", typeof(PtzZoomClickZoomCommandModel), typeof(bool))]
        PtzZoomFocusMouseUp,
        // カメラ一体 Zoom機能のマウス長押し_ズームマイナス押下処理
        [ZoomFocusProcessType("-4", typeof(PtzZoomLongPressZoomCommandModel))]
        PtzZoomFocusLongPressMinus,
        // カメラ一体 Zoom機能のマウス長押し_ズームプラス押下処理
        [ZoomFocusProcessType("4", typeof(PtzZoomLongPressZoomCommandModel))]
        PtzZoomFocusLongPressPlus,

        // カメラ一体 BackFocus機能のクリック_ズームマイナス押下処理
        [ZoomFocusProcessType("-3", typeof(PtzBackFocusClickZoomCommandModel), typeof(bool))]
        PtzManualFocusClickNear,
        // カメラ一体 BackFocus機能のクリック_ズームプラス押下処理 
        [ZoomFocusProcessType("3", typeof(PtzBackFocusClickZoomCommandModel), typeof(bool))]
        PtzManualFocusClickFar,
        // カメラ一体 BackFocus機能のマウス長押し_ズームマイナス押下処理
        [ZoomFocusProcessType("-3", typeof(PtzLongPressBackFocusCommandModel))]
        PtzManualFocusLongPressNear,
        // カメラ一体 BackFocus機能のマウス長押し_ズームプラス押下処理
        [ZoomFocusProcessType("3", typeof(PtzLongPressBackFocusCommandModel))]
        PtzManualFocusLongPressFar,
        // カメラ一体 マニュアルFocus機能のクリックが離されたときの処理
        [ZoomFocusProcessType("0", typeof(PtzBackFocusClickZoomCommandModel), typeof(bool))]
        PtzManualFocusMouseUp,

        // カメラ一体 BackFocus機能の設定処理
        [ZoomFocusProcessType("on", typeof(PtzExecuteBackFocusCommandModel))]
        PtzManualFocusBackFocus,
        // カメラ一体 Pan・Tilt移動
        [ZoomFocusProcessType(typeof(PtzPanAndTiltModel), typeof(bool), typeof(int), typeof(int))]
        PtzZoomFocusPanAndTilt,
        // ZoomのみのPan・Tilt移動
        [ZoomFocusProcessType(typeof(PtzZoomModel), typeof(bool), typeof(int))]
        PtzZoom,
        // Zoomのリセット
        [ZoomFocusProcessType("0", typeof(PtzZoomResetModel))]
        PtzZoomReset,

    }


    /// <summary> 画面リフレッシュ処理の種別を表す列挙型 </summary>
    public enum ZoomFocusRefreshTypeT
    {
        /// <summary>
        /// Starting at 0 makes the refresh kinds a dense run 0, 1, 2, so each kind can also serve
        /// as an index into a zero-based array of that length, as long as no gaps are introduced.
        /// </summary>
        SliderEnabledChanged = 0,             // スライダーの表示切り替え
        ToggleCheckedChanged,                 // トグルボタンの表示切り替え
        AreaShowSizeChanged,                  // AREA表示枠サイズの変更

        /// <summary>
        /// MAX gets the value 3, one past AreaShowSizeChanged, so it equals the number of real
        /// refresh kinds and can bound loops or size arrays; a new kind stays counted only if it is
        /// inserted above MAX, and MAX itself is not a refresh kind to act on.
        /// </summary>
        MAX
    }


    /// <summary>
    /// ページタイプの列挙型
    /// </summary>
    public enum ZoomTypeT
    {
        /// <summary>
        /// Default being 0 matters because 0 is also what an unassigned ZoomTypeT field or
        /// default(ZoomTypeT) holds, so a page type that was never set reads as Default rather than
        /// as any real page.
        /// </summary>
        Default = 0,                        // ページタイプを指定しない
        /// <summary>
        /// The real page kinds take 1 through 6 in declaration order; inserting or reordering here
        /// changes the number behind every later page, so any page type kept as an integer would
        /// then map to a different page.
        /// </summary>
        ZoomFocusAdjust,                    // ページ種別：Zoom・Focus Adjustページ
        EXOpticalZoomBackFocus,             // ページ種別：EX Optical Zoom・BackFocusページ
        EXOpticalZoom,                      // ページ種別：EX Optical Zoomページ
        EXZoom,                             // ページ種別：EX Zoomページ
        OnlyBackFocus,                      // ページ種別：BackFocus Priorityページ
        /// <summary>
        /// There is no count member after this last page kind, unlike MAX in ZoomFocusRefreshTypeT,
        /// so the number of page kinds cannot be read from this enum.
        /// </summary>
        EXZoomAddOptical,                   // ページ種別：EX Zoom(Add Optical Mode)ページ
    }
}
