using System.Runtime.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// CGIパラメータ（中低グレードモデル）操作クラス
    /// </summary>
    [KnownType(typeof(CgiParamModel))]
    public partial class CgiParamModelCtrl_Middle_Low_U : CgiParamModelCtrlBase
    {
    }
}
