/*
 * Adds a camera value reader to the element base. For a request with a supported enum type it
 * fetches the stored string for this element's Position and returns the key of the first
 * CgiReqEnumSource entry whose attribute Value equals it; otherwise it returns the raw stored
 * string. Any exception is logged and null is returned.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public abstract class ExpandElementBase : ElementBase
    {
        public object GetCameraSettingTabValue(CgiReqT cgiReq)
        {
            object value = null;
            try
            {
                if (CommonResource.GetSupportEnumTypeByCgiReq(cgiReq) != null)
                {
                    if (CommonResource.CgiReqEnumSource.TryGetValue(cgiReq, out var enumSource))
                    {
                        value = enumSource.FirstOrDefault(pair => pair.Value.Value == CgiParamMgr.GetStrValue(cgiReq, Position, true)).Key;
                    }
                }
                else
                {
                    value = CgiParamMgr.GetStrValue(cgiReq, true);
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(exception, "");
            }
            return value;
        }
    }
}
