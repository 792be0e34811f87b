/*
 * Adapts the inherited JPEG stream rules to one camera type: rotation never counts as 90 or 270,
 * the stabilizer is confirmed only at 50 or 60 fps with the Stabilizer parameter On, and the fps
 * cap comes from the base rule lookup.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public abstract class JpegStreamMgr_Next_X : JpegStreamMgr_Next_S
    {
        public override bool IsRotation90Or270(ImageModeInfoBase info)
        {
            return false;
        }

        public override CameraTypeT? GetCameraType()
        {
            return CameraTypeT.Next_X_Camera;
        }

        public override bool IsConfirmStabilizerOn(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem)
        {
            // With no image mode selected, the decision falls back to the base class.
            if (imgModeSelectedItem == null)
                return base.IsConfirmStabilizerOn(imgModeSelectedItem, imgPatternSelectedItem);

            var info = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo((ImageModeT)imgModeSelectedItem.Value.Key);
            // Below 50 or 60 fps the stabilizer is reported off without reading the parameter.
            if (!info.IsFps50Or60())
                return false;

            var stabilizerValue = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Stabilizer);
            return stabilizerValue != null && stabilizerValue == EnableT.On;
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? stream2Size = null,
            H264SizeT? stream4Size = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            // The rotation argument is always false here; when a rule exists, the cap is looked up
            // by the mode's fps alone, otherwise null is returned.
            if (IsFpsRulesExists(imageModeInfo, streamFlag, IsRotation90Or270(imageModeInfo),IsFramerateCheckedPrivacyCardEnable()))
                return GetMaxFpsByRules(imageModeInfo.ImageFps);

            return null;
        }
    }
}
