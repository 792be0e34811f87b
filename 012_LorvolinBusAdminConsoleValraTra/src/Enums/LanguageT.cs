using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #61046～#61055
    /// </summary>
    public enum LanguageT
    {
        /// <summary>
        /// 言語設定
        /// </summary>
        [Common.Enum(LanguageT.Language_99, "99", 61046, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_99,

        /// <summary>
        /// 言語設定英語
        /// </summary>
        [Common.Enum(LanguageT.Language_0, "0", 61047, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_0,

        /// <summary>
        /// 言語設定日本語
        /// </summary>
        [Common.Enum(LanguageT.Language_1, "1", 61048, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_1,

        /// <summary>
        /// 言語設定中国語簡体）
        /// </summary>
        [Common.Enum(LanguageT.Language_5, "5", 61049, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_5,

        /// <summary>
        /// 言語設定スペイン語
        /// </summary>
        [Common.Enum(LanguageT.Language_7, "7", 61050, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_7,

        /// <summary>
        /// 言語設定ロシア語
        /// </summary>
        [Common.Enum(LanguageT.Language_9, "9", 61051, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_9,

        /// <summary>
        /// 言語設定韓国語
        /// </summary>
        [Common.Enum(LanguageT.Language_11, "11", 61052, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_11,

        /// <summary>
        /// 言語設定台湾語
        /// </summary>
        [Common.Enum(LanguageT.Language_12, "12", 61053, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_12,

        /// <summary>
        /// 言語設定タイ語
        /// </summary>
        [Common.Enum(LanguageT.Language_13, "13", 61054, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_13,

        /// <summary>
        /// 言語設定ポーランド語
        /// </summary>
        [Common.Enum(LanguageT.Language_14, "14", 61055, CameraTypeT.All_Camera, CgiReqT.LANGUAGE)]
        Language_14
    }
}
