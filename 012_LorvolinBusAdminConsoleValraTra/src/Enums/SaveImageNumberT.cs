using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 枚数（1小时）を注册的枚举型
    /// </summary>
    public enum SaveImageNumberT
    {
        /// <summary>10:0</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_10, "10", 86512,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_10,

        /// <summary>20:1</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_20, "20", 86513,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_20,

        /// <summary>30:2</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_30, "30", 86514,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_30,

        /// <summary>40:3</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_40, "40", 86515,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_40,

        /// <summary>50:4</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_50, "50", 86516,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_50,

        /// <summary>60:5</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_60, "60", 86517,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_60,

        /// <summary>70:6</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_70, "70", 86518,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_70,

        /// <summary>80:7</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_80, "80", 86519,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_80,

        /// <summary>90:8</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_90, "90", 86520,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_90,

        /// <summary>100:9</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_100, "100", 86521,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_100,

        /// <summary>150:10</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_150, "150", 86522,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_150,

        /// <summary>200:11</summary>
        [Enum(SaveImageNumberT.SaveImageNumber_200, "200", 86523,
            CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.StatusChangeDet_Num1 })]
        SaveImageNumber_200
    }
}
