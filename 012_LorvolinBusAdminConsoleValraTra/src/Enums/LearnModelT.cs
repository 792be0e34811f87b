using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #85921 ～ #85923
    /// </summary>
    public enum LearnModelT
    {
        /// <summary>
        /// 学習 モデル
        /// </summary>
        [Common.Enum(LearnModelT.LearnModel_1, "1", 85921, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Learn_Model, CgiReqT.AI_OnsiteLearn_Learn_Model)]
        LearnModel_1,

        /// <summary>
        /// 学習 モデル
        /// </summary>
        [Common.Enum(LearnModelT.LearnModel_2, "2", 85922, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Learn_Model, CgiReqT.AI_OnsiteLearn_Learn_Model)]
        LearnModel_2,

        /// <summary>
        /// 学習 モデル
        /// </summary>
        [Common.Enum(LearnModelT.LearnModel_3, "3", 85923, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Learn_Model, CgiReqT.AI_OnsiteLearn_Learn_Model)]
        LearnModel_3,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        LearnModel_0,
    }
}
