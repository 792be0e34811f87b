namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Camera type strings that the start-up information carries (series identification).
    /// </summary>
    public static class ModelCameraInfo
    {
        public static string CameraTypeNextSCamera = "NEXT_S_CAMERA";
        public static string CameraTypeAiXCamera = "AI_X_CAMERA";
        public static string CameraTypeAi360DegeeCamera = "AI_360DEGREE_CAMERA";
        public static string CameraTypeCalvovelCamera = "CALVOVEL_CAMERA";
        public static string CameraTypeNextMultiCamera = "NEXT_MULTI_CAMERA";
        public static string CameraTypeHighSCamera = "HIGH_S_CAMERA";
        public static string CameraTypeNextPtzCamera = "NEXT_PTZ_CAMERA";
        public static string CameraTypeMiddleLowUCamera = "MIDDLE_LOW_U_CAMERA";
        public static string CameraTypeNextPtCamera = "NEXT_PT_CAMERA";
        public static string CameraTypeNextCompactCamera = "NEXT_COMPACT_CAMERA";
        public static string CameraTypeNextXCamera = "NEXT_X_CAMERA";
    }

    /// <summary>Menu ids of the recorded menu use.</summary>
    public enum ModelInfomation
    {
        None = 0,
        CameraSetting,
        RecodingSetting,
        AdministrationPage,
        CAcertificate,
        CgiListSend,
        FirmUpdate,
    }
}
