/*
 * Keeps one process-wide registry of camera model information keyed by MAC address.
 * SetCameraModelInfo builds a CameraInfoModel from the start-up info and the settings, stores it
 * under that camera's MAC, and returns whatever that model's SetAIAppInfo call returns. A later
 * call for the same MAC replaces the earlier entry. The two getters read the same dictionary,
 * either by MAC or by taking whichever entry comes first.
 */
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class CameraInfoModelMgr
    {
        /// <summary>
        /// 実体
        /// </summary>
        private static readonly CameraInfoModelMgr instance = new CameraInfoModelMgr();

        /// <summary>
        /// Singletonインスタンス。
        /// </summary>
        public static CameraInfoModelMgr Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// MACアドレスをキーに持つカメラモデル情報
        /// </summary>
        private Dictionary<string, CameraInfoModel> cameraModelByMac = new Dictionary<string, CameraInfoModel>();

        /// <summary>
        /// MACアドレスをキーに持つカメラモデル情報
        /// </summary>
        private Dictionary<string, CameraInfoModel> CameraModelByMac
        {
            get
            {
                return cameraModelByMac;
            }
        }

        /// <summary>
        /// CameraInfoModelMgrクラスのコンストラクタ
        /// </summary>

        public CameraInfoModelMgr()
        {
        }

        /// <summary>
        /// カメラモデル情報を設定します
        /// </summary>
        public object[] SetCameraModelInfo(IProConfigurationToolStartUpClass info, ValraTraData settingData)
        {
            CameraInfoModel ch = new CameraInfoModel(info, settingData);

            // A null MacAddress makes ContainsKey throw ArgumentNullException, so callers must
            // supply a MAC.
            if(cameraModelByMac.ContainsKey(info.MacAddress))
            {
                cameraModelByMac[info.MacAddress] = ch;
            }
            else
            {
                cameraModelByMac.Add(info.MacAddress, ch);
            }

            return ch.SetAIAppInfo();

        }

        /// <summary>
        /// カメラモデル情報を取得
        /// </summary>
        public CameraInfoModel GetCameraModelInfo()
        {
            // With an empty dictionary FirstOrDefault yields a default pair, so this returns null.
            // With several cameras it returns whichever entry is enumerated first, not one picked
            // by MAC.
            CameraInfoModel infoModel = cameraModelByMac.FirstOrDefault().Value;

            return infoModel;
        }

        /// <summary>
        /// MACアドレスからカメラモデル情報を取得
        /// </summary>
        public CameraInfoModel GetCameraModelInfoByMac(string mac)
        {
            CameraInfoModel infoModel = null;

            // The null test has to come first because ContainsKey throws on a null key; an unknown
            // MAC also returns null.
            if(mac != null &&
                cameraModelByMac.ContainsKey(mac))
            {
                infoModel = cameraModelByMac[mac];
            }

            return infoModel;
        }
    }
}
