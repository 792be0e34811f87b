/*
 * Specializes the best-shot page view model for AI human detection: the constructor fixes the
 * application source and a per-send count of 2, and the overrides supply the human parameter list,
 * button strings and frame attribute types. When settings are sent, AddChangedDic writes each
 * supported parameter's outgoing value into the change dictionary: deactivation time is multiplied
 * by a factor from CgiParamMgr, max-value-add-one parameters go through GetMaxValueAddOne, and the
 * rest use the base class. UpdateSetValue fills a missing SetValue for those same kinds, and
 * IsSetValueChangedSuccess checks the device's reply against SetValue.
 */
using System.Collections.Generic;
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// 人最优抓拍ViewModel父类
    /// </summary>
    public abstract class AI_HumanBestShotPageViewModel : BestShotPageViewModelBase
    {
        /// <summary>
        /// 父类构造函数,进行共通初始化
        /// </summary>
        public AI_HumanBestShotPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            //1.AI人体检测
            BestshotAplSource = ExpandAplSourceEnum.AIPeopleDetection;
            //2.一次CGI下发的数量(AI检测相关默认为2分)
            AppDataTypeSetValue = 2.ToString();
        }

        /// <summary>
        /// 获取查询CGI时website的datatype参数
        /// </summary>
        public override string GetCgiWebsiteDataType()
        {
            // Same fixed datatype string the vehicle page returns, independent of any state.
            return "286";
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                // The base call runs before the two assignments below, so these button strings are
                // the ones left in place.
                base.InitLanguageByPage();
                ShowBntText = CommonFunc.GetLanguageStr(81908);
                ShowBntTip = CommonFunc.GetLanguageStr(81909);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the base call, is logged and swallowed, so the
                // page keeps the text it had before the failure.
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Adds at most one entry, keyed by SetParam; a parameter not supported at Position_0 adds
        /// nothing and so is not sent.
        /// </summary>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            //防范逻辑
            if (!CgiParamMgr.IsAdamSupport(cgiParamModel.CgiReq, PositionT.Position_0))
            {
                return;
            }
            //DeactivationTime需要乘以对应的倍数
            if (cgiParamModel.CgiReq == CgiReqT.bs_deactivation_time)
            {
                // A null factor skips the multiplication, and deactivation time then goes through
                // the checks below like any other parameter.
                int? multiple = CgiParamMgr.GetMultipleValue(cgiParamModel.CgiReq, "");
                if (multiple != null)
                {
                    // Uses SetValue, or the stored value when none was entered, as a double,
                    // multiplied and rounded to int; for example "1.5" with a factor of 60 gives
                    // 90.
                    int calcValue = Convert.ToInt32(MyExtensions.ToDoubleValue((cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(CgiReqT.bs_deactivation_time, false) : cgiParamModel.SetValue.ToString()), false) * multiple.Value);
                    changedDic[cgiParamModel.SetParam] = calcValue.ToString();
                    // Returning here keeps the multiplied value from being replaced by the later
                    // branches.
                    return;
                }
            }
            //目标检测上报上限判断(设置与上报值一样)
            //检测框设置最大框数量 + 目标检测上报上限判断(设置与上报值一样)
            //变更前台设置的值进行下发
            if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
            {
                string value = cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, true) : cgiParamModel.SetValue.ToString();
                // The nullable result is read with .Value, so a null from GetMaxValueAddOne throws
                // InvalidOperationException and no entry is written.
                changedDic[cgiParamModel.SetParam] = CgiParamMgr.GetMaxValueAddOne(value, cgiParamModel.Max).Value.ToString();
            }
            else
            {
                base.AddChangedDic(cgiParamModel, changedDic);
            }
        }

        /// <summary>
        /// 获取AI检测中画框的颜色
        /// </summary>
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // After the base call only the detection array is replaced, with the two person
            // attribute types regardless of isOn; command, color and colorArry keep what the base
            // left.
            base.GetAiDetectionCmdColor(isOn, ref detection, ref command, ref color, ref colorArry);

            detection = new DrawAttributeDetectionT[] {
                DrawAttributeDetectionT.CommonType_PersonAttributeNotRec,
                DrawAttributeDetectionT.CommonType_PersonAttribute
            };
        }

        /// <summary>
        /// 第一个页面的所有CGI列表(左侧菜单参数设置使用)
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // A new list of eleven parameters is built on each call, so a caller can change it
            // without affecting later calls.
            List<CgiReqT> cgiList = new List<CgiReqT>() {
            CgiReqT.max_detect_num_human,
            CgiReqT.max_detect_size_human,
            CgiReqT.min_detect_size_human,
            CgiReqT.detect_level_human,
            CgiReqT.attr_enable_human,
            CgiReqT.attr_threshold1_human,
            CgiReqT.attr_threshold2_human,
            CgiReqT.bs_deactivation_time,
            CgiReqT.bs_min_move_dist_Human,
            CgiReqT.bag_shoes_enable_human,
            CgiReqT.additional_info_type_Human
            };

            return cgiList;
        }

        public override void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // Covers any parameter with a non-null factor or the max-add-one flag, which
                // AddChangedDic handles itself; for these SetValue is only filled from the stored
                // value when null, and changedDic is left untouched.
                if (CgiParamMgr.GetMultipleValue(cgiParamModel.CgiReq, "") != null || CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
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
        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            bool result = true;
            //DT204172 DeactivationTime需要乘以对应的倍数
            if (item.CgiReq == CgiReqT.bs_deactivation_time)
            {
                // Numeric comparison, so "30" returned against a SetValue of "30.0" counts as
                // success.
                result = MyExtensions.ToDoubleValue(valueRet, true) == MyExtensions.ToDoubleValue(item.SetValue, false);
            }
            else
            {
                // Other parameters must match as exact strings, so "30" against "30.0" fails.
                result = valueRet == item.SetValue.ToString();
            }
            if (!result)
            {
                // Only a mismatch triggers the error display; a match returns true with no side
                // effect.
                ResetShowErrMessage(item, result);
            }
            return result;
        }

        protected override BestShotMatchingStartUpClass GetStartUpInfo(object obj)
        {
            var result = base.GetStartUpInfo(obj);
            // Only IsShowBagShoes is added to the base result, from whether bag_shoes_enable_human
            // was supported when the application started.
            result.IsShowBagShoes = CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.bag_shoes_enable_human);
            return result;
        }

    }
}
