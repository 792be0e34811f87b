/*
 * Narrows and reorders the choices of a ComboBox according to the CGI parameter its
 * ComboBoxElement edits and the camera's current state, then puts back a selection. The behavior
 * subscribes to the element's items-loaded notification when attached. That notification, and any
 * change to SelectItemData or SelectItemData2, leads to SetComBoxItemAndIndex.
 * SetComBoxItemAndIndex skips CGIs the camera does not support and otherwise dispatches on CgiReq
 * to one builder per parameter. Most builders filter an enum-attribute table into a
 * key-to-localized-label dictionary and pass it to SetNewSourceAndSelectValue. That method keeps
 * the previous key if it survives and otherwise falls back to the first entry. Static tables, one
 * of them filled once in the static constructor, drive the image-rotation and SD pre-alarm time
 * limits, and exceptions are logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// The associated element's CgiReq picks the filtering rule. SelectItemData carries the
    /// selection of a related control as a KeyValuePair&lt;int,string&gt;. SelectItemData2 is read
    /// only by the image-rotation builder. Param is an extra value whose expected type depends on
    /// the CGI: a bool for IMAGE_ROTATION and a Visibility for Sdcard.
    /// </summary>
    public class ComBoxBehavior : System.Windows.Interactivity.Behavior<ComboBoxElement>
    {
        /// <summary>
        /// ImageRotation为90度的时候Collapsed的CGI
        /// </summary>
        private static Dictionary<CgiReqT, object> m_ImageRotation90CollapsedDic = new Dictionary<CgiReqT, object>()
        {
            { CgiReqT.LIVESIZE, H264SizeT.H264Size_320x180 },
            { CgiReqT.LIVESIZE2, H264SizeT.H264Size_320x180 },
            { CgiReqT.H264SIZE, H264SizeT.H264Size_320x180 },
            { CgiReqT.H264SIZE_2, H264SizeT.H264Size_320x180 },
            { CgiReqT.H264SIZE_3, H264SizeT.H264Size_320x180 },
            { CgiReqT.H264SIZE_4, H264SizeT.H264Size_320x180 },
            { CgiReqT.IMG_MODE, null },
            { CgiReqT.DDNS , DdnsServiceT.DdnsService_6},
            { CgiReqT.CAMIDPOSI , new List<CameraTitlePosT>{ CameraTitlePosT.ur, CameraTitlePosT.br, CameraTitlePosT.uc, CameraTitlePosT.bc}},
            { CgiReqT.Stabilizer , EnableT.On},
            {CgiReqT.OSDPOSI , new List<CameraTitlePosT>{CameraTitlePosT.ur, CameraTitlePosT.br, CameraTitlePosT.uc, CameraTitlePosT.bc } }
        };

        /// <summary>
        /// 次期マルチ機種（X6.5以降）のImageRotation90度でVisibleのCGI
        /// </summary>
        private static Dictionary<CgiReqT, object> m_NextMultiCameraImageRotation90VisibleDic = new Dictionary<CgiReqT, object>()
        {
            { CgiReqT.SMART_VIQS, SmartViqsFaceT.SmartViqsFace_0 },
            { CgiReqT.SMART_PSKIP, EnableT.Off },
            { CgiReqT.SMARTCODING, SmartCodingT.SmartCoding_0 },
            { CgiReqT.SMARTCODING_2, SmartCodingT.SmartCoding_0 },
            { CgiReqT.Auto_adjust, EnableT.Off },
        };

        /// <summary>
        /// H264有効・無効とSizeの連携
        /// </summary>
        private static Dictionary<CgiReqT, CgiReqT> m_H264LinkedDic = new Dictionary<CgiReqT, CgiReqT>()
        {
            { CgiReqT.H264SIZE, CgiReqT.H264 },
            { CgiReqT.H264SIZE_2 , CgiReqT.H264_2},
            { CgiReqT.H264SIZE_3 , CgiReqT.H264_3},
            { CgiReqT.H264SIZE_4 , CgiReqT.H264_4},
        };

        /// <summary>
        /// 音声CGIの文字列
        /// </summary>
        private static Dictionary<AudioT, string> m_AudioT = new Dictionary<AudioT, string>()
        {
            { AudioT.off, "off"},
            { AudioT.Audio_in, "input"},
            { AudioT.Audio_out, "output"},
            { AudioT.inout, "half_duplex"},
            { AudioT.inout_full, "full_duplex"},
        };

        /// <summary>
        ///    | 128kbps | To be within 2 min
        ///    | 384kbps | To be within 1 min
        ///    | 512kbps | To be within 40 s
        ///    | 768kbps | To be within 30 s
        ///    | 1Mbps   | To be within 25 s
        ///    | 1.5Mbps | To be within 15 s
        ///    | 3Mbps   | To be within 10 s
        ///    | 6Mbps   | To be within 5 s
        ///    | 12Mbps  | To be within 3 s
        ///    | 24Mbps  | To be within 2 s
        /// </summary>
        private static Dictionary<SelH264BwcT, PreAlmTimeT> m_SdCardBWCStreamTimePreDic = new Dictionary<SelH264BwcT, PreAlmTimeT>()
        {
            { SelH264BwcT.SelH264Bwc_128 ,PreAlmTimeT.PreAlmTime_120},
            { SelH264BwcT.SelH264Bwc_384 , PreAlmTimeT.PreAlmTime_60 },
            { SelH264BwcT.SelH264Bwc_512 ,  PreAlmTimeT.PreAlmTime_40},
            { SelH264BwcT.SelH264Bwc_768 , PreAlmTimeT.PreAlmTime_30},
            { SelH264BwcT.SelH264Bwc_1024 , PreAlmTimeT.PreAlmTime_25},
            { SelH264BwcT.SelH264Bwc_1536 , PreAlmTimeT.PreAlmTime_15},
            { SelH264BwcT.SelH264Bwc_3072 , PreAlmTimeT.PreAlmTime_10},
            { SelH264BwcT.SelH264Bwc_6144 , PreAlmTimeT.PreAlmTime_5 },
            { SelH264BwcT.SelH264Bwc_12288 , PreAlmTimeT.PreAlmTime_3},
            { SelH264BwcT.SelH264Bwc_24576 , PreAlmTimeT.PreAlmTime_2}
        };

        /// <summary>
        /// Keyed by the numeric bitrate and valued by the maximum pre-alarm seconds, both parsed
        /// from enum attribute strings. It stays null unless the SD memory card settings view
        /// exists, so the Alm_rec_time_pre builder depends on that view being present.
        /// </summary>
        private static Dictionary<int, int> m_SdCardBWCStreamTimePreCtrlDic = null;

        /// <summary>
        /// 特殊组合框的选择项改变 事件
        /// </summary>
        public static readonly DependencyProperty SelectItemDataProperty = DependencyProperty.Register(
            "SelectItemData", typeof(object), typeof(ComBoxBehavior), new PropertyMetadata(default(object), SelectItemDataPropertyCallback));

        /// <summary>
        /// 特殊组合框的选择项改变 事件
        /// </summary>
        public static readonly DependencyProperty SelectItemData2Property = DependencyProperty.Register(
            "SelectItemData2", typeof(object), typeof(ComBoxBehavior), new PropertyMetadata(default(object), SelectItemDataPropertyCallback));

        /// <summary>
        /// 参数属性
        /// </summary>
        public static readonly DependencyProperty ParamProperty = DependencyProperty.Register(
           "Param", typeof(object), typeof(ComBoxBehavior), new PropertyMetadata());

        /// <summary>
        /// Runs once, before the type is first used, so the numeric table is shared by every
        /// instance.
        /// </summary>
        static ComBoxBehavior()
        {
            // The numeric table is built only when the SD card settings view is registered for
            // this camera.
            if (CameraParamDatas.IsStandardViewExists(typeof(SettingPage_SdMemoryCard)))
            {
                m_SdCardBWCStreamTimePreCtrlDic = new Dictionary<int, int>();
                // Both lookups are indexed by the enum's int value, and each attribute's Value
                // string holds the number the camera uses.
                var bwcAttrDic = CommonResource.GetEnumAttributeByType(typeof(SelH264BwcT));
                var preTimeAttrDic = CommonResource.GetEnumAttributeByType(typeof(PreAlmTimeT));
                // Each bitrate/time pair from the enum-level table is turned into a pair of plain
                // integers.
                foreach (var item in m_SdCardBWCStreamTimePreDic)
                {
                    // ToTypeDef(0) turns an unparsable string into 0, and the converted bitrate
                    // numbers must be distinct because Dictionary.Add throws on a repeated key.
                    m_SdCardBWCStreamTimePreCtrlDic.Add(bwcAttrDic[(int)item.Key].Value.ToTypeDef(0), preTimeAttrDic[(int)item.Value].Value.ToTypeDef(0));
                }
            }
        }

        /// <summary>
        /// 特殊组合框的选择项
        /// </summary>
        public object SelectItemData
        {
            get { return this.GetValue(SelectItemDataProperty); }
            // Writing through the setter raises SelectItemDataPropertyCallback, which rebuilds the
            // list right away if the inner ComboBox exists.
            set { this.SetValue(SelectItemDataProperty, value); }
        }

        /// <summary>
        /// 特殊组合框的选择项2
        /// </summary>
        public object SelectItemData2
        {
            get { return this.GetValue(SelectItemData2Property); }
            // SelectItemData2 shares the same change callback, so a change to either selection
            // triggers the same rebuild.
            set { this.SetValue(SelectItemData2Property, value); }
        }

        /// <summary>
        /// 参数
        /// </summary>
        public object Param
        {
            get { return this.GetValue(ParamProperty); }
            // Param has no change callback, so setting only Param does not rebuild the list; its
            // value is read at the next rebuild.
            set { this.SetValue(ParamProperty, value); }
        }

        /// <summary>
        /// 获取ImageRotation为90度的时候Collapsed的CGI
        /// </summary>
        /// <returns>ImageRotation为90度的时候Collapsed的CGI</returns>
        public static Dictionary<CgiReqT, object> GetImageRotation90CollapsedDic()
        {
            // A new dictionary is returned on each call, so callers never modify the static
            // tables.
            Dictionary<CgiReqT, object> result = new Dictionary<CgiReqT, object>();
            // The camera family is read once and decides which of the static entries apply.
            bool nextX = CameraParamDatas.IsNextXCamera();
            foreach (var item in m_ImageRotation90CollapsedDic)
            {
                // On next-X cameras the six 320x180 size entries are dropped, so image size never
                // blocks 90° there; on other cameras only the Stabilizer entry is dropped. Of the
                // eleven static entries, five remain on next-X and ten on other cameras.
                if (nextX)
                {
                    // The type test comes before the cast, so entries holding lists, null or other
                    // enums are not unboxed as H264SizeT.
                    if (item.Value is H264SizeT && (H264SizeT)item.Value == H264SizeT.H264Size_320x180)
                    {
                        continue;
                    }
                }
                else if (item.Key.Equals(CgiReqT.Stabilizer))
                {
                    continue;
                }

                result.AddOrUpdate(item.Key, item.Value);
            }

            // 次期マルチ機種（X6.5以降）の場合
            if (CameraParamDatas.IsImageRatationLimitByMulti())
            {
                // The five extra entries are values that must currently hold for 90° to stay
                // available. IsEqualsByValue inverts the comparison for four of them, and the
                // caller checks Auto_adjust separately. Their keys are not in the first table, so
                // Add does not collide.
                foreach (var item in m_NextMultiCameraImageRotation90VisibleDic)
                {
                    result.Add(item.Key, item.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// 特殊组合框的选择项改变 委托
        /// </summary>
        /// <param name="d">调用对象</param>
        /// <param name="e">参数</param>
        private static void SelectItemDataPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // The callback is registered only on this type's properties, so d is always a
                // ComBoxBehavior.
                ComBoxBehavior comBoxBehavior = (ComBoxBehavior)d;
                // The callback serves both SelectItemData and SelectItemData2 and always passes
                // SelectItemData as the selection. SelectItemData2 is read later, inside the
                // rotation builder.
                ComboBox cbox = comBoxBehavior.AssociatedObject.GetComboBoxControl();
                // When no inner ComboBox is returned, the change is dropped here, and the list is
                // rebuilt later by the items-loaded notification.
                if (cbox != null)
                {
                    comBoxBehavior.SetComBoxItemAndIndex(comBoxBehavior.AssociatedObject.CgiReq, cbox, comBoxBehavior.SelectItemData, comBoxBehavior.Param);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failed rebuild does not propagate out
                // of the dependency property change.
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 添加 事件
        /// </summary>
        protected override void OnAttached()
        {
            try
            {
                base.OnAttached();
                // This subscription is the main trigger. Every builder leaves the list alone until
                // the element has filled its own ItemsSource, so rebuilding has to wait for that
                // notification.
                this.AssociatedObject.ItemSourceLoadComplatedCommand += this.ItemSourceLoadComplate;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 删除 事件
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removing a handler that was never added is a no-op for a .NET event, so this line is
            // valid whether or not the generator handler was attached.
            this.AssociatedObject.GetComboBoxControl().ItemContainerGenerator.StatusChanged -= this.ItemContainerGenerator_StatusChanged;
            this.AssociatedObject.ItemSourceLoadComplatedCommand -= this.ItemSourceLoadComplate;
        }

        /// <summary>
        /// The rebuild is posted to the dispatcher at Input priority instead of running inline. It
        /// therefore runs after the code that raised the notification has returned, and it reads
        /// whatever the element set during that call.
        /// </summary>
        private void ItemSourceLoadComplate()
        {
            try
            {
                // With no inner ComboBox there is nothing to rebuild, so nothing is queued.
                if (this.AssociatedObject.GetComboBoxControl() != null)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.DelayedAction();
                        return;
                    }), DispatcherPriority.Input);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// The handler waits until item containers exist. It then detaches itself so it fires only
        /// once and queues the rebuild.
        /// </summary>
        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbox = this.AssociatedObject.GetComboBoxControl();
                // Intermediate generator states such as GeneratingContainers are ignored, and only
                // the finished state triggers the rebuild.
                if (cbox.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
                {
                    cbox.ItemContainerGenerator.StatusChanged -= this.ItemContainerGenerator_StatusChanged;
                    // SystemIdle is the lowest dispatcher priority, so the rebuild waits until all
                    // pending layout, render and input work has been processed.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(DelayedAction));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// The ComboBox, SelectItemData and Param are read when the queued call runs, not when it
        /// was posted, so any change made in between is picked up.
        /// </summary>
        private void DelayedAction()
        {
            try
            {
                ComboBox cbox = this.AssociatedObject.GetComboBoxControl();
                this.SetComBoxItemAndIndex(this.AssociatedObject.CgiReq, cbox, this.SelectItemData, this.Param);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 设置组合框的item 和选择index
        /// </summary>
        /// <param name="cgiReq">CGI</param>
        /// <param name="cBox">控件</param>
        /// <param name="selectItemData">选择项数据</param>
        /// <param name="param">参数</param>
        private void SetComBoxItemAndIndex(CgiReqT cgiReq, ComboBox cBox, object selectItemData, object param)
        {
            // Both support checks must pass. If either fails, the list the element built is left
            // exactly as it is.
            if (!CgiParamMgr.IsSupport(cgiReq) || !CgiParamMgr.IsSupportByCameraModel(cgiReq))
            {
                return;
            }

            try
            {
                // Each case routes one CGI or a group of CGIs to its builder, and any CGI not
                // listed keeps the element's own list.
                switch (cgiReq)
                {
                    case CgiReqT.OSDSIZE:
                        this.SetComBoxItemForOsdSize(cBox, cgiReq);
                        break;
                    case CgiReqT.IMAGE_ROTATION:
                        this.SetComBoxItemForImgRotate(cBox, selectItemData, param);
                        break;
                    case CgiReqT.OSDPOSI:
                        // OSDPOSI passes no related selection, so its rotation limit comes from
                        // the camera's stored rotation. CAMIDPOSI, on the next case, passes the
                        // live rotation selection instead.
                        this.SetComBoxItemForCamidPosiAndOsdPosi(cBox);
                        break;
                    case CgiReqT.CAMIDPOSI:
                        this.SetComBoxItemForCamidPosiAndOsdPosi(cBox, selectItemData);
                        break;
                    case CgiReqT.Stabilizer:
                        this.SetComBoxItemForStabilizer(cBox, selectItemData);
                        break;
                    case CgiReqT.SFTP_FRAMERATE:
                    case CgiReqT.SFTP_AlarmFRAMERATE:
                    // These five interval CGIs share one builder that derives the choices from the
                    // current frame rate, and only the two SFTP ones get extra entries.
                    case CgiReqT.Sd_interval:
                    case CgiReqT.Sd_pre_interval:
                    case CgiReqT.Sd_interval_Manual:
                        this.SetComBoxItemForJpegInterval(cBox, cgiReq);
                        break;
                    case CgiReqT.Alm_rec_time_pre:
                        this.SetComBoxItemForSdCardStreamInterval(cBox, selectItemData);
                        break;
                    case CgiReqT.Sdrec_target:
                        this.SetComBoxItemForSdrecTarget(cBox, selectItemData);
                        break;
                    case CgiReqT.Sdrec_mode:
                        this.SetComBoxItemForSdrecMode(cBox, selectItemData);
                        break;
                    case CgiReqT.Mode:
                        this.SetComBoxItemForMode(cBox, selectItemData);
                        break;
                    case CgiReqT.Sdcard:
                        this.SetComBoxItemForSdcard(cBox, selectItemData, param);
                        break;
                    case CgiReqT.IMG_MODE:
                        this.SetComBoxItemForImageMode(cBox);
                        break;
                    case CgiReqT.Audio:
                        this.SetComBoxItemForAudio(cBox);
                        break;
                    case CgiReqT.Audio_bitrate_g726:
                        this.SetComBoxItemForAudio_bitrate_g726(cBox);
                        break;
                    case CgiReqT.Audio_bitrate_aac:
                        this.SetComBoxItemForAudio_bitrate_aac(cBox);
                        break;
                    case CgiReqT.Sd:
                    case CgiReqT.Blc:
                    case CgiReqT.Alc_elc:
                    case CgiReqT.Slowshutter:
                    case CgiReqT.Black_white:
                    case CgiReqT.AI_Black_white_level:
                    case CgiReqT.Black_white_time:
                    case CgiReqT.Ir_led_sync:
                    case CgiReqT.Ir_led_intensity:
                    case CgiReqT.Whitebalance:
                    case CgiReqT.Fog_revise:
                        // All of these picture-adjustment CGIs are filtered against the value
                        // range the camera reports for that CGI.
                        this.SetPictureAdjustComboxItem(cgiReq, cBox);
                        break;
                    case CgiReqT.DDNS:
                        this.SetComBoxItemForRegion(cBox, selectItemData);
                        break;
                    case CgiReqT.Resolution:
                    case CgiReqT.SFTP_Resolution:
                    case CgiReqT.SFTP_TC_Resolution:
                        this.SetComBoxItemForResolution(cBox, cgiReq);
                        break;
                    case CgiReqT.SCHEFUNC1:
                        this.SetComBoxItemForScheduleMode(cBox, selectItemData, cgiReq);
                        break;
                    case CgiReqT.prvgrd_targetStream:
                        SetTargetStreamComboxItem(cgiReq, cBox);
                        break;
                    case CgiReqT.Det_fig1_direction:
                    case CgiReqT.Det_fig2_direction:
                    case CgiReqT.Det_fig3_direction:
                    case CgiReqT.Det_fig4_direction:
                    case CgiReqT.Det_fig5_direction:
                    case CgiReqT.Det_fig6_direction:
                    case CgiReqT.Det_fig7_direction:
                    case CgiReqT.Det_fig8_direction:
                    case CgiReqT.adam_cgi_Det_fig1_direction:
                    case CgiReqT.adam_cgi_Det_fig2_direction:
                    case CgiReqT.adam_cgi_Det_fig3_direction:
                    case CgiReqT.adam_cgi_Det_fig4_direction:
                    case CgiReqT.adam_cgi_Det_fig5_direction:
                    case CgiReqT.adam_cgi_Det_fig6_direction:
                    case CgiReqT.adam_cgi_Det_fig7_direction:
                    case CgiReqT.adam_cgi_Det_fig8_direction:
                        // The plain and adam_cgi direction CGIs for all eight figures share one
                        // builder keyed on the selected detection mode.
                        this.SetDetFigDirection(cBox, selectItemData, cgiReq);
                        break;
                    case CgiReqT.Det_fig1_line_360Degree:
                    case CgiReqT.Det_fig2_line_360Degree:
                    case CgiReqT.Det_fig3_line_360Degree:
                    case CgiReqT.Det_fig4_line_360Degree:
                    case CgiReqT.Det_fig5_line_360Degree:
                    case CgiReqT.Det_fig6_line_360Degree:
                    case CgiReqT.Det_fig7_line_360Degree:
                    case CgiReqT.Det_fig8_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig1_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig2_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig3_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig4_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig5_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig6_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig7_line_360Degree:
                    case CgiReqT.adam_cgi_Det_fig8_line_360Degree:
                        // The 360-degree line CGIs use the same direction builder and the same
                        // detection-mode rule as the direction CGIs.
                        this.SetDetFigDirection(cBox, selectItemData, cgiReq);
                        break;
                    case CgiReqT.CommonSet_rec_interval:
                        this.SetCommonSetRecIntervalComboxItem(cgiReq, cBox, selectItemData);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// SetComBoxItemForDetFig
        /// </summary>
        /// <param name="cBox">this object</param>
        /// <param name="selectItemData">selectItemData</param>
        /// <param name="cgiReq">CGI</param>
        private void SetDetFigDirection(ComboBox cBox, object selectItemData, CgiReqT cgiReq)
        {
            try
            {
                // This guard appears in most builders: an empty or null ItemsSource means the
                // element has not loaded its base list yet, so nothing is changed.
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                int selectValueKey;
                // The related selection is the detection mode, and without a KeyValuePair
                // selection the list is left unchanged.
                if (!this.IsSelectValueExists(selectItemData, out selectValueKey))
                {
                    return;
                }

                // The camera's stored string value for this CGI is read so that the matching
                // direction can be selected below.
                string strvalue = CgiParamMgr.GetStrValue(cgiReq, true);
                DirectionSetupT fromDirectionSetupT;
                DirectionSetupT toDirectionSetupT;
                DetectionModeT detectionModemType = (DetectionModeT)selectValueKey;
                // DetectionMode_16 limits the choices to DirectionSetup_9 through
                // DirectionSetup_11, and every other mode allows DirectionSetup_1 through
                // DirectionSetup_8.
                switch (detectionModemType)
                {
                    case DetectionModeT.DetectionMode_16:
                        fromDirectionSetupT = DirectionSetupT.DirectionSetup_9;
                        toDirectionSetupT = DirectionSetupT.DirectionSetup_11;
                        break;
                    default:
                        fromDirectionSetupT = DirectionSetupT.DirectionSetup_1;
                        toDirectionSetupT = DirectionSetupT.DirectionSetup_8;
                        break;
                }

                var newSource = new Dictionary<int, string>();
                // Both bounds are inclusive and compared as int values, so every DirectionSetupT
                // key from the lower member to the upper member is kept.
                var fromToList = CommonResource.GetEnumAttributeByType(typeof(DirectionSetupT)).Where(v => (int)fromDirectionSetupT <= v.Key && v.Key <= (int)toDirectionSetupT);
                // The selection here comes from the camera's stored value, not from the ComboBox's
                // current item. If no attribute matches, 0 is passed and the first entry is
                // selected, unless key 0 falls inside the range.
                int selectedKey = 0;
                foreach (var item in fromToList)
                {
                    newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    if (item.Value.Value == strvalue)
                    {
                        selectedKey = item.Key;
                    }
                }

                this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// SetComBoxItemForImageMode
        /// </summary>
        /// <param name="cBox">this object</param>
        private void SetComBoxItemForImageMode(ComboBox cBox)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                int selectValueKey;
                // The return value is ignored, and the default 0 stands in when nothing is
                // selected.
                this.IsSelectValueExists(cBox.SelectedItem, out selectValueKey, 0);
                // The whole list is replaced with the image-mode manager's labels, and the
                // existing items only supply the previous key.
                var newSource = ImageModeInfoMgrBase.Instance.GetImageModeLanguage();
                this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// ComboBox的设置
        /// </summary>
        /// <param name="cBox">this object</param>
        /// <param name="selectItemData">选择项数据</param>
        private void SetComBoxItemForRegion(ComboBox cBox, object selectItemData)
        {
            try
            {
                int selectValueKey;
                // The related selection decides the filter: key 1 hides entry 2, key 2 hides entry
                // 1, and any other key shows every entry.
                if (!this.IsSelectValueExists(selectItemData, out selectValueKey))
                {
                    return;
                }

                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                var newSource = new Dictionary<int, string>();
                int selectedKey;
                // The previous selection is kept if it survives the filter; otherwise
                // SetNewSourceAndSelectValue moves it to the first entry.
                this.IsSelectValueExists(cBox.SelectedItem, out selectedKey, 0);
                // If no enum source is registered for DDNS, the list is left as the element built
                // it.
                if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.DDNS))
                {
                    foreach (var item in CommonResource.CgiReqEnumSource[CgiReqT.DDNS])
                    {
                        if (selectValueKey == 1)
                        {
                            if (item.Key != 2)
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                        else if (selectValueKey == 2)
                        {
                            if (item.Key != 1)
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                        else
                        {
                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// ComboBox 分辨率的设置
        /// </summary>
        /// <param name="cBox">this object</param>
        /// <param name="cgiReq">CGI</param>
        private void SetComBoxItemForResolution(ComboBox cBox, CgiReqT cgiReq)
        {
            try
            {
                // The list is narrowed only while the privacy card is enabled; otherwise the
                // element's full list stays.
                if (!CameraDataRes.IsPrivacyCardEnable())
                {
                    return;
                }

                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                int selectValueKey;
                this.IsSelectValueExists(cBox.SelectedItem, out selectValueKey, 0);
                Dictionary<int, string> newSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(cgiReq))
                {
                    foreach (var item in CommonResource.CgiReqEnumSource[cgiReq])
                    {
                        // Only key 1 is removed. For example, with keys 0, 1 and 2 the list
                        // becomes 0 and 2, and a selection on 1 falls back to the first remaining
                        // entry.
                        if (item.Key != 1)
                        {
                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// SetComBoxItemForScheduleMode
        /// </summary>
        /// <param name="cBox">this object</param>
        /// <param name="selectItemData">selectItemData</param>
        /// <param name="cgiReq">CGI</param>
        private void SetComBoxItemForScheduleMode(ComboBox cBox, object selectItemData, CgiReqT cgiReq)
        {
            try
            {
                int selectValueKey;
                // The builder needs a populated list, a current selection, and a related
                // auto-schedule selection in KeyValuePair form.
                if (cBox.ItemsSource == null || cBox.Items.Count == 0 || cBox.SelectedItem == null || !this.IsSelectValueExists(selectItemData, out selectValueKey))
                {
                    return;
                }

                if (!ConvertUtil.IsAutoScheduleSupport())
                {
                    return;
                }

                // Key 29 is where this list holds the scene_auto entry; the label added below is
                // taken from ScheFuncT.scene_auto.
                const int SceneAutoKey = 29;
                var itemsSource = (AutoScheModeT)selectValueKey;
                int selectedKey;
                this.IsSelectValueExists(cBox.SelectedItem, out selectedKey, 0);
                var newSource = new Dictionary<int, string>();
                // The current items are copied rather than reread from the enum table, so earlier
                // filtering survives. The foreach cast assumes every item is a
                // KeyValuePair<int,string>.
                foreach (KeyValuePair<int, string> item in cBox.ItemsSource)
                {
                    newSource.Add(item.Key, item.Value);
                }

                // Auto-schedule mode 0 removes the scene_auto entry, and any other mode adds it
                // back if it is missing, so repeated calls leave at most one entry. A re-added
                // entry goes to the end of the dictionary.
                if (newSource.ContainsKey(SceneAutoKey) && (int)itemsSource == 0)
                {
                    newSource.Remove(SceneAutoKey);
                }
                else if ((int)itemsSource != 0 && !newSource.ContainsKey(SceneAutoKey))
                {
                    newSource.Add(SceneAutoKey, CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField(ScheFuncT.scene_auto).LanId));
                }

                this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// ComboBox 画面サイズ(inch)的设置
        /// </summary>
        /// <param name="cBox">this object</param>
        /// <param name="cgiReq">CGI</param>
        private void SetComBoxItemForOsdSize(ComboBox cBox, CgiReqT cgiReq)
        {
            try
            {
                // The builder also needs an existing selection, because the selected key is what
                // gets restored after filtering.
                if (cBox.ItemsSource == null || cBox.Items.Count == 0 || cBox.SelectedItem == null)
                {
                    return;
                }

                int selectValueKey;
                this.IsSelectValueExists(cBox.SelectedItem, out selectValueKey, 0);
                // On next compact U-series cameras at 4M resolution, keys 0 and 1 are removed. The
                // OSDSIZE source is indexed directly here, so a missing entry throws and is
                // logged.
                if (CameraParamDatas.IsNextCompactCameraSeriesU()
                    && CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M)
                {
                    var newSource = CommonResource.CgiReqEnumSource[CgiReqT.OSDSIZE]
                    .Where(item => item.Key != 0 && item.Key != 1)
                    .ToDictionary(item => item.Key, item => CommonFunc.GetLanguageStr(item.Value.LanId));

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
                }
                else if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.OSDSIZE) && CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Overlay))
                {
                    var osdSizeAttrDic = CommonResource.CgiReqEnumSource[CgiReqT.OSDSIZE];
                    CommonResource.GetEnumAttributeByField(EnableT.Off);
                    EnableT? overlay = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Overlay);
                    // The constant 0 is cast to EnableT and compared with Overlay. A null Overlay
                    // does not equal it, so filtering goes ahead; a matching value leaves the list
                    // untouched.
                    const int PanTilZooRouteFlag = 0; // パンチルトズームルートフラグ
                    if (overlay == (EnableT)PanTilZooRouteFlag)
                    {
                        return;
                    }

                    // When filtering goes ahead, keys 3 and 4 are removed and every other size is
                    // kept.
                    var newSource = osdSizeAttrDic
                        .Where(item => item.Key != 3 && item.Key != 4)
                        .ToDictionary(item => item.Key, item => CommonFunc.GetLanguageStr(item.Value.LanId));

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Basic ScreenImg Conversion Process
        /// </summary>
        /// <typeparam name="T">type</typeparam>
        /// <param name="cBox">ComboBox</param>
        /// <param name="selectedKey">selectedKey</param>
        /// <param name="selectImageRotation">ImageRotation</param>
        /// <param name="source">source</param>
        private void SetBasicComboBoxLimitByImageRotate<T>(ComboBox cBox, int selectedKey, int? selectImageRotation, params T[] source)
            where T : struct
        {
            // Without IMAGE_ROTATION support the list is left unchanged, whichever caller invoked
            // this method.
            if (cBox.ItemsSource == null || cBox.Items.Count == 0 || !CgiParamMgr.IsSupport(CgiReqT.IMAGE_ROTATION))
            {
                return;
            }

            // 90度の場合
            bool is90Rotation = selectImageRotation.HasValue ? (selectImageRotation.Value == 0 || selectImageRotation.Value == 2) :
                                                                !CameraDataRes.IsImageRotate90And270(false);
            // When is90Rotation is true, every enum member is kept; when it is false, only the
            // members listed in source are kept. For example, CAMIDPOSI with rotation key 1 keeps
            // only ul and bl, while keys 0 or 2 keep the full list.
            Dictionary<int, string> newSource = new Dictionary<int, string>();
            // A null source leaves the new dictionary empty, so the ComboBox ends up with no items
            // and no selection.
            if (source != null)
            {
                foreach (var item in CommonResource.GetEnumAttributeByType(typeof(T)))
                {
                    // Members are compared through the attribute's EnumField with Equals, so
                    // source values must be of the same enum type T.
                    if (is90Rotation || source.Any(s => item.Value.EnumField.Equals(s)))
                    {
                        newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    }
                }
            }

            this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
        }

        /// <summary>
        /// 重置combox的数据源，排序 和 选择项赋值
        /// </summary>
        /// <param name="cBox">cBox</param>
        /// <param name="newSource">新的数据源</param>
        /// <param name="selectedKey">选择的key</param>
        private void SetNewSourceAndSelectValue(ComboBox cBox, Dictionary<int, string> newSource, int selectedKey)
        {
            // ItemsSource is replaced first so that the SelectedValue assignment below resolves
            // against the new items.
            cBox.ItemsSource = newSource;

            if (newSource != null && newSource.Any())
            {
                // The previous key is kept if it is still present; otherwise the first entry in
                // insertion order is selected. An empty source gets no selection.
                cBox.SelectedValue = newSource.ContainsKey(selectedKey) ? selectedKey : newSource.First().Key;
            }
        }

        /// <summary>
        /// 判断所选择的值是否存在
        /// </summary>
        /// <param name="obj">选中的数据</param>
        /// <param name="selectValueKey">key</param>
        /// <param name="def">默认值</param>
        /// <returns>是否存在</returns>
        private bool IsSelectValueExists(object obj, out int selectValueKey, int def = -1)
        {
            // The out value is set to def before any test, so callers that ignore the return value
            // still get def: -1 by default, and most callers pass 0.
            selectValueKey = def;
            // Only a boxed KeyValuePair<int,string> counts. For example, an item with key 3 yields
            // 3 and true, while null or any other type yields def and false.
            if (obj is KeyValuePair<int, string>)
            {
                KeyValuePair<int, string> item = (KeyValuePair<int, string>)obj;
                selectValueKey = item.Key;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies only to next-X cameras that have a rotation selection. When rotated, only the
        /// enum's zero member, default(EnableT), stays selectable.
        /// </summary>
        private void SetComBoxItemForStabilizer(ComboBox cBox, object selectItemData = null)
        {
            try
            {
                if (!CameraParamDatas.IsNextXCamera() || !this.IsSelectValueExists(selectItemData, out int selectImageRotation))
                {
                    return;
                }

                // The current stabilizer key is carried over and is dropped if it no longer
                // appears in the limited list.
                this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);

                this.SetBasicComboBoxLimitByImageRotate(cBox, selectedKey, selectImageRotation, new EnableT[] { default(EnableT) });
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void SetComBoxItemForImgRotate(ComboBox cBox, object selectItemData, object param)
        {
            try
            {
                // Requires a loaded list and the related selection, which here is read as a
                // CameraTitlePosT for the CAMIDPOSI check.
                if (cBox.ItemsSource != null && cBox.Items.Count > 0 && this.IsSelectValueExists(selectItemData, out int selectValueKey))
                {
                    // Next-X cameras also need SelectItemData2, which supplies the stabilizer
                    // value. On other cameras selectValueKey2 stays -1, but the Stabilizer entry
                    // is not in the collapsed table there, so that value is never used.
                    if (!this.IsSelectValueExists(this.SelectItemData2, out int selectValueKey2) && CameraParamDatas.IsNextXCamera())
                    {
                        return;
                    }

                    // Param must be a boxed bool, or unboxing throws and is logged. False removes
                    // 90° and 270° outright; true means each blocking condition is checked below.
                    bool is90CanRotation = (bool)param;
                    object checkedValue;
                    ImageModeInfoMgrBase imageMgr = ImageModeInfoMgrBase.Instance;
                    ImageModeInfoBase info = imageMgr.GetCurrentImageModeInfo();
                    if (is90CanRotation)
                    {
                        // The conditions are checked in table order, and the first one that blocks
                        // 90° ends the loop.
                        foreach (var item in GetImageRotation90CollapsedDic())
                        {
                            // A size entry whose linked H264 stream is not On for at least one
                            // setting is skipped, so a disabled stream's size does not block
                            // rotation. LIVESIZE and LIVESIZE2 have no link and are always
                            // checked.
                            if (m_H264LinkedDic.ContainsKey(item.Key) && !imageMgr.IsAtLeastOneH264EqualsOn(m_H264LinkedDic[item.Key]))
                            {
                                continue;
                            }

                            if (item.Key == CgiReqT.Auto_adjust)
                            {
                                // Auto_adjust blocks 90° if any of its multi values is On.
                                is90CanRotation = !CgiParamMgr.IsAtLeastOneMultiEqualsOn(item.Key, new List<EnableT> { EnableT.On });
                            }
                            else if (item.Key == CgiReqT.IMG_MODE)
                            {
                                // IMG_MODE stores no value in the table; the current image mode
                                // info decides instead.
                                is90CanRotation = info.IsRotate90Enable();
                            }
                            else
                            {
                                checkedValue = this.GetCheckedValueByCgi(item);
                                if (item.Key == CgiReqT.CAMIDPOSI)
                                {
                                    // The CAMIDPOSI check uses the live selection from
                                    // SelectItemData in place of the camera's stored value.
                                    checkedValue = (CameraTitlePosT)selectValueKey;
                                }

                                if (item.Key == CgiReqT.Stabilizer)
                                {
                                    // The Stabilizer check uses the live selection passed in
                                    // SelectItemData2.
                                    checkedValue = (EnableT)selectValueKey2;
                                }

                                // If the current value matches the blocking value, the entry
                                // blocks 90°; IsEqualsByValue reverses this for the next-multi
                                // entries.
                                is90CanRotation = !this.IsEqualsByValue(checkedValue, item.Value, item.Key);
                            }

                            if (!is90CanRotation)
                            {
                                break;
                            }
                        }
                    }

                    // Whether 180° is allowed comes only from the image mode and is independent of
                    // the 90° checks.
                    var cv180 = info.IsRotate180Enable();
                    Dictionary<int, string> newSource = new Dictionary<int, string>();
                    // The previous rotation key is restored if it survives the filter; otherwise
                    // the selection falls back to the first entry.
                    this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);
                    if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.IMAGE_ROTATION))
                    {
                        foreach (var item in CommonResource.CgiReqEnumSource[CgiReqT.IMAGE_ROTATION])
                        {
                            // 90° and 270° share one flag, 180° has its own, and every other
                            // rotation is always kept. For example, with 90° blocked and 180°
                            // allowed, only the non-rotated entries and 180° remain.
                            switch ((ImageRotationT)item.Key)
                            {
                                case ImageRotationT.ImageRotation_270:
                                case ImageRotationT.ImageRotation_90:
                                    if (!is90CanRotation)
                                    {
                                        continue;
                                    }

                                    break;
                                case ImageRotationT.ImageRotation_180:
                                    if (!cv180)
                                    {
                                        continue;
                                    }

                                    break;
                                default:
                                    break;
                            }

                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }

                        this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Returns the camera's current value for the CGI, boxed as the matching enum type, or null
        /// when no type or matching attribute is found.
        /// </summary>
        private object GetCheckedValueByCgi(KeyValuePair<CgiReqT, object> pair)
        {
            string currentValue = string.Empty;
            object result = null;
            Type type = null;
            if (pair.Key == CgiReqT.LIVESIZE)
            {
                // LIVESIZE is mapped straight to H264SizeT, and every other CGI looks up its enum
                // type.
                type = typeof(H264SizeT);
            }
            else
            {
                type = CommonResource.GetSupportEnumTypeByCgiReq(pair.Key);
            }

            if (type != null)
            {
                var itemsSource = CommonResource.GetEnumAttributeByType(type);
                currentValue = CgiParamMgr.GetStrValue(pair.Key);
                // A match needs the attribute string to equal the camera's string. For size CGIs
                // it must also be a 16:9 size, so a string shared by several sizes resolves to the
                // 16:9 one.
                if (itemsSource.Any(e => e.Value.Value == currentValue && this.IsImageSizeByRatio(pair.Key, e.Key)))
                {
                    var key = itemsSource.FirstOrDefault(e => e.Value.Value == currentValue && this.IsImageSizeByRatio(pair.Key, e.Key)).Key;
                    // Enum.ToObject boxes the key as the enum type. Equals against the table value
                    // in IsEqualsByValue then compares values of the same type.
                    result = Enum.ToObject(type, key);
                }
            }

            return result;
        }

        /// <summary>
        /// CGIによって返回そのサイズ→アスペクト比は一致するかどうかを確認ができない場合はtrue
        /// </summary>
        /// <param name="cgiReq">CgiReqT</param>
        /// <param name="size">図像サイズ</param>
        /// <returns>check</returns>
        private bool IsImageSizeByRatio(CgiReqT cgiReq, int size)
        {
            // Starts as true, so any CGI outside the size cases accepts any attribute.
            bool isEquals = true;
            switch (cgiReq)
            {
                case CgiReqT.LIVESIZE:
                case CgiReqT.LIVESIZE2:
                case CgiReqT.H264SIZE:
                case CgiReqT.H264SIZE_2:
                case CgiReqT.H264SIZE_3:
                case CgiReqT.H264SIZE_4:
                    // For all six size CGIs, a size counts as a match only when it has a 16:9
                    // aspect ratio.
                    isEquals = ImageModeInfoMgrBase.Instance.IsSameRatio((H264SizeT)size, ImageRatioT.Ratio16_9);
                    break;
                default:
                    break;
            }

            return isEquals;
        }

        /// <summary>
        /// 根据类型判断值是否相等
        /// </summary>
        /// <param name="checkedValue">检查的值</param>
        /// <param name="checkedValues">比较的值</param>
        /// <param name="cgiReq"> cgiReq</param>
        /// <returns>是否相等</returns>
        private bool IsEqualsByValue(object checkedValue, object checkedValues, CgiReqT cgiReq)
        {
            // A null on either side gives false, which the rotation check treats as not blocking.
            bool result = false;
            if (checkedValue != null && checkedValues != null)
            {
                // List values mean membership. For example, CAMIDPOSI's list holds ur, br, uc and
                // bc, so a selection of ur gives true and 90° is removed.
                if (checkedValues is List<CameraTitlePosT> && checkedValue is CameraTitlePosT)
                {
                    result = ((List<CameraTitlePosT>)checkedValues).Contains((CameraTitlePosT)checkedValue);
                }
                else if (checkedValues is List<ImageModeT> && checkedValue is ImageModeT)
                {
                    result = ((List<ImageModeT>)checkedValues).Contains((ImageModeT)checkedValue);
                }
                else if (m_NextMultiCameraImageRotation90VisibleDic.Keys.Contains(cgiReq))
                {
                    // 通常はer側で制限していたら値が等しくないはずが
                    // 次期マルチだとNGの場合にも人為的に90度の場合、値を等しくしているため、NGであることを直接値で判断する
                    result = !checkedValue.Equals(checkedValues);
                }
                else
                {
                    // Boxed enum Equals is true only when both the enum type and the value match.
                    result = checkedValue.Equals(checkedValues);
                }
            }

            return result;
        }

        /// <summary>
        /// 記録媒体が対象記録設定のComboBox設定
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        /// <param name="selectItemData">selectItemData</param>
        private void SetComBoxItemForSdrecMode(ComboBox cBox, object selectItemData)
        {
            try
            {
                int selectValueKey;
                // The related selection classifies the mode, and the list must already be loaded.
                if (this.IsSelectValueExists(selectItemData, out selectValueKey) && cBox.ItemsSource != null && cBox.Items.Count > 0)
                {
                    bool isCycling = false;
                    int selectedKey;
                    this.IsSelectValueExists(cBox.SelectedItem, out selectedKey, 0);
                    // Keys 1 and 2 mean not cycling, keys 3, 7, 8 and 9 mean cycling, and any
                    // other key leaves isCycling false.
                    switch (selectValueKey)
                    {
                        case 1:
                        case 2:
                            isCycling = false;
                            break;

                        case 3:
                        case 7:
                        case 8:
                        case 9:
                            isCycling = true;
                            break;
                        default: break;
                    }

                    var newSource = new Dictionary<int, string>();
                    if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Sdrec_mode))
                    {
                        foreach (var item in CommonResource.CgiReqEnumSource[CgiReqT.Sdrec_mode])
                        {
                            // Entry 0 is offered only if SFTP_Alarm was supported when the
                            // application started.
                            if (item.Key == 0 && !CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.SFTP_Alarm))
                            {
                                continue;
                            }

                            // In cycling mode, keys 0 and 1 are removed; otherwise keys 4 and 5
                            // are removed. For example, a related key of 3 drops 0 and 1 and keeps
                            // 4 and 5.
                            if (isCycling)
                            {
                                if (item.Key != 1 && item.Key != 0)
                                {
                                    newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                                }
                            }
                            else
                            {
                                if (item.Key != 4 && item.Key != 5)
                                {
                                    newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                                }
                            }
                        }

                        this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// metadata file格式记录媒体的ComboBox设置
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        /// <param name="selectItemData">selectItemData</param>
        /// <param name="param">参数</param>
        private void SetComBoxItemForSdcard(ComboBox cBox, object selectItemData, object param)
        {
            try
            {
                // Param must be a boxed Visibility; any other type does nothing.
                if (param is Visibility)
                {
                    Visibility visibility = (Visibility)param;
                    if (visibility == Visibility.Visible)
                    {
                        // The list itself is never rebuilt here. Only when the control is visible
                        // and the related key is 1 is the selection moved to the first item, which
                        // assumes ItemsSource is a non-empty Dictionary<int,string>.
                        if (this.IsSelectValueExists(selectItemData, out int selectValueKey) && selectValueKey == 1)
                        {
                            cBox.SelectedValue = (cBox.ItemsSource as Dictionary<int, string>).First().Key;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// モードが対象録画設定のComboBox設定
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        /// <param name="selectItemData">selectItemData</param>
        private void SetComBoxItemForMode(ComboBox cBox, object selectItemData)
        {
            try
            {
                int selectValueKey;
                if (this.IsSelectValueExists(selectItemData, out selectValueKey) && cBox.ItemsSource != null && cBox.Items.Count > 0)
                {
                    bool isCycling = false;
                    int selectedKey;
                    this.IsSelectValueExists(cBox.SelectedItem, out selectedKey, 0);
                    // The same cycling classification as the recording-mode builder is used here.
                    switch (selectValueKey)
                    {
                        case 1:
                        case 2:
                            isCycling = false;
                            break;

                        case 3:
                        case 7:
                        case 8:
                        case 9:
                            isCycling = true;
                            break;
                        default: break;
                    }

                    var newSource = new Dictionary<int, string>();
                    if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Mode))
                    {
                        foreach (var item in CommonResource.CgiReqEnumSource[CgiReqT.Mode])
                        {
                            // When the related mode is not cycling, only key 1 is removed.
                            if (!isCycling && item.Key == 1)
                            {
                                continue;
                            }

                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }

                        this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 机身ID/摄像头标题/OSD表示位置 没有“左上/左下”项目的組合框
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        /// <param name="selectItemData">selectItemData</param>
        private void SetComBoxItemForCamidPosiAndOsdPosi(ComboBox cBox, object selectItemData = null)
        {
            try
            {
                // Without a rotation selection, null is passed, and the limit then follows the
                // camera's stored rotation.
                int? selectImageRotation = this.IsSelectValueExists(selectItemData, out var selectValueKey) ? selectValueKey : (int?)null;
                this.IsSelectValueExists(cBox.SelectedItem, out var selectedKey, 0);

                // In the rotated case, only ul and bl remain available.
                this.SetBasicComboBoxLimitByImageRotate(cBox, selectedKey, selectImageRotation, new CameraTitlePosT[] { CameraTitlePosT.ul, CameraTitlePosT.bl });
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 録音認証が「使用する」の場合のみ「マイク有効」が選択可能
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        private void SetComBoxItemForAudio(ComboBox cBox)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);

                // The camera's capability strings for audio transmission decide which entries are
                // shown. A null list leaves the ComboBox unchanged.
                List<string> parameterSupportList = CameraCapabilityInfo.Instance.GetCameraCapability("video_server.audio.transmission", CapabilityT.CAPABILITY);

                var audioMoni = CgiParamMgr.GetValueByType<AudioMonitorT>(CgiReqT.AUDIO_MONITOR, null);
                // When AUDIO_MONITOR equals AudioMonitor_1, keys 2, 3 and 4 are all hidden.
                bool isInoutByWorld3_0 = audioMoni == AudioMonitorT.AudioMonitor_1;

                var fullDup = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Audio_codec);
                // When Audio_codec is On, key 3 is also hidden.
                bool isInoutfullByLessThanX6 = fullDup == EnableT.On;

                if (parameterSupportList != null && CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Audio))
                {
                    var attrDic = CommonResource.CgiReqEnumSource[CgiReqT.Audio];
                    var newSource = new Dictionary<int, string>();
                    foreach (var item in attrDic)
                    {
                        // Each key is mapped through m_AudioT to its capability string, so a key
                        // missing from that table throws and is logged.
                        if (parameterSupportList.Contains(m_AudioT[(AudioT)item.Key]))
                        {
                            if (item.Key == 2 || item.Key == 4)
                            {
                                if (!isInoutByWorld3_0)
                                {
                                    newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                                }
                            }
                            else if (item.Key == 3)
                            {
                                if (!isInoutByWorld3_0 && !isInoutfullByLessThanX6)
                                {
                                    newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                                }
                            }
                            else
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// <!--[6/09・21]Audio情報のG726比特率の選択肢を変更する-->
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        private void SetComBoxItemForAudio_bitrate_g726(ComboBox cBox)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);

                List<string> parameterSupportList = CameraCapabilityInfo.Instance.GetCameraCapability("video_server.audio.audio_input.encode_type", CapabilityT.CAPABILITY);

                // The bitrate attributes are indexed by the same int key as the g726 entries and
                // supply the bitrate part of the capability string.
                var dic = CommonResource.GetEnumAttributeByType(typeof(AudioBitrateT));
                if (parameterSupportList != null && CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Audio_bitrate_g726))
                {
                    var attrDic = CommonResource.CgiReqEnumSource[CgiReqT.Audio_bitrate_g726];
                    var newSource = new Dictionary<int, string>();
                    foreach (var item in attrDic)
                    {
                        // The capability string is "g726_" plus the bitrate attribute value plus
                        // "k", so an attribute value of 32 gives "g726_32k".
                        if (parameterSupportList.Contains($"g726_{dic[item.Key].Value}k"))
                        {
                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// <!--[6/09・21]Audio情報のaac比特率の選択肢を変更する-->
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        private void SetComBoxItemForAudio_bitrate_aac(ComboBox cBox)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);

                // The aac choices are checked against the same audio input encode-type capability
                // list as the g726 choices.
                List<string> parameterSupportList = CameraCapabilityInfo.Instance.GetCameraCapability("video_server.audio.audio_input.encode_type", CapabilityT.CAPABILITY);

                var dic = CommonResource.GetEnumAttributeByType(typeof(AudioBitrateT));
                if (parameterSupportList != null && CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Audio_bitrate_aac))
                {
                    var attrDic = CommonResource.CgiReqEnumSource[CgiReqT.Audio_bitrate_aac];
                    var newSource = new Dictionary<int, string>();
                    foreach (var item in attrDic)
                    {
                        // The aac capability string is "aac-lc_" plus the bitrate value plus
                        // "k_high"; entries the camera does not report are dropped.
                        if (parameterSupportList.Contains($"aac-lc_{dic[item.Key].Value}k_high"))
                        {
                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// jpeg image charging interval 各項目の表示調整
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        /// <param name="cgiReq">CGI</param>
        private void SetComBoxItemForJpegInterval(ComboBox cBox, CgiReqT cgiReq)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                // The base list comes from the current image mode's frame rate and replaces the
                // element's items entirely.
                ImageFpsT currentFps = ImageModeInfoMgrBase.Instance.GetCurrentImageModeFps();
                this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);

                var newSource = new Dictionary<int, string>();
                foreach (var item in ImageModeInfoMgrBase.Instance.GetSdCardIntervalDicByFps(currentFps))
                {
                    newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                }

                // Except on next compact U-series cameras, the two SFTP rate CGIs get
                // ImgSaveInterval_2 and ImgSaveInterval_3 appended.
                if (!CameraParamDatas.IsNextCompactCameraSeriesU())
                {
                    if (cgiReq == CgiReqT.SFTP_FRAMERATE || cgiReq == CgiReqT.SFTP_AlarmFRAMERATE)
                    {
                        List<ImgSaveIntervalT> moveList = new List<ImgSaveIntervalT>();
                        moveList.Add(ImgSaveIntervalT.ImgSaveInterval_2);
                        moveList.Add(ImgSaveIntervalT.ImgSaveInterval_3);

                        var dic = CommonResource.GetEnumAttributeByType(typeof(ImgSaveIntervalT));
                        foreach (var item in moveList)
                        {
                            // The value is cast through LiveIntT to int and takes its label from
                            // the ImgSaveIntervalT attribute at that int. The key must not already
                            // exist in the fps-based list, because Add throws on a duplicate.
                            LiveIntT li = (LiveIntT)item;
                            newSource.Add((int)li, CommonFunc.GetLanguageStr(dic[(int)li].LanId));
                        }
                    }
                }

                this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// SetComBoxItemForSdCardStreamInterval加载ComboBox
        /// </summary>
        /// <param name="cBox">ComboBox</param>
        /// <param name="selectItemData">selectItemData</param>
        private void SetComBoxItemForSdCardStreamInterval(ComboBox cBox, object selectItemData)
        {
            // This builder has no try block of its own, so exceptions reach the catch in
            // SetComBoxItemAndIndex.
            if (cBox.ItemsSource == null || cBox.Items.Count == 0 || !this.IsSelectValueExists(selectItemData, out int seleValue))
            {
                return;
            }

            CgiReqT biteReq;
            // The selected SD recording codec picks the bitrate CGI of stream 1 to 4; any other
            // codec leaves biteReq at 0 and returns.
            switch ((SdReccodecT)seleValue)
            {
                case SdReccodecT.h264_1:
                    biteReq = CgiReqT.H264BWC;
                    break;
                case SdReccodecT.h264_2:
                    biteReq = CgiReqT.H264BWC_2;
                    break;
                case SdReccodecT.h264_3:
                    biteReq = CgiReqT.H264BWC_3;
                    break;
                case SdReccodecT.h264_4:
                    biteReq = CgiReqT.H264BWC_4;
                    break;
                default:
                    biteReq = 0;
                    break;
            }

            if (biteReq == 0)
            {
                return;
            }

            this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);
            // The stream bitrate is parsed as a number, and an unparsable value counts as 0.
            int h264BWC = CgiParamMgr.GetStrValue(biteReq).ToTypeDef(0);
            // The table is sorted by bitrate, and the first entry at or above the stream bitrate
            // gives the limit in seconds. For example, with 768→30 and 1024→25 and a bitrate of
            // 1000, the limit is 25. A bitrate above every key yields the default pair, whose
            // value is 0.
            int defSelectedValue = m_SdCardBWCStreamTimePreCtrlDic.OrderBy(m => m.Key).FirstOrDefault(h => h.Key >= h264BWC).Value;
            var newSource = new Dictionary<int, string>();
            if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Alm_rec_time_pre))
            {
                foreach (var item in CommonResource.CgiReqEnumSource[CgiReqT.Alm_rec_time_pre])
                {
                    // Only pre-alarm times at or below the limit are kept, and unparsable values
                    // count as 0.
                    if (item.Value.Value.ToTypeDef(0) <= defSelectedValue)
                    {
                        newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    }
                }

                this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
            }
        }

        /// <summary>
        /// 連続録画対象録画のComboBoxの設定
        /// </summary>
        /// <param name="cBox">cBox</param>
        /// <param name="selectItemData">selectItemData</param>
        private void SetComBoxItemForSdrecTarget(ComboBox cBox, object selectItemData)
        {
            try
            {
                if (!this.IsSelectValueExists(selectItemData, out int selectedMode) || cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                // Related mode 1 hides entries 1 and 2, and entry 2 is also hidden while the
                // privacy card is enabled.
                bool isSupportFacial_detect = selectedMode != 1;
                bool isSupportPrivacyCard = selectedMode != 1 && !CameraDataRes.IsPrivacyCardEnable();
                // Entries 7 and 8 are hidden when the image-mode equality check
                // IsImageModeEquals2688 returns true.
                bool isSupportAdamRec = !ImageModeInfoMgrBase.Instance.IsImageModeEquals2688();
                this.IsSelectValueExists(cBox.SelectedItem, out int selectedValue, 0);
                var newSource = new Dictionary<int, string>();
                if (CommonResource.CgiReqEnumSource.ContainsKey(CgiReqT.Sdrec_target))
                {
                    foreach (var item in CommonResource.CgiReqEnumSource[CgiReqT.Sdrec_target])
                    {
                        if (item.Key == 1)
                        {
                            if (isSupportFacial_detect)
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                        else if (item.Key == 2)
                        {
                            if (isSupportPrivacyCard)
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                        else if (item.Key == 7 || item.Key == 8)
                        {
                            if (isSupportAdamRec)
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                        else if (item.Key == 9)
                        {
                            // Entry 9 is hidden only on next compact S-series cameras at 4M
                            // resolution; every other key is always kept.
                            if (!(CameraParamDatas.IsNextCompactCamera() && CameraParamDatas.GetSeries().IsSeriesS() && CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M))
                            {
                                newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                            }
                        }
                        else
                        {
                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectedValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void SetPictureAdjustComboxItem(CgiReqT cgiReq, ComboBox cBox)
        {
            // This builder has no try block, so exceptions are logged by the caller's catch.
            if (cBox.ItemsSource == null || cBox.Items.Count == 0)
            {
                return;
            }

            string cgi = CgiParamMgr.GetKey(cgiReq);
            // Only CGIs listed in the picture-adjust value range table are filtered, and others
            // keep their list.
            if (CameraPictureAdjustValueRange.Instance.CheckIsPictureAdjustValue(cgi))
            {
                string vaRange = CameraPictureAdjustValueRange.Instance.GetPictureAdjustValueRangeOfCGI(cgi);
                if (!string.IsNullOrEmpty(vaRange))
                {
                    // The range is a comma-separated list of attribute Value strings compared
                    // exactly, so any spaces around a comma stay part of the token.
                    var vaList = vaRange.Split(',').ToList();
                    if (cBox.Items.Count > 0)
                    {
                        this.IsSelectValueExists(cBox.SelectedItem, out int selectValueKey, 0);
                        if (cgiReq == CgiReqT.Black_white)
                        {
                            // The list is rebuilt only if its items are KeyValuePair<int,string>,
                            // which matches what SetNewSourceAndSelectValue produces.
                            if (cBox.Items[0] is KeyValuePair<int, string>)
                            {
                                var newSource = new Dictionary<int, string>();
                                var attrDic = CommonResource.GetEnumAttributesByCgiReq(cgiReq);
                                // Black_white entries must pass both the camera range and the mode
                                // list from GetBlackWhiteListByType.
                                List<BlackWhiteT> availableModeList = CommonResource.GetBlackWhiteListByType();
                                foreach (var item in attrDic)
                                {
                                    if (!string.IsNullOrEmpty(item.Value.Value) && vaList.Contains(item.Value.Value))
                                    {
                                        var blackWhiteKey = (BlackWhiteT)item.Key;
                                        if (availableModeList.Contains(blackWhiteKey))
                                        {
                                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                                        }
                                    }
                                }

                                this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
                            }
                        }
                        else
                        {
                            if (cBox.Items[0] is KeyValuePair<int, string>)
                            {
                                var newSource = new Dictionary<int, string>();
                                var attrDic = CommonResource.GetEnumAttributesByCgiReq(cgiReq);
                                foreach (var item in attrDic)
                                {
                                    // An entry is kept only if its Value string is non-empty and
                                    // appears in the range. For example, a range of "0,1" keeps
                                    // only attributes valued "0" or "1".
                                    if (!string.IsNullOrEmpty(item.Value.Value) && vaList.Contains(item.Value.Value))
                                    {
                                        newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                                    }
                                }

                                this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 国パブ向けプライバシーカード非対応モデル請求->ComboBoxのプリセットストリーム番号->選択可能なDataは3になる場合、[選択されないようにする]だけを押す
        /// プリセットストリーム番号-取得から変更にすると 「ストリーム1から4まで利用できる」が「ストリーム1から3まで利用できる」になる。ストリーム4が候補から外される
        /// ・ストリーム1～3のいずれかをマスクバックに対応させる場合-解除するとき
        /// 「ストリーム1から4まで利用できる」のままで設定保存
        /// </summary>
        /// <param name="cgiReq">enum</param>
        /// <param name="cBox">ComboBox</param>
        private void SetTargetStreamComboxItem(CgiReqT cgiReq, ComboBox cBox)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                this.IsSelectValueExists(cBox.SelectedItem, out int selectValueKey, 0);

                // Each stream's H264 enable state is read, and a null value counts as not On,
                // which hides that stream's entry.
                EnableT? h264_1 = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264);
                EnableT? h264_2 = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_2);
                EnableT? h264_3 = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_3);
                EnableT? h264_4 = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.H264_4);

                if (CommonResource.CgiReqEnumSource.ContainsKey(cgiReq))
                {
                    var attrDic = CommonResource.CgiReqEnumSource[cgiReq];
                    var newSource = new Dictionary<int, string>();
                    foreach (var item in attrDic)
                    {
                        bool isAddItem;
                        // Each single-stream entry needs its own stream On, the 2_4 entry needs
                        // both streams 2 and 4 On, and any other entry is always kept.
                        switch ((PrvTargetStreamT)item.Key)
                        {
                            case PrvTargetStreamT.PrvTargetStream_1:
                                isAddItem = h264_1 == EnableT.On;
                                break;
                            case PrvTargetStreamT.PrvTargetStream_2:
                                isAddItem = h264_2 == EnableT.On;
                                break;
                            case PrvTargetStreamT.PrvTargetStream_3:
                                isAddItem = h264_3 == EnableT.On;
                                break;
                            case PrvTargetStreamT.PrvTargetStream_4:
                                isAddItem = h264_4 == EnableT.On;
                                break;
                            case PrvTargetStreamT.PrvTargetStream_2_4:
                                isAddItem = h264_2 == EnableT.On && h264_4 == EnableT.On;
                                break;
                            default:
                                isAddItem = true;
                                break;
                        }

                        if (isAddItem)
                        {
                            newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                        }
                    }

                    this.SetNewSourceAndSelectValue(cBox, newSource, selectValueKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void SetCommonSetRecIntervalComboxItem(CgiReqT cgiReq, ComboBox cBox, object selectItemData = null)
        {
            try
            {
                if (cBox.ItemsSource == null || cBox.Items.Count == 0)
                {
                    return;
                }

                // The related selection defaults to 0 when it is absent, and is then read as a
                // Rec_Heatmap_Jpeg_SwithT.
                this.IsSelectValueExists(selectItemData, out int selectValue, 0);
                Rec_Heatmap_Jpeg_SwithT rec_Heatmap_Jpeg_SwithT = (Rec_Heatmap_Jpeg_SwithT)selectValue;
                this.IsSelectValueExists(cBox.SelectedItem, out int selectedKey, 0);

                // 设置combox的数据源
                if (CommonResource.CgiReqEnumSource.ContainsKey(cgiReq))
                {
                    var attrDic = CommonResource.CgiReqEnumSource[cgiReq];
                    Dictionary<int, string> newSource = new Dictionary<int, string>();
                    // When Adam supports Rec_info_type at Position_0 and the related value is
                    // Rec_Heatmap_Jpeg_Swith_2, only entry 1 is kept; otherwise every entry is
                    // kept.
                    bool isSupportAdamCgiRecInfoTypeSetting = CgiParamMgr.IsAdamSupport(CgiReqT.Rec_info_type, PositionT.Position_0) && Rec_Heatmap_Jpeg_SwithT.Rec_Heatmap_Jpeg_Swith_2.Equals(rec_Heatmap_Jpeg_SwithT);

                    foreach (var item in attrDic)
                    {
                        // Change setting to use Heatmap-related and JPEG-related configuration dialogs. ITR1-909
                        if (isSupportAdamCgiRecInfoTypeSetting && item.Key != 1)
                        {
                            continue;
                        }

                        newSource.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    }

                    // The previous key is restored if present; otherwise entry 1, or whichever key
                    // comes first, is selected.
                    this.SetNewSourceAndSelectValue(cBox, newSource, selectedKey);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
    }
}
