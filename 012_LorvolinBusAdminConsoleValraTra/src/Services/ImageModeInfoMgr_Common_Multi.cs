/*
 * Overrides the H264 check for multi-channel image modes: only a channel-1 H264 CGI request is
 * tested for any multi entry equal to On.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class ImageModeInfoMgr_Common_Multi : ImageModeInfoMgr_Common
    {
        public override bool IsAtLeastOneH264EqualsOn(CgiReqT cgiReq)
        {
            if (CgiParamMgr.IsH264Channel1Cgi(cgiReq))
                return CgiParamMgr.IsAtLeastOneMultiEqualsOn<EnableT>(cgiReq, new System.Collections.Generic.List<EnableT> { EnableT.On });

            // Any other request reports false without inspecting its values.
            return false;
        }
    }
}
