using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Phương thức chứng thực
    /// </summary>
    public enum MlAuthT
    {
        /// <summary>
        /// Tắt
        /// /cgi-bin/admin/querysysinf.cgi?USE_INSERVER_AUTH=1
        /// 0 | 63513 | T_0
        /// </summary>
        [Enum(MlAuthT.MlAuth_0, "0", WindowsInfoT.T_63513, CameraTypeT.All_Camera, CgiReqT.Inserver_auth)]
        MlAuth_0 = 0,

        /// <summary>
        /// Như từ trước
        /// /cgi-bin/admin/querysysinf.cgi?USE_INSERVER_AUTH=1
        /// 1 | 63514 | T_1
        /// </summary>
        [Enum(MlAuthT.MlAuth_1, "1", WindowsInfoT.T_63514, CameraTypeT.All_Camera, CgiReqT.Inserver_auth)]
        MlAuth_1 = 1,

        /// <summary>
        /// Phương thức chứng thực MD5
        /// /cgi-bin/admin/querysysinf.cgi?USE_INSERVER_AUTH=1
        /// 2 | 63515 | T_2
        /// </summary>
        [Enum(MlAuthT.MlAuth_2, "2", WindowsInfoT.T_63515, CameraTypeT.All_Camera, CgiReqT.Inserver_auth)]
        MlAuth_2 = 2
    }
}
