/*
 * Defines small enums for expansion screens: detection sources, drawing colors, app method kinds,
 * confirm-window origins and popup row layouts. Colors and app methods attach text through
 * Description attributes from System.ComponentModel, and every member has an explicit value.
 */
using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums
{
    public enum ExpandAplSourceEnum
    {
        AIPeopleDetection = 0, //人物検知部分
        AIVehicleDetection = 1, //車両検知部分
        AIFaceDetection = 2, //顔認識部分
    }

    /// <summary> AdaptiveColorVPで使用している色の列挙型 </summary>
    public enum ExpandDrawColorT
    {
        /// <summary>
        /// Each color's Description holds a decimal number as text, while the member's own value is
        /// only its position 0 to 7, so the color number must be taken from the Description.
        /// </summary>
        [Description("16777215")]
        C_ffffff = 0,
        [Description("16711680")]
        C_006ebe = 1,
        [Description("65280")]
        C_10a54c = 2,
        [Description("255")]
        C_fe0600 = 3,
        [Description("16771899")]
        C_ffeb3b = 4,
        [Description("2733814")]
        C_29b6f6 = 5,
        [Description("5320104")]
        C_512da8 = 6,
        [Description("15368444")]
        C_ea80fc = 7,
    }

    /// <summary> メソッドタイプ </summary>
    public enum ExpandAppMethodType
    {
        /// <summary>
        /// Each Description holds an appMethod text in braces, and the values 0 to 9 are explicit,
        /// so reordering members keeps each number.
        /// </summary>
        [Description("{{appMethod:POST}")]
        AppMethodPost = 0,

        [Description("{{appMethod:set_data}")]
        AppMethodSetData = 1,

        [Description("{{appMethod:alm}")]
        AppMethodAlm = 2,

        [Description("{{appMethod:info}")]
        AppMethodInfo = 3,

        [Description("{{appMethod:map}")]
        AppMethodMap = 4,

        [Description("{{appMethod:area}")]
        AppMethodArea = 5,

        [Description("{{appMethod:csv}")]
        AppMethodCsv = 6,

        [Description("{{appMethod:get_percent}")]
        AppMethodGetPercent = 7,

        /// <summary>
        /// This member alone takes its text from ExpandStaticConst.AppMethodBestShot, so its
        /// Description follows that constant.
        /// </summary>
        [Description(ExpandStaticConst.AppMethodBestShot)]
        AppMethodBestShot = 8,

        [Description("{{appMethod:set}")]
        AppMethodSet = 9
    }

    /// <summary> タスクの遷移元を判断する用 </summary>
    public enum ExpandConfirmWindowEnum
    {
        CW_None = 0,
        CW_Item1 = 1,
        CW_Item2 = 2,
        CW_Item3 = 3,
    }

    /// <summary> ポップアップの段を判定用に使う enum </summary>
    public enum ExpandPopType
    {
        Radios = 0,
        RadioAndText = 1,
        TextAndCheckBox = 2,
        Text = 3,
    }
}
