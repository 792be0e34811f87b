using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// Base of the AI pages with area tabs (AI-VMD count, AI-VMD 360°, mode select, occupancy 360°):
    /// the selected tab and the selected figure areas.
    /// </summary>
    public class ExpandModelBase : AIViewModelBase
    {
        protected DrawAreaT SelectedArea;
        protected DrawAreaT SecondSelected;
        private int tabSelectedIndex;

        public ExpandModelBase(EnlargeThumbnailViewModel vm, Action<string, bool> setUpdateInfo)
            : base(vm, setUpdateInfo)
        {
        }

        public ExpandModelBase()
        {
        }

        /// <summary>
        /// The selected area tab; a change runs TabSelectedIndexProcess.
        /// </summary>
        public int TabSelectedIndex
        {
            get => this.tabSelectedIndex;
            set
            {
                this.tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
                TabSelectedIndexProcess(value);
            }
        }

        /// <summary>
        /// The selected mask area figure.
        /// </summary>
        public DrawAreaT SelectedMaskArea { get; set; }

        /// <summary>
        /// The tab index of the figure area last clicked on the image.
        /// </summary>
        public int Int_area { get; set; }

        /// <summary>
        /// The figure area being drawn or deleted.
        /// </summary>
        public DrawAreaT SelectedGraphDrawArea { get; set; }

        /// <summary>
        /// A figure is being drawn / deleted (all figures when IsAllDelete).
        /// </summary>
        public bool IsDrawGraph { get; set; }
        public bool IsDeleteGraph { get; set; }
        public bool IsAllDelete { get; set; }

        /// <summary>
        /// What a page does when another area tab is selected.
        /// </summary>
        public virtual void TabSelectedIndexProcess(int selectedIndex)
        {
        }

        /// <summary>
        /// Selects a figure area (DeleteFigureDrawTypeAll: none).
        /// </summary>
        public void SetSelectedArea(DrawAreaT area)
        {
            SelectedArea = area;
        }

        /// <summary>
        /// Re-reads the app's adam.cgi data (InitCameraJsonData) and gives its status.
        /// </summary>
        public HttpStatusCodeT GetAdamJsonData(bool isCopyData)
        {
            return CommonResource.GetHttpStatusCode(InitCameraJsonData(isCopyData));
        }

        // Page hooks the area-tab pages override (AI-VMD 360°, AI-VMD count, mode select,
        // occupancy 360°); the base does nothing / gives the empty answer.

        /// <summary>
        /// The Base64 language/condition block a page sends with its demo request.
        /// </summary>
        public virtual string GetBase64Code()
        {
            return string.Empty;
        }

        /// <summary>
        /// The adam.cgi post parameters for an app data string.
        /// </summary>
        public virtual Dictionary<string, string> GetPostPram(string strAppData)
        {
            return GetCgiPram(strAppData);
        }

        /// <summary>
        /// The app data string that deletes the selected figure areas.
        /// </summary>
        public virtual string GetDeleteAppData()
        {
            return string.Empty;
        }

        /// <summary>
        /// Posts one area's figure as soon as it is drawn or moved.
        /// </summary>
        public virtual Task SetAnyTimePostGraphics(string movePos, DrawAreaT areaEventId)
        {
            return Task.CompletedTask;
        }

        public virtual void SetIsLineOverFlg(DrawAreaT area, ExpandDrawColorT? color)
        {
        }

        public virtual void InitAiVMDData()
        {
        }

        public virtual bool IsAiVmdCountPageDrawMaskArea()
        {
            return false;
        }

        /// <summary>
        /// What a page does after its settings were sent successfully.
        /// </summary>
        public virtual void SleepSuccessSetup()
        {
        }

        /// <summary>
        /// The figure settings of an area (and its count area).
        /// </summary>
        public virtual List<CgiParamModel> GetGraphicsCgiList(DrawAreaT? area, DrawAreaT? areaCount = null)
        {
            return new List<CgiParamModel>();
        }

        /// <summary>
        /// Draws an area's figure on the live image; false when nothing was drawn.
        /// </summary>
        public virtual bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area, DrawLineTypeT type)
        {
            return false;
        }
    }
}
