/*
 * Codes the direction of the drawn arrow. 0 draws only the circle frame, and 1 to 8 go clockwise
 * from Left through Up, Right and Down. Each _fixed member is its plain direction plus 10, for
 * example Up 3 becomes 13.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画描画矢印の向き
    /// </summary>
    public enum DrawLineDirectionT
    {
        LineDirection_CircleFrameOnly =  0,
        LineDirection_Left = 1,
        LineDirection_LeftUp = 2,
        LineDirection_Up = 3,
        LineDirection_RightUp = 4,
        LineDirection_Right = 5,
        LineDirection_RightDown = 6,
        LineDirection_Down = 7,
        LineDirection_LeftDown = 8,
        LineDirection_Left_fixed = 11,
        LineDirection_Up_fixed = 13,
        LineDirection_Right_fixed = 15,
        LineDirection_Down_fixed = 17
    }
}
