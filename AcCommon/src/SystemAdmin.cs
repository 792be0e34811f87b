namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Device model kinds. Values from DRAGONFLY up are not supported by the setting control.
    /// </summary>
    public enum ModelCamera
    {
        UNKNOWN = 0,
        AW_AF100,
        CAMERA_COMMON,
        CAMERA_COMMON_BB,
        DRAGONFLY,
        MAX_RECORDERS,
    }

    /// <summary>Device kinds (0:レコーダ 1:カメラ 3:デコーダ).</summary>
    public enum eSaDeviceKinds
    {
        SA_RECORDER = 0,
        SA_CAMERA = 1,
        SA_DECORDER = 3,
    }

    /// <summary>Destination country of the installation.</summary>
    public enum CountryDestinationTypes
    {
        TypeOther = 0,
        TypeJapan,
        TypeChina,
    }

    /// <summary>Model groupings of a ModelCamera value.</summary>
    public static class DeviceInfoBasic
    {
        /// <summary>Box/bullet common camera model.</summary>
        public static bool IsModelCameraBB(ModelCamera model)
        {
            return model == ModelCamera.CAMERA_COMMON_BB;
        }

        /// <summary>Video encoder model (none of the known models).</summary>
        public static bool IsModelEncoder(ModelCamera model)
        {
            return false;
        }

        /// <summary>UniPhier-S based model (none of the known models).</summary>
        public static bool IsModelUniphierS(ModelCamera model)
        {
            return false;
        }
    }

    /// <summary>Characters allowed besides letters and digits in account input fields.</summary>
    public static class SaCommonDefine
    {
        public const string ValidSpecialStringsDeviceAccessUserName = "!#$%'()*+,-./;<=>?@[]^_`{|}~";
        public const string ValidSpecialStringsDeviceAccessPassword = "!#$%'()*+,-./:;<=>?@[]^_`{|}~";
        public const string ValidSpecialStringsTORVEZAAccessUserName = "-._@";
        public const string ValidSpecialStringsTORVEZAAccessPassword = "!#$%'()*+,-./:;<=>?@[]^_`{|}~";
    }
}
