namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    using System;

    /// <summary>
    /// カメラ種別
    /// </summary>
    [Flags]
    public enum CameraTypeT
    {
        /// <summary>
        /// Next_S_Camera
        /// </summary>
        Next_S_Camera = 1 << 0,

        /// <summary>
        /// AI_X_Camera
        /// </summary>
        AI_X_Camera = 1 << 1,

        /// <summary>
        /// ネクストPTZカメラ
        /// </summary>
        Next_PTZ_Camera = 1 << 2,

        /// <summary>
        /// AI_360Degree_Camera
        /// </summary>
        AI_360Degree_Camera = 1 << 3,

        /// <summary>
        /// CalvoVel_Camera
        /// </summary>
        CalvoVel_Camera = 1 << 4,

        /// <summary>
        /// Next_Multi_Camera
        /// </summary>
        Next_Multi_Camera = 1 << 5,

        /// <summary>
        /// High_S_Camera
        /// </summary>
        High_S_Camera = 1 << 6,

        /// <summary>
        /// Middle_Low_U_Camera
        /// </summary>
        Middle_Low_U_Camera = 1 << 7,

        /// <summary>
        /// マルチセンサーPTZカメラ
        /// </summary>
        MultiPTZ_PTZ_Camera = 1 << 8,

        /// <summary>
        /// ２眼マルチカメラ
        /// </summary>
        TwoEyes_Multi_Camera = 1 << 9,

        /// <summary>
        /// マルチセンサーパンチルトズームカメラ
        /// </summary>
        MultiPTZ_Multi_Camera = 1 << 10,

        /// <summary>
        /// ネットクストカメラ(パンチルト)
        /// </summary>
        Next_PT_Camera = 1 << 11,

        /// <summary>
        /// ネットクストコンパクトカメラ
        /// </summary>
        Next_Compact_Camera = 1 << 12,

        /// <summary>
        /// ネットクストカメラ(ズーム)
        /// </summary>
        Next_X_Camera = 1 << 13,

        /// <summary>
        /// 全カメラ
        /// </summary>
        All_Camera = Next_S_Camera |
                     AI_X_Camera |
                     Next_PTZ_Camera |
                     AI_360Degree_Camera |
                     CalvoVel_Camera |
                     Next_Multi_Camera |
                     High_S_Camera |
                     Middle_Low_U_Camera |
                     MultiPTZ_PTZ_Camera |
                     TwoEyes_Multi_Camera |
                     MultiPTZ_Multi_Camera |
                     Next_PT_Camera |
                     Next_Compact_Camera |
                     Next_X_Camera
    }
}
