using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// イメージパターン連動状態
    /// </summary>
    public enum ImagePatternT
    {
        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: DesktopAndWall_FishEye, 
            ExtendvalueDictionaryString: "fisheye", 
            resourceid: 61759, 
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] DesktopAndWall_FishEye,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_Double_Panorama, 
            ExtendvalueDictionaryString: "wpanorama", 
            resourceid: 61760, 
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )]  Desktop_Double_Panorama,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_Corridor,
            ExtendvalueDictionaryString: "corridor",
            resourceid: 61984,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
             )] Desktop_Corridor,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_4_PTZ,
            ExtendvalueDictionaryString: "ptz_4",
            resourceid: 61761,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Desktop_4_PTZ,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_1_PTZ,
            ExtendvalueDictionaryString: "ptz_1",
            resourceid: 61762,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Desktop_1_PTZ,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_FishEye_Double_Panorama,
            ExtendvalueDictionaryString: "double_2_f",
            resourceid: 61763,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Desktop_FishEye_Double_Panorama,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_FishEye_Corridor,
            ExtendvalueDictionaryString: "double_3_f",
            resourceid: 61985,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Desktop_FishEye_Corridor,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_FishEye_4_PTZ,
            ExtendvalueDictionaryString: "double_f_4",
            resourceid: 61764,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Desktop_FishEye_4_PTZ,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Desktop_4_Stream,
            ExtendvalueDictionaryString: "4stream",
            resourceid: 61765,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Desktop_4_Stream,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Wall_Panorama,
            ExtendvalueDictionaryString: "panorama",
            resourceid: 61766,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Wall_Panorama,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Wall_4_PTZ,
            ExtendvalueDictionaryString: "ptz_4",
            resourceid: 61767,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Wall_4_PTZ,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Wall_1_PTZ,
            ExtendvalueDictionaryString: "ptz_1",
            resourceid: 61768,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Wall_1_PTZ,

        /// <summary>
        /// Contains options of image pattern.
        /// </summary>
        [Enum(value: Wall_FishEye_Panorama,
            ExtendvalueDictionaryString: "double_1_f",
            resourceid: 61769,
            cameraTypeT: CameraTypeT.AI_360Degree_Camera,
            reqs: new[] { CgiReqT.ImagePattern }
            )] Wall_FishEye_Panorama,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        DesktopAndWall_Desktop,
        ImagePattern_1,
        ImagePattern_2,
        WallMain_Desktop,
        WallMain_DesktopAndWall,
    }
}
