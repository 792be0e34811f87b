using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// ファイル割当枚举型
    /// </summary>
    public enum SceneFileT
    {
        /// <summary>
        /// SceneFile_0
        /// </summary>
        [Enum(SceneFileT.SceneFile_0, "0", 62169,
            CameraTypeT.All_Camera,
            new[]
            {
                CgiReqT.Scene_File_Read, CgiReqT.Scene_File_Read_CH2, CgiReqT.Scene_File_Read_CH3, CgiReqT.Scene_File_Read_CH4,
                CgiReqT.Scene_File_Set, CgiReqT.Scene_File_Set_CH2, CgiReqT.Scene_File_Set_CH3, CgiReqT.Scene_File_Set_CH4
            })]
        SceneFile_0,

        /// <summary>
        /// SceneFile_1
        /// </summary>
        [Enum(SceneFileT.SceneFile_1, "1", 62170, CameraTypeT.All_Camera,
            new[]
            {
                CgiReqT.Scene_File_Read, CgiReqT.Scene_File_Read_CH2, CgiReqT.Scene_File_Read_CH3, CgiReqT.Scene_File_Read_CH4,
                CgiReqT.Scene_File_Set, CgiReqT.Scene_File_Set_CH2, CgiReqT.Scene_File_Set_CH3, CgiReqT.Scene_File_Set_CH4
            })]
        SceneFile_1,

        /// <summary>
        /// SceneFile_2
        /// </summary>
        [Enum(SceneFileT.SceneFile_2, "2", 62171, CameraTypeT.All_Camera,
            new[]
            {
                CgiReqT.Scene_File_Read, CgiReqT.Scene_File_Read_CH2, CgiReqT.Scene_File_Read_CH3, CgiReqT.Scene_File_Read_CH4,
                CgiReqT.Scene_File_Set, CgiReqT.Scene_File_Set_CH2, CgiReqT.Scene_File_Set_CH3, CgiReqT.Scene_File_Set_CH4
            })]
        SceneFile_2,

        /// <summary>
        /// SceneFile_3
        /// </summary>
        [Enum(SceneFileT.SceneFile_3, "3", 62172, CameraTypeT.All_Camera,
            new[]
            {
                CgiReqT.Scene_File_Read, CgiReqT.Scene_File_Read_CH2, CgiReqT.Scene_File_Read_CH3, CgiReqT.Scene_File_Read_CH4,
                CgiReqT.Scene_File_Set, CgiReqT.Scene_File_Set_CH2, CgiReqT.Scene_File_Set_CH3, CgiReqT.Scene_File_Set_CH4
            })]
        SceneFile_3,

        /// <summary>
        /// SceneFile_4
        /// </summary>
        [Enum(SceneFileT.SceneFile_4, "4", 62173, CameraTypeT.All_Camera,
            new[]
            {
                CgiReqT.Scene_File_Read, CgiReqT.Scene_File_Read_CH2, CgiReqT.Scene_File_Read_CH3, CgiReqT.Scene_File_Read_CH4,
                CgiReqT.Scene_File_Set, CgiReqT.Scene_File_Set_CH2, CgiReqT.Scene_File_Set_CH3, CgiReqT.Scene_File_Set_CH4
            })]
        SceneFile_4
    }
}
