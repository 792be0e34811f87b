/*
 * Base view model for graphics-editing pages. It keeps one status toggle per draw area in
 * StatusToggleModelList and offers helpers that enable, check or refresh those toggles by area
 * number. Every constructor calls the virtual InitStatusToggleModelList, so a derived page fills
 * the list there. That override runs before the derived class's constructor body, so it cannot
 * rely on state that body sets. The helpers treat area ids as one-based: area n is read at list
 * index n - 1, so the list has to be ordered by area starting from area 1.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Ink;
using MyExtensions = Lorvolin.Bus.AdminConsole.ValraTra.Common.MyExtensions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class GraphicsBaseViewModel: BaseViewModel
    {
        #region Properties
        /// <summary>
        /// The setter replaces the whole list and raises the change notification. Adding to the
        /// list or editing its items does not raise it.
        /// </summary>
        public List<StatusToggleModel> StatusToggleModelList
        {
            get => statusToggleModelList;
            set
            {
                statusToggleModelList = value; 
                OnPropertyChanged(nameof(StatusToggleModelList));
            }
        }
        /// <summary>
        /// Starts as an empty list, so reads made before a derived page fills it see zero toggles
        /// rather than null.
        /// </summary>
        private List<StatusToggleModel> statusToggleModelList = new List<StatusToggleModel>();

        /// <summary>
        ///   Constructor for GraphicsBaseViewModel:
        /// </summary>
        public GraphicsBaseViewModel()
        {
            InitStatusToggleModelList();
        }

        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo"></param>
        public GraphicsBaseViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, System.Action<string, bool> setUpdateInfo):
            base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            InitStatusToggleModelList();
        }

        /// <param name="vm"></param>
        public GraphicsBaseViewModel(EnlargeThumbnailViewModel vm):
            base(vm)
        {
            InitStatusToggleModelList();
        }
        #endregion

        public override void InitCommandByPage()
        {

        }

        public override void InitInfoByCameraData()
        {

        }

        /// <summary>
        /// 子类实现
        /// </summary>
        public virtual void InitStatusToggleModelList()
        {

        }

        /// <summary>
        /// 子类实现
        /// </summary>
        /// <param name="isChecked"></param>
        /// <param name="areaId"></param>
        public virtual void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {

        }

        /// <summary>
        /// 根据当前选中reset删除按钮使能
        /// </summary>
        public virtual void ResetDeleteBtnEnabled()
        {
            // When the selected delete-list entry has key 1, the button's state comes from
            // DrawGraphicsHelper.IsPictures over areas 16 and 1. For any other key it follows the
            // IsSelected flag of the enlarged-thumbnail view model.
            if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
            {
                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
            }
            else
            {
                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = GetEnlargeThumbnailViewMode().IsSelected;
            }
        }

        /// <summary>
        /// 设置某图层按钮使能状态
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="isEnabled">left out by callers whose area has just got its figure (enabled)</param>
        public void SetToggleBtnStatusEnabled(int areaId, bool isEnabled = true)
        {
            // areaId is one-based, so area 3 sets the item at index 2. An areaId of 0, or one
            // above the list's count, throws ArgumentOutOfRangeException.
            StatusToggleModelList[areaId - 1].IsEnabled = isEnabled;
        }

        /// <summary>
        /// 取消某图层选中状态
        /// </summary>
        /// <param name="areaId"></param>
        public void SetToggleBtnStatusChecked(int areaId, bool isChecked)
        {
            StatusToggleModelList[areaId - 1].IsChecked = isChecked;
        }

        /// <summary>
        ///   重置编辑状态开关(多重遮蔽、被写体学习、被写体检测)
        /// </summary>
        public void ResetStatusToggle(DrawAreaT area)
        {
            if (StatusToggleModelList == null || StatusToggleModelList.Count == 0)
            {
                return;
            }

            // The range of areas comes from the DrawArea of the first and last items. This depends
            // on the list being ordered by area.
            var startId = (int)StatusToggleModelList[0].DrawArea;
            var endId = (int)StatusToggleModelList[StatusToggleModelList.Count - 1].DrawArea;

            if (area == DrawAreaT.All)
            {
                // For a list of areas 1 to 4, startId is 1 and endId is 4, so the loop visits
                // indexes 0 to 3.
                for (var index = startId - 1; index < endId; index++)
                {
                    StatusToggleModelList[index].IsModify = false;
                    // Setting IsModify to false and then to true makes every toggle pass through a
                    // change, even one that was already true.
                    StatusToggleModelList[index].IsModify = true;
                }
            }
            else
            {
                var idx = (int)area;
                // An area outside the list's range is ignored silently.
                if (idx >= startId && idx <= endId)
                {
                    StatusToggleModelList[idx - 1].IsModify = false;
                    StatusToggleModelList[idx - 1].IsModify = true;
                }
            }
        
        }

    }
}
