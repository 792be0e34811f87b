/*
 * Remembers the shape drawn on a video graph: the clicked points and the selected mask-grid cells,
 * together with the stream size, on-screen size, image rotation and camera channel that were
 * current when it was made. EqualsByData tells whether the saved drawing still fits the current
 * view. The getters hand out copies of the lists, and Clear drops everything except the channel,
 * so the next check fails. ReverseGraphData turns the cell selection into its complement over the
 * full grid.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class GraphData
    {
        /// <summary>
        /// Size tolerance in the same units as graphWidth and graphHeight.
        /// </summary>
        private const int MIN_DELTA = 1;

        private List<PointData> m_PointDataList;
        private List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> m_SelectedMaskRowColumnList;
        private ImageRotationT? m_GraphImageRotation;
        private H264SizeT? m_GraphH264Size;
        private double? m_GraphWidth;
        private double? m_GraphHeight;
        private CameraChannelNoT m_CameraChannelNo = CameraChannelNoT.Channel1;
        public GraphData(List<PointData> pointDataList, List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> selectedMaskRowColumnList,
                            H264SizeT graphH264Size, double graphWidth, double graphHeight)
        {
            m_PointDataList = pointDataList;
            m_GraphH264Size = graphH264Size;
            m_GraphWidth = graphWidth;
            m_GraphHeight = graphHeight;
            m_SelectedMaskRowColumnList = selectedMaskRowColumnList;

            m_CameraChannelNo = CameraParamDatas.GetCameraChannelNo();

            // PTZ cameras are treated as unrotated. For other cameras the rotation is read from
            // the CGI parameters, and if that throws the error is logged and the rotation stays
            // null, so EqualsByData returns false.
            try
            {
                if (CameraParamDatas.IsNextPTZCamera())
                {
                    m_GraphImageRotation = ImageRotationT.ImageRotation_0;
                }
                else
                {
                    m_GraphImageRotation = CgiParamMgr.GetValueByType<ImageRotationT>(CgiReqT.IMAGE_ROTATION);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex);
            }
        }

        /// <summary>
        /// The channel number is not reset, but the null fields alone make EqualsByData false.
        /// </summary>
        public void Clear()
        {
            m_PointDataList = null;
            m_GraphImageRotation = null;
            m_GraphH264Size = null;
            m_GraphWidth = null;
            m_GraphHeight = null;
            m_SelectedMaskRowColumnList = null;
        }

        /// <summary>
        /// Needs every stored field present, the same H.264 size, and width and height each within
        /// MIN_DELTA. For example, a stored width of 640.0 matches 640.6 but not 641.0. After that,
        /// the current rotation and channel must equal the stored ones. If the rotation lookup
        /// throws, the error is logged and the result of the size checks is returned as it stands.
        /// </summary>
        public bool EqualsByData(H264SizeT graphH264Size, double graphWidth, double graphHeight)
        {
            bool result = m_PointDataList != null
                && m_GraphImageRotation.HasValue
                && m_GraphH264Size.HasValue
                && m_GraphWidth.HasValue
                && m_GraphHeight.HasValue
                && m_GraphH264Size == graphH264Size
                && Math.Abs((double)(m_GraphWidth.Value - graphWidth)) < MIN_DELTA
                && Math.Abs((double)(m_GraphHeight.Value - graphHeight)) < MIN_DELTA;

            try
            {
                ImageRotationT? curImageRotation;
                if (CameraParamDatas.IsNextPTZCamera())
                {
                    curImageRotation = ImageRotationT.ImageRotation_0;
                }
                else
                {
                    curImageRotation = CgiParamMgr.GetValueByType<ImageRotationT>(CgiReqT.IMAGE_ROTATION);
                }
                result = result && m_GraphImageRotation == curImageRotation
                        && m_CameraChannelNo == CameraParamDatas.GetCameraChannelNo();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex);
            }

            return result;
        }

        public List<PointData> GetPointData()
        {
            if (m_PointDataList != null)
            {
                // Returns a new list, so callers can add or remove items without touching the
                // stored list. The PointData objects themselves are shared.
                return new List<PointData>(m_PointDataList);
            }
            return new List<PointData>();
        }

        public List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> GetSelectedMaskRowColumnList()
        {
            if (m_SelectedMaskRowColumnList != null)
            {
                return new List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>>(m_SelectedMaskRowColumnList);
            }
            return new List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>>();
        }

        /// <summary>
        /// Builds the complement of the selection over every row and column value. For example, 3
        /// selected cells in a 10-by-10 grid become the other 97. A null selection stays null, and
        /// the point list is not touched.
        /// </summary>
        public void ReverseGraphData()
        {
            if (m_SelectedMaskRowColumnList == null)
            {
                return;
            }
            List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> selectedMaskRowColumnList = new List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>>();
            foreach (MaskAreaDetailRowT row in CommonResource.MaskAreaDetailRowEnumValues)
            {
                foreach (MaskAreaDetailColumnT column in CommonResource.MaskAreaDetailColumnEnumValues)
                {
                    // Exists scans the old selection for each grid cell, so the cost grows with
                    // the grid size times the selection size.
                    if (!m_SelectedMaskRowColumnList.Exists((KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT> v)
                        => v.Key == row && v.Value == column))
                    {
                        selectedMaskRowColumnList.Add(new KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>(row, column));
                    }
                }
            }
            m_SelectedMaskRowColumnList = selectedMaskRowColumnList;
        }
    }
}
