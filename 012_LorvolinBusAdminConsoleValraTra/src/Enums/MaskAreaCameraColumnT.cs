using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Column của mask area của camera (MaskAreaCameraColumnT)
    /// </summary>
    [Flags]
    public enum MaskAreaCameraColumnT
    {
        /// <summary>
        /// Hiển thị column1
        /// MaskAreaCameraColumnT.Column1 | MaskAreaCameraColumnT.Column2 = 3 (row 1)
        /// MaskAreaCameraColumnT.Column1 | MaskAreaCameraColumnT.Column3 = 5 (row 2)
        /// MaskAreaCameraColumnT.Column1  = 1 (row 3)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column1,
            MaskAreaDetailColumnT.Column1, MaskAreaDetailColumnT.Column2)]
        Column1 = 1 << 0,

        /// <summary>
        /// Hiển thị column2
        /// MaskAreaCameraColumnT.Column2 | MaskAreaCameraColumnT.Column3 = 6 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column2,
            MaskAreaDetailColumnT.Column3, MaskAreaDetailColumnT.Column4)]
        Column2 = 1 << 1,

        /// <summary>
        /// Hiển thị column3
        /// MaskAreaCameraColumnT.Column3 | MaskAreaCameraColumnT.Column4 = 12 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column3,
            MaskAreaDetailColumnT.Column5, MaskAreaDetailColumnT.Column6)]
        Column3 = 1 << 2,

        /// <summary>
        /// Hiển thị column4
        /// MaskAreaCameraColumnT.Column4 | MaskAreaCameraColumnT.Column5 = 24 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column4,
            MaskAreaDetailColumnT.Column7, MaskAreaDetailColumnT.Column8)]
        Column4 = 1 << 3,

        /// <summary>
        /// Hiển thị column5
        /// MaskAreaCameraColumnT.Column5 | MaskAreaCameraColumnT.Column6 = 48 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column5,
            MaskAreaDetailColumnT.Column9, MaskAreaDetailColumnT.Column10)]
        Column5 = 1 << 4,

        /// <summary>
        /// Hiển thị column6
        /// MaskAreaCameraColumnT.Column6 | MaskAreaCameraColumnT.Column7 = 96 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column6,
            MaskAreaDetailColumnT.Column11, MaskAreaDetailColumnT.Column12)]
        Column6 = 1 << 5,

        /// <summary>
        /// Hiển thị column7
        /// MaskAreaCameraColumnT.Column7 | MaskAreaCameraColumnT.Column8 192 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column7,
            MaskAreaDetailColumnT.Column13, MaskAreaDetailColumnT.Column14)]
        Column7 = 1 << 6,

        /// <summary>
        /// Hiển thị column8
        /// MaskAreaCameraColumnT.Column8 | MaskAreaCameraColumnT.Column9 = 384 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.All_Camera, MaskAreaCameraColumnT.Column8,
            MaskAreaDetailColumnT.Column15, MaskAreaDetailColumnT.Column16)]
        Column8 = 1 << 7,

        /// <summary>
        /// Hiển thị column9
        /// MaskAreaCameraColumnT.Column9 | MaskAreaCameraColumnT.Column10 = 768 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraColumnT.Column9,
            MaskAreaDetailColumnT.Column17, MaskAreaDetailColumnT.Column18)]
        Column9 = 1 << 8,

        /// <summary>
        /// Hiển thị column10
        /// MaskAreaCameraColumnT.Column10 | MaskAreaCameraColumnT.Column11 = 1536 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraColumnT.Column10,
            MaskAreaDetailColumnT.Column19, MaskAreaDetailColumnT.Column20)]
        Column10 = 1 << 9,

        /// <summary>
        /// Hiển thị column11
        /// MaskAreaCameraColumnT.Column11 | MaskAreaCameraColumnT.Column12 = 3072 (row 1)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraColumnT.Column11,
            MaskAreaDetailColumnT.Column21, MaskAreaDetailColumnT.Column22)]
        Column11 = 1 << 10,

        /// <summary>
        /// Hiển thị column12
        /// MaskAreaCameraColumnT.Column12 = 2048 (row 2)
        /// </summary>
        [MaskAreaColumn(CameraTypeT.AI_360Degree_Camera, MaskAreaCameraColumnT.Column12,
            MaskAreaDetailColumnT.Column23, MaskAreaDetailColumnT.Column24)]
        Column12 = 1 << 11,
    }
}
