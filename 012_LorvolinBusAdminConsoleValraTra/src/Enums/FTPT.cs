/*
 * Lists two choices, FTP and SFTP. Each is tagged through Common.Enum with its label text, a
 * number, the same ten camera types joined with |, and CgiReqT.FTP_SFTP.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum FTPT
    {
        /// <summary>
        /// FTP is 0 and SFTP is 1 by declaration order. Apart from the label and the third number,
        /// the two attributes are identical.
        /// </summary>
        [Common.Enum(FTPT.FTP, "FTP", 64140, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.FTP_SFTP)]
        FTP,
        [Common.Enum(FTPT.SFTP, "SFTP", 64145, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.FTP_SFTP)]
        SFTP
    }
}
