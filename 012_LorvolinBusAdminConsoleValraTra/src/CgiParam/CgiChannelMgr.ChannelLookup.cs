using Newtonsoft.Json;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
	/// <summary>
	/// EACH CGI REQUEST TO CHANNEL DICTIONARY
	/// </summary>
	public static partial class CgiChannelMgr
	{
		#region CGI REQUEST TO CHANNEL MANAGEMENT

		/// <summary>
		/// GET 8CH/12CH CGI REQUEST CHANNEL 1
		/// </summary>
		/// <param name="channel1CgiReq"></param>
		/// <param name="currentChannel"></param>
		/// <returns></returns>
		public static CgiParamModel GetCgiParamModelByChannel1AndModel(CgiReqT channel1CgiReq, CameraChannelNoT? currentChannel = null)
		{
			return CgiParamMgr.GetCgiParamModel(GetCgiReqByChannel1AndModel(channel1CgiReq, currentChannel));
		}

		/// <summary>
		/// GET 8CH/12CH CGI REQUEST CHANNEL 1
		/// </summary>
		/// <param name="channel1CgiReq"></param>
		/// <param name="currentChannel"></param>
		/// <returns></returns>
		public static CgiReqT GetCgiReqByChannel1AndModel(CgiReqT channel1CgiReq, CameraChannelNoT? currentChannel = null)
		{
			// The request is returned unchanged whenever the table has no entry for it or for the
			// resolved channel.
			var ret = channel1CgiReq;
			CameraChannelNoT channelNo = 0;
			var CgiReqChannelDic = GetChannelDic();
			if (currentChannel is null)
			{
				channelNo = CameraParamDatas.GetCameraChannelNo();
			}
			else
			{
				channelNo = currentChannel.Value;
			}

			// ChannelAll keeps the channel 1 request as is. The two multi-sensor "all" selections
			// are looked up as Channel1 so they get the channel 1 entry from the model's table.
			switch(channelNo)
			{
				case CameraChannelNoT.ChannelAll:
					return ret;
				case CameraChannelNoT.ChannelAll_MultiS1:
				case CameraChannelNoT.ChannelAll_MultiS2:
					channelNo = CameraChannelNoT.Channel1;
					break;
			}

			if (CgiReqChannelDic.ContainsKey(channel1CgiReq) &&
				CgiReqChannelDic[channel1CgiReq].ContainsKey(channelNo))
			{
				ret = CgiReqChannelDic[channel1CgiReq][channelNo];
			}

			return ret;
		}

		/// <summary>
		/// GET 8CH OR 12CH CGI REQUEST CHANNEL 1 (JUST FOR STANDARD WEB OPERATION)
		/// </summary>
		/// <param name="channel1CgiReq"></param>
		/// <param name="currentChannel"></param>
		/// <returns></returns>
		public static CgiParamModel GetCgiParamModelByChannel1(CgiReqT channel1CgiReq, CameraChannelNoT? currentChannel = null)
		{
			return CgiParamMgr.GetCgiParamModel(GetCgiReqByChannel1(channel1CgiReq, currentChannel));
		}

		/// <summary>
		/// GET 8CH OR 12CH CGI REQUEST CHANNEL 1 (JUST FOR STANDARD WEB OPERATION)
		/// </summary>
		/// <param name="channel1CgiReq"></param>
		/// <param name="currentChannel"></param>
		/// <returns></returns>
		public static CgiReqT GetCgiReqByChannel1(CgiReqT channel1CgiReq, CameraChannelNoT? currentChannel = null)
		{
			var ret = channel1CgiReq;
			CameraChannelNoT channelNo = 0;
			var CgiReqChannelDic = GetChannelDic();
			if (currentChannel is null)
			{
				channelNo = CameraParamDatas.GetCameraChannelNo();
			}
			else
			{
				channelNo = currentChannel.Value;
			}

			// Unlike the model variant, the ChannelAll_MultiS1/S2 selections are not turned into
			// Channel1 here; they are looked up as they stand.
			if (channelNo != CameraChannelNoT.ChannelAll && 
				CgiReqChannelDic.ContainsKey(channel1CgiReq) && 
				CgiReqChannelDic[channel1CgiReq].ContainsKey(channelNo))
			{
				ret = CgiReqChannelDic[channel1CgiReq][channelNo];
			}


			return ret;
		}

		/// <summary>
		/// GET CGI REQUEST CHANNEL 1
		/// </summary>
		/// <param name="channelnCgiReq"></param>
		/// <returns></returns>
		public static CgiReqT GetCgiReq1ByChannelN(CgiReqT channelnCgiReq)
		{
			var ret = channelnCgiReq;
			// Requests not in the reverse table, including every request when the camera is not
			// multi-sensor, are returned as they are.
			if (CgiReqNCgiReq1Dic.ContainsKey(channelnCgiReq))
			{
				ret = CgiReqNCgiReq1Dic[channelnCgiReq];
			}
			return ret;
		}


		/// <summary>
		/// CHECK IF CGI REQUEST IS ACTUALLY CHANNEL 1 CGI REQUEST OR CHANNELN CGI REQUEST 
		/// FOR EXAMPLE USE CASE CGIS1GETCASC_Channel1 IS ACTUALLY CHANNEL 1 REQUEST 
		/// => RETURN TRUE, CGIREQGETCASC_Channel2 IS ACTUALLY CHANNEL 2 REQUEST => RETURN FALSE
		/// </summary>
		/// <param name="cgiReq"></param>
		/// <param name="channelNo"></param>
		/// <returns></returns>
		public static bool IsChannelCgiReqByChannel(CgiReqT cgiReq, CameraChannelNoT? channelNo = null)
		{
			CameraChannelNoT channelChannelNo = 0;
			if (channelNo is null)
			{
				channelChannelNo = CameraParamDatas.GetCameraChannelNo();
			}
			else
			{
				channelChannelNo = channelNo.Value;
			}

			return channelChannelNo == GetChannelNoByCgiReq(cgiReq);
		}

		/// <summary>
		/// GET CAMERA CHANNEL BY CGI REQUEST CHANNEL N OR CHANNEL 1
		/// </summary>
		/// <param name="cgiReq"></param>
		/// <returns></returns>
		public static CameraChannelNoT GetChannelNoByCgiReq(CgiReqT cgiReq)
		{
			// Requests not in the table count as channel 1, so an unknown request matches only
			// when channel 1 is selected.
			var ret = CameraChannelNoT.Channel1;
			if (CgiReqChannelNoDic.ContainsKey(cgiReq))
			{
				ret = CgiReqChannelNoDic[cgiReq];
			}
			return ret;
		}


		/// <summary>
		/// GET CGI RESPONSE GETPARAM CHANNEL N CGI REQUEST BY CHANNEL 1
		/// </summary>
		/// <param name="getParamChannel1"></param>
		/// <returns></returns>
		public static string GetChannelNGetParamByChannel1(string getParamChannel1)
		{
			var ret = getParamChannel1;
			if (GetParamByChannelNo.ContainsKey(getParamChannel1))
			{
				// Always uses the selected channel, with no ChannelAll case; a missing channel
				// entry leaves the channel 1 name.
				CameraChannelNoT channelNo = CameraParamDatas.GetCameraChannelNo();
				if (GetParamByChannelNo[getParamChannel1].ContainsKey(channelNo))
				{
					ret = GetParamByChannelNo[getParamChannel1][channelNo];
				}
			}

			return ret;
		}

		/// <summary>
		/// GET CGI RESPONSE GETPARAM CHANNEL 1 CGI REQUEST BY CHANNEL N
		/// </summary>
		/// <param name="getParamChannelN"></param>
		/// <returns></returns>
		public static string GetChannel1GetParamByChannelN(string getParamChannelN)
		{
			var ret = getParamChannelN;
			if (GetParamNoByGetParam1Dic.ContainsKey(getParamChannelN))
			{
				ret = GetParamNoByGetParam1Dic[getParamChannelN];
			}
			return ret;
		}


		/// <summary>
		/// GET APPLY COMMAND SETPARAM CHANNEL N CGI REQUEST BY CHANNEL 1
		/// </summary>
		/// <param name="setParamChannel1"></param>
		/// <returns></returns>
		public static string GetChannelNSetParamByChannel1(string setParamChannel1)
		{
			var ret = setParamChannel1;
			if (SetParamByChannelNo.ContainsKey(setParamChannel1))
			{
				// Always uses the selected channel, with no ChannelAll case; a missing channel
				// entry leaves the channel 1 name.
				CameraChannelNoT channelNo = CameraParamDatas.GetCameraChannelNo();
				if (SetParamByChannelNo[setParamChannel1].ContainsKey(channelNo))
				{
					ret = SetParamByChannelNo[setParamChannel1][channelNo];
				}
			}
			return ret;
		}

		/// <summary>
		/// GET APPLY COMMAND SETPARAM CHANNEL 1 CGI REQUEST BY CHANNEL N
		/// </summary>
		/// <param name="setParamChannelN"></param>
		/// <returns></returns>
		public static string GetChannel1SetParamByChannelNo(string setParamChannelN)
		{
			var ret = setParamChannelN;
			if (SetParamNoBySetParam1Dic.ContainsKey(setParamChannelN))
			{
				ret = SetParamNoBySetParam1Dic[setParamChannelN];
			}
			return ret;
		}


		#endregion

		#region GET CGI REQUEST BY CHANNEL N

		/// <summary>
		/// GET OTHER CGI REQUEST BASED ON ACTIVE CHANNEL
		/// FOR EXAMPLE, NOT CGIREQGETPRESET_Channel1 BUT CGIREQGETPRESET_Channel2
		/// </summary>
		/// <param name="channelCgi1"></param>
		/// <returns></returns>
		public static List<CgiReqT> GetCgiChannelListExceptChannel1(CgiReqT channelCgi1)
		{
			List<CgiReqT> removedItemCgiReq = new List<CgiReqT>() { channelCgi1 };
			// On a three-channel camera the Channel4 variant is also removed, so the list holds
			// only channels the camera has.
			if (CameraParamDatas.GetMaxCameraChannelNo() == CameraChannelNoT.Channel3)
			{
				removedItemCgiReq.Add(CgiParamMgr.ToChannelNCgiReq(channelCgi1, CameraChannelNoT.Channel4));
			}

			return GetCgiChannelListByChannel1(channelCgi1).RemoveList(removedItemCgiReq);
		}

		/// <summary>
		/// GET OTHER CGI REQUEST BASED ON ACTIVE CHANNEL
		/// </summary>
		/// <param name="channelCgi1"></param>
		/// <returns></returns>
		public static List<CgiReqT> GetCgiChannelListByChannel1(CgiReqT channelCgi1)
		{
			// The indexer throws KeyNotFoundException if channelCgi1 is not a key of the current
			// model's table.
			return GetChannelDic()[channelCgi1].Values.ToList();
		}

		#endregion

		/// <summary>
		/// GET CAMERA CHANNEL DIC
		/// </summary>
		/// <returns></returns>
		private static Dictionary<CgiReqT, Dictionary<CameraChannelNoT, CgiReqT>> GetChannelDic()
		{
			var cgiReqChannelDic = new Dictionary<CgiReqT, Dictionary<CameraChannelNoT, CgiReqT>>();
			// Any camera type other than the two named ones uses the TwoEyes table.
			if (CameraParamDatas.GetCameraType() == CameraTypeT.Next_Multi_Camera)
			{
				cgiReqChannelDic = m_Next_MultiCgiChannelNoCgiReqDic;
			}
			else if (CameraParamDatas.GetCameraType() == CameraTypeT.MultiPTZ_Multi_Camera)
			{
				cgiReqChannelDic = m_MultiPTZ_MultiCgiChannelNoCgiReqDic;
			}
			else
			{
				cgiReqChannelDic = m_TwoEyes_MultiCgiChannelNoCgiReqDic;
			}

			return cgiReqChannelDic;
		}


		/// <summary>
		/// INTERNAL CHANNEL1 DICTIONARY
		/// </summary>
		private static void MakeManageDic()
		{
			// All six maps are replaced before filling, so a rebuild for another model keeps no
			// stale entries. For a non-multi camera they stay empty, and lookups return their
			// input.
			s_SetParamByChannelNo = new Dictionary<string, Dictionary<CameraChannelNoT, string>>();
			s_GetParamByChannelNo = new Dictionary<string, Dictionary<CameraChannelNoT, string>>();
			s_CgiReqChannelNo = new Dictionary<CgiReqT, CameraChannelNoT>();
			s_CgiReqNoByCgiReq1Dic = new Dictionary<CgiReqT, CgiReqT>();
			s_SetParamNoBySetParam1Dic = new Dictionary<string, string>();
			s_GetParamNoByGetParam1Dic = new Dictionary<string, string>();

			var cgiReqChannelDic = GetChannelDic();
			if (CameraParamDatas.IsMultiCamera())
			{
				CameraChannelNoT maxChannel = CameraParamDatas.GetMaxCameraChannelNo();

				Dictionary<CameraChannelNoT, string> channelNoSetParamDic = null;
				Dictionary<CameraChannelNoT, string> channelNoGetParamDic = null;

				CgiParamModel channelN = null;
				CgiParamModel channel1Param = null;
				// Both parameter maps are built from the same table that GetChannelDic returns for
				// request lookups, so the camera type must be set before this runs.
				foreach (var reqIter in cgiReqChannelDic)
				{
					channel1Param = CgiParamMgr.GetCgiParamModel(reqIter.Key);
					channelNoSetParamDic = new Dictionary<CameraChannelNoT, string>();
					channelNoGetParamDic = new Dictionary<CameraChannelNoT, string>();

					foreach (var channelIter in reqIter.Value)
					{
						// The break assumes each inner table lists channels in ascending order.
						// Every entry after the first one above the camera's maximum is skipped.
						if (channelIter.Key > maxChannel)
						{
							break;
						}

						channelN = CgiParamMgr.GetCgiParamModel(channelIter.Value);
						channelNoSetParamDic.AddOrUpdate(channelIter.Key, channelN.SetParam);
						channelNoGetParamDic.AddOrUpdate(channelIter.Key, channelN.GetParam);

                        // Add throws on a duplicate key, so each channel-N request may appear
                        // under only one channel 1 request in the table.
                        s_CgiReqChannelNo.Add(channelIter.Value, channelIter.Key);
                        s_CgiReqNoByCgiReq1Dic.Add(channelIter.Value, reqIter.Key);
                        // AddOrUpdate keeps the last writer, so a parameter name shared by several
                        // requests maps back to the last channel 1 name enumerated.
                        s_SetParamNoBySetParam1Dic.AddOrUpdate(channelN.SetParam, channel1Param.SetParam);
						s_GetParamNoByGetParam1Dic.AddOrUpdate(channelN.GetParam, channel1Param.GetParam);
					}

					// A channel 1 name shared by two requests keeps only the later request's
					// per-channel map.
					s_SetParamByChannelNo.AddOrUpdate(channel1Param.SetParam, channelNoSetParamDic);
					s_GetParamByChannelNo.AddOrUpdate(channel1Param.GetParam, channelNoGetParamDic);
				}
			}
		}
	}
}
