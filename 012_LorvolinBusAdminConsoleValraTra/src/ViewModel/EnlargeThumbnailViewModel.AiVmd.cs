// EnlargeThumbnailViewModel, AI-VMD part: the state and redraw members the AI pages
// call on the main view model, typed from their callers.
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public partial class EnlargeThumbnailViewModel
    {
        private int _psApiAiVmd360DegreeControlIndex;
        public int PsApiAiVmd360DegreeControlIndex { get => _psApiAiVmd360DegreeControlIndex; set { _psApiAiVmd360DegreeControlIndex = value; OnPropertyChanged(nameof(PsApiAiVmd360DegreeControlIndex)); } }
        private int _psApiAIVMDCountControlIndex;
        public int PsApiAIVMDCountControlIndex { get => _psApiAIVMDCountControlIndex; set { _psApiAIVMDCountControlIndex = value; OnPropertyChanged(nameof(PsApiAIVMDCountControlIndex)); } }
        private int _psApiAIOccupancyDetection360DegreeControlIndex;
        public int PsApiAIOccupancyDetection360DegreeControlIndex { get => _psApiAIOccupancyDetection360DegreeControlIndex; set { _psApiAIOccupancyDetection360DegreeControlIndex = value; OnPropertyChanged(nameof(PsApiAIOccupancyDetection360DegreeControlIndex)); } }
        private bool _aIVMDCountDetailExpanderOpened;
        public bool AIVMDCountDetailExpanderOpened { get => _aIVMDCountDetailExpanderOpened; set { _aIVMDCountDetailExpanderOpened = value; OnPropertyChanged(nameof(AIVMDCountDetailExpanderOpened)); } }
        private double _aIVMDCountDetailExpanderHeight;
        public double AIVMDCountDetailExpanderHeight { get => _aIVMDCountDetailExpanderHeight; set { _aIVMDCountDetailExpanderHeight = value; OnPropertyChanged(nameof(AIVMDCountDetailExpanderHeight)); } }

        /// <summary>
        /// redraws the current page's areas from..to with their stored points and line styles
        /// (after the image position changed). The first argument's rule is not in the code.
        /// </summary>
        public void ReDrawImagePosFigureDrawAiVMD(bool isReDraw, DrawAreaT fromArea, DrawAreaT toArea)
        {
            if (!(GetCurrentViewModel() is BaseViewModel page) || CoordinateListInit == null)
            {
                return;
            }
            for (DrawAreaT area = fromArea; area <= toArea; area++)
            {
                int index = (int)area - 1;
                if (page.IsZero(area) || LineStyleList == null || index >= LineStyleList.Length
                    || CoordinateLineType == null || index >= CoordinateLineType.Count)
                {
                    continue;
                }
                DrawGraphicsHelper.DrawGrapics(page.EditBoxModelFigureDraw(page.GetPosByAiVMD(area), 16711680,
                    (int)LineStyleList[index], area, this, CoordinateLineType[index]));
            }
        }

        /// <summary>
        /// thumbnail → live coordinate. The scale between the two is not in the code: the value
        /// passes unchanged.
        /// </summary>
        public int VMDAreaThumbToLiveX(int x)
        {
            return x;
        }

        /// <summary>
        /// thumbnail → live coordinate (see VMDAreaThumbToLiveX).
        /// </summary>
        public int VMDAreaThumbToLiveY(int y)
        {
            return y;
        }

        /// <summary>
        /// the resolution choices of the current stream: the list is not in the code; the current
        /// list is kept.
        /// </summary>
        public Dictionary<int, string> GetResolutionItemSource()
        {
            return ResolutionItemSource ?? new Dictionary<int, string>();
        }

        /// <summary>
        /// the PS-API parameters after a stream change: not in the code.
        /// </summary>
        public void SetPsApiParam()
        {
        }

        /// <summary>
        /// the channel list after an image-mode change: not in the code.
        /// </summary>
        public void UpdateChannelInfoByImageMode(bool isCloseOtherChannel, bool isUninstallApp)
        {
        }

        /// <summary>
        /// the thumbnail view model refresh: not in the code.
        /// </summary>
        public void RefreshThumbnailViewModel(bool isRefresh)
        {
        }

        /// <summary>
        /// after a delete: the area's pointCount coordinate slots become empty points with the
        /// given validity
        /// </summary>
        public void ResetPosByInitData(DrawAreaT area, bool isValid, int pointCount)
        {
            if (CoordinateListInit == null)
            {
                return;
            }
            int start = ((int)area - 1) * pointCount;
            for (int i = start; i < start + pointCount && i < CoordinateListInit.Count; i++)
            {
                CoordinateListInit[i] = new DrawPointData() { IsValid = isValid };
            }
        }
    }
}
