/*
 * Twelve mask-area rows numbered 0 to 11 in order, as plain sequential values rather than bit
 * flags.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 遮罩区域行位（复选）
    /// </summary>
    public enum MaskAreaRowT
    {
        Row1,

        Row2,

        Row3,

        Row4,

        Row5,

        Row6,

        Row7,

        Row8,

        Row9,

        Row10,

        Row11,

        Row12,
    }
}
