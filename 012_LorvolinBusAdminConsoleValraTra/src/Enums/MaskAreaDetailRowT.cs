using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Row của mask area của camera (MaskAreaDetailRowT)
    /// </summary>
    public enum MaskAreaDetailRowT
    {
        /// <summary>
        /// Hiển thị Row1.
        /// MaskAreaCameraRowT.Row1 (row 1).
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row1 = 0,

        /// <summary>
        /// Hiển thị Row2
        /// MaskAreaCameraRowT.Row2 (row 2)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row2 = 1,

        /// <summary>
        /// Hiển thị Row3
        /// MaskAreaCameraRowT.Row3 (row 3)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row3 = 2,

        /// <summary>
        /// Hiển thị Row4
        /// MaskAreaCameraRowT.Row4 (row 4)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row4 = 3,

        /// <summary>
        /// Hiển thị Row5
        /// MaskAreaCameraRowT.Row5 (row 5)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row5 = 4,

        /// <summary>
        /// Hiển thị Row6
        /// MaskAreaCameraRowT.Row6 (row 6)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row6 = 5,

        /// <summary>
        /// Hiển thị Row7
        /// MaskAreaCameraRowT.Row7 (row 7)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row7 = 6,

        /// <summary>
        /// Hiển thị Row8
        /// MaskAreaCameraRowT.Row8 (row 8)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row8 = 7,

        /// <summary>
        /// Hiển thị Row9
        /// MaskAreaCameraRowT.Row9 (row 9).
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row9 = 8,

        /// <summary>
        /// Hiển thị Row10
        /// MaskAreaCameraRowT.Row10 (row 10)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row10 = 9,

        /// <summary>
        /// Hiển thị Row11
        /// MaskAreaCameraRowT.Row11 (row 11)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row11 = 10,

        /// <summary>
        /// Hiển thị Row12
        /// MaskAreaCameraRowT.Row12 (row 12)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Row12 = 11,

        /// <summary>
        /// Hiển thị Row13
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row13 = 12,

        /// <summary>
        /// Hiển thị Row14
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row14 = 13,

        /// <summary>
        /// Hiển thị Row15
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row15 = 14,

        /// <summary>
        /// Hiển thị Row16
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row16 = 15,

        /// <summary>
        /// Hiển thị Row17
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row17 = 16,

        /// <summary>
        /// Hiển thị Row18
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row18 = 17,

        /// <summary>
        /// Hiển thị Row19
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row19 = 18,

        /// <summary>
        /// Hiển thị Row20
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row20 = 19,

        /// <summary>
        /// Hiển thị Row21
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row21 = 20,

        /// <summary>
        /// Hiển thị Row22
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row22 = 21,

        /// <summary>
        /// Hiển thị Row23
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row23 = 22,

        /// <summary>
        /// Hiển thị Row24
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Row24 = 23,
    }
}
