using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Row của mask area của camera (MaskAreaCameraRowT)
    /// </summary>
    public enum MaskAreaCameraRowT
    {
        /// <summary>
        /// Hiển thị Row1.
        /// MaskAreaCameraRowT.Row1 (row 1).
        /// </summary>
        [MaskAreaRow(CameraTypeT.All_Camera, MaskAreaCameraRowT.Row1,
            MaskAreaDetailRowT.Row1, MaskAreaDetailRowT.Row2)]
        Row1 = 0,

        /// <summary>
        /// Hiển thị Row2
        /// MaskAreaCameraRowT.Row2 (row 2)
        /// </summary>
        [MaskAreaRow(CameraTypeT.All_Camera, MaskAreaCameraRowT.Row2,
            MaskAreaDetailRowT.Row3, MaskAreaDetailRowT.Row4)]
        Row2 = 1,

        /// <summary>
        /// Hiển thị Row3
        /// MaskAreaCameraRowT.Row3 (row 3)
        /// </summary>
        [MaskAreaRow(CameraTypeT.All_Camera, MaskAreaCameraRowT.Row3,
            MaskAreaDetailRowT.Row5, MaskAreaDetailRowT.Row6)]
        Row3 = 2,

        /// <summary>
        /// Hiển thị Row4
        /// MaskAreaCameraRowT.Row4 (row 4)
        /// </summary>
        [MaskAreaRow(CameraTypeT.All_Camera, MaskAreaCameraRowT.Row4,
            MaskAreaDetailRowT.Row7, MaskAreaDetailRowT.Row8)]
        Row4 = 3,

        /// <summary>
        /// Hiển thị Row5
        /// MaskAreaCameraRowT.Row5 (row 5)
        /// </summary>
        [MaskAreaRow(CameraTypeT.All_Camera, MaskAreaCameraRowT.Row5,
            MaskAreaDetailRowT.Row9, MaskAreaDetailRowT.Row10)]
        Row5 = 4,

        /// <summary>
        /// Hiển thị Row6
        /// MaskAreaCameraRowT.Row6 (row 6)
        /// </summary>
        [MaskAreaRow(CameraTypeT.All_Camera, MaskAreaCameraRowT.Row6,
            MaskAreaDetailRowT.Row11, MaskAreaDetailRowT.Row12)]
        Row6 = 5,

        /// <summary>
        /// Hiển thị Row7
        /// MaskAreaCameraRowT.Row7 (row 7)
        /// </summary>
        [MaskAreaRow(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraRowT.Row7,
            MaskAreaDetailRowT.Row13, MaskAreaDetailRowT.Row14)]
        Row7 = 6,

        /// <summary>
        /// Hiển thị Row8
        /// MaskAreaCameraRowT.Row8 (row 8)
        /// </summary>
        [MaskAreaRow(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraRowT.Row8,
            MaskAreaDetailRowT.Row15, MaskAreaDetailRowT.Row16)]
        Row8 = 7,

        /// <summary>
        /// Hiển thị Row9
        /// MaskAreaCameraRowT.Row9 (row 9).
        /// </summary>
        [MaskAreaRow(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraRowT.Row9,
            MaskAreaDetailRowT.Row17, MaskAreaDetailRowT.Row18)]
        Row9 = 8,

        /// <summary>
        /// Hiển thị Row10
        /// MaskAreaCameraRowT.Row10 (row 10)
        /// </summary>
        [MaskAreaRow(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraRowT.Row10,
            MaskAreaDetailRowT.Row19, MaskAreaDetailRowT.Row20)]
        Row10 = 9,

        /// <summary>
        /// Hiển thị Row11
        /// MaskAreaCameraRowT.Row11 (row 11)
        /// </summary>
        [MaskAreaRow(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraRowT.Row11,
            MaskAreaDetailRowT.Row21, MaskAreaDetailRowT.Row22)]
        Row11 = 10,

        /// <summary>
        /// Hiển thị Row12
        /// MaskAreaCameraRowT.Row12 (row 12)
        /// </summary>
        [MaskAreaRow(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraRowT.Row12,
            MaskAreaDetailRowT.Row23, MaskAreaDetailRowT.Row24)]
        Row12 = 11,
    }
}
