namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum
{
    /// <summary>
    /// ラベル切り替えボタンの種別
    /// </summary>
    public enum LabelSwitchType
    {
        /// <summary>
        /// 偽陽性ボタン
        /// </summary>
        Falsepositive_switch,

        /// <summary>
        /// 鳴動報告されないボタン
        /// </summary>
        Lostreport_switch,

        //外部登録した対象も含むボタン
        Addtarget_switch,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        NONE,
        Onsite_switch,
    }
}
