using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Column của mask area detail của camera (MaskAreaDetailColumnT)
    /// </summary>
    [Flags]
    public enum MaskAreaDetailColumnT
    {
        /// <summary>
        /// Hiển thị column1
        /// MaskAreaCameraColumnT.Column1 | MaskAreaCameraColumnT.Column2 = 3 (row 1)
        /// MaskAreaCameraColumnT.Column1 | MaskAreaCameraColumnT.Column3 = 5 (row 2)
        /// MaskAreaCameraColumnT.Column1  = 1 (row 3)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column1 = 1 << 0,

        /// <summary>
        /// Hiển thị column2
        /// MaskAreaCameraColumnT.Column2 | MaskAreaCameraColumnT.Column3 = 6 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column2 = 1 << 1,

        /// <summary>
        /// Hiển thị column3
        /// MaskAreaCameraColumnT.Column3 | MaskAreaCameraColumnT.Column4 = 12 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column3 = 1 << 2,

        /// <summary>
        /// Hiển thị column4
        /// MaskAreaCameraColumnT.Column4 | MaskAreaCameraColumnT.Column5 = 24 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column4 = 1 << 3,

        /// <summary>
        /// Hiển thị column5
        /// MaskAreaCameraColumnT.Column5 | MaskAreaCameraColumnT.Column6 = 48 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column5 = 1 << 4,

        /// <summary>
        /// Hiển thị column6
        /// MaskAreaCameraColumnT.Column6 | MaskAreaCameraColumnT.Column7 = 96 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column6 = 1 << 5,

        /// <summary>
        /// Hiển thị column7
        /// MaskAreaCameraColumnT.Column7 | MaskAreaCameraColumnT.Column8 192 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column7 = 1 << 6,

        /// <summary>
        /// Hiển thị column8
        /// MaskAreaCameraColumnT.Column8 | MaskAreaCameraColumnT.Column9 = 384 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column8 = 1 << 7,

        /// <summary>
        /// Hiển thị column9
        /// MaskAreaCameraColumnT.Column9 | MaskAreaCameraColumnT.Column10 = 768 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column9 = 1 << 8,

        /// <summary>
        /// Hiển thị column10
        /// MaskAreaCameraColumnT.Column10 | MaskAreaCameraColumnT.Column11 = 1536 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column10 = 1 << 9,

        /// <summary>
        /// Hiển thị column11
        /// MaskAreaCameraColumnT.Column11 | MaskAreaCameraColumnT.Column12 = 3072 (row 1)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column11 = 1 << 10,

        /// <summary>
        /// Hiển thị column12
        /// MaskAreaCameraColumnT.Column12 = 2048 (row 2)
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column12 = 1 << 11,

        /// <summary>
        /// Hiển thị column13
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column13 = 1 << 12,

        /// <summary>
        /// Hiển thị column14
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column14 = 1 << 13,

        /// <summary>
        /// Hiển thị column15
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column15 = 1 << 14,

        /// <summary>
        /// Hiển thị column16
        /// </summary>
        [MaskAreaDetail(CameraTypeT.All_Camera)]
        Column16 = 1 << 15,

        /// <summary>
        /// Hiển thị column17
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column17 = 1 << 16,

        /// <summary>
        /// Hiển thị column18
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column18 = 1 << 17,

        /// <summary>
        /// Hiển thị column19
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column19 = 1 << 18,

        /// <summary>
        /// Hiển thị column20
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column20 = 1 << 19,

        /// <summary>
        /// Hiển thị column21
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column21 = 1 << 20,

        /// <summary>
        /// Hiển thị column22
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column22 = 1 << 21,

        /// <summary>
        /// Hiển thị column23
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column23 = 1 << 22,

        /// <summary>
        /// Hiển thị column24
        /// </summary>
        [MaskAreaDetail(CameraTypeT.AI_360Degree_Camera)]
        Column24 = 1 << 23,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        ColumnNone,
    }
}
