namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;

    /// <summary>
    /// カメラタイトル表示位置
    /// </summary>
    public enum CameraTitlePosT
    {
        /// <summary>
        /// ul
        /// </summary>
        [Enum(CameraTitlePosT.ul, "ul", 60521,
                             CameraTypeT.All_Camera,
                             CgiReqT.CAMIDPOSI,
                             CgiReqT.CAMIDPOSI_CH2,
                             CgiReqT.CAMIDPOSI_CH3,
                             CgiReqT.CAMIDPOSI_CH4,
                             CgiReqT.OSDPOSI,
                             CgiReqT.OSDPOSI_CH2,
                             CgiReqT.OSDPOSI_CH3,
                             CgiReqT.OSDPOSI_CH4)]
        ul,

        /// <summary>
        /// bl
        /// </summary>
        [Enum(CameraTitlePosT.bl, "bl", 60522,
                             CameraTypeT.All_Camera,
                             CgiReqT.CAMIDPOSI,
                             CgiReqT.CAMIDPOSI_CH2,
                             CgiReqT.CAMIDPOSI_CH3,
                             CgiReqT.CAMIDPOSI_CH4,
                             CgiReqT.OSDPOSI,
                             CgiReqT.OSDPOSI_CH2,
                             CgiReqT.OSDPOSI_CH3,
                             CgiReqT.OSDPOSI_CH4)]
        bl,

        /// <summary>
        /// ur
        /// </summary>
        [Enum(CameraTitlePosT.ur, "ur", 60523,
                             CameraTypeT.All_Camera,
                             CgiReqT.CAMIDPOSI,
                             CgiReqT.CAMIDPOSI_CH2,
                             CgiReqT.CAMIDPOSI_CH3,
                             CgiReqT.CAMIDPOSI_CH4,
                             CgiReqT.OSDPOSI,
                             CgiReqT.OSDPOSI_CH2,
                             CgiReqT.OSDPOSI_CH3,
                             CgiReqT.OSDPOSI_CH4)]
        ur,

        /// <summary>
        /// br
        /// </summary>
        [Enum( CameraTitlePosT.br, "br", 60524,
                             CameraTypeT.All_Camera,
                             CgiReqT.CAMIDPOSI,
                             CgiReqT.CAMIDPOSI_CH2,
                             CgiReqT.CAMIDPOSI_CH3,
                             CgiReqT.CAMIDPOSI_CH4,
                             CgiReqT.OSDPOSI,
                             CgiReqT.OSDPOSI_CH2,
                             CgiReqT.OSDPOSI_CH3,
                             CgiReqT.OSDPOSI_CH4)]
        br,

        /// <summary>
        /// uc
        /// </summary>
        [Enum( CameraTitlePosT.uc, "uc", 60525,
                             CameraTypeT.All_Camera,
                             CgiReqT.CAMIDPOSI,
                             CgiReqT.CAMIDPOSI_CH2,
                             CgiReqT.CAMIDPOSI_CH3,
                             CgiReqT.CAMIDPOSI_CH4,
                             CgiReqT.OSDPOSI,
                             CgiReqT.OSDPOSI_CH2,
                             CgiReqT.OSDPOSI_CH3,
                             CgiReqT.OSDPOSI_CH4)]
        uc,

        /// <summary>
        /// bc
        /// </summary>
        [Enum(CameraTitlePosT.bc, "bc", 60526,
                             CameraTypeT.All_Camera,
                             CgiReqT.CAMIDPOSI,
                             CgiReqT.CAMIDPOSI_CH2,
                             CgiReqT.CAMIDPOSI_CH3,
                             CgiReqT.CAMIDPOSI_CH4,
                             CgiReqT.OSDPOSI,
                             CgiReqT.OSDPOSI_CH2,
                             CgiReqT.OSDPOSI_CH3,
                             CgiReqT.OSDPOSI_CH4)]
        bc,
    }
}
