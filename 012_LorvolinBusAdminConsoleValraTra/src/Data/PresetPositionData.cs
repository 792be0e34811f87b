/*
 * Holds one preset position's number, registration state and settings, plus its display label. The
 * constructor fixes the number and the registration flag. InitData then turns camera strings into
 * enum values through dictionaries that are built once per type, each with its own fallback. It
 * also builds the display text from the shared position format. InitData must come after
 * construction because the label depends on IsRegistered.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// PresetPosition設定データクラス
    /// </summary>
    public class PresetPositionData
    {
        /// <summary>
        /// Common position 文言(0H)
        /// </summary>
        private static string s_Common_Position_Str = CommonFunc.GetLanguageStr(60621);

        /// <summary>
        /// 未登録 文言
        /// <para>「未登録」</para>
        /// </summary>
        private static string s_Str_Unregistered = CommonFunc.GetLanguageStr(60622);

        /// <summary>
        /// 位置番号　英語表記
        /// </summary>
        private const string STR_H = "H";

        /// <summary>
        /// Enableの型変換用Dic
        /// </summary>
        private static Dictionary<string, object> s_EnableValueEnumDic = CommonResource.GetValueEnumDic(typeof(EnableT), false);

        /// <summary>
        /// PositionTimeT の型変換用Dic
        /// </summary>
        private static Dictionary<string, object> s_PositionTimeValueEnumDic = CommonResource.GetValueEnumDic(typeof(PositionTimeT), false);

        /// <summary>
        /// 型変換用Dic
        /// </summary>
        private static Dictionary<string, object> s_FocusValueEnumDic = CommonResource.GetValueEnumDic(typeof(FocusT), false);

        /// <summary>
        /// Preset登録用番号
        /// </summary>
        public int              PositionNo          { get; private set; }

        /// <summary>
        /// PositionT (Enum)番号
        /// </summary>
        public PositionT        PositionNoEnum      { get; private set; }

        /// <summary>
        /// Preset登録用ポジション名称
        /// </summary>
        private string          m_PositionName;
        /// <summary>
        /// Plain read/write wrapper over m_PositionName; changing it later does not update
        /// PositionDisplayName.
        /// </summary>
        public  string          PositionName
        {
            get
            {
                return this.m_PositionName;
            }
            set
            {
                m_PositionName = value;
            }
        }

        /// <summary>
        /// Preset登録用表示文字
        /// </summary>
        public string           PositionDisplayName { get; private set; }

        /// <summary>
        /// Set only in the constructor; it decides whether the label shows the given name or the
        /// unregistered text.
        /// </summary>
        public bool             IsRegistered        { get; private set; }

        /// <summary>
        /// 位置名称の共通表示
        /// </summary>
        public EnableT          ShowPositionName    { set; get; }

        /// <summary>
        /// 自動フォーカス
        /// </summary>
        public FocusT           AutoFocusMode       { set; get; }

        /// <summary>
        /// 停止時間
        /// </summary>
        public PositionTimeT    StopTime            { set; get; }

        #region メソッド

        /// <summary>
        /// コンストラクタ 
        /// </summary>
        /// <param name="no">プリセット番号</param>
        /// <param name="isRegistered">プリセットが登録しているかどうか</param>
        public PresetPositionData(int no, Boolean isRegistered)
        {
            this.PositionNo = no;
            // A direct cast, so any int gives a PositionT value, even one that is not a declared
            // member.
            this.PositionNoEnum = (PositionT)this.PositionNo;
            this.IsRegistered = isRegistered;
        }

        /// <summary>
        /// プリセットの位置情報初期化
        /// </summary>
        /// <param name="showPositionName">位置名称の共通表示</param>
        /// <param name="isHomePosition">Home位置</param>
        /// <param name="name">位置名称</param>
        /// <param name="autoFocusMode">自動フォーカス</param>
        /// <param name="stopTime">停止時間</param>
        public void InitData(string showPositionName, bool isHomePosition, string name, string autoFocusMode, string stopTime )
        {
            // A string with no dictionary entry gives Off here; FocusT falls back to Trigger and
            // PositionTimeT to None.
            this.ShowPositionName = s_EnableValueEnumDic.ContainsKey(showPositionName) ? (EnableT)s_EnableValueEnumDic[showPositionName] : EnableT.Off;
            this.PositionName = name;
            // The format gets two arguments: the number text from GetHomeDisplay and either the
            // name or the unregistered text.
            this.PositionDisplayName = string.Format(s_Common_Position_Str, this.GetHomeDisplay(isHomePosition), this.IsRegistered ? name : s_Str_Unregistered);
            this.AutoFocusMode = s_FocusValueEnumDic.ContainsKey(autoFocusMode) ? (FocusT)s_FocusValueEnumDic[autoFocusMode] : FocusT.Trigger;
            this.StopTime = s_PositionTimeValueEnumDic.ContainsKey(stopTime) ? (PositionTimeT)s_PositionTimeValueEnumDic[stopTime] : PositionTimeT.None;
        }

        /// <summary>
        /// PresetPosition データ UI 表示用 文字列取得
        /// </summary>
        private string GetHomeDisplay(bool isHomePosition)
        {
            // For example, preset 3 gives "3H" when it is the home position and "3" otherwise.
            return string.Format("{0}{1}", this.PositionNo.ToString(),
                                            isHomePosition ? STR_H : string.Empty);
        }

        #endregion
    }
}
