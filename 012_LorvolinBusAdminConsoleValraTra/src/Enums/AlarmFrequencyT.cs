using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CameraTypeT;
using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CgiReqT;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// アラーム鳴動設定
    /// </summary>
    public enum AlarmFrequencyT
    {
        /// <summary>
        /// 出し続ける
        /// </summary>
        [Common.Enum(AlarmFrequency_0, "0", 80446, All_Camera, aivmd_alm_frequency_360Degree, aivmd_alm_frequency)]
        AlarmFrequency_0 = 0,

        /// <summary>
        /// 1回のみ
        /// </summary>
        [Common.Enum(AlarmFrequency_1, "1", 80447, All_Camera, aivmd_alm_frequency_360Degree, aivmd_alm_frequency)]
        AlarmFrequency_1 = 1
    }
}
