using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// ステータスコード
    /// </summary>
    public enum HttpStatusCodeT
    {
        /// <summary>
        /// 401
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("401", 60907)]
        HTTP_401,

        /// <summary>
        /// 404
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("404", 60908)]
        HTTP_404,

        /// <summary>
        /// 503
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("503", 60909)]
        HTTP_503,

        /// <summary>
        /// 400
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("400", 60908)]
        HTTP_400,

        /// <summary>
        /// 403
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("403", 60909)]
        HTTP_403,

        /// <summary>
        /// 409
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("409", 60909)]
        HTTP_409,

        /// <summary>
        /// 500
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("500", 60909)]
        HTTP_500,

        /// <summary>
        /// その他
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("OTHER", 60909)]
        HTTP_OTHER,

        /// <summary>
        /// 200
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("200", 60905)]
        HTTP_200,

        /// <summary>
        /// 204
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.EnumExtend("204", 60905)]
        HTTP_204
    }
}
