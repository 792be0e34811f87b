using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// The area settings CameraModifyHttpProcess posts per drawing tab (AppDataType_259, one
    /// block per sel_condition).
    /// </summary>
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        /// <summary>
        /// "{key:value},..." of the area settings of one tab (0 or 1) that are to be sent: the
        /// ten per-area requests of its 8 areas (the same list as GetCgiReqAllList's), each only
        /// when its SetValue is set (a null SetValue is not sent). Empty when nothing is to be sent.
        /// </summary>
        private string GetKentiInfoBase(int tabIndex)
        {
            var data = string.Empty;
            AI_VMDFigCgiData fig = m_figCgiDataList[tabIndex];
            for (var j = 0; j < 8; j++)
            {
                var cgiReqs = new List<CgiReqT>
                {
                    fig.Det_Fig_Human_Cgi[j], fig.Det_Fig_Car_Cgi[j], fig.Det_Fig_Bike_Cgi[j],
                    fig.Det_Fig_Mode_Cgi[j], fig.Det_Fig_Direction_Cgi[j],
                    fig.Det_Fig_Label1_Cgi[j], fig.Det_Fig_Label2_Cgi[j], fig.Det_Fig_Label3_Cgi[j],
                    fig.Det_Fig_Label4_Cgi[j], fig.Det_Fig_Label5_Cgi[j],
                };
                foreach (var cgiReq in cgiReqs)
                {
                    var cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
                    if (cgiParamModel?.SetValue != null)
                    {
                        SetInfoData(cgiParamModel.SetValue.ToString(), CgiParamMgr.SetKey(cgiReq), true, ref data);
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Whether the mode and direction requests of draw-colour slot iNoColor are sent with the
        /// other changed values. The condition is not in the code, so they always are (no extra
        /// gate beyond "changed").
        /// </summary>
        private bool IsDoSetValue(int iNoColor)
        {
            return true;
        }
    }
}
