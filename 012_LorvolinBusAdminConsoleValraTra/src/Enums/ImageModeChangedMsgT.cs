using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 画質モード切り替え時のメッセージ
    /// </summary>
    public enum ImageModeChangedMsgT
    {
        /// <summary>
        /// メッセージなし
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.NoMsg)]
        NoMsg,

        /// <summary>
        /// アスペクト比が4：3(30fps)から16：9(60fps)への切り替え
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Common_4x3_30Fps_To_16x9_60Fps)]
        Common_4x3_30Fps_To_16x9_60Fps,

        /// <summary>
        /// アスペクト比が4：3(30fps)から16：9(30fps)への切り替え
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Common_4x3_30Fps_To_16x9_30Fps)]
        Common_4x3_30Fps_To_16x9_30Fps,

        /// <summary>
        /// アスペクト比が16：9(30fps)から16：9(60fps)への切り替え
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Common_16x9_30Fps_To_16x9_60Fps)]
        Common_16x9_30Fps_To_16x9_60Fps,

        /// <summary>
        /// アスペクト比が16:9(x)から4:3(x)への切り替え
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Common_16x9_To_4x3)]
        Common_16x9_To_4x3,

        /// <summary>
        /// 表示モード: 共通から、パノラマ or 四分割
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_Common_To_PanoramaOrQuad)]
        Multi_Common_To_PanoramaOrQuad,

        /// <summary>
        /// 表示モード: パノラマ or 四分割から、共通
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_PanoramaOrQuad_To_Common)]
        Multi_PanoramaOrQuad_To_Common,

        /// <summary>
        /// 表示モード: パノラマから四分割
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_Panorama_To_Quad)]
        Multi_Panorama_To_Quad,

        /// <summary>
        /// 表示モード: パノラマからパノラマ
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_Panorama_To_Panorama)]
        Multi_Panorama_To_Panorama,

        /// <summary>
        /// 表示モード: 四分割からパノラマ
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_Quad_To_Panorama)]
        Multi_Quad_To_Panorama,

        /// <summary>
        /// 表示モード: 四分割から四分割
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_Quad_To_Quad)]
        Multi_Quad_To_Quad,

        /// <summary>
        /// 表示モード: 共通から共通
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Multi_Common_To_Common)]
        Multi_Common_To_Common,

        /// <summary>
        /// 全撮影モードで アスペクト比が16：9・出力が16：9か60fps
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.PTZ_And_PT_Common_To_16x9_60Fps)]
        PTZ_And_PT_Common_To_16x9_60Fps,

        /// <summary>
        /// ALL-PTZ・ALL-PT アスペクト比が4：3・出力が15fps
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.PTZ_And_PT_Common_To_4x3_15Fps)]
        PTZ_And_PT_Common_To_4x3_15Fps,

        /// <summary>
        /// PTZ・PT（5Mタイプ含む） アスペクト比が4：3から16：9へ
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.PTZ_5M_Common_To_16x9)]
        PTZ_5M_Common_To_16x9,

        /// <summary>
        /// PTZ・PT（5Mタイプ含む） アスペクト比が16：9から4：3へ
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.PTZ_5M_Common_To_4x3)]
        PTZ_5M_Common_To_4x3,

        /// <summary>
        /// 全撮影モードで コンパクトiβ・ミドルローU PRIORITY_LATENCYからその他
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.MiddleLowU_Compact_2688_To_Common)]
        MiddleLowU_Compact_2688_To_Common,

        /// <summary>
        /// 全撮影モードで コンパクトiβ・ミドルローU その他からPRIORITY_LATENCY
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.MiddleLowU_Compact_Common_To_2688)]
        MiddleLowU_Compact_Common_To_2688,

        /// <summary>
        /// 全撮影モードで コンパクトiβ PRIORITY_LATENCYで4：3から4：3
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Compact_2688_To_4x3)]
        Compact_2688_To_4x3,

        /// <summary>
        /// 全撮影モードで コンパクトiβ その他のモード4：3で4：3から4：3
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Compact_4x3_To_2688)]
        Compact_4x3_To_2688,

        /// <summary>
        /// 360度 撮影モードで 共通からフィッシュ
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Degree360_Common_To_Fisheye)]
        Degree360_Common_To_Fisheye,

        /// <summary>
        /// 360度 撮影モードで 共通から４デバイス要求
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Degree360_Common_To_4Stream)]
        Degree360_Common_To_4Stream,

        /// <summary>
        /// 360度 撮影モードで 共通からパノラマまたはPTZ
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Degree360_Common_To_PanoramaOrPTZ)]
        Degree360_Common_To_PanoramaOrPTZ,

        /// <summary>
        /// 360度 撮影モードで 共通からフィッシュ＋
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.Degree360_Common_To_FisheyePlus)]
        Degree360_Common_To_FisheyePlus,

        /// <summary>
        /// マルチPTZ 共通から共通
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.MultiPTZ_Multi_Common_To_Common)]
        MultiPTZ_Multi_Common_To_Common,

        /// <summary>
        /// マルチPTZ 四分割から四分割
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.MultiPTZ_Multi_Quad_To_Quad)]
        MultiPTZ_Multi_Quad_To_Quad,

        /// <summary>
        /// マルチPTZ 共通から四分割
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.MultiPTZ_Multi_Common_To_Quad)]
        MultiPTZ_Multi_Common_To_Quad,

        /// <summary>
        /// マルチPTZ 四分割から共通
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.MultiPTZ_Multi_Quad_To_Common)]
        MultiPTZ_Multi_Quad_To_Common,

        /// <summary>
        /// Next Xカメラ 他モードから60fps 4：3
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.NextX_Others_To_4x3_60Fps)]
        NextX_Others_To_4x3_60Fps,

        /// <summary>
        /// Next Xカメラ 60fps 4：3から 60fps 16：9
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.NextX_4x3_To_16x9_60Fps)]
        NextX_4x3_To_16x9_60Fps,

        /// <summary>
        /// Next Xカメラ 60fps 16：9から30fps 4：3
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.NextX_16x9_To_4x3_30Fps)]
        NextX_16x9_To_4x3_30Fps,

        /// <summary>
        /// Next Xカメラ 30fps 16：9から60fps 16：9
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.NextX_16x9_30Fps_To_16x9_60Fps)]
        NextX_16x9_30Fps_To_16x9_60Fps,

        /// <summary>
        /// Next Xカメラ 4：3から30fps 16：9
        /// </summary>
        [ImageModeChangedMsg(ImageModeChangedMsgT.NextX_4x3_To_16x9_30Fps)]
        NextX_4x3_To_16x9_30Fps,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Common_4M_16x9_To_4x3,
        Common_4M_4x3_30Fps_To_16x9_30Fps,
    }
}
