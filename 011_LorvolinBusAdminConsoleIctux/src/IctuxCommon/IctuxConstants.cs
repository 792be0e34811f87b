namespace Lorvolin.Bus.AdminConsole.IctuxCommon
{
    /// <summary>
    /// 格納フォルダ配下のフォルダ名・ファイル名
    /// (ファイル名はProgramが小文字化したファイル名と比較するため小文字)
    /// </summary>
    public static class IctuxConstants
    {
        // <directory>\tool\**\info_*.dat
        public static readonly string UNIT_DIRECTORY_TOOL = "tool";
        // <directory>\camera\<IP>\*
        public static readonly string UNIT_DIRECTORY_CAMERA = "camera";
        // <directory>\recorder\<IP>\*
        public static readonly string UNIT_DIRECTORY_RECORDER = "recorder";

        public static readonly string FILE_NAME_GETINFO = "getinfo.dat";
        public static readonly string FILE_NAME_SETDATA = "setdata.dat";
        public static readonly string FILE_NAME_STATUS = "status.dat";
        // extinfo_<extName>.dat
        public static readonly string FILE_NAME_EXTINFO = "extinfo";
    }
}
