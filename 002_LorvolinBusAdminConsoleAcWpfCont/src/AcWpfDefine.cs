using System;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Shared layout values and result codes of the admin-console windows.
    /// The margins are pixel values for a 14px font; a host scales them once at start
    /// (Margin{n}px{W|H} = n * width or height scaling ratio).
    /// </summary>
    public class AcWpfDefine
    {
        /// <summary>Result of checking a user and the tool licence at login.</summary>
        public enum AuthResult
        {
            OK = 0,
            NG,
            ToolNG,
            AuthOkToolNG,
            AuthNGToolNG,
        }

        public static double Margin2pxW = 2.0;
        public static double Margin2pxH = 2.0;
        public static double Margin3pxW = 3.0;
        public static double Margin3pxH = 3.0;
        public static double Margin4pxW = 4.0;
        public static double Margin4pxH = 4.0;
        public static double Margin5pxW = 5.0;
        public static double Margin5pxH = 5.0;
        public static double Margin6pxW = 6.0;
        public static double Margin6pxH = 6.0;
        public static double Margin8pxW = 8.0;
        public static double Margin8pxH = 8.0;
        public static double Margin10pxW = 10.0;
        public static double Margin10pxH = 10.0;
        public static double Margin11pxW = 11.0;
        public static double Margin11pxH = 11.0;
        public static double Margin12pxW = 12.0;
        public static double Margin12pxH = 12.0;
        public static double Margin13pxW = 13.0;
        public static double Margin13pxH = 13.0;
        public static double Margin14pxW = 14.0;
        public static double Margin14pxH = 14.0;
        public static double Margin15pxW = 15.0;
        public static double Margin15pxH = 15.0;
        public static double Margin16pxW = 16.0;
        public static double Margin16pxH = 16.0;
        public static double Margin20pxW = 20.0;
        public static double Margin20pxH = 20.0;
        public static double Margin24pxW = 24.0;
        public static double Margin24pxH = 24.0;
        public static double Margin30pxW = 30.0;
        public static double Margin30pxH = 30.0;
        public static double Margin32pxW = 32.0;
        public static double Margin32pxH = 32.0;
        public static double Margin34pxW = 34.0;
        public static double Margin34pxH = 34.0;
        public static double Margin36pxW = 36.0;
        public static double Margin36pxH = 36.0;
        public static double Margin40pxW = 40.0;
        public static double Margin40pxH = 40.0;
        public static double Margin48pxW = 48.0;
        public static double Margin48pxH = 48.0;
        public static double Margin50pxW = 50.0;
        public static double Margin50pxH = 50.0;
        public static double Margin64pxW = 64.0;
        public static double Margin64pxH = 64.0;
        public static double Margin80pxW = 80.0;
        public static double Margin80pxH = 80.0;
        public static double Margin180pxW = 180.0;
        public static double Margin180pxH = 180.0;
        public static double Margin256pxW = 256.0;
        public static double Margin256pxH = 256.0;
        public static double Margin384pxW = 384.0;
        public static double Margin384pxH = 384.0;
        public static double Margin764pxW = 764.0;
        public static double Margin764pxH = 764.0;
    }

    /// <summary>
    /// Camera channel (or view mode of a multi-sensor camera). Channels 1 to 4 have the values 1 to 4;
    /// the other names are aliases the callers use for the same channel.
    /// </summary>
    public enum CameraChannelNoT
    {
        None = 0,
        Channel1 = 1,
        CH1 = Channel1,
        CameraChannel1 = Channel1,
        CameraChannel_1 = Channel1,
        CameraChannelNo1 = Channel1,
        Channel_1 = Channel1,
        ChannelNo_01 = Channel1,
        Number_1 = Channel1,
        One = Channel1,
        Camera_One = Channel1,
        CC1 = Channel1,
        I = Channel1,
        Channel2 = 2,
        CH2 = Channel2,
        Channel3 = 3,
        CH3 = Channel3,
        Channel4 = 4,
        CH4 = Channel4,
        ChannelNo4 = Channel4,
        Quad = 5,
        Panorama = 6,
        Stitch = 7,
        ChannelAll = 8,
        ChannelAll_MultiS1 = 9,
        ChannelAll_MultiS2 = 10,
        CameraChannelNo_11 = 11,
        CameraChannelNo_12 = 12,
        ChannelNo_01_for_Stitch = 13,
        PTZ03 = 14,
        CAM_CH_EXT_DIRECT = 15,
    }

    /// <summary>Event ids of AdminConsoleEventArgs.EventID raised by the login windows.</summary>
    public enum EventIds
    {
        ENVT_RUNIFCHECKOK = 1,
        ENVT_RUNIFCHECKNG_DONTINITIALIZE,
        ENVT_WAITINGDIALOG_MESSAGECHANGE,
    }

    /// <summary>Answers a handler puts into AdminConsoleEventArgs.Result_Int.</summary>
    public enum EventResult
    {
        TOOL_END = 1,
        DELETE_AUTHDATA,
        FORGET_PASSWORD,
        FORGET_PASSWORD_TOOLEND,
    }

    /// <summary>Event ids of the library's own controls.</summary>
    public class AdminConsoleEvent
    {
        public enum ControlEvents
        {
            /// <summary>The selected tab of a TabPageViewModel changed.</summary>
            Event0005 = 5,
        }
    }

    /// <summary>
    /// Word ids of the common words (OK, NG, missing file). OK is the id the message box uses for
    /// its OK button; the others have no id in the code and are new.
    /// </summary>
    public enum GrobalWordNumDefine
    {
        OK = 11140001,
        NG = 60002,
        FileNotExists = 60003,
    }

    /// <summary>Word ids of the dialog titles (new ids: none is named in the code).</summary>
    public enum DialogWord
    {
        FileDialog = 60010,
        Error = 60011,
    }

    /// <summary>Word ids of the tab tooltips (new id: none is named in the code).</summary>
    public class TabablzControlWordIds
    {
        public const int ExtensionEdgeContainerTabToolTip = 13600782;
    }

    /// <summary>Item values of a view's data.</summary>
    public enum ViewDataBaseItem
    {
        Unknown = -1,
    }
}

namespace Lorvolin.Bus.AdminConsole.AcWpfControl.Enum
{
    /// <summary>State of a start/stop action (same values as ValraTra.Enums.ActionStatusT).</summary>
    [System.Flags]
    public enum ActionStatusT
    {
        Start = 0x1,
        Stop = 0x2,
    }
}
