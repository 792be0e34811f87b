using System;
using System.Collections.Generic;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// デバイスのモデル処理
    /// </summary>
    public class DeviceModel
    {

        /// <summary> カメラ対応レベル   </summary>
        static Dictionary<int, int> m_SupportedCameraLevel;
        /// <summary> レコーダー対応レベル   </summary>
        static Dictionary<int, int> m_SupportedRecorderLevel;
        /// <summary> デコーダー対応レベル   </summary>
        static Dictionary<int, int> m_SupportedDecorderLevel;
        /// <summary> ファームバージョンアップ指定 (Ver 999) </summary>
        static Dictionary<int, Dictionary<int, List<int>>> m_FirmverupCombination_999;
        /// <summary> ファームバージョンアップ指定 (Ver 40x)</summary>
        static Dictionary<int, Dictionary<int, List<int>>> m_FirmverupCombination_40x;
        /// <summary> カメラ対応レベル   </summary>
        public Dictionary<int, int> SupportedCameraLevel
        {
            // Setting replaces the static table for all instances, not just this one.
            set { m_SupportedCameraLevel = value; }
            get { return m_SupportedCameraLevel; }
        }
        /// <summary> レコーダー対応レベル   </summary>
        public Dictionary<int, int> SupportedRecorderLevel
        {
            set { m_SupportedRecorderLevel = value; }
            get { return m_SupportedRecorderLevel; }
        }
        /// <summary> デコーダー対応レベル   </summary>
        public Dictionary<int, int> SupportedDecorderLevel
        {
            set { m_SupportedDecorderLevel = value; }
            get { return m_SupportedDecorderLevel; }
        }
        /// <summary> ファームバージョンアップ指定 (Ver 999) </summary>
        public Dictionary<int, Dictionary<int, List<int>>> FirmverupCombination_999
        {
            set { m_FirmverupCombination_999 = value; }
            get { return m_FirmverupCombination_999; }
        }
        /// <summary> ファームバージョンアップ指定 (Ver 40x)</summary>
        public Dictionary<int, Dictionary<int, List<int>>> FirmverupCombination_40x
        {
            set { m_FirmverupCombination_40x = value; }
            get { return m_FirmverupCombination_40x; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceModel()
        {
            // The tables are static and shared by every instance and by the static check methods,
            // so a later DeviceModel keeps the data already set.
            m_SupportedCameraLevel ??= new Dictionary<int, int>();
            m_SupportedRecorderLevel ??= new Dictionary<int, int>();
            m_SupportedDecorderLevel ??= new Dictionary<int, int>();
            m_FirmverupCombination_999 ??= new Dictionary<int, Dictionary<int, List<int>>>();
            m_FirmverupCombination_40x ??= new Dictionary<int, Dictionary<int, List<int>>>();
        }

        /// <summary>
        /// モデル特定クラスの取得処理
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="camera">[OUT]モデル特定クラス</param>
        public bool GetCameraClass( AcCommon.SystemAdmin.ModelCamera model, ref DevSettingData camera )
        {
            // モデル値チェック
            if (model >= ModelCamera.DRAGONFLY)
            {
                // Values from DRAGONFLY upward are rejected; the camera argument is never
                // assigned, so callers receive it unchanged.
                return false;
            }

            return true;
        }

        /// <summary>
        /// モデル特定クラスの取得処理
        /// </summary>
        /// <param name="model">モデル値</param>
        /// <param name="deviceType">デバイス種別</param>
        /// <param name="camera">[OUT]モデル特定クラス</param>
        public bool GetDeviceClass(  int model, eSaDeviceKinds deviceType, ref DevSettingData camera )
        {
            // Device kinds other than camera and recorder are not range checked and always return
            // true.
            if( eSaDeviceKinds.SA_CAMERA == deviceType )
            {
                // カメラ
                // モデル値チェック
                if (model >= (int)ModelCamera.DRAGONFLY)
                {
                    return false;
                }
            }
            else if( eSaDeviceKinds.SA_RECORDER == deviceType )
            {
                // レコーダー
                // モデル値チェック
                if( model >= (int)ModelCamera.MAX_RECORDERS )
                {
                    // The recorder bound is also taken from the ModelCamera enum.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 特定カメラ対応チェック
        /// </summary>
        /// <param name="model">モデル値</param>
        /// <returns>チェック結果（true:対応　false:非対応）</returns>
        public bool SupportedCameraCheck( AcCommon.SystemAdmin.ModelCamera model )
        {
            bool bExist = false;

            // モデル値チェック
            if (model >= ModelCamera.DRAGONFLY)
            {
                return false;
            }

            // UNKNOWN, AW_AF100, BB cameras, encoders and UniphierS models are looked up under
            // their own key (BB cameras under CAMERA_COMMON_BB); every other camera shares the
            // single CAMERA_COMMON entry.
            if ((model == ModelCamera.UNKNOWN)
                || (model == ModelCamera.AW_AF100)
                || DeviceInfoBasic.IsModelCameraBB(model)
                || DeviceInfoBasic.IsModelEncoder(model)
                || DeviceInfoBasic.IsModelUniphierS(model)
                )
            {
                //カメラBB
                model = DeviceInfoBasic.IsModelCameraBB(model) ? ModelCamera.CAMERA_COMMON_BB : model;
            }
            else
            {
                model = ModelCamera.CAMERA_COMMON;
            }

            // The result depends only on whether the key is present, not on the level stored for
            // it.
            if( m_SupportedCameraLevel.ContainsKey( (int)model ) == true )
            {
                bExist = true;
            }
            return bExist;
        }

		/**********************************************************************/
		/**
		 * @brief	モデル名を変更します
		 * @param [in]	modelname	変更されるモデル
		 * @return		変更後のモデル名
		*/
		/**********************************************************************/
		public string ChangeModelName( string modelname) {

			string name2, name3 = "";

			// 追加機種: NP24
			name2 = AcCommon.SharedInstance.Wording.GetWord(110000842);
			// An exact, case-sensitive match with the localized word for ID 110000842 is needed;
			// any other name, including an empty string, is returned unchanged.
			if (0 == name2.CompareTo(modelname)) {

				// NP24
				name3 = "NP24";

			} else {

				name3 = modelname;

			}

			return name3;

		}

		/// <summary>
		/// CGIレベルチェック処理
		/// </summary>
		/// <param name="modelType">モデルタイプ(0:レコーダ 1:カメラ 3:デコーダ)</param>
		/// <param name="modelNo">モデルNo</param>
		/// <returns>チェック結果（true:対応　false:非対応）</returns>
		public static bool SendCameraCgiLevelCheck(int modelType, int modelNo)
		{
			bool bRtn = false;
			// カメラの場合
			if (modelType == (int)eSaDeviceKinds.SA_CAMERA)
			{
				// An unknown modelNo or an unlisted modelType returns false without throwing.
				if (m_SupportedCameraLevel.ContainsKey(modelNo) == true)
				{
					// Only levels 1 to 3 count as supported; a model present in the table with any
					// other level is treated as unsupported.
					if ((m_SupportedCameraLevel[modelNo] == 1)
						|| (m_SupportedCameraLevel[modelNo] == 2)
						|| (m_SupportedCameraLevel[modelNo] == 3))
					{
						bRtn = true;
					}
				}
			}
			else if (modelType == (int)eSaDeviceKinds.SA_RECORDER)
			{
				if (m_SupportedRecorderLevel.ContainsKey(modelNo) == true)
				{
					if ((m_SupportedRecorderLevel[modelNo] == 1)
						|| (m_SupportedRecorderLevel[modelNo] == 2)
						|| (m_SupportedRecorderLevel[modelNo] == 3))
					{
						bRtn = true;
					}
				}
			}
			else if (modelType == (int)eSaDeviceKinds.SA_DECORDER)
			{
				if (m_SupportedDecorderLevel.ContainsKey(modelNo) == true)
				{
					if ((m_SupportedDecorderLevel[modelNo] == 1)
						|| (m_SupportedDecorderLevel[modelNo] == 2)
						|| (m_SupportedDecorderLevel[modelNo] == 3))
					{
						bRtn = true;
					}
				}
			}
			return bRtn;
		}

        /*********************************************************************/
        /**
         * @brief   [Ver999] ファームウェアバージョンアップのできないファーム構成かどうか判定する
         * @param [in]  devVersion		 機器のバージョン
         * @param [in]  desigVersion	 指定バージョン
         * @param [out] versionList      許容されない指定バージョン（ファームアップ要求）
         * @return		チェック結果は許容されないファーム構成であるかどうか
        */
        /**********************************************************************/
        public static bool FirmVerUpVersionCheck999( int devVersion, int desigVersion, ref List<int> versionList )
        {
            // A device version or a designated version that has no entry yields false.
            if( false == m_FirmverupCombination_999.ContainsKey( devVersion )
                || false == m_FirmverupCombination_999[devVersion].ContainsKey( desigVersion ) )
            {
                return false;
            }
            // The returned list is the same instance held in the table, not a copy, so changes
            // made by the caller alter the shared table.
            versionList = m_FirmverupCombination_999[devVersion][desigVersion];
            return true;
        }
		/*********************************************************************/
        /**
         * @brief   [Ver40x] ファームウェアバージョンアップのできないファーム構成かどうか判定する
         * @param [in]  devVersion		 機器のバージョン
         * @param [in]  desigVersion	 指定バージョン
         * @param [out] versionList      許容されない指定バージョン（ファームアップ要求）
         * @return		チェック結果は許容されないファーム構成であるかどうか
        */
        /**********************************************************************/
        public static bool FirmVerUpVersionCheck40x( int devVersion, int desigVersion, ref List<int> versionList )
        {
            // Same lookup as the Ver999 check: an unknown devVersion returns false.
            if( false == m_FirmverupCombination_40x.ContainsKey( devVersion )
                || false == m_FirmverupCombination_40x[devVersion].ContainsKey( desigVersion ) )
            {
                return false;
            }
            versionList = m_FirmverupCombination_40x[devVersion][desigVersion];
            return true;
        }

    }
}
