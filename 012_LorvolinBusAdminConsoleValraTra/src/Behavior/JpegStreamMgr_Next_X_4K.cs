/*
 * Defines the stream rules shared by the Next_X_H models (the abstract JpegStreamMgr_Next_X_H) and
 * one concrete subclass, JpegStreamMgr_Next_X_4K. Most decisions depend on one test: is the
 * current or selected image mode 50/60fps? The answer comes from ImageModeInfoBase.IsFps50Or60,
 * reached through the ImageModeInfoMgrBase.Instance singleton. In a 50/60fps mode, JPEG and the
 * H.264 streams are reported unavailable and the GOP list is limited. In that mode,
 * ChangeStreamSwitch turns only Stream1 on. Outside that mode, mosaic display and 1280x720 JPEG2
 * become possible. GetJpeg2ResolutionValue derives the JPEG2 size from the sizes chosen in the
 * stream resolution combo boxes. The 4K subclass adds only the privacy-card frame-rate flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 解像度データ用クラス（NextX(普及機)機種）
    /// </summary>
    public abstract class JpegStreamMgr_Next_X_H : JpegStreamMgr_Next_X
    {
        #region IIsJpegResolutionByStream メンバ

        /// <summary>
        /// JPEG解像度が[カメラ画像D]かを取得
        /// </summary>
        /// <param name="info">イメージモード情報</param>
        /// <param name="isPrivacyCardEnable">プライバシーカード有効か</param>
        /// <returns>JPEG解像度が[カメラ画像D]かの判定結果</returns>
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            // Always true: JPEG resolution is judged by stream whatever the image mode or privacy
            // card state.
            return true;
        }

        #endregion

        #region IIsJpeg2R1280 メンバ

        /// <summary>
        /// JPEG2解像度が1280x720か判定
        /// </summary>
        /// <param name="info">イメージモード情報</param>
        /// <returns>JPEG2解像度の解像度が1280x720かの判定結果</returns>
        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            // NextX(H) Commonの場合
            // 50/60fps以外の場合 1280x720
            return !info.IsFps50Or60();
        }

        #endregion

        #region IIsPrvDispModeMosaic メンバ

        /// <summary>
        /// 表示モードが分割画面 2×2か判定する
        /// </summary>
        /// <param name="info">イメージモード情報</param>
        /// <returns>表示モードが分割画面 2×2の判定結果</returns>
        public override bool IsPrvDispModeEqualsMosaic(ImageModeInfoBase info)
        {
            // Both conditions are needed. A 50/60fps mode gives false even when the display mode
            // is mosaic, and the CameraDataRes check is then skipped by the short-circuit.
            return (!info.IsFps50Or60() && 
                    CameraDataRes.IsPrvDispModeEquals(Prv_Disp_ModeT.mosaic));
        }

        #endregion

        #region IGetJpeg2ResolutionForJpeg1 メンバ

        /// <summary>
        /// JPEG1で賃貸されているJPEG2の解像度を取得する
        /// </summary>
        /// <param name="info">イメージモード情報</param>
        /// <param name="h264SizeComboBoxElementList">H264SIZEのコンボボックスのリスト</param>
        /// <param name="isPrivacyCardEnable">プライバシーカード有効か</param>
        /// <param name="allEnumAttributeDic">全量的EnumAttributeコレクション</param>
        /// <returns>JPEG2のカメラ画像サイズ</returns>
        public override int? GetJpeg2ResolutionForJpeg1(
            ImageModeInfoBase info,
            List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable,
            Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            // The inherited lookup reads the stream size selections and may return null.
            int? jpeg2Resolution = this.GetJpeg2Resolution(h264SizeComboBoxElementList, isPrivacyCardEnable);
            // Only a non-null size is cast to H264SizeT and remapped for the JPEG2 stream of this
            // image mode; null passes through unchanged.
            if (jpeg2Resolution != null)
            {
                // JPEG1の解像度が入らないサイズの場合、変更後の値を取得しておく
                jpeg2Resolution = (int)ImageModeInfoMgrBase.Instance.GetRealSizeBySameSize((H264SizeT)jpeg2Resolution, info, StreamFlagT.JPEG2);
            }

            // Null, or the remapped size as an int.
            return jpeg2Resolution;
        }

        #endregion

        #region IGetAutoChangedByResolution メンバ

        /// <summary>
        /// 解像度により、自動変更が必要な情報を取得する
        /// </summary>
        /// <param name="stream">ストリーム(JPEG, JPEG2)</param>
        /// <returns>ストリーム情報</returns>
        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            // A new single-entry dictionary is built on each call, pairing the stream-resolution
            // auto-change with the stream passed in, so a caller can change it without affecting
            // later calls.
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
                {
                    { JpegStreamChangedFuncT.AutoChangeByStreamResolution, stream }
                };
        }

        #endregion

        /// <summary>
        /// Ｓ３が固定で入るか判定
        /// NextX
        /// </summary>
        /// <returns>
        /// true : 固定
        /// false : Ｓ２コンボボックスの選択値による(初期状態は7.5fps基)
        /// </returns>
        public override bool IsStream3ResolutionFixed()
        {
            // Always true: Stream3 resolution is fixed and does not depend on the S2 combo box
            // selection.
            return true;
        }

        /// <summary>
        /// S3が1280x720以外が選択できないか判定
        /// NextX
        /// </summary>
        /// <returns>
        /// true : 1280x720以外が選択できない
        /// false : 選択できる
        /// </returns>
        public override bool IsStream3Except1280()
        {
            // Always false: Stream3 is not limited to 1280x720.
            return false;
        }

        /// <summary>
        /// ストリームフレームレートの最大値を取得
        /// </summary>
        /// <param name="isFpsEqual30">30fpsか</param>
        /// <returns>15fps or 12.5fpsor 10fps</returns>
        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            // The 30fps flag is passed straight to the inherited helper, which picks the maximum
            // rate.
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }


        /// <summary>
        /// Liveサイズ更新場合、PSAPI常停止する
        /// </summary>
        /// <returns>PSAPI常停止するか</returns>
        public override bool IsStopPsApiWhenLiveSizeChanged()
        {
            // Always true: PSAPI is stopped whenever the Live size changes.
            return true;
        }

        /// <summary>
        /// JPEG/JPEG2用FPSデータ取得
        /// </summary>
        /// <param name="info">イメージモード情報</param>
        /// <param name="streamFlag">ストリーム種別</param>
        /// <param name="selectedEncodeType">選択中エンコード方式</param>
        /// <param name="h264ComboBoxElement">Stream1コンボボックス</param>
        /// <param name="h264NRFrameRateComboBoxElement">Stream1フレームレートコンボボックス</param>
        /// <param name="h264SizeComboBoxElementList">Stream[1~3]解像度コンボボックスリスト</param>
        /// <returns>Key：表示値、Value：EnumAttribute</returns>
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(
            ImageModeInfoBase info,
            StreamFlagT streamFlag,
            EncodeTypeT selectedEncodeType,
            ComboBoxElement h264ComboBoxElement,
            ComboBoxElement h264NRFrameRateComboBoxElement,
            List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // 解像度に対するフレームレートを取得
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(
                info,
                streamFlag,
                selectedEncodeType,
                this.GetMaxFpsByRules(info, streamFlag, null, null, null, null));
        }

        /// <summary>
        /// DDNSの影響があり、選択可能性をチェックするかの判定
        /// </summary>
        /// <param name="imgModeSelectedItem">選択しているイメージモードアイテム</param>
        /// <param name="imgPatternSelectedItem">選択しているイメージパターンアイテム</param>
        /// <returns>true - DDNSの影響をチェック可能
        ///          false - そうでない</returns>
        public override bool IsLimitByDDNSWhen50or60Fps(
              KeyValuePair<int, string>? imgModeSelectedItem,
              KeyValuePair<int, string>? imgPatternSelectedItem)
        {
            // イメージモードまたはパターンの情報が存在しない場合、基底関数を実行
            if (imgModeSelectedItem == null)
            {
                // With no image mode selected, the base rule decides; the pattern item is only
                // passed on to it.
                return base.IsLimitByDDNSWhen50or60Fps(imgModeSelectedItem, imgPatternSelectedItem);
            }

            // fpsが60fpsかどうか判定
            bool isFps60 = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo
                ((ImageModeT)imgModeSelectedItem.Value.Key).IsFps50Or60();

            // Despite its name, isFps60 is also true for 50fps modes.
            if (isFps60)
            {
                // モードフラグがlive(7)の場合、DDNS=dslite設定不可判定
                DdnsServiceT? ddnsService = CgiParamMgr.GetValueByType<DdnsServiceT>(CgiReqT.DDNS);
                // In a 50/60fps mode, selection is blocked only when the DDNS CGI value equals
                // DdnsService_6. A null value compares unequal, so it allows the selection.
                return !(ddnsService == DdnsServiceT.DdnsService_6);
            }

            // Modes that are not 50/60fps are never limited by DDNS here.
            return true;
        }

        /// <summary>
        /// JPEG2の解像度を取得する
        /// </summary>
        /// <param name="h264SizeComboBoxElementList">H264SIZEのコンボボックスのリスト</param>
        /// <returns>JPEG2のカメラ画像サイズ</returns>
        public override H264SizeT GetJpeg2ResolutionValue(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // JPEG2解像度 初期値をGet
            H264SizeT jpeg2ResolutionValue = H264SizeT.H264Size_1280x720;

            // A null list keeps the 1280x720 default.
            if (h264SizeComboBoxElementList != null)
            {
                // 比較対象の解像度の初期値
                H264SizeT h264SizeValue = H264SizeT.H264Size_640x360;

                // 640x360を初期値としてリストに追加
                List<H264SizeT> h264SizeList = new List<H264SizeT>
                {
                    h264SizeValue
                };

                // 解像度リストから設定されているサイズ値を取得する
                foreach (ComboBoxElement comboBoxElement in h264SizeComboBoxElementList)
                {
                    // 設定値取得
                    KeyValuePair<int, string>? comboSelectedItem = comboBoxElement.SelectedItem;
                    // Combo boxes with no selection are skipped and take no part in the duplicate
                    // check.
                    if (comboSelectedItem != null)
                    {
                        // The selected item's key is taken as an H264SizeT. The list was seeded
                        // with 640x360, so any stream choosing 640x360 counts as a duplicate.
                        // Example: selections 1920x1080, 1280x720 and 640x360 give 640x360;
                        // selections 1920x1080 and 1280x720 give 1280x720.
                        h264SizeValue = (H264SizeT)comboSelectedItem.Value.Key;

                        // リスト内にすでに追加しているか判定する
                        if (h264SizeList.Contains(h264SizeValue))
                        {
                            // 重複している場合、JPEG2解像度は640x360
                            jpeg2ResolutionValue = H264SizeT.H264Size_640x360;
                            // The first duplicate settles the result, so the remaining combo boxes
                            // are not examined.
                            break;
                        }
                        else
                        {
                            // Sizes seen so far are recorded here so that a later stream with the
                            // same size triggers the 640x360 result.
                            h264SizeList.Add(h264SizeValue);
                        }
                    }
                }
            }

            // Either 1280x720 or 640x360; no other size is returned.
            return jpeg2ResolutionValue;
        }

        /// <summary>
        /// ストリーム切り替えスイッチを変更する
        /// </summary>
        /// <param name="targetComboBoxElement">変更したいコンボボックスElement</param>
        /// <param name="stream">JPEG/JPEG2</param>
        /// <param name="selectedImageMode">選択されているイメージモード</param>
        public override void ChangeStreamSwitch(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode)
        {
            // Any exception from the mode lookup or the switch change is logged and swallowed, so
            // the caller's flow continues.
            try
            {
                // Fps60時のイメージモードのみ反映対象の為
                // その他イメージモードの場合なにもしない

                //選択中イメージモードFPS取得
                bool isFps50Or60 = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(selectedImageMode).IsFps50Or60();

                // Outside 50/60fps modes the switch is left untouched.
                if (isFps50Or60)
                {
                    // In a 50/60fps mode, only Stream1 stays switched on; every other stream is
                    // turned off.
                    if (stream == StreamFlagT.Stream1)
                    {
                        //Streamが1の場合
                        this.TurnStreamSwitch(targetComboBoxElement, EnableT.On);
                    }
                    else
                    {
                        //Streamが1以外の場合
                        this.TurnStreamSwitch(targetComboBoxElement, EnableT.Off);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with an empty message.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// ストリームが利用可能かどうかを判定
        /// </summary>
        /// <param name="mode">現在のイメージモード</param>
        /// <param name="streamFlag">ストリームフラグ（Stream1 or Stream2）</param>
        /// <returns>true - 利用可能/ false - 利用不可</returns>
        public override bool IsStreamEnabled(ImageModeT mode, StreamFlagT streamFlag)
        {
            // 50/60fpsイメージモードの場合のみ、利用不可。
            return !ImageModeInfoMgrBase.Instance.
                GetTargetImageModeInfo(mode).IsFps50Or60();
        }

        /// <summary>
        /// JPEG2が利用可能かどうかを判定
        /// </summary>
        /// <param name="imageMode">現在のイメージモード</param>
        /// <returns>true- 利用可能/ false - 利用不可</returns>
        public override bool IsJpegEnabled(object imageMode)
        {
            // JPEG is available exactly when the selected mode is not 50/60fps, matching
            // IsStreamEnabled.
            return !ImageModeInfoMgrBase.Instance.
                GetTargetImageModeInfo(imageMode).IsFps50Or60();
        }

        /// <summary>
        /// GOP一覧フィルター制限を判定
        /// </summary>
        /// <param name="selectedImageMode">現在のイメージモード</param>
        /// <returns>true - フィルター制限する / false - フィルター制限しない</returns>
        public override bool IsGopListLimitByNextX(object selectedImageMode)
        {
            // fpsが50 or 60の場合のみ制限する
            return ImageModeInfoMgrBase.Instance.
                GetTargetImageModeInfo(selectedImageMode).IsFps50Or60();
        }

        /// <summary>
        /// IsChangedDetectionEnabledByImageModeを実行有無を判定する
        /// </summary>
        /// <param name="imgModeSelectedItem">選択しているイメージモードアイテム</param>
        /// <param name="imgPatternSelectedItem">選択しているイメージパターンアイテム</param>
        /// <returns>true - IsChangedDetectionEnabledByImageModeの実行有
        ///          false - IsChangedDetectionEnabledByImageModeの実行不要</returns>
        public override bool IsChangedDetectionEnabledByImageMode(
            KeyValuePair<int, string>? imgModeSelectedItem,
            KeyValuePair<int, string>? imgPatternSelectedItem)
        {
            // (画面上、イメージモードを変更したかどうかをチェックすることになったら、false)
            object imgModeSelectedItemValue = null;

            // The helper fills imgModeSelectedItemValue through ref. When it returns false, change
            // detection stays enabled below.
            if (IsImageModeOrImagePatternExists(
               imgModeSelectedItem,
               imgPatternSelectedItem,
               ref imgModeSelectedItemValue))
            {
                // Frame-rate class of the mode currently running.
                bool isCurrentFps50Or60 =
                    ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsFps50Or60();

                // Frame-rate class of the mode just selected. Example: running 30fps and selecting
                // 60fps gives true; running 60fps and selecting 50fps gives false.
                bool isSelectedFps50Or60 =
                    ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(
                    imgModeSelectedItemValue).IsFps50Or60();

                // 現在選択中イメージモードのFPSと選択したイメージモードのFPSが
                // 異なる場合のみ変更検知有効
                return (isCurrentFps50Or60 != isSelectedFps50Or60);
            }

            // With no mode or pattern information, change detection is always enabled.
            return true;
        }

        /// <summary>
        /// NextX高解像度機種の場合、かつ
        /// 現在のイメージモードがlive（7） or イメージモードがlive（7）場合
        /// になるのを制限する
        /// </summary>
        /// <param name="isCurrent">現在のイメージモードを制限かどうか</param>
        /// <returns>live（7）を制限するかどうか</returns>
        public override bool IsNextXHighResolutionImageMode50Or60FpsLimit(
            bool isCurrent)
        {
            // 50/60fpsの場合true
            // その他はfalse
            return (!isCurrent) ||
                    ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsFps50Or60();
        }

        /// <summary>
        /// ライブ機能用ストリーム＆イメージモードが存在するかを判定
        /// </summary>
        /// <param name="streamFlag">ストリームフラグ</param>
        /// <param name="vm">モニター視点ビュー</param>
        /// <param name="selectImageMode">イメージモードコンボ選択値</param>
        /// <returns>true - 存在する
        /// false - 存在しない</returns>
        public override bool IsLiveStreamExists(StreamFlagT streamFlag, EnlargeThumbnailViewModel vm, ref object selectImageMode)
        {
            // 機種固有判定
            bool isSpecialStreamExists = false;

            // 現在のイメージモードが50/60fps場合 
            // もしくは稼動中のイメージモードを一時的に50/60fpsにする場合、
            bool isCurrentFps50or60 = selectImageMode is bool ? (bool)selectImageMode :
                ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsFps50Or60();

            // The fps flag comes from selectImageMode when the caller passes a boxed bool;
            // otherwise it comes from the running mode. Any other object in selectImageMode is
            // ignored for this test.
            if (streamFlag == StreamFlagT.Stream1)
            {
                // Stream1 live exists only when the mode is not 50/60fps.
                isSpecialStreamExists = !(isCurrentFps50or60);
            }
            else
            {
                // 基底実装
                isSpecialStreamExists = base.IsLiveStreamExists(streamFlag, vm, ref selectImageMode);
            }

            // The Stream1 rule, or the base result for every other stream.
            return isSpecialStreamExists;
        }
    }

    /// <summary>
    /// 解像度データ用クラス（NextX(普及機)機種）
    /// </summary>
    public class JpegStreamMgr_Next_X_4K : JpegStreamMgr_Next_X_H
    {
        #region IIsFramerateCheckedPrivacyCardEnable メンバ

        /// <summary>
        /// プライバシーカード有効にした場合、60/50fps化を有効
        /// </summary>
        /// <returns>true : 有効 false : 無効</returns>
        public override bool IsFramerateCheckedPrivacyCardEnable()
        {
            // Always true: 60/50fps is enabled when the privacy card is enabled.
            return true;
        }
        #endregion
    }
}
