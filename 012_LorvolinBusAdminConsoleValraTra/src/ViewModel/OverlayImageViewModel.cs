/*
 * Backs a camera settings page for placing a BMP overlay image on the live video. A user-chosen
 * file passes local format, size and dimension checks and is uploaded to the camera. Dragging the
 * image on the overlay grid posts its new position back to the camera. Both uploads run through
 * the base progress-window flow, which is driven by ProgressType and InputParams:
 * ProgressDoWorkerInputParams packs the arguments, RefreshPageDataBefore posts them, and
 * RefreshPageDataAfter reports the result. Whether the controls and draggable mask are shown
 * follows the overlay switch once the page is loaded, and the camera's stored overlay value before
 * that.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
  public class OverlayImageViewModel : BaseViewModel
  {
    private string overlayImageTitleLabel;
    private string overlayImageSelectionTipLabel;
    private string pointLocaltionTipLabel;
    private Visibility controlVisibility;
    private InputLimitModel inputLimitModelX;
    private InputLimitModel inputLimitModelY;
    /// <summary>
    /// Currently selected overlay on/off entry. The key is compared with EnableT.On to decide
    /// whether the overlay is active.
    /// </summary>
    private KeyValuePair<int, string>? overlaySwitch;
    /// <summary>
    /// Local path of the BMP chosen in this page session. It is cleared on load, so it is empty
    /// until a file passes GetCheckImage.
    /// </summary>
    private string imagePath;
    private string pointLocaltionLabel;
    private string selectButtonText;
    private int colorSelectTitle;
    /// <summary>
    /// Holds the R, G and B volume parameters only when the camera reports a non-empty overlay
    /// value, otherwise an empty list.
    /// </summary>
    private List<CgiReqT> rGBCgiList;
    /// <summary>
    /// Image downloaded from the camera's overlay URL when the drag mask is started.
    /// </summary>
    private Bitmap overlayBitmap;
    private EnlargeThumbnail enlargeObj;

    public string OverlayImageTitleLabel
    {
      get
      {
        return this.overlayImageTitleLabel;
      }
      set
      {
        this.overlayImageTitleLabel = value;
        this.OnPropertyChanged(nameof (OverlayImageTitleLabel));
      }
    }

    public string OverlayImageSelectionTipLabel
    {
      get
      {
        return this.overlayImageSelectionTipLabel;
      }
      set
      {
        this.overlayImageSelectionTipLabel = value;
        this.OnPropertyChanged(nameof (OverlayImageSelectionTipLabel));
      }
    }

    public string PointLocaltionTipLabel
    {
      get
      {
        return this.pointLocaltionTipLabel;
      }
      set
      {
        this.pointLocaltionTipLabel = value;
        this.OnPropertyChanged(nameof (PointLocaltionTipLabel));
      }
    }

    public Visibility ControlVisibility
    {
      get
      {
        return this.controlVisibility;
      }
      set
      {
        this.controlVisibility = value;
        this.OnPropertyChanged(nameof (ControlVisibility));
      }
    }

    public InputLimitModel InputLimitModelX
    {
      get
      {
        return this.inputLimitModelX;
      }
      set
      {
        this.inputLimitModelX = value;
        this.OnPropertyChanged(nameof (InputLimitModelX));
      }
    }

    public InputLimitModel InputLimitModelY
    {
      get
      {
        return this.inputLimitModelY;
      }
      set
      {
        this.inputLimitModelY = value;
        this.OnPropertyChanged(nameof (InputLimitModelY));
      }
    }

    public KeyValuePair<int, string>? OverlaySwitch
    {
      get
      {
        return this.overlaySwitch;
      }
      // Null assignments are ignored entirely, so the stored value is kept and no change
      // notification is raised. Controls are only re-evaluated after the page has loaded, because
      // before that SetPageControl reads the camera value instead.
      set
      {
        KeyValuePair<int, string>? nullable = value;
        if (!nullable.HasValue)
          return;
        this.overlaySwitch = value;
        if (this.IsLoadedFlag())
          this.SetPageControl();
        this.OnPropertyChanged(nameof (OverlaySwitch));
      }
    }

    public string ImagePath
    {
      get
      {
        return this.imagePath;
      }
      set
      {
        this.imagePath = value;
        this.OnPropertyChanged(nameof (ImagePath));
      }
    }

    public string PointLocaltionLabel
    {
      get
      {
        return this.pointLocaltionLabel;
      }
      set
      {
        this.pointLocaltionLabel = value;
        this.OnPropertyChanged(nameof (PointLocaltionLabel));
      }
    }

    public string SelectButtonText
    {
      get
      {
        return this.selectButtonText;
      }
      set
      {
        this.selectButtonText = value;
        this.OnPropertyChanged(nameof (SelectButtonText));
      }
    }

    public int ColorSelectTitle
    {
      get
      {
        return this.colorSelectTitle;
      }
      set
      {
        this.colorSelectTitle = value;
        this.OnPropertyChanged(nameof (ColorSelectTitle));
      }
    }

    public List<CgiReqT> RGBCgiList
    {
      get
      {
        return this.rGBCgiList;
      }
      set
      {
        this.rGBCgiList = value;
        this.OnPropertyChanged(nameof (RGBCgiList));
      }
    }

    public Bitmap OverlayBitmap
    {
      get
      {
        return this.overlayBitmap;
      }
      set
      {
        this.overlayBitmap = value;
        this.OnPropertyChanged(nameof (OverlayBitmap));
      }
    }

    public EnlargeThumbnail EnlargeObj
    {
      get
      {
        return this.enlargeObj;
      }
      set
      {
        this.enlargeObj = value;
        this.OnPropertyChanged(nameof (EnlargeObj));
      }
    }

    public DelegateCommand PopSelectFileCommand { get; set; }

    public OverlayImageViewModel(
      EnlargeThumbnailViewModel enlargeThumbnailViewModel,
      Action<string, bool> setUpdateInfo)
      : base(enlargeThumbnailViewModel, setUpdateInfo)
    {
    }

    /// <summary>
    /// The seven parameters this page reads from or writes to the camera.
    /// </summary>
    public override List<CgiReqT> GetCgiReqAllList()
    {
      return new List<CgiReqT>()
      {
        CgiReqT.Overlay,
        CgiReqT.Position_x,
        CgiReqT.Position_y,
        CgiReqT.Transparent,
        CgiReqT.R_vol,
        CgiReqT.G_vol,
        CgiReqT.B_vol
      };
    }

    /// <summary>
    /// Copies the base check list and adds OSDSIZE, so the base list itself is not modified.
    /// </summary>
    public override List<CgiReqT> GetShowPageCgiList()
    {
      return new List<CgiReqT>((IEnumerable<CgiReqT>) this.m_CgiReqCheckList)
      {
        CgiReqT.OSDSIZE
      };
    }

    /// <summary>
    /// Stops a submit only when the Overlay parameter is among the changes, the overlay is enabled
    /// and switched On, and no image has been picked this session. Even then it is stopped only if
    /// the camera has no existing overlay file at GetImageSourcePath. In that case a message window
    /// is shown and false is returned.
    /// </summary>
    public override bool IsCanSubmitToCamera(
      List<CgiParamModel> setToCameraCgiParamModelList)
    {
      List<CgiReqT> modifyCheckList = new List<CgiReqT>()
      {
        CgiReqT.Overlay
      };
      if (this.IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, modifyCheckList) && (this.IsOverlayEnable() && this.OverlaySwitch.HasValue && (this.OverlaySwitch.Value.Key == Convert.ToInt32((object) EnableT.On) && string.IsNullOrEmpty(this.ImagePath)) && !HttpHelper.IsRemoteFileExists(this.GetImageSourcePath())))
      {
        CommonFunc.ShowMessageOnlyOKWindow((Window) this.EnlargeThumbnailViewModel.EnlargeWindow, new List<object>()
        {
          (object) 61069
        });
        return false;
      }
      return true;
    }

    public override void InitCommandByPage()
    {
      this.PopSelectFileCommand = new DelegateCommand(new Action<object>(this.SelectFile));
    }

    /// <summary>
    /// The page always uses a fixed view size of 304 by 830.
    /// </summary>
    public override void SetWindowRange(object obj)
    {
      this.SetViewWidth(304.0);
      this.SetViewHeight(830.0);
    }

    public override void LoadedProcessByPage(object obj)
    {
      // ImagePath is cleared after the base load, so a path from a previous visit never satisfies
      // the submit check.
      base.LoadedProcessByPage(obj);
      this.ImagePath = string.Empty;
    }

    public override void UnLoadedProcessByPage(object obj)
    {
      // The drag mask on the shared enlarge window is stopped before the base unload runs.
      this.SetOverlayMaskStatus(false);
      base.UnLoadedProcessByPage(obj);
    }

    public override void InitInfoByCameraData()
    {
      try
      {
        string strValue = CgiParamMgr.GetStrValue(CgiReqT.Overlay);
        // An empty or missing overlay value leaves RGBCgiList empty, so the colour parameters are
        // not shown.
        this.RGBCgiList = !string.IsNullOrEmpty(strValue) ? new List<CgiReqT>()
        {
          CgiReqT.R_vol,
          CgiReqT.G_vol,
          CgiReqT.B_vol
        } : new List<CgiReqT>();
        this.SetPageControl();
        this.EnlargeObj = this.EnlargeThumbnailViewModel.EnlargeWindow;
        // Setting false and then true guarantees the property goes through a false-to-true change
        // on every call, even if it was already true.
        this.IsAllModify = false;
        this.IsAllModify = true;
      }
      catch (Exception ex)
      {
        LogHelper.WriteLog(ex, "");
      }
    }

    public override void InitLanguageByPage()
    {
      base.InitLanguageByPage();
      this.OverlayImageTitleLabel = CommonFunc.GetLanguageStr(61601);
      this.PointLocaltionLabel = CommonFunc.GetLanguageStr(61605);
      this.SelectButtonText = CommonFunc.GetLanguageStr(61617);
      this.OverlayImageSelectionTipLabel = CommonFunc.GetLanguageStr(61604);
      this.PointLocaltionTipLabel = CommonFunc.GetLanguageStr(61606);
    }

    public override bool NeedShowProgressWindow()
    {
      return true;
    }

    public override void ProgressDoWorkerInputParams(object param)
    {
      // Builds InputParams for the current ProgressType. Any other type leaves InputParams
      // unchanged.
      switch (this.ProgressType)
      {
        case ProgressTypeT.OverlayImageAdd:
          // Index 0 is the image path for the upload; index 1 is the text box whose error grid
          // RefreshPageDataAfter shows on failure.
          this.InputParams = new object[2]
          {
            (object) this.ImagePath,
            (object) (TextBoxElement) param
          };
          break;
        case ProgressTypeT.OverlayImageMove:
          Point point = (Point) param;
          int key = this.EnlargeThumbnailViewModel.LiveResolution.Value.Key;
          Point standardPoint = ImageModeInfoMgrBase.Instance.GetStandardPoint();
          // The point from the overlay grid is scaled per axis by the standard point and truncated
          // toward zero. For example, (0.25, 0.5) with a standard point of (1920, 1080) becomes X
          // 480 and Y 540.
          Point scalCoordinate = new Point(point.X * standardPoint.X, point.Y * standardPoint.Y);
          int num1 = (int) scalCoordinate.X;
          int num2 = (int) scalCoordinate.Y;
          Dictionary<string, string> dictionary = new Dictionary<string, string>()
          {
            {
              CgiParamMgr.SetKey(CgiReqT.Position_x),
              num1.ToString()
            },
            {
              CgiParamMgr.SetKey(CgiReqT.Position_y),
              num2.ToString()
            }
          };
          List<object> inputParams = new List<object>();
          inputParams.Add((object) dictionary);
          // The single dictionary holds both coordinates, so one post sends X and Y together.
          this.InputParams = inputParams.ToArray();
          break;
      }
    }

    public override void RefreshPageDataBefore()
    {
      if (this.ProgressType == ProgressTypeT.OverlayImageAdd)
      {
        // The path is read back from InputParams rather than the property, so the upload uses the
        // value captured when the work was started.
        this.ImagePath = (string) this.InputParams[0];
        // The base refresh runs only when the camera accepted the request; on failure HttpRes
        // keeps the failing response for RefreshPageDataAfter.
        this.HttpRes = HttpHelper.CameraPostImage(this.ImagePath);
        if (HttpHelper.IsResponseCode(this.HttpRes))
        {
          base.RefreshPageDataBefore();
        }
      }
      else
      {
        if (this.ProgressType != ProgressTypeT.OverlayImageMove)
          return;
        Dictionary<string, string> dict = (Dictionary<string, string>) this.InputParams[0];
        // Both position keys go to the command address of Position_x, and only the first response
        // of the returned collection is kept.
        this.HttpRes = HttpHelper.HttpPost(CgiParamMgr.HttpCommand(CgiReqT.Position_x), dict)[0];
        if (HttpHelper.IsResponseCode(this.HttpRes))
        {
          base.RefreshPageDataBefore();
        }
      }
    }

    public override void RefreshPageDataAfter()
    {
      // Success is judged again from the stored HttpRes. The message and the success flag are
      // always passed to UpdateInfoAction, whether or not the request succeeded.
      if (this.ProgressType == ProgressTypeT.OverlayImageAdd)
      {
        bool succeed = HttpHelper.IsResponseCode(this.HttpRes);
        string errorMsg = CommonFunc.GetErrorMsg<HttpStatusCodeT>(this.HttpRes);
        if (succeed)
        {
          base.RefreshPageDataAfter();
        }
        else
        {
          ((TextBoxElement) this.InputParams[1]).errMsgGrid.Visibility = Visibility.Visible;
        }
        this.UpdateInfoAction(errorMsg, succeed);
      }
      else
      {
        if (this.ProgressType != ProgressTypeT.OverlayImageMove)
          return;
        bool succeed = HttpHelper.IsResponseCode(this.HttpRes);
        string errorMsg = CommonFunc.GetErrorMsg<HttpStatusCodeT>(this.HttpRes);
        if (succeed)
        {
          base.RefreshPageDataAfter();
        }
        this.UpdateInfoAction(errorMsg, succeed);
      }
    }

    /// <summary>
    /// Bound to PopSelectFileCommand, with the command parameter expected to be the TextBoxElement.
    /// Cancelling the dialog or failing a check returns without changing ImagePath.
    /// </summary>
    private void SelectFile(object obj)
    {
      TextBoxElement textBoxElement = (TextBoxElement) obj;
      textBoxElement.errMsgGrid.Visibility = Visibility.Collapsed;
      Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
      // The dialog only lists .bmp files, matching the camera's overlay file name built in
      // GetImageSourcePath.
      openFileDialog.Filter = "bmp|*.bmp;*.BMP";
      bool? nullable = openFileDialog.ShowDialog();
      bool flag = true;
      // Continues only when ShowDialog returned true; false or null both return.
      if (!(nullable.GetValueOrDefault() == flag & nullable.HasValue))
        return;
      string checkImage = this.GetCheckImage(openFileDialog.FileName);
      if (checkImage.Equals(string.Empty))
        return;
      try
      {
        this.ImagePath = checkImage;
        this.ProgressType = ProgressTypeT.OverlayImageAdd;
        if (!this.NeedShowProgressWindow())
          return;
        this.ProgressDoWorkerInputParams((object) textBoxElement);
        // The upload itself is started through the progress window, with RefreshDoWork and
        // RefreshCompleted running the Before and After steps for OverlayImageAdd.
        ProgressWindowHelper.ShowProgressWindowOpened(new DoWorkEventHandler(this.RefreshDoWork), new RunWorkerCompletedEventHandler(this.RefreshCompleted), this.GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560));
      }
      catch (Exception ex)
      {
        LogHelper.WriteLog(ex, "");
      }
    }

    /// <summary>
    /// Returns the path unchanged when every check passes, or an empty string after showing a
    /// message for the first check that fails. The checks run in order: colour depth, file size,
    /// dimensions.
    /// </summary>
    private string GetCheckImage(string path)
    {
      string checkImage = path;
      try
      {
        FileInfo fileInfo = new FileInfo(path);
        byte[] buffer = File.ReadAllBytes(path);
        // Loading the file as a Bitmap also requires that it decodes as an image; the bitmap is
        // disposed at the end of the block.
        using (Bitmap bitmap = new Bitmap(fileInfo.FullName))
        {
          // The two bytes at offset 28 of a BMP header hold the bits per pixel, so only 8-bit
          // images are accepted.
          if (MyExtensions.ToInt32(buffer, 28, 2) != 8)
          {
            checkImage = string.Empty;
            CommonFunc.ShowMessageOnlyOKWindow((Window) this.GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>()
            {
              (object) 60550
            });
          }
          else if (fileInfo.Length / 1024L > 257L)
          {
            checkImage = string.Empty;
            CommonFunc.ShowMessageOnlyOKWindow((Window) this.GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>()
            {
              (object) 60549
            });
          }
          else if (bitmap.Size.Width < 24 || bitmap.Size.Width > 512 || bitmap.Size.Height < 24 || bitmap.Size.Height > 512)
          {
            checkImage = string.Empty;
            CommonFunc.ShowMessageOnlyOKWindow((Window) this.GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>()
            {
              (object) 60551
            });
          }
        }
      }
      catch (Exception ex)
      {
        LogHelper.WriteLog(ex, "");
      }
      return checkImage;
    }

    /// <summary>
    /// Chooses the on/off source by load state, then applies the same flag to both the control
    /// visibility and the drag mask.
    /// </summary>
    private void SetPageControl()
    {
      bool overlayEnable;
      if (this.IsLoadedFlag())
      {
        KeyValuePair<int, string>? overlaySwitch = this.OverlaySwitch;
        overlayEnable = this.IsOverlayEnable() && overlaySwitch.HasValue && overlaySwitch.GetValueOrDefault().Key == Convert.ToInt32((object) EnableT.On);
      }
      else
      {
        // Before the page is loaded, the camera's stored Overlay value decides the flag; a missing
        // value counts as off.
        EnableT? valueByType1 = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Overlay);
        EnableT enableT = EnableT.On;
        overlayEnable = valueByType1.GetValueOrDefault() == enableT & valueByType1.HasValue;
      }
      this.SetControlVisibility(overlayEnable);
      this.SetOverlayMaskStatus(overlayEnable);
    }

    private void SetControlVisibility(bool flg)
    {
      if (flg)
      {
        this.ControlVisibility = Visibility.Visible;
      }
      else
      {
        this.ControlVisibility = Visibility.Collapsed;
      }
    }

    private bool IsOverlayEnable()
    {
      return CommonFunc.IsOverlayEnabled();
    }

    /// <summary>
    /// Enabling does nothing unless LiveControl exists, its PlayStatus is 1 and the camera returns
    /// a Bitmap for the overlay URL. Disabling always stops the overlay grid.
    /// </summary>
    private void SetOverlayMaskStatus(bool enable)
    {
      if (enable)
      {
        object liveControl = ((FrameworkElement) this.EnlargeThumbnailViewModel.EnlargeWindow).FindName("LiveControl");
        if (liveControl != null)
        {
          OverlayImageGrid overlayImageGrid = (OverlayImageGrid) ((FrameworkElement) this.EnlargeThumbnailViewModel.EnlargeWindow).FindName("OverlayImageGrid");
          if (((LiveControl) liveControl).PlayStatus == 1 && HttpHelper.GetServerOverlayImage(this.GetImageSourcePath()) is Bitmap serverOverlayImage)
          {
            this.OverlayBitmap = serverOverlayImage;
            Size overlaySize = new Size((double) serverOverlayImage.Width, (double) serverOverlayImage.Height);
            Point resolutionByRatio = ImageModeInfoMgrBase.Instance.GetMaxResolutionByRatio();
            Point standardPoint = ImageModeInfoMgrBase.Instance.GetStandardPoint();
            Point leftTopPoint = this.GetLeftTopPoint(resolutionByRatio, standardPoint);
            // The scene size is the overlay size as a fraction of the maximum resolution, in the
            // same normalised units as the point passed back to UpdateCoordinate.
            Size secnceSize = new Size(overlaySize.Width / resolutionByRatio.X, overlaySize.Height / resolutionByRatio.Y);
            overlayImageGrid.Start(leftTopPoint, secnceSize, new Action<Point>(this.UpdateCoordinate));
            InputLimitModel inputLimitModel1 = CgiParamMgr.GetInputLimitModel(CgiReqT.Position_x);
            InputLimitModel inputLimitModel2 = CgiParamMgr.GetInputLimitModel(CgiReqT.Position_y);
            inputLimitModel1.WordsFlag = WordsFlagT.ValidOneNumber;
            inputLimitModel1.Min = new int?(0);
            // The largest X is the remaining width as a fraction of the resolution, scaled to
            // standard units, floored, then rounded down to a multiple of 4. For example,
            // resolution 1920, image width 256 and standard 1000 give 866.67, then 866, then 864.
            int num1 = (int) Math.Floor((resolutionByRatio.X - (double) serverOverlayImage.Width) / resolutionByRatio.X * standardPoint.X);
            inputLimitModel1.Max = new int?(num1 / 4 * 4);
            // Length limits follow the digit counts of the bounds; a Min of 0 gives 1, and a Max
            // of 864 gives 3.
            inputLimitModel1.MinLength = new int?(inputLimitModel1.Min.ToString().Length);
            inputLimitModel1.MaxLength = new int?(inputLimitModel1.Max.ToString().Length);
            inputLimitModel2.WordsFlag = WordsFlagT.ValidOneNumber;
            inputLimitModel2.Min = new int?(0);
            // Y uses the same formula as X, with the image height and the Y components.
            int num2 = (int) Math.Floor((resolutionByRatio.Y - (double) serverOverlayImage.Height) / resolutionByRatio.Y * standardPoint.Y);
            inputLimitModel2.Max = new int?(num2 / 4 * 4);
            inputLimitModel2.MinLength = new int?(inputLimitModel2.Min.ToString().Length);
            inputLimitModel2.MaxLength = new int?(inputLimitModel2.Max.ToString().Length);
          }
        }
      }
      else
        ((OverlayImageGrid) ((FrameworkElement) this.EnlargeThumbnailViewModel.EnlargeWindow).FindName("OverlayImageGrid")).Stop();
    }

    /// <summary>
    /// Converts the camera's stored position, in standard units, to a normalised point on the
    /// maximum resolution, with the aspect-ratio offset added to both axes. int.Parse throws if
    /// either stored value is missing or not numeric.
    /// </summary>
    private Point GetLeftTopPoint(Point maxOverlaySize, Point standardSize)
    {
      int num1 = int.Parse(CgiParamMgr.GetStrValue(CgiReqT.Position_x));
      int num2 = int.Parse(CgiParamMgr.GetStrValue(CgiReqT.Position_y));
      Point point = new Point((double) num1 / standardSize.X, (double) num2 / standardSize.Y);
      int overlayOffset = this.GetOverlayOffset(maxOverlaySize, standardSize);
      // For example, X 480 with standard 1920 gives 0.25. With a maximum of 1920 and an offset of
      // 60, this becomes (480 + 60) / 1920 = 0.28125.
      point.X = (point.X * maxOverlaySize.X + (double) overlayOffset) / maxOverlaySize.X;
      point.Y = (point.Y * maxOverlaySize.Y + (double) overlayOffset) / maxOverlaySize.Y;
      return point;
    }

    /// <summary>
    /// Returns half the gap between one side of the maximum size and that side as implied by the
    /// standard aspect ratio. In horizontal mode, a maximum of (1920, 1440) and a standard of
    /// (1920, 1080) give |1440 - 1080| / 2 = 180.
    /// </summary>
    private int GetOverlayOffset(Point maxOverlaySize, Point standardSize)
    {
      int num;
      if (!ImageModeInfoMgrBase.Instance.IsHorizontal())
        num = MyExtensions.ToInt(Math.Abs(maxOverlaySize.X - maxOverlaySize.Y * standardSize.X / standardSize.Y) / 2.0);
      else
        num = MyExtensions.ToInt(Math.Abs(maxOverlaySize.Y - maxOverlaySize.X * standardSize.Y / standardSize.X) / 2.0);
      return num;
    }

    /// <summary>
    /// Callback given to the overlay grid. Each reported position becomes an OverlayImageMove
    /// request through the same progress flow as an upload.
    /// </summary>
    private void UpdateCoordinate(Point coordinate)
    {
      try
      {
        this.ProgressType = ProgressTypeT.OverlayImageMove;
        if (!this.NeedShowProgressWindow())
          return;
        this.ProgressDoWorkerInputParams((object) coordinate);
        ProgressWindowHelper.ShowProgressWindowOpened(new DoWorkEventHandler(this.RefreshDoWork), new RunWorkerCompletedEventHandler(this.RefreshCompleted), this.GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560));
      }
      catch (Exception ex)
      {
        LogHelper.WriteLog(ex, "");
      }
    }

    /// <summary>
    /// Builds the camera's overlay image address from its network settings and channel number. The
    /// same address is used to check for an existing file and to download it for the mask.
    /// </summary>
    private string GetImageSourcePath()
    {
      Data.HttpData httpData = CameraParamDatas.GetHttpData();
      return string.Format("{0}{1}{2}{3}{4}", (object) httpData.NetworkTP, (object) httpData.IpAddress, (object) ":", (object) httpData.HttpPort, (object) string.Format("/image/overlay_image{0}.bmp", (object) CameraParamDatas.GetCameraChannelNo().ToStr(true)));
    }
  }
}
