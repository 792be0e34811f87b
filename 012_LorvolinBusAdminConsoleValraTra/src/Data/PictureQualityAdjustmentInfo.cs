/*
 * Groups string parameter pairs with a list of CGI request types for picture-quality adjustment,
 * both created empty.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class PictureQualityAdjustmentInfo
    {
        public Dictionary<string, string> Dic { get; set; }
        public List<CgiReqT> ParamList { get; set; }

        public PictureQualityAdjustmentInfo()
        {
            Dic = new Dictionary<string, string>();
            ParamList = new List<CgiReqT>();
        }
    }
}
