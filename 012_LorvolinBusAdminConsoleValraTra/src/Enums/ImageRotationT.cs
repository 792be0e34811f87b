using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 向き列挙型
    /// </summary>
    public enum ImageRotationT
    {
        /// <summary>
        /// 0度
        /// </summary>
        [Enum(value: ImageRotation_0, ExtendvalueDictionaryString: "0", resourceid: 61024, cameraTypeT: CameraTypeT.All_Camera
            ,
            reqs: new[] { CgiReqT.IMAGE_ROTATION, CgiReqT.IMAGE_ROTATION_CH2, CgiReqT.IMAGE_ROTATION_CH3, CgiReqT.IMAGE_ROTATION_CH4 }
            )]
        ImageRotation_0,

        /// <summary>
        /// 90度
        /// </summary>
        [Enum(value: ImageRotation_90, ExtendvalueDictionaryString: "90", resourceid: 61025, cameraTypeT: CameraTypeT.All_Camera
            ,
            reqs: new[] { CgiReqT.IMAGE_ROTATION, CgiReqT.IMAGE_ROTATION_CH2, CgiReqT.IMAGE_ROTATION_CH3, CgiReqT.IMAGE_ROTATION_CH4 }
            )]
        ImageRotation_90,

        /// <summary>
        /// 180度
        /// </summary>
        [Enum(value: ImageRotation_180, ExtendvalueDictionaryString: "180", resourceid: 61026, cameraTypeT: CameraTypeT.All_Camera
            ,
            reqs: new[] { CgiReqT.IMAGE_ROTATION, CgiReqT.IMAGE_ROTATION_CH2, CgiReqT.IMAGE_ROTATION_CH3, CgiReqT.IMAGE_ROTATION_CH4 }
            )]
        ImageRotation_180,

        /// <summary>
        /// 270度
        /// </summary>
        [Enum(value: ImageRotation_270, ExtendvalueDictionaryString: "270", resourceid: 61027, cameraTypeT: CameraTypeT.All_Camera
            ,
            reqs: new[] { CgiReqT.IMAGE_ROTATION, CgiReqT.IMAGE_ROTATION_CH2, CgiReqT.IMAGE_ROTATION_CH3, CgiReqT.IMAGE_ROTATION_CH4 }
            )]
        ImageRotation_270
    }
}
