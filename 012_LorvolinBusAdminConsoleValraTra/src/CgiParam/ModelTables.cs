using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    // The per-model parts that hold each series' CGI table (CgiReqT -> set CGI, set/get keys,
    // capability keys, limits) and its menu-search element list are not in the repository, and
    // their values can't be recovered. Until they are, each series answers as CgiParamMgr and
    // ElementsMgr answer for an unknown camera type: an empty table, so IsSupport is false for
    // every request and the start-up reads ask the camera for no key.

    public partial class CgiParamModelCtrl_AI_360Degree
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_AI_X
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_CalvoVel
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_CalvoVel_AI
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_High_S
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Middle_Low_U
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_MultiPTZ_Multi
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_MultiPTZ_PTZ
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Next_Compact
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Next_Multi
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Next_PT
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Next_PTZ
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Next_S
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_Next_X
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class CgiParamModelCtrl_TwoEyes_Multi
    {
        public override Dictionary<CgiReqT, CgiParamModel> GetCgiParamModelDic()
        {
            return new Dictionary<CgiReqT, CgiParamModel>();
        }
    }

    public partial class ElementCtrl_AI_360Degree
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_AI_X
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_CalvoVel
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_CalvoVel_AI
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_High_S
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Middle_Low_U
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_MultiPTZ_Multi
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_MultiPTZ_PTZ
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Next_Compact
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Next_Multi
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Next_PT
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Next_PTZ
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Next_S
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_Next_X
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }

    public partial class ElementCtrl_TwoEyes_Multi
    {
        public override List<ElementsModel> GetElementsModelList()
        {
            return new List<ElementsModel>();
        }
    }
}
