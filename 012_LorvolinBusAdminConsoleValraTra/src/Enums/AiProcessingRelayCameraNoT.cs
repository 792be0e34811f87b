/*
 * Names processing cameras by their number, 1 to 4; no member has value 0.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    ///処理カメラ選択定義構造体
    /// </summary>
    public enum AiProcessingRelayCameraNoT
    {
        Camera1 = 1,
        Camera2 = 2,
        Camera3 = 3,
        Camera4 = 4,
    }
}
