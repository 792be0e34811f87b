/*
 * Shared helpers for the best-shot matching screens. They cover native face detection and feature
 * comparison entry points, UI scaling ratios derived from the font size setting, wording lookup,
 * modal message dialogs, face cropping with Base64 image conversion, culture-fixed number parsing,
 * and the choice of request parameter by camera type. Cropping runs from either CutFaceImage
 * overload through CaptureImage into ConvertImageToBase64, and it also rewrites the caller's
 * detection rectangles in place. Several helpers catch and log exceptions and return a fallback
 * (empty string, null or zero) instead of throwing, so callers must check for those values.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.View;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Model;
using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{ 
    public static class BestshotMatchingCommonFunc
    {
        /// <summary>
        /// 2つの顔特徴量を比較して、照合スコアを取得する
        /// </summary>
        /// <param name="templ0">顔特徴量データ0</param>
        /// <param name="templ1">顔特徴量データ1</param>
        /// <param name="fL2Norm0">特徴量の絶対値0</param>
        /// <param name="fL2Norm1">特徴量の絶対値1</param>
        /// <param name="shScore">照合スコア</param>
        /// <returns>処理結果（0:正常終了以外:異常終了）</returns>
        [DllImport("FaceVerifyLib.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern short VerifyFeature(byte[] templ0, byte[] templ1, float fL2Norm0, float fL2Norm1, out short shScore);

        #region BestshotWatcher追加関数

        /// <summary>
        /// No calling convention is given here, so the platform-invoke default (Winapi, which is
        /// StdCall on Windows) applies, unlike the Cdecl imports beside it.
        /// </summary>
        [DllImport("FaceDetectWrapper.dll")]
        public static extern short FDLIB_Init();
        /// <summary>
        /// The result array is marshalled both in and out, so the native side can fill up to
        /// resultNum entries, and detectNum reports the count; CutFaceImage takes both.
        /// </summary>
        [DllImport("FaceDetectWrapper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int16 FDLIB_Detect(string filePath, [In, Out] FDResult[] result, UInt16 resultNum, out UInt16 detectNum);
        [DllImport("FaceDetectWrapper.dll")]
        public static extern void FDLIB_DeInit();

        /// <summary>
        /// Releases the GDI bitmap handle that CaptureImage creates with Bitmap.GetHbitmap;
        /// disposing the managed Bitmap objects does not free that handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        #endregion BestshotWatcher追加関数
        //フォントの16ピクセルをwidth横の比率として使う
        public static double CalculationWidthScalingRatio()
        {
            // Grows linearly with the 14px font size setting: at 14 the ratio is 1.0, and at 16 it
            // is (0.94*2+13.08)/13.08 = 14.96/13.08 ≈ 1.144.
            return (0.94 * (AcCommon.SharedInstance.FontSize14px - 14) + 13.08) / 13.08;
        }

        //フォントの16ピクセルをheight縦の比率として使う
        public static double CalculationHeightScalingRatio()
        {
            // Same linear form for height: at 14 the ratio is 1.0, and at 16 it is
            // (1.33*2+18.6)/18.6 = 21.26/18.6 ≈ 1.143.
            return (1.33 * (AcCommon.SharedInstance.FontSize14px - 14) + 18.6) / 18.6;
        }

        #region 言語Get関連
        /// <summary>
        /// 言語取ります
        /// </summary>
        /// <param name="LanId"></param>
        /// <returns></returns>
        public static string GetLanguageStr(int LanId)
        {
            // Stays empty in design mode, for LanId -1, or when the wording lookup throws, so
            // empty is the fallback in every failure case.
            string res = string.Empty;
            try
            {
                // デザイナーの場合
                if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
                {
                    return string.Empty;
                }
                if (LanId != -1)
                {
                    res = AcCommon.SharedInstance.Wording.GetWord(LanId);
                }

            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(null, ex);
            }
            return res;
        }

        #endregion

        #region Messageボックス関連
        /// <summary>
        /// Messageを知らせるボックス
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <param name="message"></param>
        /// <param name="isCancelFocus"></param>
        /// <param name="button"></param>
        /// <returns></returns>
        public static BestshotMessageBoxWindowT ShowConfirmWindow(Window ownerWindow, string message,
            bool isCancelFocus = true, MessageBoxButton button = MessageBoxButton.YesNo)
        {
            // The four dialog helpers share this construction and differ only in the numeric
            // second argument, the icon and the buttons; the message is passed as literal text in
            // ControlLanguageTextList, and the int collection is left empty.
            BestshotMessageBoxWindow dialog =
                new BestshotMessageBoxWindow(ownerWindow,
                    60537,
                    new ObservableCollection<int> { },
                    MessageBoxImage.Information,
                    button,
                    BestshotMessageBoxPopTypeT.Text,
                    -1,
                    isCancelFocus)
                {
                    ControlLanguageTextList = new ObservableCollection<string> { message }
                };
            // ShowDialog blocks until the window closes, so GetRequest reads the choice the dialog
            // recorded.
            dialog.ShowDialog();
            return dialog.GetRequest();
        }

        /// <summary>
        /// Messageを知らせるボックス
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <param name="message"></param>
        /// <param name="isCancelFocus"></param>
        /// <returns></returns>
        public static BestshotMessageBoxWindowT ShowErrorWindow(Window ownerWindow, string message,
            bool isCancelFocus = true)
        {
            // Same as ShowConfirmWindow but with the Exclamation icon and a single OK button.
            BestshotMessageBoxWindow dialog =
                new BestshotMessageBoxWindow(ownerWindow,
                    60538,
                    new ObservableCollection<int> { },
                    MessageBoxImage.Exclamation,
                    MessageBoxButton.OK,
                    BestshotMessageBoxPopTypeT.Text,
                    -1,
                    isCancelFocus)
                {
                    ControlLanguageTextList = new ObservableCollection<string> { message }
                };
            dialog.ShowDialog();
            return dialog.GetRequest();
        }

        /// <summary>
        /// Messageを知らせるボックス
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <param name="message"></param>
        /// <param name="isCancelFocus"></param>
        /// <returns></returns>
        public static BestshotMessageBoxWindowT ShowNoticeWindow(Window ownerWindow, string message,
            bool isCancelFocus = true)
        {
            BestshotMessageBoxWindow dialog =
                new BestshotMessageBoxWindow(ownerWindow,
                    60567,
                    new ObservableCollection<int> { },
                    MessageBoxImage.Information,
                    MessageBoxButton.OK,
                    BestshotMessageBoxPopTypeT.Text,
                    -1,
                    isCancelFocus)
                {
                    ControlLanguageTextList = new ObservableCollection<string> { message }
                };
            dialog.ShowDialog();
            return dialog.GetRequest();
        }

        /// <summary>
        /// Messageを知らせるボックス
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <param name="message"></param>
        /// <param name="isCancelFocus"></param>
        /// <returns></returns>
        public static BestshotMessageBoxWindowT ShowWarningWindow(Window ownerWindow, string message,
            bool isCancelFocus = true)
        {
            // Uses the Information icon like ShowNoticeWindow, so the two differ only in their
            // numeric argument.
            BestshotMessageBoxWindow dialog =
                new BestshotMessageBoxWindow(ownerWindow,
                    60543,
                    new ObservableCollection<int> { },
                    MessageBoxImage.Information,
                    MessageBoxButton.OK,
                    BestshotMessageBoxPopTypeT.Text,
                    -1,
                    isCancelFocus)
                {
                    ControlLanguageTextList = new ObservableCollection<string> { message }
                };
            dialog.ShowDialog();
            return dialog.GetRequest();
        }
        #endregion

        #region 画像関連の処理

        /// <summary>
        /// BestshotMatching対応のエラー値を取得する
        /// </summary>
        /// <param name="httpStatusCode"></param>
        /// <returns>エラー文</returns>
        public static string GetErrorMsg<T>(string httpStatusCode)
        {
            string errMsg = string.Empty;
            try
            {
                // Scans the fields of enum T that carry a BestshotEnumExtendAttribute and takes
                // the wording of the first whose Value equals the code exactly; "404" matches only
                // a Value of "404", not "404 Not Found".
                foreach (var list in BestshotDescriptionHelper.GetEnumFiledDescriptionByType<BestshotEnumExtendAttribute>(typeof(T)))
                {
                    if (list.Value.Value.Equals(httpStatusCode))
                    {
                        errMsg = GetLanguageStr(list.Value.LanId);
                        break;
                    }
                }
                // No match, or a match whose wording resolves to empty, falls back to wording id
                // 60909.
                if (string.IsNullOrEmpty(errMsg))
                {
                    errMsg = GetLanguageStr(60909);
                }
            }
            catch (Exception ex)
            {
                // On an exception, whatever message was found so far is returned, which may be
                // empty.
                BestshotMatchingLogHelper.WriteLog(null, ex);
            }
            return errMsg;
        }

        /// <summary>
        /// 顔画像を切り抜く
        /// </summary>
        /// <param name="astResult">検出結果構造体配列</param>
        /// <param name="detectNum">検出数</param>
        /// <param name="imagePath">画像ファイルフルパス</param>
        /// <returns>顔座標とイメージ情報</returns>
        public static List<FaceImageInfo> CutFaceImage(FDResult[] astResult, int detectNum, string imagePath)
        {
            // Disposing the source after cropping leaves nothing that refers to it, because each
            // crop comes back as a Base64 string.
            using (Image img = Image.FromFile(imagePath))
            {
                return CutFaceImage(astResult, detectNum, img);
            }
        }

        /// <summary>
        /// 顔画像を切り抜く
        /// </summary>
        /// <param name="astResult">検出結果構造体配列</param>
        /// <param name="detectNum">検出数</param>
        /// <param name="img">画像</param>
        /// <returns>顔座標とイメージ情報</returns>
        public static List<FaceImageInfo> CutFaceImage(FDResult[] astResult, int detectNum, Image img)
        {
            double dScaleWidth;
            double dScaleHeight;
            float imageHResolution = img.HorizontalResolution;
            float imageVResolution = img.VerticalResolution;

            Graphics g = Graphics.FromHwnd(IntPtr.Zero);

            // Picks the factor that later rescales the detection rectangles: when the screen DPI
            // equals the image resolution the factor is DpiX/resolution, which is 1.0; otherwise
            // it is 96/resolution, so a 72 dpi image gives 96/72 ≈ 1.333 on each axis.
            if (Math.Abs(g.DpiX - imageHResolution) == 0f && Math.Abs(g.DpiY - imageVResolution) == 0f)
            {
                dScaleWidth = g.DpiX / imageHResolution;
                dScaleHeight = g.DpiY / imageVResolution;
            }
            else
            {
                dScaleWidth = 96.0 / imageHResolution;
                dScaleHeight = 96.0 / imageVResolution;
            }
            List<FaceImageInfo> faceImageList = new List<FaceImageInfo>();
            int nWidth;
            int nHeight;
            int nOrigWidth;
            int nOrigHeight;
            int faceX, faceY;

            int nImgWidth = img.Width;
            int nImgHeight = img.Height;
            // Bounded by both detectNum and the array length, so a count larger than the array
            // cannot index past its end.
            for (int i = 0; i < detectNum && i < astResult.Length; i++)
            {
                nWidth = astResult[i].rect_w;
                nHeight = astResult[i].rect_h;
                int org_x = astResult[i].rect_x;
                int org_y = astResult[i].rect_y;

                // The crop box is twice the detected size and starts half a width to the left and
                // half a height above the detection point; x=100, y=50, w=h=80 gives a 160x160 box
                // at (60,10).
                faceX = (int)(org_x - Math.Ceiling(nWidth * 0.5));
                faceY = (int)(org_y - Math.Ceiling(nHeight * 0.5));
                nOrigWidth = nWidth * 2;
                nOrigHeight = nHeight * 2;

                // A box past the left edge loses the overshoot from its width and is capped at the
                // image width; otherwise only the right edge is clipped. With x=20 and w=80, faceX
                // is -20, so the width drops from 160 to 140 and faceX becomes 0.
                if (faceX < 0)
                {
                    nOrigWidth -= Math.Abs(faceX);
                    faceX = 0;
                    if (nOrigWidth > nImgWidth)
                    {
                        nOrigWidth -= nOrigWidth - nImgWidth;
                    }
                }
                else if (faceX + nOrigWidth > nImgWidth)
                {
                    nOrigWidth -= faceX + nOrigWidth - nImgWidth;
                }
                // Same clipping vertically: with y=30 and h=100, faceY is -20, so the height drops
                // from 200 to 180 and faceY becomes 0.
                if (faceY < 0)
                {
                    nOrigHeight -= Math.Abs(faceY);
                    faceY = 0;
                    if (nOrigHeight > nImgHeight)
                    {
                        nOrigHeight -= nOrigHeight - nImgHeight;
                    }
                }
                else if (faceY + nOrigHeight > nImgHeight)
                {
                    nOrigHeight -= faceY + nOrigHeight - nImgHeight;
                }

                // The smaller side is used for both, so the clipped example's 140x180 becomes
                // 140x140.
                if (nOrigWidth < nOrigHeight)
                {
                    nOrigHeight = nOrigWidth;
                }
                else
                {
                    nOrigWidth = nOrigHeight;
                }

                // 幅と高さが4の倍数になるように調整
                nOrigWidth = (nOrigWidth / 4) * 4;
                // Height copies the width after that width is rounded down to a multiple of 4 (143
                // becomes 140), so the crop stays square.
                nOrigHeight = nOrigWidth;

                // Gives the face position inside the crop with the unscaled detection size:
                // (40,40) in the unclipped example and (20,30) in the clipped one.
                int nFaceXCoordinate = org_x - faceX;
                int nFaceYCoordinate = org_y - faceY;

                string strImage = CaptureImage(img, faceX, faceY, nOrigWidth, nOrigHeight);

                faceImageList.Add(
                    new FaceImageInfo
                    {
                        FaceImage = strImage,
                        X = nFaceXCoordinate,
                        Y = nFaceYCoordinate,
                        W = nWidth,
                        H = nHeight
                    });

                // After cropping, the caller's rectangle is rescaled in place and rounded up, so
                // rect_w 80 with factor 96/72 becomes ceil(106.67) = 107. The crop above needs the
                // unscaled values, so this step must stay after it.
                astResult[i].rect_w = (int)Math.Ceiling(astResult[i].rect_w * dScaleWidth);
                astResult[i].rect_h = (int)Math.Ceiling(astResult[i].rect_h * dScaleHeight);
                astResult[i].rect_x = (int)Math.Ceiling(astResult[i].rect_x * dScaleWidth);
                astResult[i].rect_y = (int)Math.Ceiling(astResult[i].rect_y * dScaleHeight);
            }
            return faceImageList;
        }

        /// <summary>
        /// 画像切り取る
        /// </summary>
        /// <param name="fromImage"></param>
        /// <param name="offsetX"></param>
        /// <param name="offsetY"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns>Base64形式の文字列</returns>
        private static string CaptureImage(Image fromImage, int offsetX, int offsetY, int width, int height)
        {
            float imageHResolution = fromImage.HorizontalResolution;
            float imageVResolution = fromImage.VerticalResolution;

            // The new bitmap takes the source resolution, so DrawImage copies pixels one to one
            // instead of rescaling by DPI.
            Bitmap croppedBitmap = new Bitmap(width, height);
            croppedBitmap.SetResolution(imageHResolution, imageVResolution);
            Graphics g = Graphics.FromImage(croppedBitmap);

            g.DrawImage(fromImage, 0, 0, new Rectangle(offsetX, offsetY, width, height), GraphicsUnit.Pixel);
            // Round-trips through an HBITMAP to produce a separate Bitmap; FromHbitmap leaves the
            // native handle with the caller, so it is released at once with DeleteObject.
            IntPtr hBitmap = croppedBitmap.GetHbitmap();
            Bitmap croppedBitmap2 = Image.FromHbitmap(hBitmap);
            DeleteObject(hBitmap);
            string strCropImage = ConvertImageToBase64(croppedBitmap2);

            croppedBitmap2.Dispose();
            g.Dispose();
            croppedBitmap.Dispose();
            return strCropImage;
        }

        /// <summary>
        /// 画像をBase64形式の文字列に変換する処理
        /// </summary>
        /// <param name="image">画像</param>
        /// <returns>Base64形式の文字列</returns>
        public static string ConvertImageToBase64(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Always encodes as JPEG whatever the source format, so the output is lossy and
                // has no transparency.
                image.Save(ms, ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Base64形式の文字列BitmapImageに変更する
        /// </summary>
        /// <param name="base64String"></param>
        /// <returns></returns>
        public static BitmapImage ConvertBase64ToImage(string base64String)
        {
            try
            {
                // Null or empty input returns null without logging; malformed Base64 throws
                // FormatException, which is logged and also gives null.
                if (string.IsNullOrEmpty(base64String))
                {
                    return null;
                }
                return Base64ToImage(Convert.FromBase64String(base64String));
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                return null;
            }
        }

        /// <summary>
        /// Base64形式の文字列BitmapImageに変更する
        /// </summary>
        /// <param name="imagebase64"></param>
        /// <returns></returns>
        public static BitmapImage Base64ToImage(byte[] imagebase64)
        {
            try
            {
                // The argument is raw image bytes, not Base64 text; any exception while setting up
                // the BitmapImage is logged and yields null.
                BitmapImage imageToimage = new BitmapImage();
                imageToimage.BeginInit();
                imageToimage.StreamSource = new MemoryStream(imagebase64);
                imageToimage.EndInit();
                return imageToimage;
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                return null;
            }
        }
        #endregion

        #region 数字返還処理

        /// <summary>
        /// 小数点を返還が可能な形式に変換する
        /// </summary>
        /// <param name="isEnBase"></param>
        /// <returns></returns>
        public static NumberFormatInfo GetNumberFormatInfo(bool isEnBase)
        {
            if (isEnBase)
            {
                // useUserOverride false ignores the user's regional customizations, so the decimal
                // separator is "." and "1.5" parses as 1.5 on any machine.
                CultureInfo cuInfo = new CultureInfo("en-US", false);
                return cuInfo.NumberFormat;
            }
            else
            {
                // A new NumberFormatInfo starts with culture-independent defaults; only the
                // decimal separator comes from the current culture, such as "," on many European
                // systems.
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                return nfi;
            }
        }

        /// <summary>
        /// Read once when the class is first initialized, so later changes to the current culture
        /// are not reflected here.
        /// </summary>
        public static string NumberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>
        /// string値をdouble値にキャストする
        /// </summary>
        /// <param name="value">double文字列</param>
        /// <returns></returns>
        public static double ToDouble(string value)
        {
            // Null, empty or unparsable input yields 0, and parse failures are logged; parsing
            // uses the en-US format whatever the user's culture.
            double tmpDouble = Convert.ToDouble(0);
            try
            {
                NumberFormatInfo nfi = GetNumberFormatInfo(true);
                if (!string.IsNullOrEmpty(value))
                {
                    tmpDouble = double.Parse(value, nfi);
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }

            return tmpDouble;
        }

        /// <summary>
        /// string値をSingle値にキャストする
        /// </summary>
        /// <param name="value">double文字列</param>
        /// <returns></returns>
        public static float ToSingle(string value)
        {
            float tmpFloat = Convert.ToSingle(0);
            try
            {
                NumberFormatInfo nfi = GetNumberFormatInfo(true);
                if (!string.IsNullOrEmpty(value))
                {
                    tmpFloat = float.Parse(value, nfi);
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }

            return tmpFloat;
        }
        #endregion

        /// <summary>
        /// このソフトがどのカメラ種別に向け作られたか判断する。
        /// </summary>
        /// <param name="parDic"></param>
        /// <param name="appName"></param>
        public static void AddInstallIdOrAppName(Dictionary<string, string> parDic, string appName)
        {
            // Adds exactly one key: installId for the multi-camera type, appName otherwise.
            // Dictionary.Add throws if that key already exists, so call this once per parameter
            // set.
            if (IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_MULTI_CAMERA.Equals(App.CameraTypeInfo))
            {
                parDic.Add("installId", App.InstallId);
            }
            else
            {
                parDic.Add("appName", appName);
            }
        }
    }
}
