/*
 * An editor for a three-part RGB colour held in three CGI parameters, given in red, green, blue
 * order through RGBCgiList. The red parameter becomes the base CgiReq and its value ValueByCamera,
 * while green and blue are kept in private byte fields. Display loads and shows all three, and
 * GetDispValue and GetStringToCameraValue return only red. Green and blue reach the camera through
 * GetOtherCgiParam, which sends each only when it changed. The select button opens a colour dialog
 * on the overlay bitmap and copies its result back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Windows.Controls;
using System.Windows.Media;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Color = System.Windows.Media.Color;
using Image = System.Windows.Controls.Image;
using CommonSharedInstance = Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// 半透明マスクRGB設定 設定選択
    /// </summary>
    public partial class ColorSelectElement
    {
        /// <summary>
        /// 半透明マスクRGB設定の要素数
        /// </summary>
        private const int RGB = 3;

        /// <summary>
        /// ButtonText
        /// </summary>
        public static readonly DependencyProperty ButtonTextProperty =
            DependencyProperty.Register(@"ButtonText", typeof(string), typeof(ColorSelectElement), new PropertyMetadata(string.Empty, new PropertyChangedCallback(SetButtonText)));
        /// <summary>
        /// CgiListProperty
        /// </summary>
        public static readonly DependencyProperty CgiListProperty =
            DependencyProperty.Register(@"RGBCgiList", typeof(List<CgiReqT>), typeof(ColorSelectElement), new PropertyMetadata(null, new PropertyChangedCallback(SetCgiList)));
        /// <summary>
        /// OverlayBitmapProperty
        /// </summary>
        public static readonly DependencyProperty OverlayBitmapProperty =
            DependencyProperty.Register(@"OverlayBitmap", typeof(Bitmap), typeof(ColorSelectElement), new PropertyMetadata(null));
        /// <summary>
        /// EnlargeProperty
        /// </summary>
        public static readonly DependencyProperty EnlargeProperty =
            DependencyProperty.Register("Enlarge", typeof(View.EnlargeThumbnail), typeof(ColorSelectElement), new PropertyMetadata(null));
        /// <summary>
        /// 当初メモリ上の値
        /// </summary>
        private byte greenValueByCamera;
        /// <summary>
        /// 当初メモリ上の値
        /// </summary>
        private byte blueValueByCamera;
        /// <summary>
        /// greenCgiParamModel
        /// </summary>
        private CgiParamModel greenCgiParamModel;
        /// <summary>
        /// blueCgiParamModel
        /// </summary>
        private CgiParamModel blueCgiParamModel;

        /// <summary>
        /// 色の設定
        /// </summary>
        public ColorSelectElement()
        {
            this.InitializeComponent();
            this.ErrGrid = this.errMsgGrid;
            this.ErrText = this.txtError;
            // There is no tooltip element on this control.
            this.TipMsg = null;
            this.errMsgGrid.Visibility = Visibility.Collapsed;
            this.txtError.Text = CommonFunc.GetLanguageStr(60534);
            // This scales the base height of 32 by the screen ratio; for example, a ratio of 1.5
            // gives a height of 48.
            this.btnSelect.Height = 32 * CommonFunc.CalculationHeightScalingRatio();
            this.btnSelect.FontSize = CommonSharedInstance.FontSize14px;
        }

        /// <summary>
        /// ロード時処理
        /// </summary>
        private void ColorSelectElement_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// ButtonText
        /// </summary>
        public string ButtonText
        {
            get { return (string)GetValue(ButtonTextProperty); }
            set { SetValue(ButtonTextProperty, value); }
        }

        /// <summary>
        /// ButtonText
        /// </summary>
        private static void SetButtonText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorSelectElement dis = (ColorSelectElement)d;
            // A new button caption only refreshes the button content, not the title or colour
            // values.
            dis.Display(false, false, true);
        }

        /// <summary>
        /// 使用パラメータ
        /// </summary>
        public List<CgiReqT> RGBCgiList
        {
            get
            {
                return (List<CgiReqT>)GetValue(CgiListProperty);
            }
            set
            {
                SetValue(CgiListProperty, value);
            }
        }

        /// <summary>
        /// 使用パラメータ設定
        /// </summary>
        private static void SetCgiList(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorSelectElement dis = (ColorSelectElement)d;
            // Lists with any count other than three are ignored, leaving CgiReq and the shown
            // values unchanged. The literal 3 matches the RGB constant used in Display.
            if (dis.RGBCgiList != null && dis.RGBCgiList.Count == 3)
            {
                // Red is the base parameter, so ValueByCamera and the base-class send path handle
                // the red component.
                dis.CgiReq = dis.RGBCgiList[0];
                // ロードする値は、赤要素
                dis.Display(false, true, false);
            }
        }

        /// <summary>
        /// プレビューのOverlayBitmap
        /// </summary>
        public Bitmap OverlayBitmap
        {
            get { return (Bitmap)GetValue(OverlayBitmapProperty); }
            set { SetValue(OverlayBitmapProperty, value); }
        }

        /// <summary>
        /// Enlarge
        /// </summary>
        public View.EnlargeThumbnail Enlarge
        {
            get { return (View.EnlargeThumbnail)GetValue(EnlargeProperty); }
            set { SetValue(EnlargeProperty, value); }
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        /// <param name="isLanguage">言語ファイル再読込の有無</param>
        /// <param name="isItemSource">ItemsSource反映</param>
        /// <param name="isContent">Control反映</param>
        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            try
            {
                if (isLanguage)
                {
                    this.txtTitle.Text = CommonFunc.GetLanguageStr(this.HintLanguageId);
                }

                if (isItemSource)
                {
                    // This repeats the three-item check because Display can also be called with
                    // isItemSource from outside SetCgiList.
                    if (this.RGBCgiList != null && this.RGBCgiList.Count == RGB)
                    {
                        // 赤の値
                        this.ValueByCamera = Convert.ToByte(this.GetCameraSettingValue(this.CgiReq));
                        // 緑の値
                        byte.TryParse(this.GetCameraSettingValue(this.RGBCgiList[1]).ToString(), out this.greenValueByCamera);
                        // 青の値
                        byte.TryParse(this.GetCameraSettingValue(this.RGBCgiList[2]).ToString(), out this.blueValueByCamera);

                        this.txtR.Text = ValueByCamera.ToString();
                        this.txtG.Text = greenValueByCamera.ToString();
                        this.txtB.Text = blueValueByCamera.ToString();
                        // The swatch uses the loaded values, which are also the baseline that
                        // GetOtherCgiParam compares against.
                        this.colorBox.Background = new SolidColorBrush(Color.FromRgb((byte)ValueByCamera, this.greenValueByCamera, this.blueValueByCamera));
                    }
                }

                if (isContent)
                {
                    this.btnSelect.Content = this.ButtonText; // ボタン表示
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// カメラ設定時の一番最初に選択された値を取得する
        /// </summary>
        /// <returns>カメラ設定時のValue値</returns>
        public override object GetDispValue()
        {
            // Only the red text is returned; green and blue are handled separately in
            // GetOtherCgiParam.
            return this.txtR.Text;
        }

        /// <summary>
        /// カメラのRAMエリアにSET送信する値を返す
        /// </summary>
        /// <param name="isReset">リセットの有無</param>
        /// <returns>カメラ設定時の列挙型Val値を返す</returns>
        public override string GetStringToCameraValue(bool isReset)
        {
            return this.txtR.Text;
        }

        /// <summary>
        /// 半透明マスクRGB設定項目においてはRGBすべて送信するため、コントロールの値を元にCGI情報を生成
        /// </summary>
        /// <returns>緑・青要素のCgiParamModelのリスト</returns>
        public override List<CgiParamModel> GetOtherCgiParam()
        {
            List<CgiParamModel> cgiParamModelList = null;
            try
            {
                // The list is created before anything can fail, and items are added only at the
                // end. A null or short RGBCgiList, or any other exception, therefore returns an
                // empty list rather than null.
                cgiParamModelList = new List<CgiParamModel>();
                // Fresh models are fetched on every call, so a SetValue left on an earlier model
                // does not carry over.
                this.greenCgiParamModel = this.RGBCgiList[1].GetCgiParamModel();
                this.blueCgiParamModel = this.RGBCgiList[2].GetCgiParamModel();

                // 値は同一場合、送信を行われていない、送信の最小化
                if (!this.txtG.Text.Equals(this.greenValueByCamera.ToString()) && this.ValidationCheck(this.txtG.Text))
                {
                    this.greenCgiParamModel.SetValue = this.txtG.Text;
                }
                else
                {
                    // A null SetValue marks the component as not to be sent.
                    this.greenCgiParamModel.SetValue = null;
                }

                // 値は同一場合、送信を行われていない、送信の最小化
                if (!this.txtB.Text.Equals(this.blueValueByCamera.ToString()) && this.ValidationCheck(this.txtB.Text))
                {
                    this.blueCgiParamModel.SetValue = this.txtB.Text;
                }
                else
                {
                    this.blueCgiParamModel.SetValue = null;
                }

                // Green is always added before blue, so callers can rely on that order.
                cgiParamModelList.Add(this.greenCgiParamModel);
                cgiParamModelList.Add(this.blueCgiParamModel);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, string.Empty);
            }

            return cgiParamModelList;
        }

        /// <summary>
        /// 選択クリック
        /// </summary>
        /// <param name="sender">btnSelect Object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dialog needs a bitmap to pick colours from; without one the click does
                // nothing.
                if (this.OverlayBitmap != null)
                {
                    View.OverlayColorSelectWindow overlayColorSelectWindow = new View.OverlayColorSelectWindow();
                    // Enlarge must be set and its DataContext must be an
                    // EnlargeThumbnailViewModel; otherwise the exception is caught and logged and
                    // no dialog opens.
                    ViewModel.EnlargeThumbnailViewModel enlargeThumbnailViewModel = (EnlargeThumbnailViewModel)this.Enlarge.DataContext;
                    overlayColorSelectWindow.FontFamily = this.Enlarge.FontFamily;
                    overlayColorSelectWindow.FontSize = enlargeThumbnailViewModel.FontSize14px;
                    overlayColorSelectWindow.TitleFontSize20px = enlargeThumbnailViewModel.FontSize20px;
                    overlayColorSelectWindow.m_Bitmap = this.OverlayBitmap;
                    overlayColorSelectWindow.ImageObject.ClearValue(Image.SourceProperty);
                    // The dialog is seeded from the values loaded from the camera, not from the
                    // current text boxes.
                    overlayColorSelectWindow.txtR.Text = this.ValueByCamera.ToString();
                    overlayColorSelectWindow.txtG.Text = this.greenValueByCamera.ToString();
                    overlayColorSelectWindow.txtB.Text = this.blueValueByCamera.ToString();
                    overlayColorSelectWindow.colorDisplay.Background = new SolidColorBrush(Color.FromRgb((byte)this.ValueByCamera, this.greenValueByCamera, this.blueValueByCamera));
                    overlayColorSelectWindow.Owner = this.Enlarge;
                    overlayColorSelectWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // ShowDialog blocks until the dialog closes, so DialogRes and the text boxes
                    // are read after the user finishes.
                    overlayColorSelectWindow.ShowDialog();

                    if (overlayColorSelectWindow.DialogRes)
                    {
                        if (string.IsNullOrEmpty(overlayColorSelectWindow.txtR.Text) || string.IsNullOrEmpty(overlayColorSelectWindow.txtG.Text) || string.IsNullOrEmpty(overlayColorSelectWindow.txtB.Text))
                        {
                            // If any component is left empty, the whole result is discarded and
                            // the current values stay.
                            return;
                        }

                        // The text boxes change before the swatch is built. If a component is not
                        // a number from 0 to 255, Convert.ToByte throws after these lines, leaving
                        // new text with the old swatch and no real-time update.
                        this.txtR.Text = overlayColorSelectWindow.txtR.Text;
                        this.txtG.Text = overlayColorSelectWindow.txtG.Text;
                        this.txtB.Text = overlayColorSelectWindow.txtB.Text;
                        this.colorBox.Background = new SolidColorBrush(Color.FromRgb(Convert.ToByte(overlayColorSelectWindow.txtR.Text), Convert.ToByte(overlayColorSelectWindow.txtG.Text), Convert.ToByte(overlayColorSelectWindow.txtB.Text)));
                        if (this.RealTimeCommand != null)
                        {
                            // The loaded baseline values are not updated here, so GetOtherCgiParam
                            // still treats the chosen green and blue as changed.
                            this.RealTimeExecute(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }
    }
}
