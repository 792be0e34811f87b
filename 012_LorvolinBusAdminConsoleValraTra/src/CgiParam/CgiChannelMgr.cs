/*
 * Holds the shared static lookup tables that map CGI requests and parameter names to camera
 * channel numbers, plus per-channel parameter and request variants. Each table sits behind a
 * private read-only property that calls MakeManageDic the first time its backing field is found
 * null, then returns that field. Because all six properties call the same builder, whichever is
 * read first triggers it, and later reads only run it again for a field that is still null.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public static partial class CgiChannelMgr
    {
        /// <summary>
        /// m_CgiReqNoByCgiReq1Dic内を参照
        /// 連続リクエストするカメラCGIの場合、先までの情報
        /// </summary>
        private static Dictionary<CgiReqT, CameraChannelNoT> s_CgiReqChannelNo;
        /// <summary>
        /// Lazy accessor: MakeManageDic runs only while s_CgiReqChannelNo is null, and the property
        /// returns whatever that call leaves in the field.
        /// </summary>
        private static Dictionary<CgiReqT, CameraChannelNoT> CgiReqChannelNoDic
        {
            get
            {
                if (s_CgiReqChannelNo == null)
                {
                    MakeManageDic();
                }

                return s_CgiReqChannelNo;
            }
        }

        /// <summary>
        /// カメラCGIの場合、ex.DevSet=1に該当する
        ///  それ以外だと、DevSet、mastervolumeに該当する
        /// </summary>
        private static Dictionary<CgiReqT, CgiReqT> s_CgiReqNoByCgiReq1Dic;
        /// <summary>
        /// Maps one CgiReqT to another CgiReqT and is built on demand by the same MakeManageDic
        /// call as the other tables.
        /// </summary>
        private static Dictionary<CgiReqT, CgiReqT> CgiReqNCgiReq1Dic
        {
            get
            {
                if (s_CgiReqNoByCgiReq1Dic == null)
                {
                    MakeManageDic();
                }

                return s_CgiReqNoByCgiReq1Dic;
            }
        }

        private static Dictionary<string, Dictionary<CameraChannelNoT, string>> s_SetParamByChannelNo;
        /// <summary>
        /// Keyed first by a parameter name string, then by CameraChannelNoT, giving the set-side
        /// parameter string for that channel.
        /// </summary>
        private static Dictionary<string, Dictionary<CameraChannelNoT, string>> SetParamByChannelNo
        {
            get
            {
                if (s_SetParamByChannelNo == null)
                {
                    MakeManageDic();
                }

                return s_SetParamByChannelNo;
            }
        }

        private static Dictionary<string, Dictionary<CameraChannelNoT, string>> s_GetParamByChannelNo;
        /// <summary>
        /// Get-side counterpart of SetParamByChannelNo, with the same two-level key shape and the
        /// same lazy build.
        /// </summary>
        private static Dictionary<string, Dictionary<CameraChannelNoT, string>> GetParamByChannelNo
        {
            get
            {
                if (s_GetParamByChannelNo == null)
                {
                    MakeManageDic();
                }

                return s_GetParamByChannelNo;
            }
        }

        private static Dictionary<string, string> s_SetParamNoBySetParam1Dic;
        /// <summary>
        /// Flat string-to-string map for set parameters, filled on first access like the other
        /// tables.
        /// </summary>
        private static Dictionary<string, string> SetParamNoBySetParam1Dic
        {
            get
            {
                if (s_SetParamNoBySetParam1Dic == null)
                {
                    MakeManageDic();
                }

                return s_SetParamNoBySetParam1Dic;
            }
        }

        private static Dictionary<string, string> s_GetParamNoByGetParam1Dic;
        /// <summary>
        /// Get-side counterpart of SetParamNoBySetParam1Dic.
        /// </summary>
        private static Dictionary<string, string> GetParamNoByGetParam1Dic
        {
            get
            {
                if (s_GetParamNoByGetParam1Dic == null)
                {
                    MakeManageDic();
                }

                return s_GetParamNoByGetParam1Dic;
            }
        }

        /// <summary>
        /// CGIに対応するいチャンネル番号が1番以外の場合、CgiReqTを含んだ先頭のパラメータ名
        /// </summary>
        private static Dictionary<CgiReqT, Dictionary<CameraChannelNoT, CgiReqT>> m_CgiChannelNoCgiReqDic;
        /// <summary>
        /// These three tables have no lazy accessor here, so code that reads them directly does not
        /// trigger MakeManageDic.
        /// </summary>
        private static Dictionary<CgiReqT, Dictionary<CameraChannelNoT, CgiReqT>> m_MultiPTZ_MultiCgiChannelNoCgiReqDic;
        private static Dictionary<CgiReqT, Dictionary<CameraChannelNoT, CgiReqT>> m_Next_MultiCgiChannelNoCgiReqDic;
        private static Dictionary<CgiReqT, Dictionary<CameraChannelNoT, CgiReqT>> m_TwoEyes_MultiCgiChannelNoCgiReqDic;
    }
}
