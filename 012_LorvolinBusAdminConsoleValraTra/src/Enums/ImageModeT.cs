using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 撮影モード列挙型
    /// </summary>
    public enum ImageModeT
    {
        /// <summary>
        /// 60Hz,例/2880x1620/30fps/
        /// </summary>
        [Enum(value: ImageMode_0,
            ExtendvalueDictionaryString: "0",
            resourceid: 61737,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera |
                        CameraTypeT.Middle_Low_U_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_0,

        /// <summary>
        /// 60Hz,/高速シャッター/1920x1080/30fps
        /// </summary>
        [Enum(value: ImageMode_1,
            ExtendvalueDictionaryString: "1",
            resourceid: 61738,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_1,

        /// <summary>
        /// 60Hz,例/1920x1080/30fps/
        /// </summary>
        [Enum(value: ImageMode_2,
            ExtendvalueDictionaryString: "2",
            resourceid: 61739,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera
                         | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera |
                         CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE }
            )] ImageMode_2,

        /// <summary>
        /// 60Hz,例/1920×1080/30fps 短蓄/
        /// </summary>
        [Enum(value: ImageMode_4, 
            ExtendvalueDictionaryString: "4",
            resourceid: 61740,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
                         CameraTypeT.CalvoVel_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera |
                         CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE }         
            )] ImageMode_4,

        /// <summary>
        /// 60Hz,例/1280x720/60fps/
        /// </summary>
        [Enum(value: ImageMode_5, 
            ExtendvalueDictionaryString: "5",
            resourceid: 61741,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE }
            )] ImageMode_5,

        /// <summary>
        /// 60Hz,例/1280x720/60fps/. ユースケース：挙動確認：Aiカメラ(ACQ)(ProVideoPlayer)と他カメラの XGA 解像度で30fps表示した際に、Aiカメラのみ CPU高負荷が出ないことの確認
        /// </summary>
        [Enum(value: ImageMode_6,
            ExtendvalueDictionaryString: "6",
            resourceid: 61749,
            cameraTypeT: CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_6,

        /// <summary>
        /// 60Hz,例/1280x720/60fps/
        /// </summary>
        [Enum(value: ImageMode_8,
            ExtendvalueDictionaryString: "8",
            resourceid: 61742,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera |
                         CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_8,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為
        /// </summary>
        [Enum(value: ImageMode_9, 
            ExtendvalueDictionaryString: "9",
            resourceid: 61660,
            cameraTypeT: CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_9,

        /// <summary>
        /// 60Hz,例/PresenterCam/FHD/30fps/低感度/シャープチューニング
        /// </summary>
        [Enum(value: ImageMode_11,
            ExtendvalueDictionaryString: "11",
            resourceid: 61755,
            cameraTypeT: CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera
                         | CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_11,

        /// <summary>
        /// 60Hz,挙動確認：HDR表示機能、ダブルパノラマ
        /// </summary>
        [Enum(value: ImageMode_12, 
            ExtendvalueDictionaryString: "12",
            resourceid: 61774,
            cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_12,

        /// <summary>
        /// 60Hz,例/1280x720/HDR/60fps/
        /// </summary>
        [Enum(value: ImageMode_18,
            ExtendvalueDictionaryString: "18",
            resourceid: 61743,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Middle_Low_U_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_18,

        /// <summary>
        /// 60Hz,例/1920x1080/HDR/30fps/
        /// </summary>
        [Enum(value: ImageMode_19, 
            ExtendvalueDictionaryString: "19",
            resourceid: 61744,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_19,

        /// <summary>
        /// 60Hz,例/1920x1080/HDR/30fps/
        /// </summary>
        [Enum(value: ImageMode_20, 
            ExtendvalueDictionaryString: "20",
            resourceid: 61745,
            cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera
                         | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE }
            )] ImageMode_20,

        /// <summary>
        /// 60Hz,例/1920x1080/HDR/30fps/短蓄/
        /// </summary>
        [Enum(value: ImageMode_21, ExtendvalueDictionaryString: "21", resourceid: 61746, cameraTypeT:
            CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_21,

        /// <summary>
        /// 60Hz,例/1280x720/HDR/60fps/
        /// </summary>
        [Enum(value: ImageMode_22, ExtendvalueDictionaryString: "22", resourceid: 61747, cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_22,
        /// <summary>
        /// 60Hz,例:1280x720/HDR/60fps
        /// </summary>
        [Enum(value: ImageMode_23, ExtendvalueDictionaryString: "23", resourceid: 61750, cameraTypeT: CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_23,
        /// <summary>
        /// 60Hz,例/1280x720/HDR/60fps/
        /// </summary>
        [Enum(value: ImageMode_24, ExtendvalueDictionaryString: "24", resourceid: 61748, cameraTypeT: CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_24,

        /// <summary>
        /// 60Hz,例/PresenterCam/FHD/30fps/標準感度/シャープチューニング/HDR
        /// </summary>
        [Enum(value: ImageMode_25, ExtendvalueDictionaryString: "25", resourceid: 61756, cameraTypeT: CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera
           ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_25,
        /// <summary>
        /// 画像モード: 27h HDR Hスキャン(挙動確認：AW-UN 100のHDRを有効にした場合の4096x256の挙動確認の為)
        /// </summary>
        [Enum(value: ImageMode_26, ExtendvalueDictionaryString: "26", resourceid: 61794, cameraTypeT: CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera,

            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_26,

        /// <summary>
        /// 画像モード: 27
        /// </summary>
        [Enum(value: ImageMode_27, ExtendvalueDictionaryString: "27", resourceid: 61775, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera

            , reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_27,

        /// <summary>
        /// 60Hz,標準感度通常ガンマ
        /// </summary>
        [Enum(value: ImageMode_28, ExtendvalueDictionaryString: "28", resourceid: 61757, cameraTypeT: CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera
           ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_28,

        /// <summary>
        /// 画像モード: 29h 通常Hスキャン
        /// </summary>
        [Enum(value: ImageMode_29, ExtendvalueDictionaryString: "29", resourceid: 61795, cameraTypeT: CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera

            , reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_29,

        /// <summary>
        /// 60Hz,標準感度通常ガンマ
        /// </summary>
        [Enum(value: ImageMode_30, ExtendvalueDictionaryString: "30", resourceid: 61758, cameraTypeT: CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera
                                                                              | CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_30,

        /// <summary>
        /// 60Hz,標準感度通常ガンマ
        /// </summary>
        [Enum(value: ImageMode_31, ExtendvalueDictionaryString: "31", resourceid: 61751, cameraTypeT: CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_31,

        /// <summary>
        /// 60Hz,低感度通常ガンマ
        /// </summary>
        [Enum(value: ImageMode_32, ExtendvalueDictionaryString: "32", resourceid: 61752, cameraTypeT: CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_32,

        /// <summary>
        /// 60Hz,HDMI4K(2176×1224)
        /// </summary>
        [Enum(value: ImageMode_35, ExtendvalueDictionaryString: "35", resourceid: 61786, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.Next_Compact_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_35,

        /// <summary>
        /// 60Hz,HDMI4K(2176×1224)
        /// </summary>
        [Enum(value: ImageMode_36, ExtendvalueDictionaryString: "36", resourceid: 61787, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.Next_Compact_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_36,

        /// <summary>
        /// 60Hz,HDMI4K(3840×2160)
        /// </summary>
        [Enum(value: ImageMode_38, ExtendvalueDictionaryString: "38", resourceid: 61776, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_38,

        /// <summary>
        /// 60Hz,HDMI4K(3840×2160)
        /// </summary>
        [Enum(value: ImageMode_39, ExtendvalueDictionaryString: "39", resourceid: 61777, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_39,

        /// <summary>
        /// 60Hz,HDMI4K(3840×2160)
        /// </summary>
        [Enum(value: ImageMode_40, ExtendvalueDictionaryString: "40", resourceid: 61778, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_40,

        /// <summary>
        /// 60Hz,HDMI4K(3840×2160)
        /// </summary>
        [Enum(value: ImageMode_41, ExtendvalueDictionaryString: "41", resourceid: 61779, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_41,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_42, ExtendvalueDictionaryString: "42", resourceid: 61780, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_42,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_43, ExtendvalueDictionaryString: "43", resourceid: 61781, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_43,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_44, ExtendvalueDictionaryString: "44", resourceid: 61782, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_44,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_45, ExtendvalueDictionaryString: "45", resourceid: 61783, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_45,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_46, ExtendvalueDictionaryString: "46", resourceid: 61784, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_46,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_47, ExtendvalueDictionaryString: "47", resourceid: 61785, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_47,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_48, ExtendvalueDictionaryString: "48", resourceid: 61788, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_48,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_49, ExtendvalueDictionaryString: "49", resourceid: 61789, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_49,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_50, ExtendvalueDictionaryString: "50", resourceid: 61790, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_50,

        /// <summary>
        /// 60Hz,HDMI4K(4096×2160)
        /// </summary>
        [Enum(value: ImageMode_51, ExtendvalueDictionaryString: "51", resourceid: 61791, cameraTypeT: CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_51,

        /// <summary>
        /// 60Hz,標準感度通常ガンマ
        /// </summary>
        [Enum(value: ImageMode_52, ExtendvalueDictionaryString: "52", resourceid: 61796, cameraTypeT: CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_52,

        /// <summary>
        /// 60Hz,標準感度通常ガンマ
        /// </summary>
        [Enum(value: ImageMode_53, ExtendvalueDictionaryString: "53", resourceid: 61797, cameraTypeT: CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_53,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_54, 
            ExtendvalueDictionaryString: "54", 
            resourceid: 61976, 
            cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera, 
            reqs: new[] { CgiReqT.IMG_MODE }
            ) ] ImageMode_54,

        /// <summary>
        /// 60Hz,A-20 ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_55, ExtendvalueDictionaryString: "55", resourceid: 61977, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_55,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_56, ExtendvalueDictionaryString: "56", resourceid: 61978, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_56,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_57, ExtendvalueDictionaryString: "57", resourceid: 61979, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_57,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_58, ExtendvalueDictionaryString: "58", resourceid: 61980, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_58,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_59, ExtendvalueDictionaryString: "59", resourceid: 61981, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_59,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_60, ExtendvalueDictionaryString: "60", resourceid: 61982, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_60,

        /// <summary>
        /// 60Hz,ProReplay対応
        /// </summary>
        [Enum(value: ImageMode_61, ExtendvalueDictionaryString: "61", resourceid: 61983, cameraTypeT: CameraTypeT.MultiPTZ_Multi_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_61,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_62, ExtendvalueDictionaryString: "62", resourceid: 61662, cameraTypeT: CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_62,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_63, ExtendvalueDictionaryString: "63", resourceid: 61663, cameraTypeT: CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_63,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_64, ExtendvalueDictionaryString: "64", resourceid: 61664, cameraTypeT: CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_64,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_65, ExtendvalueDictionaryString: "65", resourceid: 61665, cameraTypeT: CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_65,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_66, ExtendvalueDictionaryString: "66", resourceid: 61668, cameraTypeT: CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_66,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_67, ExtendvalueDictionaryString: "67", resourceid: 61669, cameraTypeT: CameraTypeT.Next_X_Camera
            ,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_67,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_68,
            ExtendvalueDictionaryString: "68",
            resourceid: 61666,
            cameraTypeT: CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_68,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_69,
            ExtendvalueDictionaryString: "69",
            resourceid: 61667,
            cameraTypeT: CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_69,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_71,
            ExtendvalueDictionaryString: "71",
            resourceid: 61661,
            cameraTypeT: CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_71,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_72,
            ExtendvalueDictionaryString: "72",
            resourceid: 61670,
            cameraTypeT: CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_72,

        /// <summary>
        /// 60Hz,挙動確認：複眼Xカメラのフリーモード確認の為.
        /// </summary>
        [Enum(value: ImageMode_73,
            ExtendvalueDictionaryString: "73",
            resourceid: 61671,
            cameraTypeT: CameraTypeT.Next_X_Camera,
            reqs: new[] { CgiReqT.IMG_MODE } 
            )] ImageMode_73

    }
}
