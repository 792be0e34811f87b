/*
 * View model for the SFTP transfer settings page. Two pairs of picker properties feed two derived
 * texts: the pre-image update interval and count produce RecordingTimeNumText, and the alarm image
 * update interval and count produce AlarmRecordTimeNumText. Each text is recomputed through
 * RecordNum whenever either member of its pair changes, and again in InitInfoByCameraData. Two
 * nullable JPEG size pickers refresh their resolution texts in the same way. For submission,
 * CheckImageNumAndJPEGResolution and IsCanSubmitToCamera pass the SFTP alarm state, image count
 * and picture sizes to the base class's resolution checks.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using MyExtensions = Lorvolin.Bus.AdminConsole.ValraTra.Common.MyExtensions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class SFTPPageViewModel : BaseViewModel
    {
        #region 字段
        /// <summary>
        /// Null until InitCommandByPage creates it. It is bound to the base ChangePage method.
        /// </summary>
        public DelegateCommand ChangePageCmd { get; set; }

        private KeyValuePair<int, string> preImageUpdate;
        public KeyValuePair<int, string> PreImageUpdate
        {
            get { return preImageUpdate; }
            set
            {
                preImageUpdate = value;
                // The setter also reads the other member of its pair. Until PreImageNum has been
                // set, its key is the default 0, and if that makes the computation fail, Calculate
                // yields 0.
                RecordingTimeNumText = RecordNum(PreImageUpdate, (SFTPNumT)PreImageNum.Key);

                this.OnPropertyChanged(nameof(PreImageUpdate));
            }
        }

        private KeyValuePair<int, string> preImageNum;
        public KeyValuePair<int, string> PreImageNum
        {
            get { return preImageNum; }
            set
            {
                preImageNum = value;
                // Recomputes the same text as PreImageUpdate, so whichever of the two is set last
                // decides the final value.
                RecordingTimeNumText = RecordNum(PreImageUpdate, (SFTPNumT)PreImageNum.Key);

                this.OnPropertyChanged(nameof(PreImageNum));
            }
        }

        private KeyValuePair<int, string> imageUpdate;
        public KeyValuePair<int, string> ImageUpdate
        {
            get { return imageUpdate; }
            set
            {
                imageUpdate = value;
                // The alarm pair casts its count key to SdRecNumT, not to SFTPNumT as the
                // pre-image pair does.
                AlarmRecordTimeNumText = RecordNum(ImageUpdate, (SdRecNumT)ImageNum.Key);

                this.OnPropertyChanged(nameof(ImageUpdate));
            }
        }

        private KeyValuePair<int, string> imageNum;
        public KeyValuePair<int, string> ImageNum
        {
            get { return imageNum; }
            set
            {
                imageNum = value;
                // Same recomputation as in ImageUpdate. Both setters must stay in step so the text
                // matches the two current picks.
                AlarmRecordTimeNumText = RecordNum(ImageUpdate, (SdRecNumT)ImageNum.Key);

                this.OnPropertyChanged(nameof(ImageNum));
            }
        }

        /// <summary>
        /// Null means no size is selected. The setter still passes null to
        /// GetJPEGResolutionBySelectItem, and CheckImageNumAndJPEGResolution then uses 1920x1080
        /// for it.
        /// </summary>
        private KeyValuePair<int, string>? alarmImageSize;
        /// <summary>
        /// 事件图像尺寸
        /// </summary>
        public KeyValuePair<int, string>? AlarmImageSize
        {
            get { return alarmImageSize; }
            set
            {
                alarmImageSize = value;

                // ImageResolution is updated before AlarmImageSize's own change notification is
                // raised.
                ImageResolution = GetJPEGResolutionBySelectItem(value);
                this.OnPropertyChanged(nameof(AlarmImageSize));
            }
        }

        private KeyValuePair<int, string>? tcResolution;
        /// <summary>
        /// TC模式分辨率
        /// </summary>
        public KeyValuePair<int, string>? TcResolution
        {
            get { return tcResolution; }
            set
            {
                tcResolution = value;
                // Same pattern as AlarmImageSize, but it fills TCImageResolution for the TC mode.
                TCImageResolution = GetJPEGResolutionBySelectItem(value);
                this.OnPropertyChanged(nameof(TcResolution));
            }
        }

        private double columnWidthBetweenTwoCards;
        /// <summary>
        /// 两个卡片之间的列宽
        /// </summary>
        public double ColumnWidthBetweenTwoCards
        {
            get { return columnWidthBetweenTwoCards; }
            set
            {
                columnWidthBetweenTwoCards = value;
                this.OnPropertyChanged(nameof(ColumnWidthBetweenTwoCards));
            }
        }

        /// <summary>
        /// Computed in SetWindowRange from the view width as half of one card's width, less a
        /// margin.
        /// </summary>
        private double softAreaTextWidth;
        public double SoftAreaTextWidth
        {
            get { return softAreaTextWidth; }
            set
            {
                softAreaTextWidth = value;
                OnPropertyChanged(nameof(SoftAreaTextWidth));
            }
        }

        private string fTPSFTP;
        public string FTPSFTP
        {
            get { return fTPSFTP; }
            set
            {
                fTPSFTP = value;
                OnPropertyChanged(nameof(FTPSFTP));
            }
        }

        private string sftpTitle;
        public string SFTPTitle
        { 
            get { return sftpTitle; }
            set 
            {
                sftpTitle = value;
                OnPropertyChanged(nameof(SFTPTitle));
            }
        }

        private string sftpAlarmTitleLabel;
        public string SFTPAlarmTitleLabel
        {
            get { return sftpAlarmTitleLabel; }
            set
            {
                sftpAlarmTitleLabel = value;
                OnPropertyChanged(nameof(SFTPAlarmTitleLabel));
            }
        }

        private string pertransTitleLabel;
        public string PerTransTitleLabel
        {
            get { return pertransTitleLabel; }
            set
            {
                pertransTitleLabel = value;
                OnPropertyChanged(nameof(PerTransTitleLabel));
            }
        }

        private string softAreaText;
        public string SoftAreaText
        {
            get { return softAreaText; }
            set
            {
                softAreaText = value;
                OnPropertyChanged(nameof(SoftAreaText));
            }
        }

        private string alarmSettingText;
        public string AlarmSettingText
        {
            get { return alarmSettingText; }
            set
            {
                alarmSettingText = value;
                OnPropertyChanged(nameof(AlarmSettingText));
            }
        }

        private string recordingTimeText;
        public string RecordingTimeText
        {
            get { return recordingTimeText; }
            set
            {
                recordingTimeText = value;
                OnPropertyChanged(nameof(RecordingTimeText));
            }
        }

        private string recordingTimeNumText;
        public string RecordingTimeNumText
        {
            get { return recordingTimeNumText; }
            set
            {
                recordingTimeNumText = value;
                OnPropertyChanged(nameof(RecordingTimeNumText));
            }
        }

        private string alarmRecordTimeText;
        public string AlarmRecordTimeText
        {
            get { return alarmRecordTimeText; }
            set
            {
                alarmRecordTimeText = value;
                OnPropertyChanged(nameof(AlarmRecordTimeText));
            }
        }

        private string alarmRecordTimeNumText;
        public string AlarmRecordTimeNumText
        {
            get { return alarmRecordTimeNumText; }
            set
            {
                alarmRecordTimeNumText = value;
                OnPropertyChanged(nameof(AlarmRecordTimeNumText));
            }
        }

        private string imageResolution;
    
        /// <summary>
        /// 图像对照分辨率
        /// </summary>
        public string ImageResolution
        {
            get { return imageResolution; }
            set
            {
                imageResolution = value;
                OnPropertyChanged(nameof(ImageResolution));
            }
        }

        private string tcImageResolution;
        /// <summary>
        /// TC模式分辨率
        /// </summary>
        public string TCImageResolution
        {
            get { return tcImageResolution; }
            set
            {
                tcImageResolution = value;
                OnPropertyChanged(nameof(TCImageResolution));
            }
        }

        private string imageModeWarningLabel;
        public string ImageModeWarningLabel
        {
            get { return imageModeWarningLabel; }
            set
            {
                imageModeWarningLabel = value;
                OnPropertyChanged(nameof(ImageModeWarningLabel));
            }
        }

        /// <summary>
        /// Set in InitInfoByCameraData from ConvertUtil's check and not changed by the setters in
        /// this class.
        /// </summary>
        private bool isJpegEnabled;
        /// <summary>
        /// JPEG格式是否可用（勾选了尺寸压缩时不可用)
        /// </summary>
        public bool IsJpegEnabled
        {
            get => isJpegEnabled;
            set
            {
                isJpegEnabled = value;
                OnPropertyChanged(nameof(IsJpegEnabled));
            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// 设置值是否发生变化成功
        /// </summary>
        /// <param name="valueRet"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            // Both the password and the hash are counted as written without comparing valueRet,
            // and all other parameters go to the base check.
            if (item.CgiReq == CgiReqT.SFTP_UserPassword)
            {
                return true;
            }

            if (item.CgiReq == CgiReqT.SFTP_Hash)
            {
                return true;
            }

            return base.IsSetValueChangedSuccess(valueRet, item);
        }

        /// <summary>
        /// 设置Info By Camera Data
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // The two count texts are recomputed after camera values have been loaded. The picker
            // setters may have run in any order while loading and left a text based on a partner's
            // earlier value.
            IsAllModify = false;
            IsAllModify = true;
            RecordingTimeNumText = RecordNum(PreImageUpdate, (SFTPNumT)PreImageNum.Key);
            AlarmRecordTimeNumText = RecordNum(ImageUpdate, (SdRecNumT)ImageNum.Key);
            // JPEG is disabled whenever ConvertUtil's high-resolution 50/60 fps check returns
            // true.
            IsJpegEnabled = !ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate();
        }

        /// <summary>
        /// 设置页面初始化Command
        /// </summary>
        public override void InitCommandByPage()
        {
            // ChangePageCmd stays null until this runs.
            ChangePageCmd = new DelegateCommand(ChangePage);
        }

        /// <summary>
        /// 页面构造函数
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo"></param>
        public SFTPPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, System.Action<string, bool> setUpdateInfo) :
            base(enlargeThumbnailViewModel, setUpdateInfo)
        {

        }

        /// <summary>
        /// 自定义页面的宽高
        /// </summary>
        /// <param name="obj"></param>
        public override void SetWindowRange(object obj)
        {
            this.SetViewWidth(644);
            this.SetViewHeight(830);

            ColumnWidthBetweenTwoCards = 10;

            // With ViewWidth at 644, this gives (644 - 10) / 2 - 20 = 297.
            SoftAreaTextWidth = (this.ViewWidth - ColumnWidthBetweenTwoCards) / 2 - 20;
        }


        /// <summary>
        /// 获取当前页面的CgiReqT层次的权限列表
        /// </summary>
        /// <returns></returns>

        public override List<CgiReqT> GetCgiReqAllList()
        {
            // A new list is built on every call, with 27 entries grouped as in the comments.
            // FTP_SFTP is the only entry without the SFTP_ prefix.
            return new List<CgiReqT>()
            {
                //トラフィック軽減
                CgiReqT.SFTP_Address,
                CgiReqT.SFTP_PortNo,
                CgiReqT.SFTP_Name,
                CgiReqT.SFTP_UserPassword,
                CgiReqT.SFTP_Hash,
                //アラーム転送設定（SFTPアラーム）
                CgiReqT.SFTP_Alarm,
                CgiReqT.SFTP_AlarmDicName,
                CgiReqT.SFTP_AlarmFile,
                //定周期転送設定（SFTP定周期転送）
                CgiReqT.SFTP_TRM1,
                CgiReqT.SFTP_TRM2,
                CgiReqT.SFTP_TRM3,
                CgiReqT.SFTP_CMD,
                //録画設定（SD制御機能）
                CgiReqT.SFTP_Alarm_CMD,
                CgiReqT.SFTP_Alarm_SCD,
                CgiReqT.SFTP_AUDIODETECT,
                CgiReqT.SFTP_FRAMERATE,
                CgiReqT.SFTP_ImageNum,
                CgiReqT.SFTP_Resolution,
                //録画設定（SDスロット定期録画）
                CgiReqT.SFTP_TIMER_CONTROLLED,
                //保存設定（SD制御機能）
                CgiReqT.SFTP_Diectory,
                CgiReqT.SFTP_File,
                CgiReqT.SFTP_FileMode,
                //TC設定
                CgiReqT.SFTP_TC_Interval,
                CgiReqT.SFTP_TC_Resolution,
                CgiReqT.SFTP_AlarmFRAMERATE,
                CgiReqT.SFTP_AlarmImageNum,
                CgiReqT.FTP_SFTP
            };
        }

        /// <summary>
        /// 国际化处理
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base labels are set first. Each page text is then looked up by numeric
            // language-string id.
            base.InitLanguageByPage();

            FTPSFTP = CommonFunc.GetLanguageStr(64140);
            SFTPTitle = CommonFunc.GetLanguageStr(64200);
            SFTPAlarmTitleLabel = CommonFunc.GetLanguageStr(64207);
            PerTransTitleLabel = CommonFunc.GetLanguageStr(64136);

            SoftAreaText = CommonFunc.GetLanguageStr(63540);
            AlarmSettingText = CommonFunc.GetLanguageStr(61449);

            AlarmRecordTimeText = CommonFunc.GetLanguageStr(64134);
            RecordingTimeText = CommonFunc.GetLanguageStr(64230);

            ImageModeWarningLabel = CommonFunc.GetLanguageStr(60672);
        }

        /// <summary>
        /// 获取当前显示的CgiReqT层次的权限列表
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Copies the base check list and appends the two prvgrd entries in every case. If the
            // check list already holds them, they appear twice.
            var cgiReqShowList = new List<CgiReqT>(m_CgiReqCheckList)
            {
                //保存設定（メモリーカード保存機能）
                CgiReqT.prvgrd_target,
                //プレビュー
                CgiReqT.prvgrd_targetStream,
            };
            return cgiReqShowList;
        }

        /// <summary>
        /// 计算比值
        /// </summary>
        /// <param name="rate"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        private decimal Calculate(KeyValuePair<int, string> rate, object num)
        {
            // Stays 0 if any step below throws, so callers always get a number.
            decimal decimalValue = default(decimal);
            try
            {
                // Both operands are read as strings from enum attributes. num is whichever count
                // enum the caller passed (SFTPNumT or SdRecNumT), and rate's key is always read as
                // an ImgSaveIntervalT.
                string imgSaveNumString = CommonResource.GetEnumAttributeByField(num).Value;
                string imageUpdata = CommonResource.GetEnumAttributeByField((ImgSaveIntervalT)rate.Key).Value;
                decimal numberrDecimal = decimal.Parse(imageUpdata);
                // The count is divided by the interval and rounded down. For example, attribute
                // values "10" and "3" give 10 / 3 = 3.33, which is floored to 3.
                decimalValue = Math.Floor(int.Parse(imgSaveNumString) / numberrDecimal);
            }
            catch (Exception e)
            {
                // Parse failures, a missing attribute and a zero interval all end here. The
                // exception is logged and the method returns 0.
                LogHelper.WriteLog(e, "");
            }

            return decimalValue;
        }

        /// <summary>
        /// 记录数目
        /// </summary>
        /// <param name="imageUpdate"></param>
        /// <param name="imageNum"></param>
        /// <returns></returns>
        private string RecordNum(KeyValuePair<int, string> imageUpdate, object imageNum)
        {
            // The decimal result is turned into text and followed by the language string 64198. A
            // result of 3 becomes "3" with that suffix.
            return Calculate(imageUpdate, imageNum) + CommonFunc.GetLanguageStr(64198);
        }

        /// <summary>
        /// SFTP按规则提示图像对照3M以上会自动切换40fps,是否继续执行？
        /// </summary>
        /// <param name="setToCameraCgiParamModelList"></param>
        /// <returns>用户是否选择继续提交操作</returns>
        public override int? CheckImageNumAndJPEGResolution(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Reads the value being sent for SFTP_Alarm and converts it to EnableT. A conversion
            // that yields null becomes the enum's default value.
            EnableT hasUseSetCmd = setToCameraCgiParamModelList.FirstOrDefault(e => e.CgiReq == CgiReqT.SFTP_Alarm).SetValue.ToString().ToEnumByCgiReq<EnableT>(CgiReqT.SFTP_Alarm, null).GetValueOrDefault();
            SFTPNumT preImageNumT = (SFTPNumT)PreImageNum.Key;
            // When no alarm image size is selected, the check uses 1920x1080.
            MlPictSizeT jpeg1SizeT = AlarmImageSize == null ? MlPictSizeT.L1920x1080 : (MlPictSizeT)AlarmImageSize.Value.Key;
			// The live H.264 size is read from the stored LIVESIZE parameter and falls back to
			// 1920x1080 when none is available.
			H264SizeT h264SizeT = CgiParamMgr.GetValueByType<H264SizeT>(CgiReqT.LIVESIZE, null) ?? H264SizeT.H264Size_1920x1080;
			// The base class decides the returned value from the stream size, the alarm switch,
			// the pre-image count and the JPEG size.
			return CheckJpeg1ResolutionBySFTP(h264SizeT, hasUseSetCmd, preImageNumT, jpeg1SizeT);
        }

        /// <summary>
        /// SFTP按规则提示图像对照3M以上会自动切换40fps。
        /// </summary>
        /// <returns></returns>
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // A null or empty list is always allowed. Otherwise submission depends on
            // ConfirmWhenSFTPImageNumAndJPEGResolution returning true.
            if(setToCameraCgiParamModelList!=null
                && setToCameraCgiParamModelList.Count>0
                && !ConfirmWhenSFTPImageNumAndJPEGResolution(setToCameraCgiParamModelList))
            {
                return false;
            }

            return true;
        }
    }
    #endregion

}
