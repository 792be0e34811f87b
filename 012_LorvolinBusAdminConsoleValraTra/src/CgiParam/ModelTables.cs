using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    // The per-model parts that hold each series' CGI table (CgiReqT -> set CGI, set/get keys,
    // capability keys, limits) and its menu-search element list are not in the repository, and
    // their values can't be recovered. Until they are, each series answers as CgiParamMgr and
    // ElementsMgr answer for an unknown camera type: an empty table, so IsSupport is false for
    // every request and the start-up reads ask the camera for no key.
    // Next_S alone has rows, taken from the repository's own samples: one for each request that a
    // page's GetCgiReqAllList/GetShowPageCgiList, the start-up reads or the menu checks ask for and
    // whose name equals (ignoring case) a key of Debug/DebugGetData.cs. The key is the sample's
    // spelling, read and set through setdata; the type is int where the sample value is an integer.
    // Word ids, limits and capability lists are not given by the samples, so the rows have none.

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
            Dictionary<CgiReqT, CgiParamModel> CgiParamModelDic = new Dictionary<CgiReqT, CgiParamModel>();
            CgiParamModelDic.Add(CgiReqT.LANGUAGE, new CgiParamModel(CgiReqT.LANGUAGE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "LANGUAGE", "LANGUAGE"));
            CgiParamModelDic.Add(CgiReqT.CAMTITLE, new CgiParamModel(CgiReqT.CAMTITLE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "CAMTITLE", "CAMTITLE"));
            CgiParamModelDic.Add(CgiReqT.Timezone, new CgiParamModel(CgiReqT.Timezone, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "TIMEZONE", "TIMEZONE"));
            CgiParamModelDic.Add(CgiReqT.OSDNAMEDISP, new CgiParamModel(CgiReqT.OSDNAMEDISP, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "OSDNAMEDISP", "OSDNAMEDISP"));
            CgiParamModelDic.Add(CgiReqT.OSDNAME, new CgiParamModel(CgiReqT.OSDNAME, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDNAME", "OSDNAME"));
            CgiParamModelDic.Add(CgiReqT.OSDNAME_CH2, new CgiParamModel(CgiReqT.OSDNAME_CH2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDNAME_CH2", "OSDNAME_CH2"));
            CgiParamModelDic.Add(CgiReqT.OSDNAME_CH3, new CgiParamModel(CgiReqT.OSDNAME_CH3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDNAME_CH3", "OSDNAME_CH3"));
            CgiParamModelDic.Add(CgiReqT.OSDNAME_CH4, new CgiParamModel(CgiReqT.OSDNAME_CH4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDNAME_CH4", "OSDNAME_CH4"));
            CgiParamModelDic.Add(CgiReqT.OSDNAME2, new CgiParamModel(CgiReqT.OSDNAME2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDNAME2", "OSDNAME2"));
            CgiParamModelDic.Add(CgiReqT.OSDPOSI, new CgiParamModel(CgiReqT.OSDPOSI, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDPOSI", "OSDPOSI"));
            CgiParamModelDic.Add(CgiReqT.CAMIDPOSI, new CgiParamModel(CgiReqT.CAMIDPOSI, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "CAMIDPOSI", "CAMIDPOSI"));
            CgiParamModelDic.Add(CgiReqT.OSDSIZE, new CgiParamModel(CgiReqT.OSDSIZE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDSIZE", "OSDSIZE"));
            CgiParamModelDic.Add(CgiReqT.OSDSTYLE, new CgiParamModel(CgiReqT.OSDSTYLE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "OSDSTYLE", "OSDSTYLE"));
            CgiParamModelDic.Add(CgiReqT.BRIGHTNESSDISP, new CgiParamModel(CgiReqT.BRIGHTNESSDISP, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "BRIGHTNESSDISP", "BRIGHTNESSDISP"));
            CgiParamModelDic.Add(CgiReqT.upsidedown, new CgiParamModel(CgiReqT.upsidedown, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "UPSIDEDOWN", "UPSIDEDOWN"));
            CgiParamModelDic.Add(CgiReqT.IMAGE_ROTATION, new CgiParamModel(CgiReqT.IMAGE_ROTATION, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "IMAGE_ROTATION", "IMAGE_ROTATION"));
            CgiParamModelDic.Add(CgiReqT.Stabilizer, new CgiParamModel(CgiReqT.Stabilizer, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "STABILIZER", "STABILIZER"));
            CgiParamModelDic.Add(CgiReqT.LED, new CgiParamModel(CgiReqT.LED, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "LED", "LED"));
            CgiParamModelDic.Add(CgiReqT.MONITOROUT, new CgiParamModel(CgiReqT.MONITOROUT, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MONITOROUT", "MONITOROUT"));
            CgiParamModelDic.Add(CgiReqT.AUDIO_MONITOR, new CgiParamModel(CgiReqT.AUDIO_MONITOR, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "AUDIO_MONITOR", "AUDIO_MONITOR"));
            CgiParamModelDic.Add(CgiReqT.PRV_DISP_MODE, new CgiParamModel(CgiReqT.PRV_DISP_MODE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "PRV_DISP_MODE", "PRV_DISP_MODE"));
            CgiParamModelDic.Add(CgiReqT.Sdcard, new CgiParamModel(CgiReqT.Sdcard, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SDCARD", "SDCARD"));
            CgiParamModelDic.Add(CgiReqT.SDREC_EXTMODE, new CgiParamModel(CgiReqT.SDREC_EXTMODE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SDREC_EXTMODE", "SDREC_EXTMODE"));
            CgiParamModelDic.Add(CgiReqT.IMAGEFPS, new CgiParamModel(CgiReqT.IMAGEFPS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "IMAGEFPS", "IMAGEFPS"));
            CgiParamModelDic.Add(CgiReqT.ImagePattern, new CgiParamModel(CgiReqT.ImagePattern, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "IMAGEPATTERN", "IMAGEPATTERN"));
            CgiParamModelDic.Add(CgiReqT.LIVEINT, new CgiParamModel(CgiReqT.LIVEINT, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "LIVEINT", "LIVEINT"));
            CgiParamModelDic.Add(CgiReqT.LIVESIZE, new CgiParamModel(CgiReqT.LIVESIZE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "LIVESIZE", "LIVESIZE"));
            CgiParamModelDic.Add(CgiReqT.LIVESIZE2, new CgiParamModel(CgiReqT.LIVESIZE2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "LIVESIZE2", "LIVESIZE2"));
            CgiParamModelDic.Add(CgiReqT.H264, new CgiParamModel(CgiReqT.H264, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264", "H264"));
            CgiParamModelDic.Add(CgiReqT.H264RTSPMODE, new CgiParamModel(CgiReqT.H264RTSPMODE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RTSPMODE", "H264RTSPMODE"));
            CgiParamModelDic.Add(CgiReqT.H264BWC, new CgiParamModel(CgiReqT.H264BWC, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264BWC", "H264BWC"));
            CgiParamModelDic.Add(CgiReqT.H264SIZE, new CgiParamModel(CgiReqT.H264SIZE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264SIZE", "H264SIZE"));
            CgiParamModelDic.Add(CgiReqT.H264FPRIORITY, new CgiParamModel(CgiReqT.H264FPRIORITY, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264FPRIORITY", "H264FPRIORITY"));
            CgiParamModelDic.Add(CgiReqT.H264NRFRAMERATE, new CgiParamModel(CgiReqT.H264NRFRAMERATE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264NRFRAMERATE", "H264NRFRAMERATE"));
            CgiParamModelDic.Add(CgiReqT.H264RINT, new CgiParamModel(CgiReqT.H264RINT, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RINT", "H264RINT"));
            CgiParamModelDic.Add(CgiReqT.H264MTD, new CgiParamModel(CgiReqT.H264MTD, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MTD", "H264MTD"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD, new CgiParamModel(CgiReqT.H264MLADD, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD", "H264MLADD"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD_CH2, new CgiParamModel(CgiReqT.H264MLADD_CH2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD_CH2", "H264MLADD_CH2"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD_CH3, new CgiParamModel(CgiReqT.H264MLADD_CH3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD_CH3", "H264MLADD_CH3"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD_CH4, new CgiParamModel(CgiReqT.H264MLADD_CH4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD_CH4", "H264MLADD_CH4"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT, new CgiParamModel(CgiReqT.H264MLPORT, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLPORT", "H264MLPORT"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT_CH2, new CgiParamModel(CgiReqT.H264MLPORT_CH2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLPORT_CH2", "H264MLPORT_CH2"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT_CH3, new CgiParamModel(CgiReqT.H264MLPORT_CH3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLPORT_CH3", "H264MLPORT_CH3"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT_CH4, new CgiParamModel(CgiReqT.H264MLPORT_CH4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLPORT_CH4", "H264MLPORT_CH4"));
            CgiParamModelDic.Add(CgiReqT.H264MLTTL, new CgiParamModel(CgiReqT.H264MLTTL, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLTTL", "H264MLTTL"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT, new CgiParamModel(CgiReqT.H264UNIPORT, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT", "H264UNIPORT"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT_CH2, new CgiParamModel(CgiReqT.H264UNIPORT_CH2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264UNIPORT_CH2", "H264UNIPORT_CH2"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT_CH3, new CgiParamModel(CgiReqT.H264UNIPORT_CH3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264UNIPORT_CH3", "H264UNIPORT_CH3"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT_CH4, new CgiParamModel(CgiReqT.H264UNIPORT_CH4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264UNIPORT_CH4", "H264UNIPORT_CH4"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT2, new CgiParamModel(CgiReqT.H264UNIPORT2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT2", "H264UNIPORT2"));
            CgiParamModelDic.Add(CgiReqT.H264_2, new CgiParamModel(CgiReqT.H264_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264_2", "H264_2"));
            CgiParamModelDic.Add(CgiReqT.H264RTSPMODE_2, new CgiParamModel(CgiReqT.H264RTSPMODE_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RTSPMODE_2", "H264RTSPMODE_2"));
            CgiParamModelDic.Add(CgiReqT.H264BWC_2, new CgiParamModel(CgiReqT.H264BWC_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264BWC_2", "H264BWC_2"));
            CgiParamModelDic.Add(CgiReqT.H264SIZE_2, new CgiParamModel(CgiReqT.H264SIZE_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264SIZE_2", "H264SIZE_2"));
            CgiParamModelDic.Add(CgiReqT.H264FPRIORITY_2, new CgiParamModel(CgiReqT.H264FPRIORITY_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264FPRIORITY_2", "H264FPRIORITY_2"));
            CgiParamModelDic.Add(CgiReqT.H264NRFRAMERATE_2, new CgiParamModel(CgiReqT.H264NRFRAMERATE_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264NRFRAMERATE_2", "H264NRFRAMERATE_2"));
            CgiParamModelDic.Add(CgiReqT.H264RINT_2, new CgiParamModel(CgiReqT.H264RINT_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RINT_2", "H264RINT_2"));
            CgiParamModelDic.Add(CgiReqT.H264MTD_2, new CgiParamModel(CgiReqT.H264MTD_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MTD_2", "H264MTD_2"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD_2, new CgiParamModel(CgiReqT.H264MLADD_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD_2", "H264MLADD_2"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT_2, new CgiParamModel(CgiReqT.H264MLPORT_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLPORT_2", "H264MLPORT_2"));
            CgiParamModelDic.Add(CgiReqT.H264MLTTL_2, new CgiParamModel(CgiReqT.H264MLTTL_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLTTL_2", "H264MLTTL_2"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT_2, new CgiParamModel(CgiReqT.H264UNIPORT_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT_2", "H264UNIPORT_2"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT2_2, new CgiParamModel(CgiReqT.H264UNIPORT2_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT2_2", "H264UNIPORT2_2"));
            CgiParamModelDic.Add(CgiReqT.H264_3, new CgiParamModel(CgiReqT.H264_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264_3", "H264_3"));
            CgiParamModelDic.Add(CgiReqT.H264RTSPMODE_3, new CgiParamModel(CgiReqT.H264RTSPMODE_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RTSPMODE_3", "H264RTSPMODE_3"));
            CgiParamModelDic.Add(CgiReqT.H264BWC_3, new CgiParamModel(CgiReqT.H264BWC_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264BWC_3", "H264BWC_3"));
            CgiParamModelDic.Add(CgiReqT.H264SIZE_3, new CgiParamModel(CgiReqT.H264SIZE_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264SIZE_3", "H264SIZE_3"));
            CgiParamModelDic.Add(CgiReqT.H264FPRIORITY_3, new CgiParamModel(CgiReqT.H264FPRIORITY_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264FPRIORITY_3", "H264FPRIORITY_3"));
            CgiParamModelDic.Add(CgiReqT.H264NRFRAMERATE_3, new CgiParamModel(CgiReqT.H264NRFRAMERATE_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264NRFRAMERATE_3", "H264NRFRAMERATE_3"));
            CgiParamModelDic.Add(CgiReqT.H264RINT_3, new CgiParamModel(CgiReqT.H264RINT_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RINT_3", "H264RINT_3"));
            CgiParamModelDic.Add(CgiReqT.H264MTD_3, new CgiParamModel(CgiReqT.H264MTD_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MTD_3", "H264MTD_3"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD_3, new CgiParamModel(CgiReqT.H264MLADD_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD_3", "H264MLADD_3"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT_3, new CgiParamModel(CgiReqT.H264MLPORT_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLPORT_3", "H264MLPORT_3"));
            CgiParamModelDic.Add(CgiReqT.H264MLTTL_3, new CgiParamModel(CgiReqT.H264MLTTL_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLTTL_3", "H264MLTTL_3"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT_3, new CgiParamModel(CgiReqT.H264UNIPORT_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT_3", "H264UNIPORT_3"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT2_3, new CgiParamModel(CgiReqT.H264UNIPORT2_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT2_3", "H264UNIPORT2_3"));
            CgiParamModelDic.Add(CgiReqT.H264_4, new CgiParamModel(CgiReqT.H264_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264_4", "H264_4"));
            CgiParamModelDic.Add(CgiReqT.H264RTSPMODE_4, new CgiParamModel(CgiReqT.H264RTSPMODE_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RTSPMODE_4", "H264RTSPMODE_4"));
            CgiParamModelDic.Add(CgiReqT.H264BWC_4, new CgiParamModel(CgiReqT.H264BWC_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264BWC_4", "H264BWC_4"));
            CgiParamModelDic.Add(CgiReqT.H264SIZE_4, new CgiParamModel(CgiReqT.H264SIZE_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264SIZE_4", "H264SIZE_4"));
            CgiParamModelDic.Add(CgiReqT.H264FPRIORITY_4, new CgiParamModel(CgiReqT.H264FPRIORITY_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264FPRIORITY_4", "H264FPRIORITY_4"));
            CgiParamModelDic.Add(CgiReqT.H264NRFRAMERATE_4, new CgiParamModel(CgiReqT.H264NRFRAMERATE_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264NRFRAMERATE_4", "H264NRFRAMERATE_4"));
            CgiParamModelDic.Add(CgiReqT.H264RINT_4, new CgiParamModel(CgiReqT.H264RINT_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264RINT_4", "H264RINT_4"));
            CgiParamModelDic.Add(CgiReqT.H264MTD_4, new CgiParamModel(CgiReqT.H264MTD_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MTD_4", "H264MTD_4"));
            CgiParamModelDic.Add(CgiReqT.H264MLADD_4, new CgiParamModel(CgiReqT.H264MLADD_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "H264MLADD_4", "H264MLADD_4"));
            CgiParamModelDic.Add(CgiReqT.H264MLPORT_4, new CgiParamModel(CgiReqT.H264MLPORT_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLPORT_4", "H264MLPORT_4"));
            CgiParamModelDic.Add(CgiReqT.H264MLTTL_4, new CgiParamModel(CgiReqT.H264MLTTL_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264MLTTL_4", "H264MLTTL_4"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT_4, new CgiParamModel(CgiReqT.H264UNIPORT_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT_4", "H264UNIPORT_4"));
            CgiParamModelDic.Add(CgiReqT.H264UNIPORT2_4, new CgiParamModel(CgiReqT.H264UNIPORT2_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "H264UNIPORT2_4", "H264UNIPORT2_4"));
            CgiParamModelDic.Add(CgiReqT.Auto_adjust, new CgiParamModel(CgiReqT.Auto_adjust, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "AUTO_ADJUST", "AUTO_ADJUST"));
            CgiParamModelDic.Add(CgiReqT.elzoom, new CgiParamModel(CgiReqT.elzoom, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "ELZOOM", "ELZOOM"));
            CgiParamModelDic.Add(CgiReqT.Audio, new CgiParamModel(CgiReqT.Audio, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "AUDIO", "AUDIO"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_ADDR1, new CgiParamModel(CgiReqT.COMSRC_ADDR1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_ADDR1", "COMSRC_ADDR1"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_ADDR8, new CgiParamModel(CgiReqT.COMSRC_ADDR8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_ADDR8", "COMSRC_ADDR8"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_ADDR9, new CgiParamModel(CgiReqT.COMSRC_ADDR9, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_ADDR9", "COMSRC_ADDR9"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_ADDR48, new CgiParamModel(CgiReqT.COMSRC_ADDR48, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_ADDR48", "COMSRC_ADDR48"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_PRE1, new CgiParamModel(CgiReqT.COMSRC_PRE1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_PRE1", "COMSRC_PRE1"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_PRE8, new CgiParamModel(CgiReqT.COMSRC_PRE8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_PRE8", "COMSRC_PRE8"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_PRE9, new CgiParamModel(CgiReqT.COMSRC_PRE9, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_PRE9", "COMSRC_PRE9"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_PRE48, new CgiParamModel(CgiReqT.COMSRC_PRE48, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_PRE48", "COMSRC_PRE48"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_VMD1, new CgiParamModel(CgiReqT.COMSRC_VMD1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_VMD1", "COMSRC_VMD1"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_VMD8, new CgiParamModel(CgiReqT.COMSRC_VMD8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_VMD8", "COMSRC_VMD8"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_VMD9, new CgiParamModel(CgiReqT.COMSRC_VMD9, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_VMD9", "COMSRC_VMD9"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_VMD48, new CgiParamModel(CgiReqT.COMSRC_VMD48, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_VMD48", "COMSRC_VMD48"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_AREA1, new CgiParamModel(CgiReqT.COMSRC_AREA1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_AREA1", "COMSRC_AREA1"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_AREA8, new CgiParamModel(CgiReqT.COMSRC_AREA8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_AREA8", "COMSRC_AREA8"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_AREA9, new CgiParamModel(CgiReqT.COMSRC_AREA9, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_AREA9", "COMSRC_AREA9"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_AREA48, new CgiParamModel(CgiReqT.COMSRC_AREA48, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_AREA48", "COMSRC_AREA48"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_CAMCH1, new CgiParamModel(CgiReqT.COMSRC_CAMCH1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_CAMCH1", "COMSRC_CAMCH1"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_CAMCH8, new CgiParamModel(CgiReqT.COMSRC_CAMCH8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_CAMCH8", "COMSRC_CAMCH8"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_CAMCH9, new CgiParamModel(CgiReqT.COMSRC_CAMCH9, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_CAMCH9", "COMSRC_CAMCH9"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_CAMCH48, new CgiParamModel(CgiReqT.COMSRC_CAMCH48, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_CAMCH48", "COMSRC_CAMCH48"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_LIVE1, new CgiParamModel(CgiReqT.COMSRC_LIVE1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_LIVE1", "COMSRC_LIVE1"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_LIVE8, new CgiParamModel(CgiReqT.COMSRC_LIVE8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_LIVE8", "COMSRC_LIVE8"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_LIVE9, new CgiParamModel(CgiReqT.COMSRC_LIVE9, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_LIVE9", "COMSRC_LIVE9"));
            CgiParamModelDic.Add(CgiReqT.COMSRC_LIVE48, new CgiParamModel(CgiReqT.COMSRC_LIVE48, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "COMSRC_LIVE48", "COMSRC_LIVE48"));
            CgiParamModelDic.Add(CgiReqT.VmdInfo, new CgiParamModel(CgiReqT.VmdInfo, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "VMDINFO", "VMDINFO"));
            CgiParamModelDic.Add(CgiReqT.ORGAT1, new CgiParamModel(CgiReqT.ORGAT1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "ORGAT1", "ORGAT1"));
            CgiParamModelDic.Add(CgiReqT.ORGAT8, new CgiParamModel(CgiReqT.ORGAT8, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "ORGAT8", "ORGAT8"));
            CgiParamModelDic.Add(CgiReqT.MLNOTICE1, new CgiParamModel(CgiReqT.MLNOTICE1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLNOTICE1", "MLNOTICE1"));
            CgiParamModelDic.Add(CgiReqT.MLNOTICE2, new CgiParamModel(CgiReqT.MLNOTICE2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLNOTICE2", "MLNOTICE2"));
            CgiParamModelDic.Add(CgiReqT.MLNOTICE3, new CgiParamModel(CgiReqT.MLNOTICE3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLNOTICE3", "MLNOTICE3"));
            CgiParamModelDic.Add(CgiReqT.MLNOTICE4, new CgiParamModel(CgiReqT.MLNOTICE4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLNOTICE4", "MLNOTICE4"));
            CgiParamModelDic.Add(CgiReqT.MLTOADD1, new CgiParamModel(CgiReqT.MLTOADD1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLTOADD1", "MLTOADD1"));
            CgiParamModelDic.Add(CgiReqT.MLTOADD2, new CgiParamModel(CgiReqT.MLTOADD2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLTOADD2", "MLTOADD2"));
            CgiParamModelDic.Add(CgiReqT.MLTOADD3, new CgiParamModel(CgiReqT.MLTOADD3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLTOADD3", "MLTOADD3"));
            CgiParamModelDic.Add(CgiReqT.MLTOADD4, new CgiParamModel(CgiReqT.MLTOADD4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLTOADD4", "MLTOADD4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM1_1, new CgiParamModel(CgiReqT.MLEVENTTRM1_1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM1_1", "MLEVENTTRM1_1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM1_2, new CgiParamModel(CgiReqT.MLEVENTTRM1_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM1_2", "MLEVENTTRM1_2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM1_3, new CgiParamModel(CgiReqT.MLEVENTTRM1_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM1_3", "MLEVENTTRM1_3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM1_4, new CgiParamModel(CgiReqT.MLEVENTTRM1_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM1_4", "MLEVENTTRM1_4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM2_1, new CgiParamModel(CgiReqT.MLEVENTTRM2_1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM2_1", "MLEVENTTRM2_1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM2_2, new CgiParamModel(CgiReqT.MLEVENTTRM2_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM2_2", "MLEVENTTRM2_2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM2_3, new CgiParamModel(CgiReqT.MLEVENTTRM2_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM2_3", "MLEVENTTRM2_3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM2_4, new CgiParamModel(CgiReqT.MLEVENTTRM2_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM2_4", "MLEVENTTRM2_4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM3_1, new CgiParamModel(CgiReqT.MLEVENTTRM3_1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM3_1", "MLEVENTTRM3_1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM3_2, new CgiParamModel(CgiReqT.MLEVENTTRM3_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM3_2", "MLEVENTTRM3_2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM3_3, new CgiParamModel(CgiReqT.MLEVENTTRM3_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM3_3", "MLEVENTTRM3_3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTTRM3_4, new CgiParamModel(CgiReqT.MLEVENTTRM3_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTTRM3_4", "MLEVENTTRM3_4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTVMD1, new CgiParamModel(CgiReqT.MLEVENTVMD1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTVMD1", "MLEVENTVMD1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTVMD2, new CgiParamModel(CgiReqT.MLEVENTVMD2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTVMD2", "MLEVENTVMD2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTVMD3, new CgiParamModel(CgiReqT.MLEVENTVMD3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTVMD3", "MLEVENTVMD3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTVMD4, new CgiParamModel(CgiReqT.MLEVENTVMD4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTVMD4", "MLEVENTVMD4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTSCD1, new CgiParamModel(CgiReqT.MLEVENTSCD1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTSCD1", "MLEVENTSCD1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTSCD2, new CgiParamModel(CgiReqT.MLEVENTSCD2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTSCD2", "MLEVENTSCD2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTSCD3, new CgiParamModel(CgiReqT.MLEVENTSCD3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTSCD3", "MLEVENTSCD3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTSCD4, new CgiParamModel(CgiReqT.MLEVENTSCD4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTSCD4", "MLEVENTSCD4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTCOM1, new CgiParamModel(CgiReqT.MLEVENTCOM1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTCOM1", "MLEVENTCOM1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTCOM2, new CgiParamModel(CgiReqT.MLEVENTCOM2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTCOM2", "MLEVENTCOM2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTCOM3, new CgiParamModel(CgiReqT.MLEVENTCOM3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTCOM3", "MLEVENTCOM3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTCOM4, new CgiParamModel(CgiReqT.MLEVENTCOM4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTCOM4", "MLEVENTCOM4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTAUDIODETECT1, new CgiParamModel(CgiReqT.MLEVENTAUDIODETECT1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTAUDIODETECT1", "MLEVENTAUDIODETECT1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTAUDIODETECT2, new CgiParamModel(CgiReqT.MLEVENTAUDIODETECT2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTAUDIODETECT2", "MLEVENTAUDIODETECT2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTAUDIODETECT3, new CgiParamModel(CgiReqT.MLEVENTAUDIODETECT3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTAUDIODETECT3", "MLEVENTAUDIODETECT3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTAUDIODETECT4, new CgiParamModel(CgiReqT.MLEVENTAUDIODETECT4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MLEVENTAUDIODETECT4", "MLEVENTAUDIODETECT4"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTATTRACK1, new CgiParamModel(CgiReqT.MLEVENTATTRACK1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLEVENTATTRACK1", "MLEVENTATTRACK1"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTATTRACK2, new CgiParamModel(CgiReqT.MLEVENTATTRACK2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLEVENTATTRACK2", "MLEVENTATTRACK2"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTATTRACK3, new CgiParamModel(CgiReqT.MLEVENTATTRACK3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLEVENTATTRACK3", "MLEVENTATTRACK3"));
            CgiParamModelDic.Add(CgiReqT.MLEVENTATTRACK4, new CgiParamModel(CgiReqT.MLEVENTATTRACK4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MLEVENTATTRACK4", "MLEVENTATTRACK4"));
            CgiParamModelDic.Add(CgiReqT.DDNS, new CgiParamModel(CgiReqT.DDNS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "DDNS", "DDNS"));
            CgiParamModelDic.Add(CgiReqT.FTP_SFTP, new CgiParamModel(CgiReqT.FTP_SFTP, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "FTP_SFTP", "FTP_SFTP"));
            CgiParamModelDic.Add(CgiReqT.SFTP_Alarm, new CgiParamModel(CgiReqT.SFTP_Alarm, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SFTP_ALARM", "SFTP_ALARM"));
            CgiParamModelDic.Add(CgiReqT.MQTT_UserName, new CgiParamModel(CgiReqT.MQTT_UserName, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_USERNAME", "MQTT_USERNAME"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal1, new CgiParamModel(CgiReqT.MQTT_Terminal1, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL1", "MQTT_TERMINAL1"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal1_Topic, new CgiParamModel(CgiReqT.MQTT_Terminal1_Topic, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_TERMINAL1_TOPIC", "MQTT_TERMINAL1_TOPIC"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal1_Payload, new CgiParamModel(CgiReqT.MQTT_Terminal1_Payload, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_TERMINAL1_PAYLOAD", "MQTT_TERMINAL1_PAYLOAD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal1_Retain, new CgiParamModel(CgiReqT.MQTT_Terminal1_Retain, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL1_RETAIN", "MQTT_TERMINAL1_RETAIN"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal1_QoS, new CgiParamModel(CgiReqT.MQTT_Terminal1_QoS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL1_QOS", "MQTT_TERMINAL1_QOS"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal2, new CgiParamModel(CgiReqT.MQTT_Terminal2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL2", "MQTT_TERMINAL2"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal2_Topic, new CgiParamModel(CgiReqT.MQTT_Terminal2_Topic, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_TERMINAL2_TOPIC", "MQTT_TERMINAL2_TOPIC"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal2_Payload, new CgiParamModel(CgiReqT.MQTT_Terminal2_Payload, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_TERMINAL2_PAYLOAD", "MQTT_TERMINAL2_PAYLOAD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal2_Retain, new CgiParamModel(CgiReqT.MQTT_Terminal2_Retain, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL2_RETAIN", "MQTT_TERMINAL2_RETAIN"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal2_QoS, new CgiParamModel(CgiReqT.MQTT_Terminal2_QoS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL2_QOS", "MQTT_TERMINAL2_QOS"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal3, new CgiParamModel(CgiReqT.MQTT_Terminal3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL3", "MQTT_TERMINAL3"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal3_Topic, new CgiParamModel(CgiReqT.MQTT_Terminal3_Topic, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_TERMINAL3_TOPIC", "MQTT_TERMINAL3_TOPIC"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal3_Payload, new CgiParamModel(CgiReqT.MQTT_Terminal3_Payload, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_TERMINAL3_PAYLOAD", "MQTT_TERMINAL3_PAYLOAD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal3_Retain, new CgiParamModel(CgiReqT.MQTT_Terminal3_Retain, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL3_RETAIN", "MQTT_TERMINAL3_RETAIN"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Terminal3_QoS, new CgiParamModel(CgiReqT.MQTT_Terminal3_QoS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_TERMINAL3_QOS", "MQTT_TERMINAL3_QOS"));
            CgiParamModelDic.Add(CgiReqT.MQTT_VMD, new CgiParamModel(CgiReqT.MQTT_VMD, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_VMD", "MQTT_VMD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_VMD_TOPIC, new CgiParamModel(CgiReqT.MQTT_VMD_TOPIC, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_VMD_TOPIC", "MQTT_VMD_TOPIC"));
            CgiParamModelDic.Add(CgiReqT.MQTT_VMD_PAYLOAD, new CgiParamModel(CgiReqT.MQTT_VMD_PAYLOAD, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_VMD_PAYLOAD", "MQTT_VMD_PAYLOAD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_VMD_QOS, new CgiParamModel(CgiReqT.MQTT_VMD_QOS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_VMD_QOS", "MQTT_VMD_QOS"));
            CgiParamModelDic.Add(CgiReqT.MQTT_VMD_RETAIN, new CgiParamModel(CgiReqT.MQTT_VMD_RETAIN, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_VMD_RETAIN", "MQTT_VMD_RETAIN"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Audio, new CgiParamModel(CgiReqT.MQTT_Audio, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_AUDIO", "MQTT_AUDIO"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Audio_Topic, new CgiParamModel(CgiReqT.MQTT_Audio_Topic, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AUDIO_TOPIC", "MQTT_AUDIO_TOPIC"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Audio_Payload, new CgiParamModel(CgiReqT.MQTT_Audio_Payload, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AUDIO_PAYLOAD", "MQTT_AUDIO_PAYLOAD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Audio_QoS, new CgiParamModel(CgiReqT.MQTT_Audio_QoS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_AUDIO_QOS", "MQTT_AUDIO_QOS"));
            CgiParamModelDic.Add(CgiReqT.MQTT_Audio_Retain, new CgiParamModel(CgiReqT.MQTT_Audio_Retain, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MQTT_AUDIO_RETAIN", "MQTT_AUDIO_RETAIN"));
            CgiParamModelDic.Add(CgiReqT.MQTT_AT, new CgiParamModel(CgiReqT.MQTT_AT, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AT", "MQTT_AT"));
            CgiParamModelDic.Add(CgiReqT.MQTT_AT_TOPIC, new CgiParamModel(CgiReqT.MQTT_AT_TOPIC, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AT_TOPIC", "MQTT_AT_TOPIC"));
            CgiParamModelDic.Add(CgiReqT.MQTT_AT_PAYLOAD, new CgiParamModel(CgiReqT.MQTT_AT_PAYLOAD, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AT_PAYLOAD", "MQTT_AT_PAYLOAD"));
            CgiParamModelDic.Add(CgiReqT.MQTT_AT_QOS, new CgiParamModel(CgiReqT.MQTT_AT_QOS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AT_QOS", "MQTT_AT_QOS"));
            CgiParamModelDic.Add(CgiReqT.MQTT_AT_RETAIN, new CgiParamModel(CgiReqT.MQTT_AT_RETAIN, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "MQTT_AT_RETAIN", "MQTT_AT_RETAIN"));
            CgiParamModelDic.Add(CgiReqT.Auto_Schedule_Mode, new CgiParamModel(CgiReqT.Auto_Schedule_Mode, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "AUTO_SCHEDULE_MODE", "AUTO_SCHEDULE_MODE"));
            CgiParamModelDic.Add(CgiReqT.PTZDPMODE, new CgiParamModel(CgiReqT.PTZDPMODE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "PTZDPMODE", "PTZDPMODE"));
            CgiParamModelDic.Add(CgiReqT.DIRECTION, new CgiParamModel(CgiReqT.DIRECTION, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "DIRECTION", "DIRECTION"));
            CgiParamModelDic.Add(CgiReqT.EXOPTZOOM, new CgiParamModel(CgiReqT.EXOPTZOOM, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "EXOPTZOOM", "EXOPTZOOM"));
            CgiParamModelDic.Add(CgiReqT.DZOOM, new CgiParamModel(CgiReqT.DZOOM, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "DZOOM", "DZOOM"));
            CgiParamModelDic.Add(CgiReqT.SMARTCODING, new CgiParamModel(CgiReqT.SMARTCODING, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMARTCODING", "SMARTCODING"));
            CgiParamModelDic.Add(CgiReqT.SMARTCODING_2, new CgiParamModel(CgiReqT.SMARTCODING_2, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMARTCODING_2", "SMARTCODING_2"));
            CgiParamModelDic.Add(CgiReqT.SMARTCODING_3, new CgiParamModel(CgiReqT.SMARTCODING_3, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMARTCODING_3", "SMARTCODING_3"));
            CgiParamModelDic.Add(CgiReqT.SMARTCODING_4, new CgiParamModel(CgiReqT.SMARTCODING_4, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMARTCODING_4", "SMARTCODING_4"));
            CgiParamModelDic.Add(CgiReqT.SMART_FACE, new CgiParamModel(CgiReqT.SMART_FACE, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMART_FACE", "SMART_FACE"));
            CgiParamModelDic.Add(CgiReqT.SMART_VIQS, new CgiParamModel(CgiReqT.SMART_VIQS, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMART_VIQS", "SMART_VIQS"));
            CgiParamModelDic.Add(CgiReqT.SMART_PSKIP, new CgiParamModel(CgiReqT.SMART_PSKIP, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SMART_PSKIP", "SMART_PSKIP"));
            CgiParamModelDic.Add(CgiReqT.ScdArea, new CgiParamModel(CgiReqT.ScdArea, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "SCDAREA", "SCDAREA"));
            CgiParamModelDic.Add(CgiReqT.ScdSense, new CgiParamModel(CgiReqT.ScdSense, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(string), "setdata", "SCDSENSE", "SCDSENSE"));
            CgiParamModelDic.Add(CgiReqT.ScdTime, new CgiParamModel(CgiReqT.ScdTime, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SCDTIME", "SCDTIME"));
            CgiParamModelDic.Add(CgiReqT.ScdInfo, new CgiParamModel(CgiReqT.ScdInfo, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "SCDINFO", "SCDINFO"));
            CgiParamModelDic.Add(CgiReqT.Mirror, new CgiParamModel(CgiReqT.Mirror, CameraTypeT.Next_S_Camera, null, null, null, "", typeof(int), "setdata", "MIRROR", "MIRROR"));
            return CgiParamModelDic;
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
