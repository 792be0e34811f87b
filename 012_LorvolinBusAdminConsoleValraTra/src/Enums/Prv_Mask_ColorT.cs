/*
 * Six mask colors for the request CgiReqT.PRV_MASK_COLOR, each limited to
 * CameraTypeT.Next_X_Camera, with attribute strings equal to the member names.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum Prv_Mask_ColorT
    {
        /// <summary>
        /// gray is declared first and so is 0, meaning a zero or default(Prv_Mask_ColorT) value
        /// reads as gray. black is 5, and the attribute numbers run 62410 to 62415 in the same
        /// order.
        /// </summary>
        [Enum(Prv_Mask_ColorT.gray, "gray", 62410, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MASK_COLOR
            })]
        gray,
        [Enum(Prv_Mask_ColorT.red, "red", 62411, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MASK_COLOR
            })]
        red,
        [Enum(Prv_Mask_ColorT.blue, "blue", 62412, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MASK_COLOR
            })]
        blue,
        [Enum(Prv_Mask_ColorT.green, "green", 62413, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MASK_COLOR
            })]
        green,
        [Enum(Prv_Mask_ColorT.white, "white", 62414, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MASK_COLOR
            })]
        white,
        [Enum(Prv_Mask_ColorT.black, "black", 62415, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MASK_COLOR
            })]
        black
    }
}
