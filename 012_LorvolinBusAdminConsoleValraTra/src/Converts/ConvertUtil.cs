/*
 * Static predicates and lookups that answer whether a setting or control applies to the connected
 * camera. They read model facts from CameraParamDatas and CameraDataRes, the current image mode
 * from ImageModeInfoMgrBase, CGI support from CgiParamMgr and capabilities from
 * CameraCapabilityInfo. Most methods forward one call or combine a few with && and ||; none keeps
 * state of its own, so each answer reflects those sources at the moment of the call. Every method
 * takes either no argument or one string, the shape DynamicCaller.Call can invoke from text such
 * as "ConvertUtil.IsOpusSupport()".
 */
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class ConvertUtil
    {
        public static bool IsPanoramaOrQuadModeForForceUpdate()
        {
            return ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode();
        }

        public static bool IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate()
        {
            // Queries JpegStreamMgr with true; IsNextXHighResolutionFps50Or60Support makes the
            // same call with false.
            return Behavior.JpegStreamMgr.Instance.IsNextXHighResolutionImageMode50Or60FpsLimit(true);
        }

        public static bool IsMonitorOutSupportByFpsForForceUpdate()
        {
            // Only Fps_15, Fps_30 and Fps_60 of the current image mode count as supported; any
            // other frame rate returns false.
            ImageFpsT currFps = ImageModeInfoMgrBase.Instance.GetCurrentImageModeFps();

            switch (currFps)
            {
                case ImageFpsT.Fps_15:
                case ImageFpsT.Fps_30:
                case ImageFpsT.Fps_60:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsHaveNameCHNumberForForceUpdate(string strCgiReq)
        {
            bool bShow = false;
            CgiReqT cgiReqT = CgiReqT.POWERON_IMAGEMODE;
            // TryParse replaces the initial CgiReqT value. If the text is neither a CgiReqT name
            // nor a number, the method returns false without asking the image mode.
            if (Enum.TryParse(strCgiReq, out cgiReqT))
            {
                bShow = ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsSupportOsdNameByCgiReq(cgiReqT);
            }

            return bShow;
        }

        public static bool IsMultiCameraChannelNoCtrlVisiableForForceUpdate()
        {
            // Returns false in panorama or quad mode even on a multi camera; the next method
            // applies the same rule to its own camera check.
            return CameraParamDatas.IsMultiCamera() && !IsPanoramaOrQuadModeForForceUpdate();
        }

        public static bool IsMultiExceptMultiPTZCameraChannelNoCtrlVisiableForForceUpdate()
        {
            return CameraParamDatas.IsMultiExceptMultiPTZCamera() && !IsPanoramaOrQuadModeForForceUpdate();
        }

        public static bool IsHaveUpsideDownForForceUpdate()
        {
            return ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsSupportUpsideDown();
        }

        public static bool IsChannelNo1ForForceUpdate()
        {
            // True only when the camera channel is AcWpfControl.CameraChannelNoT.Number_1.
            return CameraParamDatas.GetCameraChannelNo() == AcWpfControl.CameraChannelNoT.Number_1;
        }

        public static bool IsSceneSelectionSupportForForceUpdate()
        {
            // Returns false in panorama or quad mode and for any of the four camera kinds checked;
            // all five conditions must be false to return true.
            return !IsPanoramaOrQuadModeForForceUpdate() && !CameraParamDatas.IsCalvoVelCamera()
                && !CameraParamDatas.IsNextCompactCameraSeriesU() && !CameraParamDatas.IsMiddleLowUCamera()
                && !CameraParamDatas.IsAI360DegreeCamera();
        }

        public static bool IsHaveSFTPAlarmAndPeridicTransForForceUpdate()
        {
            // Negates the current image mode's IsAI360DegreeImagePatternEquals4Stream result.
            return !ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsAI360DegreeImagePatternEquals4Stream();
        }

        public static bool IsAutoAttrackSettingSupportForForceUpdate()
        {
            return CameraDataRes.IsAutoAttrackSettingSupport();
        }

        public static bool IsImageRotate90And270()
        {
            return CameraDataRes.IsImageRotate90And270(false);
        }

        public static bool IsPrvDispModeSupportForForceUpdate()
        {
            // Wraps IsPrvDispModeSupport and also requires CameraDataRes.IsPrivacyCardEnable() to
            // be false.
            return IsPrvDispModeSupport() && !CameraDataRes.IsPrivacyCardEnable();
        }

        public static bool IsPrvMaskColorSupportForForceUpdate()
        {
            // Needs both the model capability and a current privacy display mode of mask. The
            // mosaic check below follows the same rule with Prv_Disp_ModeT.mosaic.
            return CameraParamDatas.IsPrvMaskColorSupport() && CameraDataRes.IsPrvDispModeEquals(Prv_Disp_ModeT.mask);
        }

        public static bool IsPrvMosaicLevelSupportForForceUpdate()
        {
            return CameraParamDatas.IsPrvMosaicLevelSupport() && CameraDataRes.IsPrvDispModeEquals(Prv_Disp_ModeT.mosaic);
        }

        public static bool IsDestinationJapan()
        {
            return CameraParamDatas.GetDestination() == DestinationT.JAPAN;
        }

        public static bool IsOpusSupport()
        {
            // Requires both CGI support for OPUS_BITRATE and the camera's capability report;
            // either one alone returns false.
            return CgiParamMgr.IsSupport(CgiReqT.OPUS_BITRATE) && CameraCapabilityInfo.Instance.IsOpusSupport();
        }

        public static bool IsPrvDispModeSupport()
        {
            return CameraParamDatas.IsPrvDispModeSupport();
        }

        public static bool IsIoNumberSupport()
        {
            return CameraParamDatas.IsIoNumberSupport();
        }

        public static bool IsSdExtModeSupport()
        {
            return CgiParamMgr.IsSupport(CgiReqT.SDREC_EXTMODE);
        }

        public static bool IsIndoorBox()
        {
            return CameraParamDatas.IsIndoorBox();
        }

        public static bool IsInnerModelByAI360OrPT()
        {
            return CameraParamDatas.IsInnerModelByAI360OrPT();
        }

        public static bool IsAI360DegreeAndInnerModel()
        {
            return CameraParamDatas.IsAI360DegreeAndInnerModel();
        }

        public static bool IsFps50Or60Support()
        {
            return CameraParamDatas.IsFps50Or60Support();
        }

        public static bool IsNextXHighResolutionFps50Or60Support()
        {
            return Behavior.JpegStreamMgr.Instance.IsNextXHighResolutionImageMode50Or60FpsLimit(false);
        }

        public static bool IsStream3Support()
        {
            return CgiParamMgr.IsSupport(CgiReqT.H264_3);
        }

        public static bool IsStream4Support()
        {
            // Needs CGI support for H264_4 and at least one entry under the h264-4 resolution
            // capability key; an empty list returns false.
            return CgiParamMgr.IsSupport(CgiReqT.H264_4)
                    && CameraCapabilityInfo.Instance.GetCameraCapability("video_server.image.h264-4.resolution", CapabilityT.CAPABILITY).Count > 0;
        }

        public static bool IsAudioOutputSupport()
        {
            return CameraParamDatas.IsAudioOutputSupport();
        }

        public static bool IsUserMultiScreenSupport()
        {
            return CameraParamDatas.IsNextPTCamera();
        }

        public static bool IsSdcardSupport()
        {
            return CameraParamDatas.IsSdcardSupport();
        }

        public static bool IsSdcardMaintenanceSupport()
        {
            return CameraParamDatas.IsSdcardMaintenanceSupport();
        }
        public static bool IsGlobePTZ()
        {
            return CameraParamDatas.IsGlobePTZ();
        }   


        public static bool IsPresetSupport()
        {
            return CameraParamDatas.IsPresetSupport();
        }

        public static bool IsPtzSupport()
        {
            return CameraParamDatas.IsPtzSupport();
        }
        

        public static bool IsPtzFocusSupport()
        {
            // Returns false on a NextPT camera even when the focus capability is present; the auto
            // mode and fish-eye checks below apply the same NextPT exclusion.
            return CameraParamDatas.IsPtzFocusSupport() && !CameraParamDatas.IsNextPTCamera();
        }

        public static bool IsAutoModeSupport ()
        {
            // Reuses IsPtzSupport as its capability test rather than a separate auto mode check.
            return CameraParamDatas.IsPtzSupport() && !CameraParamDatas.IsNextPTCamera();
        }

        public static bool IsFishEyeCtrlSupport()
        {
            return CameraParamDatas.IsFishEyeCtrlSupport() && !CameraParamDatas.IsNextPTCamera();
        }

        public static bool IsShowGridSupport()
        {
            // Shows the grid only when the camera is none of the four kinds listed.
            return !CameraParamDatas.IsAI360DegreeCamera() && !CameraParamDatas.IsNextPTZCameraSeriesUOrSeriesB()
                && !CameraParamDatas.IsMiddleLowUCamera() && !CameraParamDatas.IsNextCompactCameraSeriesU();
        }

        public static bool IsAudioInputSupport()
        {
            return CameraParamDatas.IsAudioInputSupport();
        }

        public static bool IsAudioAlarmSupport()
        {
            // Audio input support alone is not enough: the MiddleU camera with mic and the
            // NextCompact series U return false.
            return CameraParamDatas.IsAudioInputSupport() && !CameraParamDatas.IsMiddleUCameraWithMic() && !CameraParamDatas.IsNextCompactCameraSeriesU();
        }

        public static bool IsAudiooDetectionEnabled()
        {
            // Reads the current Audio CGI value; returns false when it is AudioT.inout or when
            // IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate is true.
            return CgiParamMgr.GetValueByType<AudioT>(CgiReqT.Audio) != AudioT.inout && !ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate();
        }

        public static bool IsPresetComboxShow()
        {
            // IsUserMultiScreenSupport, IsCameraActionOnAlarmSupport and this method all rest on
            // IsNextPTCamera, this one negated, so it is true exactly when the other two are
            // false.
            return !CameraParamDatas.IsNextPTCamera();
        }

        public static DestinationT GetDestinationArea()
        {
            return CameraParamDatas.GetDestination();
        }

        public static BlackWhiteTypeT GetBlackWhiteType()
        {
            return CameraParamDatas.GetBlackWhiteType();
        }

        public static bool IsAudioMonitorSupport()
        {
            return CameraParamDatas.IsAudioMonitorSupport() && !CameraParamDatas.IsAI360DegreeCamera();
        }

        public static ZoomTypeT GetZoomType()
        {
            return CameraParamDatas.GetZoomType();
        }
        public static bool IsSupportSdBackupFormat()
        {
            return CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.Backup_Format);
        }

        public static bool IsAutoAttrackSupport()
        {
            // Either check is enough; a NextPTZ 5M camera counts even when IsAutoAttrackSupport is
            // false.
            return CameraParamDatas.IsAutoAttrackSupport() || CameraParamDatas.IsNextPTZCamera5M();
        }

        public static bool IsTmpCollapsedByPTZAndPT()
        {
            return CameraParamDatas.IsPtzOrPtCamera();
        }

        public static bool IsTmpCollapsedByPTZ()
        {
            return CameraParamDatas.IsPTZCamera();
        }

        public static bool IsTmpCollapsedByMiddleU()
        {
            return CameraParamDatas.IsMiddleLowUCamera();
        }

        public static bool IsTmpCollapsedBy360Degree()
        {
            return CameraParamDatas.IsAI360DegreeCamera();
        }

        public static bool IsLimitedCamera()
        {
            return CameraParamDatas.IsLimitedCamera();
        }

        public static bool IsSupportAudioCorrection()
        {
            return !CameraParamDatas.IsNextPTZCameraSeriesUOrSeriesB() && !CameraParamDatas.IsCalvoVelLCamera()
                && !CameraParamDatas.IsTwoEyesCameraSeriesU() && !CameraParamDatas.IsNextPTCamera();
        }

        public static bool IsSupportFacePriority()
        {
            return !CameraParamDatas.IsNextPTZCameraSeriesUOrSeriesB() && !CameraParamDatas.IsCalvoVelLCamera() && !CameraParamDatas.IsNextCompactCameraSeriesU();
        }

        public static bool IsCgiSupportOfSnmpVer()
        {
            return CameraParamDatas.IsNextSCamera() 
                || CameraParamDatas.IsNextCompactCamera();
        }

        public static bool IsHaveImageQualitySetting()
        {
            // Walks EnlargeThumbnailViewModel, MenuViewModel and MenuSelectSubItem with null
            // checks. If any of them is null, the relay check is skipped and the answer falls back
            // to the AI 360-degree test.
            if ((HttpPrepareDataHelper.EnlargeThumbnailViewModel != null) && 
                (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel != null) && 
                (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem != null))
            {
                // A selected sub item with a FunctionID whose related AI processing relay is
                // installed hides the setting, whatever the camera kind.
                if (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem.FunctionID != null && CameraDataRes.IsRelevanceAiProcessingRelayInstall(HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem))
                {
                    return false;
                }
            }

            return !CameraParamDatas.IsAI360DegreeCamera();
        }

        public static bool IsSupportOnlyExZoom()
        {
            ZoomTypeT zoomTypeT = GetZoomType();
            // Plain EXZoom always qualifies. EXZoomAddOptical qualifies only on a NextCompact
            // series U camera, so the same zoom type on another model returns false.
            return (zoomTypeT == ZoomTypeT.EXZoom || (zoomTypeT == ZoomTypeT.EXZoomAddOptical && CameraParamDatas.IsNextCompactCameraSeriesU()));
        }

        public static bool IsImageModeTipShow()
        {
            return CameraParamDatas.IsMultiExceptTwoEyesCamera();
        }

        public static bool IsHttpTabFiveShow()
        {
            // IsHttpTabFiveShow and IsAlarmCommandSupport call the same predicate, so they always
            // agree.
            return CameraParamDatas.IsMulti_MultiPTZCamera();
        }

        public static bool IsAlarmCommandSupport()
        {
            return CameraParamDatas.IsMulti_MultiPTZCamera();
        }

        public static bool IsSuperDynamicSupport()
        {
            return !CameraParamDatas.IsCalvoVelCamera();
        }

        public static bool IsJpeg2QualTmpCollapsed()
        {
            return CameraParamDatas.IsMiddleLowUCamera() || CameraParamDatas.IsNextCompactCameraSeriesU();
        }
        public static bool IsOsdName2Collapsed()
        {
            // IsTmpCollapsedByPTZAndPT, IsOsdName2Collapsed and IsShowPresetTab all return
            // IsPtzOrPtCamera.
            return CameraParamDatas.IsPtzOrPtCamera();
        }

        public static bool IsNextPTZCameraSeriesUOrSeriesB()
        {
            return CameraParamDatas.IsNextPTZCameraSeriesUOrSeriesB();
        }

        public static bool IsTwoEyesMultiCameraSeriesU()
        {
            return CameraParamDatas.IsTwoEyesCameraSeriesU();
        }

        public static bool IsCameraActionOnAlarmSupport()
        {
            return CameraParamDatas.IsNextPTCamera();
        }

        public static bool IsShowPresetTab()
        {
            return CameraParamDatas.IsPtzOrPtCamera();
        }

        public static bool IsCgiSupport(string strCgiReq)
        {
            bool bShow = false;
            CgiReqT cgiReqT = CgiReqT.POWERON_IMAGEMODE;
            // Parses the text as in IsHaveNameCHNumberForForceUpdate. A true result needs both
            // IsSupport and IsSupportByCameraModel for the parsed request.
            if (Enum.TryParse(strCgiReq, out cgiReqT))
            {
                bShow = CgiParamMgr.IsSupport(cgiReqT) && CgiParamMgr.IsSupportByCameraModel(cgiReqT, "");
            }

            return bShow;
        }

        public static bool IsAutoScheduleSupport()
        {
            return CameraParamDatas.IsAutoScheduleSupport();
        }

        public static bool IsNextCompactCamera()
        {
            return CameraParamDatas.IsNextCompactCamera();
        }

        public static bool IsNextCompactCameraSeriesU()
        {
            return CameraParamDatas.IsNextCompactCameraSeriesU();
        }

        public static bool IsHttpAlarmSdDiagSupport()
        {
            // Uses IsSupportByCgiReqWhenAppStart rather than IsSupport for HttpAlarmSelf1, and
            // also requires SD card support.
            return CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.HttpAlarmSelf1) && IsSdcardSupport();
        }

        public static bool IsAiVmdSupport()
        {
            return CameraParamDatas.IsAiVmdSupport(FunctionIDT.AI360DegreeApp_XAE300);
        }

        public static bool IsXAE300MoreThanV1Point3()
        {
            return CameraParamDatas.IsXAE300MoreThanV1Point3();
        }

        public static bool IsRelevanceAiProcessingRelayInstall()
        {
            return Common.MyExtensions.IsRelevanceAiProcessingRelayInstall(FunctionIDT.AI360DegreeApp_XAE300);
        }

        public static bool IsAIOnsiteLearnInstallForAiVmd()
        {
            if ((HttpPrepareDataHelper.EnlargeThumbnailViewModel != null) &&
                (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel != null) &&
                (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem != null))
            {
                if (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem.FunctionID != null)
                {
                    // Returns the install state of AiOnsiteLearn_XAE500 only when the selected sub
                    // item's FunctionID is AI360DegreeApp_XAE300. A null anywhere in the chain, or
                    // any other FunctionID, gives false.
                    if (HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem.FunctionID == FunctionIDT.AI360DegreeApp_XAE300 )
                    {
                        return Common.MyExtensions.IsInstall(FunctionIDT.AiOnsiteLearn_XAE500);
                    }
                }
            }

            return false;
        }
    }
}
