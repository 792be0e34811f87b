/*
 * Specializes the best-shot page view model for AI vehicle detection, with the same constructor
 * settings, datatype string, button strings and flow as the human page. AddChangedDic sends
 * supported max-value-add-one parameters through GetMaxValueAddOne and everything else through the
 * base class, with no deactivation-time multiplication. UpdateSetValue fills a missing SetValue
 * only for max-add-one parameters. Change verification and startup info are left to the base
 * class.
 */
using System.Collections.Generic;
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// 车辆最优抓拍ViewModel父类
    /// </summary>
    public abstract class AI_VehicleBestShotPageViewModel : BestShotPageViewModelBase
    {
        /// <summary>
        /// 父类构造函数,进行共通初始化
        /// </summary>
        public AI_VehicleBestShotPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            //1.AI车辆检测
            BestshotAplSource = ExpandAplSourceEnum.AIVehicleDetection;
            //2.一次CGI下发的数量(AI检测相关默认为2分)
            AppDataTypeSetValue = 2.ToString();
        }

        /// <summary>
        /// 获取查询CGI时website的datatype参数
        /// </summary>
        public override string GetCgiWebsiteDataType()
        {
            // Same fixed datatype string the human page returns.
            return "286";
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                // Runs before the two assignments below, so these button strings are the final
                // ones; any exception is logged and not rethrown.
                base.InitLanguageByPage();

                ShowBntText = CommonFunc.GetLanguageStr(81908);
                ShowBntTip = CommonFunc.GetLanguageStr(81909);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Parameters not supported at Position_0 are skipped and not sent.
        /// </summary>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            //防范逻辑
            if (!CgiParamMgr.IsAdamSupport(cgiParamModel.CgiReq, PositionT.Position_0))
            {
                return;
            }
            //检测框设置最大框数量(AI开启时，根据AI检测定时上报的最大数量，
            //本地设置的值仅限于小于AI检测定时上报的最大数量的情况下才可进行相应设置)
            //变更前台设置的值进行下发
            if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
            {
                // Falls back to the stored value when the user has not entered one.
                string value = cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, true) : cgiParamModel.SetValue.ToString();
                // A null result from GetMaxValueAddOne makes .Value throw, and no entry is
                // written.
                changedDic[cgiParamModel.SetParam] = CgiParamMgr.GetMaxValueAddOne(value, cgiParamModel.Max).Value.ToString();
            }
            else
            {
                base.AddChangedDic(cgiParamModel, changedDic);
            }
        }

        public override void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // Only max-add-one parameters are kept out of the base update; their SetValue is
                // filled from the stored value only when null.
                if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
                {
                    if (cgiParamModel.SetValue == null)
                    {
                        cgiParamModel.SetValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, true);
                    }
                }
                else
                {
                    base.UpdateSetValue(cgiParamModel, changedDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 获取AI检测中画框的颜色
        /// </summary> 
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            base.GetAiDetectionCmdColor(isOn, ref detection, ref command, ref color, ref colorArry);

            // Replaces the base detection array with the two vehicle attribute types for both isOn
            // states; the other ref values stay as the base set them.
            detection = new DrawAttributeDetectionT[] {
                DrawAttributeDetectionT.CommonType_VehicleAttributesNotRec,
                DrawAttributeDetectionT.CommonType_VehicleAttributes
            };
        }

        /// <summary>
        /// 第一个页面的所有CGI列表(左侧菜单参数设置使用)
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Ten parameters, with separate car and bike detection levels; a new list on each
            // call.
            List<CgiReqT> cgiList = new List<CgiReqT>() {
            CgiReqT.max_detect_num_vehicle,
            CgiReqT.max_detect_size_vehicle,
            CgiReqT.min_detect_size_vehicle,
            CgiReqT.car_detect_level,
            CgiReqT.bike_detect_level,
            CgiReqT.attr_enable_vehicle,
            CgiReqT.attr_threshold1_vehicle,
            CgiReqT.attr_threshold2_vehicle,
            CgiReqT.bs_min_move_dist_Vehicle,
            CgiReqT.additional_info_type_Vehicle
            };

            return cgiList;
        }
    }
}
