/*
 * Holds one process-wide dictionary of camera parameter values, reached through Instance.
 * SetExpandRAMData loads it with copies of a given set. After that, GetDataStr reads values and
 * SetCameraData overwrites them; both turn a CGI request and a position into the key with
 * CgiParamMgr.GetPositonGetKey. Writes only change entries that already exist.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon
{
    class ExpandRAMData
    {
        Dictionary<string, CameraData> dicExpandRAMData = new Dictionary<string, CameraData>();

        Dictionary<string, CameraData> DicExpandRAMData
        {
            get { return dicExpandRAMData; }
        }

        private static readonly ExpandRAMData instance = new ExpandRAMData();

        public static ExpandRAMData Instance
        {
            get { return instance; }
        }

        public void SetExpandRAMData(Dictionary<string, CameraData> tempDicExpandRAMData)
        {
            // The old dictionary is replaced before copying and nothing here catches exceptions.
            // If the input is null or a copy throws, the store is left empty or only partly
            // filled.
            dicExpandRAMData = new Dictionary<string, CameraData>();
            CameraData _data = null;
            foreach (var _cameraData in tempDicExpandRAMData)
            {
                // Each entry is a new CameraData built from the source's status code, value and
                // default value, so later writes here change these copies, not the caller's
                // objects.
                _data = new CameraData(_cameraData.Value.StatusCode, _cameraData.Value.Value, _cameraData.Value.DefaultValue, true);
                dicExpandRAMData.Add(_cameraData.Key, _data);
            }
        }

        public string GetDataStr(CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            // Returns an empty string when the key is empty, not loaded, or when the lookup
            // throws; failures are only logged.
            string _data = string.Empty;
            try
            {
                string _key = CgiParamMgr.GetPositonGetKey(cgiReq, position);
                if (_key.IsNotNullOrEmpty() && dicExpandRAMData.ContainsKey(_key))
                {
                    _data = dicExpandRAMData[_key].Value;
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return _data;
        }

        /// <summary>
        /// 给字典中的值赋值
        /// </summary>
        /// <param name="cgiReq">CGI命令ID</param>
        /// <param name="value">CGI命令参数</param>
        /// <param name="position">camera data 对应的endPostion枚举</param>
        public void SetCameraData(CgiReqT cgiReq, string value, PositionT position = PositionT.Position_0)
        {
            try
            {
                // Nothing is written while HttpPrepareDataHelper.CurrentExtAppData is null.
                if (HttpPrepareDataHelper.CurrentExtAppData != null)
                {
                    string _key = CgiParamMgr.GetPositonGetKey(cgiReq, position);
                    if (_key.IsNotNullOrEmpty())
                    {
                        SetExpandRAMDataValue(_key, value);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

        }

        /// <summary>
        /// 字典中是否存在key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsHaveKey(string key)
        {
            return dicExpandRAMData.ContainsKey(key);
        }

        /// <summary>
        /// 给字典中的值赋值
        /// </summary>
        /// <param name="key">字典key CGIReq_CGIReqPara 比如 fwmntspe_wiper</param>
        /// <param name="value"></param>
        private void SetExpandRAMDataValue(string key, string value)
        {
            // Unknown keys are ignored rather than added, so only keys loaded by SetExpandRAMData
            // can hold values; the existing CameraData is changed in place.
            if (dicExpandRAMData.ContainsKey(key))
            {
                dicExpandRAMData[key].Value = value;
            }
        }
    }
}
