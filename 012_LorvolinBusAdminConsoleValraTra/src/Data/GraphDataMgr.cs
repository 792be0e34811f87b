/*
 * Keeps one GraphData per CGI request type and works on the one chosen by SetActiveCgiReq. Every
 * other call acts on that active entry. While the active request is default(CgiReqT), adds are
 * ignored, checks return false and the getters return empty lists. A caller therefore sets the
 * request first, stores a drawing with AddGraphData, and later asks IsPointExists whether it can
 * be shown again.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class GraphDataMgr
    {
        public static GraphDataMgr Instance => instance;

        Dictionary<CgiReqT, GraphData> m_GraphDataDic = new Dictionary<CgiReqT, GraphData>();
        private CgiReqT m_ActiveCgiReq;

        private static readonly GraphDataMgr instance = new GraphDataMgr();

        private GraphDataMgr()
        {
        }

        public void ClearGraphDataByCgiReq()
        {
            // Clears the stored data but leaves the entry in the map, so IsPointExists returns
            // false until AddGraphData is called again.
            if (m_ActiveCgiReq != default(CgiReqT) && m_GraphDataDic.ContainsKey(m_ActiveCgiReq) && m_GraphDataDic[m_ActiveCgiReq] != null)
            {
                m_GraphDataDic[m_ActiveCgiReq].Clear();
            }
        }

        public void AddGraphData(List<PointData> dataList, List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> selectedMaskRowColumnList,
                                    H264SizeT graphH264Size, double graphWidth, double graphHeight)
        {
            // Overwrites any earlier drawing for the same request. Nothing is stored while no
            // request is active.
            if (m_ActiveCgiReq != default(CgiReqT))
            {
                m_GraphDataDic[m_ActiveCgiReq] = new GraphData(dataList, selectedMaskRowColumnList, graphH264Size, graphWidth, graphHeight);
            }
        }

        public void ReverseGraphData()
        {
            if (m_ActiveCgiReq != default(CgiReqT) && m_GraphDataDic.ContainsKey(m_ActiveCgiReq) && m_GraphDataDic[m_ActiveCgiReq] != null)
            {
                m_GraphDataDic[m_ActiveCgiReq].ReverseGraphData();
            }
        }

        public bool IsPointExists(H264SizeT graphH264Size, double graphWidth, double graphHeight)
        {
            // True only when an entry exists for the active request and still matches the given
            // size, rotation and channel.
            return m_ActiveCgiReq != default(CgiReqT) && m_GraphDataDic.ContainsKey(m_ActiveCgiReq) && m_GraphDataDic[m_ActiveCgiReq] != null
                    && m_GraphDataDic[m_ActiveCgiReq].EqualsByData(graphH264Size, graphWidth, graphHeight);
        }

        public List<PointData> GetGraphDataByCgiReq()
        {
            if (m_ActiveCgiReq != default(CgiReqT) && m_GraphDataDic.ContainsKey(m_ActiveCgiReq))
            {
                // Returns a copy from GraphData, so changes the caller makes to the list are not
                // stored.
                return m_GraphDataDic[m_ActiveCgiReq].GetPointData();
            }
            return new List<PointData>();
        }

        public List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> GetSelectedMaskRowColumnList()
        {
            if (m_ActiveCgiReq != default(CgiReqT) && m_GraphDataDic.ContainsKey(m_ActiveCgiReq))
            {
                return m_GraphDataDic[m_ActiveCgiReq].GetSelectedMaskRowColumnList();
            }
            return new List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>>();
        }

        /// <summary>
        /// Any later Add, Clear, Reverse or Get call works on this request's entry.
        /// </summary>
        public void SetActiveCgiReq(CgiReqT cgiReq)
        {
            m_ActiveCgiReq = cgiReq;
        }
        public CgiReqT GetActiveCgiReq()
        {
            return m_ActiveCgiReq;
        }
    }
}
