/*
 * Keeps one shared cache of camera setting strings, keyed by CGI parameter key, and answers typed
 * questions about the camera from it. Values mainly arrive two ways: InitCameraData fetches a CGI
 * list over HTTP and replaces the entries not flagged IsAppValue, while the Expand methods convert
 * ADAM JSON and replace the entries flagged IsAppValue, so each source leaves the other's entries
 * in place. A second dictionary, rebuilt on every HTTP load, holds multi-channel values and is
 * read only by the multi-channel checks. Most public static methods forward to a private method on
 * the single instance, so all callers share one state, and the cache getters return an empty
 * string, null or false for a key that no load has filled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Singleton holder of cached camera data; the public static members are the entry points, and
    /// the private instance members do the work against the two dictionaries.
    /// </summary>
    public class CameraDataRes
    {
        /// <summary>
        /// Created eagerly during static initialization, so the dictionaries exist before any
        /// static method runs and the null checks on GetDataDic below cannot be reached with a null
        /// field.
        /// </summary>
        private static readonly CameraDataRes instance = new CameraDataRes();
        
        public static Dictionary<LearnModelT, bool> LearnModelStatus { get; set; }
        
        /// <summary>
        /// Main cache. Entries are told apart by CameraData.IsAppValue: RemoveAll(false) clears the
        /// HTTP-loaded ones and RemoveAll(true) clears the ADAM-loaded ones, so reloading one kind
        /// does not drop the other.
        /// </summary>
        private Dictionary<string, CameraData> getDataDic = new Dictionary<string, CameraData>();
        /// <summary>
        /// Multi-channel cache, filled from the post dictionary that HttpHelper.GetDataByColumn
        /// populates; InitCameraData swaps in a new dictionary on each load instead of merging.
        /// </summary>
        private Dictionary<string, CameraData> multiGetDataDic = new Dictionary<string, CameraData>();
        /// <summary>
        /// Private so that the static instance is the only object holding this state.
        /// </summary>
        private CameraDataRes() { }

        private static CameraDataRes Instance
        {
            get
            {
                return instance;
            }
        }
        
        private Dictionary<string, CameraData> GetDataDic
        {
            get
            {
                return getDataDic;
            }
        }

        /// <summary>
        /// InitCameraData assigns the field directly, so this getter returns whichever dictionary
        /// the latest load created.
        /// </summary>
        private Dictionary<string, CameraData> MultiGetDataDic
        {
            get
            {
                return multiGetDataDic;
            }
        }

        #region Set Camera Data
        /// <summary>
        /// Loads the CGI values that the given view model's shown page needs and returns the
        /// response code chosen by InitCameraData.
        /// </summary>
        private string SetCameraDataPrivate(BaseViewModel viewModel)
        {
            return InitCameraData(viewModel.GetShowPageCgiList());
        }
        private string SetCameraDataPrivate(List<CgiReqT> cgiList)
        {
            return InitCameraData(cgiList);
        }

        /// <summary>
        /// Replaces all app-valued cache entries with the converted JSON entries. A null or empty
        /// jsonDic leaves the cache as it is. Because an exception is only logged, a failure
        /// partway through keeps the removals and the entries added before it.
        /// </summary>
        private void ExpandInitCameraDataPrivate(Dictionary<string, AppJsonData> jsonDic, bool isCopy)
        {
            try
            {
                if (jsonDic != null && jsonDic.Count > 0)
                {
                    // Clearing first means keys that were present for the previous app but absent
                    // from this JSON do not linger in the cache.
                    RemoveAll(true);
                    // Collects only this call's converted entries, separate from the HTTP-loaded
                    // values, so the copy below carries ADAM data alone.
                    Dictionary<string, CameraData> expandRAMData = new Dictionary<string, CameraData>();
                    foreach (var item in jsonDic)
                    {
                        var convertData = AdamValueConvertDataMgr.GetConvertData(item);
                        GetDataDic.AddOrUpdate(item.Key, convertData);
                        expandRAMData.AddOrUpdate(item.Key, convertData);
                    }

                    //Copy
                    if (isCopy)
                    {
                        // With isCopy false the cache is still replaced above, but the data held
                        // by ExpandRAMData stays as it was.
                        ExpandRAMData.Instance.SetExpandRAMData(expandRAMData);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Chooses between two loading modes. With isAdamToSetData true the JSON keys are remapped
        /// to action-schedule CGI keys for one extension app before caching; with it false the
        /// plain expand load runs with its RAM copy enabled by default.
        /// </summary>
        private void ExpandInitCameraAdamDataPrivate(Dictionary<string, AppJsonData> jsonDic, bool isAdamToSetData, EnlargeThumbnailViewModel viewModel)
        {
            try
            {
                if (isAdamToSetData)
                {
                    //このメソッドが呼ばれているのは、設定付与する画面だけ
                    //採用されているAppは1つだけなので、そのインデックスを取得する
                    if (jsonDic != null && jsonDic.Count > 0)
                    {
                        var extAppIndex = ExtAppNoT.ExtAppNoErr;
                        // When a function is selected, the app number is derived from the key of
                        // the install selection, cast to FunctionIDT; with no selection the first
                        // extension app slot is used, so ExtAppNoErr is overwritten on both paths.
                        if (viewModel.ActionSchedulePageViewModel.SelectedFunctionId.HasValue)
                        {
                            extAppIndex = ((FunctionIDT)viewModel.ActionSchedulePageViewModel.InstallIdSelectItem.Value.Key).GetExtAppNo();
                        }
                        else
                        {
                            extAppIndex = ExtAppNoT.ExtAppNo1;
                        }

                        Dictionary<string, CameraData> newDatadic = new Dictionary<string, CameraData>();
                        // newDatadic is filled in place; it starts empty, so its count afterwards
                        // is the number of keys that mapped.
                        ChangeAdamCgiToGetData(extAppIndex, jsonDic, ref newDatadic);

                        //アクションスケジュールの場動作に関わるCGIのデータを更新する
                        if (newDatadic.Count > 0)
                        {
                            RemoveAll(true);
                            foreach (var item in newDatadic)
                            {
                                GetDataDic.AddOrUpdate(item.Key, item.Value);
                            }
                        }
                    }
                }
                else
                {
                    ExpandInitCameraData(jsonDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// For each action-schedule mapping, looks up the ADAM key of its source CGI in jsonDic,
        /// converts that JSON entry, and stores it under the key of the CGI the mapping assigns to
        /// extAppIndex. Mappings whose source key is empty or not in jsonDic, or that have no CGI
        /// for this app slot, add nothing; entries already in newDatadic are kept unless a mapped
        /// key matches them.
        /// </summary>
        private void ChangeAdamCgiToGetDataPrivate(ExtAppNoT extAppIndex, Dictionary<string, AppJsonData> jsonDic, ref Dictionary<string, CameraData> newDatadic)
        {
            foreach (var newItem in ScheduleMgr.ActionScheduleCgiReqToGetdataDic)
            {
                var adamKey = CgiParamMgr.GetKey(newItem.Key);
                if (adamKey.IsNotNullOrEmpty() && jsonDic.ContainsKey(adamKey))
                {
                    var item = jsonDic[adamKey];
                    var convertData = AdamValueConvertDataMgr.GetConvertData(new KeyValuePair<string, AppJsonData>(adamKey, item));
                    if (newItem.Value.ContainsKey(extAppIndex))
                    {
                        newDatadic.AddOrUpdate(CgiParamMgr.GetKey(newItem.Value[extAppIndex]), convertData);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every main-cache entry whose IsAppValue equals the argument. Keys are gathered
        /// from a list snapshot first, so no removal happens while the dictionary itself is being
        /// enumerated.
        /// </summary>
        private void RemoveAll(bool isAppValue)
        {
            var removelist = new List<string>();
            foreach (var item in GetDataDic.ToList().FindAll(v => v.Value.IsAppValue == isAppValue))
            {
                removelist.Add(item.Key);
            }
            
            foreach (var l in removelist)
            {
                GetDataDic.Remove(l);
            }
        }

        /// <summary>
        /// Changes the Value of an existing main-cache entry in place; an unknown key is ignored
        /// rather than added, and the multi-channel cache is not touched.
        /// </summary>
        private void UpdateDataValuePrivate(string key, string value)
        {
            if (GetDataDic.ContainsKey(key))
            {
                GetDataDic[key].Value = value;
            }
        }

        /// <summary>
        /// Fetches the given CGI values, replaces the HTTP-loaded part of the main cache, rebuilds
        /// the multi-channel cache, and returns a status code. A null list returns "200" with
        /// nothing changed. If the fetch throws, the exception is logged before any removal, so the
        /// old cache survives and the current response code is returned.
        /// </summary>
        private string InitCameraData(List<CgiReqT> cgi)
        {
            string responseCode = "200";
            try
            {
                if (cgi == null)
                {
                    return responseCode;
                }

                // Passed to GetDataByColumn, which fills it with the multi-channel results; it
                // becomes the new multi-channel cache below.
                Dictionary<string, CameraData> postDic = new Dictionary<string, CameraData>();

                //マルチ取得の時にAll/Custumを指定するケースあり（PTのモーション動作など）
                Dictionary<string, CameraData> returnDataDic = HttpHelper.GetDataByColumn(cgi, postDic);

                // Runs only after the fetch has returned, so HTTP-loaded keys missing from this
                // result are dropped while app-valued entries stay.
                RemoveAll(false);
                foreach (var item in returnDataDic)
                {
                    GetDataDic.AddOrUpdate(item.Key, item.Value);
                }
                // A new dictionary replaces the old one, so multi-channel values from an earlier
                // page load are not kept.
                multiGetDataDic = new Dictionary<string, CameraData>(postDic);

                // Picks the status to return: the first entry whose code fails IsResponseCode ends
                // the loop and its code is returned; if all pass, the last entry's code is
                // returned; if there are no results, "200" stays. For codes A, B, C where only B
                // fails the check, B is returned and C is never examined.
                foreach (var item in returnDataDic)
                {
                    responseCode = returnDataDic[item.Key].StatusCode;
                    if (!HttpHelper.IsResponseCode(responseCode))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return responseCode;
        }
        #endregion

        #region Get Camera Data
        /// <summary>
        /// Returns true when a multi-channel CGI's cached value, converted to T, is in
        /// compareValueList. A CGI that is not multi-channel, a value that does not convert, a null
        /// list or any exception all give false.
        /// </summary>
        private bool GetMultiCameraDataByParam<T>(CgiReqT cgiReq, List<T> compareValueList) where T : struct
        {
            bool result = false;
            try
            {
                if (CgiParamMgr.IsMultiChannelNCgi(cgiReq))
                {
                    T? currentValue = GetMultiDataStr(cgiReq).ToEnumByCgiReq<T>(cgiReq);
                    if (currentValue != null && compareValueList != null)
                    {
                        result = compareValueList.Contains(currentValue.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return result;
        }

        /// <summary>
        /// In panorama or quad mode only the given CGI is checked; otherwise it is expanded into
        /// the per-channel CGIs derived from channel 1. The first channel whose value matches
        /// returns true, and an empty channel list returns false.
        /// </summary>
        private bool IsAtLeastOneMultiEqualsOnPrivate<T>(CgiReqT cgiReq, List<T> compareValueList) where T : struct
        {
            List<CgiReqT> teList = null;
            if (ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode())
            {
                teList = new List<CgiReqT> { cgiReq };
            }
            else
            {
                teList = CgiParam.CgiChannelMgr.GetCgiChannelListByChannel1(cgiReq);
            }
            foreach (var t in teList)
            {
                if (GetMultiCameraDataByParam(t, compareValueList))
                {
                    return true;
                }
            }
            return false;
        }

        private string GetCameraDataByParam(string param)
        {
            string value = string.Empty;
            //CameraDataがNullの場合を考慮する
            //startupページショウゲン時はNullになる可能性がある
            if (GetDataDic.ContainsKey(param))
            {
                value = GetDataDic[param].Value;
            }

            return value;
        }

        /// <summary>
        /// Reads a raw multi-channel value; an unsupported CGI or a key missing from the
        /// multi-channel cache gives an empty string.
        /// </summary>
        private string GetMultiDataStr(CgiReqT cgiReq)
        {
            var camera = string.Empty;
            if (CgiParamMgr.IsSupport(cgiReq))
            {
                var key = CgiParamMgr.GetKey(cgiReq);
                if (MultiGetDataDic.ContainsKey(key))
                {
                    camera = MultiGetDataDic[key].Value;
                }
            }
            return camera;
        }
        
        /// <summary>
        /// Returns the display string for a CGI at a position, reshaping some values: HTTP URLs,
        /// HTTP paths and alarm codes get special handling and all other supported CGIs return the
        /// raw cached value. Any exception is logged and the string built so far is returned.
        /// </summary>
        private string GetDataStrPrivate(CgiReqT cgiReq, PositionT position)
        {
            string camera = string.Empty;

            try
            {

                if (CgiParamMgr.IsSupport(cgiReq))
                {
                    // The key depends on position, so the same CGI can read different cache
                    // entries; an empty key or a key not in the cache leaves the result empty.
                    string key = CgiParamMgr.GetPositonGetKey(cgiReq, position);
                    //マルチ取得の時にAll/Custumを指定するケースあり（HTTP、NTPサーバーなど）
                    if (!string.IsNullOrEmpty(key) && GetDataDic.ContainsKey(key))
                    {
                        //HTTPのログインIDとパスワード表示対応
                        if (CgiParamMgr.IsHttpUrlByCgiReq(cgiReq))
                        {
                            int indexAt = GetDataDic[key].Value.IndexOf("//");
                            if (indexAt > 0)
                            {
                                var value = GetDataDic[key].Value.Substring(indexAt + "//".Length);
                                if (value.Contains("/"))
                                {
                                    camera = GetDataDic[key].Value.Substring(0, indexAt + "//".Length) + value.Substring(0, value.IndexOf("/"));
                                }
                                else
                                {
                                    camera = GetDataDic[key].Value.Substring(0, indexAt + "//".Length);
                                }
                            }
                            else
                            {
                                camera = "http://";
                            }
                        }
                        else if (CgiParamMgr.IsHttpDataByCgiReq(cgiReq))
                        {
                            int indexAt = GetDataDic[key].Value.IndexOf("//");
                            if (indexAt > 0)
                            {
                                var value = GetDataDic[key].Value.Substring(indexAt + "//".Length);
                                if (value.Contains("/"))
                                {
                                    camera = value.Substring(value.IndexOf("/"));
                                }
                            }
                            else
                            {
                                camera = GetDataDic[key].Value;
                            }
                        }
                        else if (CgiParamMgr.IsAlarmDataByCgiReq(cgiReq))
                        {
                            int iRet;
                            // A value that does not parse as an integer leaves the result empty;
                            // parsed values other than the two special codes are returned as the
                            // raw string.
                            if (int.TryParse(GetDataDic[key].Value.ToString(), out iRet))
                            {
                                //情報設定OFFの場合、情報はオフであると表示する
                                if (iRet == 0)
                                {
                                    camera = CommonResource.GetEnumAttributeByField(AlarmPresetT.off).Value;
                                }
                                //情報設定出力選択 送信元アドレスの場合、カメラ1ー接点＋送信元アドレスであると表示する
                                else if (iRet == 0x105)
                                {
                                    camera = CommonResource.GetEnumAttributeByField(AlarmPresetT.srcaddr).Value;
                                }
                                else
                                {
                                    camera = GetDataDic[key].Value.ToString();
                                }
                            }
                        }
                        else
                        {
                            camera = GetDataDic[key].Value;
                        }
                    }
                }
                else if (cgiReq == CgiReqT.IMAGE_ROTATION)
                {
                    // An unsupported rotation CGI reads as the ImageRotation_0 resource string
                    // instead of an empty string, so rotation checks see a real value.
                    camera = CommonResource.ImageRotation_0;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return camera;
        }
        /// <summary>
        /// Returns the DefaultValue of the cached entry for a CGI, looked up with the position-free
        /// key; an empty key or a missing entry gives an empty string.
        /// </summary>
        private string GetCameraDefaultValuePrivate(CgiReqT cgiReq)
        {
            var camera = string.Empty;
            try
            {
                if (GetDataDic != null)
                {
                    string key = CgiParamMgr.GetKey(cgiReq);
                    if (!string.IsNullOrEmpty(key) && GetDataDic.ContainsKey(key))
                    {
                        camera = GetDataDic[key].DefaultValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return camera;
        }

        /// <summary>
        /// Reads the cache entry stored under the literal key "responsecode"; an empty string means
        /// no such entry was loaded.
        /// </summary>
        private string GetCameraDataForResponseCodePrivate()
        {
            string responseCode = string.Empty;
            try
            {
                if (GetDataDic != null && GetDataDic.ContainsKey("responsecode"))
                {
                    responseCode = GetDataDic["responsecode"].Value;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return responseCode;
        }

        /// <summary>
        /// Converts a CGI value to T. When strCamera is null the position-0 cached string is read;
        /// an empty string, either passed in or read, gives null without a conversion attempt.
        /// </summary>
        private T? GetCameraDataPrivate<T>(CgiReqT cgiReq, string strCamera = null) where T : struct
        {
            if (strCamera == null)
            {
                strCamera = GetDataStr(cgiReq, PositionT.Position_0);
            }

            if (!strCamera.IsNotNullOrEmpty())
            {
                return null;
            }
            return strCamera.ToEnumByCgiReq<T>(cgiReq);
        }

        /// <summary>
        /// Returns the value as a boxed int when it converts through ToEnumByCgiReq, otherwise as
        /// the raw string. The string read at the requested position is passed in, so the
        /// conversion uses that position rather than position 0.
        /// </summary>
        private object GetObjectCameraDataPrivate(CgiReqT cgiReq, PositionT position)
        {
            object objRes;
            var resStr = GetDataStr(cgiReq, position);
            var resEnum =GetCameraData<int>(cgiReq, resStr);
            if (resEnum.HasValue)
            {
                objRes = resEnum.Value;
            }
            else
            {
                objRes = resStr;
            }

            return objRes;
        }

        /// <summary>
        /// True only when one of the two privacy guard functions is installed, the target setting
        /// is not off, and the target stream is not PrvTargetStream_0. These are lifted nullable
        /// comparisons, so a missing value counts as not equal and passes the check.
        /// </summary>
        private bool IsPrivacyCardEnablePrivate()
        {
            var result = false;

            if (MyExtensions.IsInstall(FunctionIDT.AiPrivacyGuard_XAE201) ||
                MyExtensions.IsInstall(FunctionIDT.Ai360DegreePrivacyGuard_XAE301))
            {
                var caveatedCgiTarget = GetCameraData<PrvTargetT>(CgiReqT.prvgrd_target);
                if (caveatedCgiTarget != PrvTargetT.off)
                {
                    var caveatedCgiTargetStream = GetCameraData<PrvTargetStreamT>(CgiReqT.prvgrd_targetStream);
                    if (caveatedCgiTargetStream != PrvTargetStreamT.PrvTargetStream_0)
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// When SD card recording is not in use, or its value is missing, the result is false;
        /// otherwise the recording target is mapped to a stream flag and compared with streamFlag.
        /// </summary>
        private bool IsSelectedSdReccodecSameByStreamFlagPrivate(StreamFlagT streamFlag)
        {
            var result = false;

            //SDカード録画有効
            if (GetCameraData<UseT>(CgiReqT.Sdcard) == UseT.Use_1)
            {
                result = GetCameraData<SdReccodecT>(CgiReqT.Sdrec_target).ToStreamFlag() == streamFlag;
            }

            return result;
        }

        /// <summary>
        /// Checks for a 90 or 270 degree rotation. With isNeedMultiCamera the multi-channel cache
        /// is searched across channels; otherwise only the main-cache value at position 0 is used.
        /// </summary>
        private bool IsImageRotate90And270Private(bool isNeedMultiCamera)
        {
            var result = false;
            if (isNeedMultiCamera)
            {
                result = IsAtLeastOneMultiEqualsOn<ImageRotationT>(CgiReqT.IMAGE_ROTATION, new List<ImageRotationT> { ImageRotationT.ImageRotation_90, ImageRotationT.ImageRotation_270 });
            }
            else
            {
                var data = GetCameraData<ImageRotationT>(CgiReqT.IMAGE_ROTATION);
                result = (data == ImageRotationT.ImageRotation_90 || data == ImageRotationT.ImageRotation_270);
            }

            return result;
        }

        /// <summary>
        /// Resolves the CGI that holds the selected scene file's name; when no CGI applies, NONE is
        /// returned and the name is empty.
        /// </summary>
        private string GetSelectedSceneFileNamePrivate(SceneFileT? selectedSceneFile)
        {
            var sceneFileCgiReq = CgiParamMgr.GetSceneFileCgiReq(selectedSceneFile);
            if (sceneFileCgiReq != CgiReqT.NONE)
            {
                return GetDataStr(sceneFileCgiReq);
            }
            return string.Empty;
        }

        /// <summary>
        /// Passes 90 degrees when the image mode reports a 90 or 270 rotation, otherwise 0, and
        /// returns only the first element of the support tuple.
        /// </summary>
        private bool IsExpandAppImageSelectPrivate(FunctionIDT funcId, ImageModeInfoBase imageModeInfo)
        {
            return ImageModeInfoMgrBase.Instance.IsExtAppSupportByImgModeAndRotation(funcId, imageModeInfo, imageModeInfo.IsImageRotate90And270() ? ImageRotationT.ImageRotation_90 : ImageRotationT.ImageRotation_0).Item1;
        }

        /// <summary>
        /// Exact string comparison between the cached pattern value and the enum's attribute value;
        /// an unloaded value is empty and does not match.
        /// </summary>
        private bool IsImageModeEqualsFisheyePrivate()
        {
            return GetDataStr(CgiReqT.ImagePattern) == CommonResource.GetEnumAttributeByField(ImagePatternT.DesktopAndWall_FishEye).Value;
        }

        private bool IsImageModeEqualsWallPrivate()
        {
            return GetDataStr(CgiReqT.Layout) == CommonResource.GetEnumAttributeByField(LayoutT.Wall).Value;
        }

        /// <summary>
        /// When the ADAM side supports the perpendicular mode flag, its value decides (any value
        /// other than "2" gives true); otherwise the answer is true only for AI 360 degree cameras
        /// or multi cameras.
        /// </summary>
        private bool IsOnlyNormalView()
        {
            if (CgiParamMgr.IsAdamSupport(CgiReqT.perpendicular_mode_support))
            {
                return "2" != CgiParamMgr.GetStrValue(CgiReqT.perpendicular_mode_support, true);
            }

            return CameraParamDatas.IsAI360DegreeCamera() || CameraParamDatas.IsMultiCamera();
        }

        /// <summary>
        /// Requires both support at application start and a value of exactly "1".
        /// </summary>
        private bool IsAivmdDemoBtnShow()
        {
            return CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.Aivmd_demo_support) && "1" == CgiParamMgr.GetStrValue(CgiReqT.Aivmd_demo_support, true);
        }

        /// <summary>
        /// True only when all of these hold: the camera is a NextX model at 5M resolution or
        /// higher, the current image mode runs at 50 or 60 fps, the encode type is EncodeType_1,
        /// and the current H.264 width equals the largest width offered for stream 1. A missing
        /// H.264 size is treated as 1920x1080.
        /// </summary>
        private bool IsPsApiBlackByImgMode50or60FpsH264MaxSizePrivate()
        {
            if (CameraParamDatas.IsNextXCamera() && CameraParamDatas.GetResolution() >= CameraModel7_ResolutionT.Resolution5M)
            {
                var imageModeInfo = ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo();
                if (imageModeInfo.IsFps50Or60())
                {
                    if (CgiParamMgr.GetValueByType<EncodeTypeT>(CgiReqT.ENCODE_TYPE).Equals(EncodeTypeT.EncodeType_1))
                    {
                        var imageSize = new ImageSizeData(CgiParamMgr.GetValueByType<H264SizeT>(CgiReqT.H264SIZE) ?? H264SizeT.H264Size_1920x1080);
                        var h264MaxSize = CameraCapabilityInfo.Instance.GetImageSizeWidthList(StreamFlagT.Stream1, EncodeTypeT.EncodeType_1, imageModeInfo)
                            .Max(v => v.ToInt());
                        if (h264MaxSize == imageSize.RealWidth.ToInt())
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }



        /// <summary>
        /// Builds one entry per preset position from parallel per-position values: character i of
        /// the preset string marks registration ('1'), and the comma-separated afmode, stoptime and
        /// display strings are indexed by the same i. Names come from eight CGIs of 32 names each,
        /// covering up to 256 positions. Each of these strings must cover every position up to
        /// maxPositionNo.
        /// </summary>
        private List<PresetPositionData> GetPresetPositionDataListPrivate(bool isOnlyRegistered, int maxPositionNo, bool isShowHomePositionName)
        {
            var result = new List<PresetPositionData>();

            string myPreposiStr = CgiParamMgr.GetStrValue(CgiReqT.preset);
            string myAfmodeStr = CgiParamMgr.GetStrValue(CgiReqT.afmode);
            string myStoptimeStr = CgiParamMgr.GetStrValue(CgiReqT.stoptime);
            string myPreposiDisplyStr = CgiParamMgr.GetStrValue(CgiReqT.preposiid_display);

            if (!string.IsNullOrEmpty(myPreposiStr))
            {
                int i = 0;
                char[] preposiCharArray = myPreposiStr.ToCharArray();
                string[] afmodeArray = myAfmodeStr.Split(',');
                string[] stoptimeArray = myStoptimeStr.Split(',');
                string[] preposiDisplyArray = myPreposiDisplyStr.Split(',');

                var perposiNameCgiList = new List<CgiReqT>()
                {
                    CgiReqT.PREPOSINAME32_1,
                    CgiReqT.PREPOSINAME32_2,
                    CgiReqT.PREPOSINAME32_3,
                    CgiReqT.PREPOSINAME32_4,
                    CgiReqT.PREPOSINAME32_5,
                    CgiReqT.PREPOSINAME32_6,
                    CgiReqT.PREPOSINAME32_7,
                    CgiReqT.PREPOSINAME32_8,
                };

                // A missing home position gives the default PositionT value, used below to mark
                // the entry whose number equals it.
                var hpPreposi = CgiParamMgr.GetValueByType<PositionT>(CgiReqT.hp).GetValueOrDefault();
                bool breakFlg = false;
                // i runs across all name groups; with maxPositionNo 64 the first two groups are
                // read in full and the loop stops as soon as i reaches 64.
                for (int j = 0; j < perposiNameCgiList.Count; j++)
                {
                    string perposiName = CgiParamMgr.GetStrValue(perposiNameCgiList[j]);

                    var perposiNameArray = GetPerposiNameArray(perposiName);
                    for (int perposiNameArrayIndex = 0; perposiNameArrayIndex < perposiNameArray.Length; perposiNameArrayIndex++)
                    {
                        // Each name group yields 32 slots, so every position up to the limit is
                        // counted even when its name slot is null; with isOnlyRegistered only '1'
                        // positions are added, but i still advances for the others.
                        bool isRegistered = preposiCharArray[i] == '1';
                        if (!isOnlyRegistered || preposiCharArray[i] == '1')
                        {
                            // Position numbers are 1-based, one more than the running index.
                            var eachData = new PresetPositionData(i + 1, isRegistered);
                            eachData.InitData(
                                    preposiDisplyArray[i],
                                    isShowHomePositionName && (int)hpPreposi == i + 1,
                                    perposiNameArray[perposiNameArrayIndex],
                                    afmodeArray[i],
                                    stoptimeArray[i]);
                            result.Add(eachData);
                        }
                        i++;

                        // Checked right after the increment, so exactly maxPositionNo positions
                        // are examined; the flag carries the stop out of the outer loop.
                        if (i == maxPositionNo)
                        {
                            breakFlg = true;
                            break;
                        }
                    }

                    if (breakFlg)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Splits a quoted, comma-separated name list into a fixed 32-slot array; unfilled slots
        /// stay null, and empty input gives all nulls. For "Gate","Lobby" the outer quotes are
        /// stripped, the first "," separator is found at 4, slot 0 becomes Gate and slot 1 becomes
        /// Lobby.
        /// </summary>
        private string[] GetPerposiNameArray(string strPerposiName)
        {
            var result = new string[32];
            int nCnt = 0;
            int iRet = 0;
            if (strPerposiName.IsNotNullOrEmpty())
            {
                if (strPerposiName.StartsWith("\""))
                {
                    strPerposiName = strPerposiName.Substring("\"".Length);
                }
                if (strPerposiName.EndsWith("\""))
                {
                    strPerposiName = strPerposiName.Substring(0, strPerposiName.Length - "\"".Length);
                }

                // Splitting on the quote-comma-quote sequence keeps plain commas inside a name
                // intact.
                iRet = strPerposiName.IndexOf("\",\"");
                while (iRet >= 0)
                {
                    result[nCnt] = strPerposiName.Substring(0, iRet).Trim();
                    // Linuxの返してくるデータに対する対応
                    if (result[nCnt].Contains("\\\""))
                    {
                        result[nCnt] = result[nCnt].Replace("\\", string.Empty);
                    }
                    strPerposiName = strPerposiName.Substring(iRet + "\",\"".Length);
                    iRet = strPerposiName.IndexOf("\",\"");
                    nCnt++;
                }
                // The text after the last separator, or the whole string when there was none,
                // fills the next slot.
                result[nCnt] = strPerposiName.Trim();
                if (result[nCnt].Contains("\\\""))
                {
                    result[nCnt] = result[nCnt].Replace("\\", string.Empty);
                }
            }

            return result;
        }

        /// <summary>
        /// The PATROLSET value is read as a binary string, so "101" becomes 5 before the cast. An
        /// empty value keeps NoPatrolSet, and a string that is not binary is logged with its value
        /// and also gives NoPatrolSet.
        /// </summary>
        private PatrolSetT GetPatrolSetDataPrivate()
        {
            var result = PatrolSetT.NoPatrolSet;

            string patrolSet = CgiParamMgr.GetStrValue(CgiReqT.PATROLSET);
            try
            {
                if (patrolSet.IsNotNullOrEmpty())
                {
                    result = (PatrolSetT)Convert.ToInt32(patrolSet, 2);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Format("※※※※patrolSet = {0}※※※※", patrolSet));
            }

            return result;
        }

        /// <summary>
        /// True when any character of the sequence string is "1".
        /// </summary>
        private bool IsPresetPositionSequenceRegisteredPrivate(CgiReqT prePositionSequenceX)
        {
            return CgiParamMgr.GetStrValue(prePositionSequenceX).IndexOf("1") >= 0;
        }

        /// <summary>
        /// Four slow shutter settings rule out the auto-track setting; any other setting, including
        /// a missing value, counts as supported.
        /// </summary>
        private bool IsAutoAttrackSettingSupportedBySlowshutterPrivate()
        {
            SlowShutterT? slowShutter = CgiParamMgr.GetValueByType<SlowShutterT>(CgiReqT.Slowshutter);

            return slowShutter != SlowShutterT.SlowShutter_2_30
                && slowShutter != SlowShutterT.SlowShutter_4_30
                && slowShutter != SlowShutterT.SlowShutter_10_30
                && slowShutter != SlowShutterT.SlowShutter_16_30;
        }

        #endregion

        #region Share Interface

        /// <summary>
        /// Both the slow shutter check and the image mode's auto-track cooperation support must
        /// pass.
        /// </summary>
        public static bool IsAutoAttrackSettingSupport()
        {
            return Instance.IsAutoAttrackSettingSupportedBySlowshutterPrivate()
                && ImageModeInfoMgrBase.Instance.IsAutoTrackCooperationSupport();
        }

        /// <summary>
        /// Public read of a display string, at position 0 by default.
        /// </summary>
        public static string GetDataStr(CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            return Instance.GetDataStrPrivate(cgiReq, position);
        }

        /// <summary>
        /// When an image mode is given and SD memory card use is disabled for it, false is returned
        /// without reading the SD settings.
        /// </summary>
        public static bool IsSelectedSdReccodecSameByStreamFlag(StreamFlagT streamFlag, object selectImageMode = null)
        {
            //SDカードが使用可能か
            if (selectImageMode != null)
            {
                if (!ImageModeInfoMgrBase.Instance.IsSdMemoryCardEnabled(selectImageMode)) //画像切替で使用不可としたら
                {
                    return false;
                }
            }

            return Instance.IsSelectedSdReccodecSameByStreamFlagPrivate(streamFlag);
        }
        public static bool IsImageRotate90And270(bool isNeedMultiCamera = false)
        {
            return Instance.IsImageRotate90And270Private(isNeedMultiCamera);
        }

        public static string GetCameraDataForResponseCode()
        {
            return Instance.GetCameraDataForResponseCodePrivate();
        }

        public static string GetCameraDefaultValue(CgiReqT cgiReq)
        {
            return Instance.GetCameraDefaultValuePrivate(cgiReq);
        }

        /// <summary>
        /// Public typed read; pass strCamera to convert an already-read string instead of the
        /// cached position-0 value.
        /// </summary>
        public static T? GetCameraData<T>(CgiReqT cgiReq, string strCamera = null) where T : struct
        {
            return Instance.GetCameraDataPrivate<T>(cgiReq, strCamera);
        }

        /// <summary>
        /// Loads the data for the view model's page and returns the response code.
        /// </summary>
        public static string SetCameraData(BaseViewModel viewModel)
        {
            return Instance.SetCameraDataPrivate(viewModel);
        }

        public static object GetObjectCameraData(CgiReqT cgiReq, PositionT position)
        {
            return Instance.GetObjectCameraDataPrivate(cgiReq, position);
        }

        public static bool IsAtLeastOneMultiEqualsOn<T>(CgiReqT cgiReq, List<T> compareValueList) where T : struct
        {
            return Instance.IsAtLeastOneMultiEqualsOnPrivate(cgiReq, compareValueList);
        }
        public static bool IsPrivacyCardEnable()
        {
            return Instance.IsPrivacyCardEnablePrivate();
        }

        /// <summary>
        /// Returns false when the camera does not support the privacy display mode; otherwise
        /// compares with the current value, and a missing value does not match.
        /// </summary>
        public static bool IsPrvDispModeEquals(Prv_Disp_ModeT mode)
        {
            if (!CameraParamDatas.IsPrvDispModeSupport())
            {
                return false;
            }
            return mode == CgiParamMgr.GetValueByType<Prv_Disp_ModeT>(CgiReqT.PRV_DISP_MODE);
        }

        /// <summary>
        /// Loads an explicit CGI list through the same replace-and-rebuild path as page loads.
        /// </summary>
        public static string SetCameraData(List<CgiReqT> cgiList)
        {
            return Instance.InitCameraData(cgiList);
        }

        public static string GetSelectedSceneFileName(SceneFileT? selectedSceneFile = null)
        {
            return Instance.GetSelectedSceneFileNamePrivate(selectedSceneFile);
        }

        /// <summary>
        /// Without an image mode the current one is used.
        /// </summary>
        public static bool IsExpandAppImageSelect(FunctionIDT funcId, ImageModeInfoBase imageModeInfo = null)
        {
            if (imageModeInfo == null)
            {
                imageModeInfo = ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo();
            }
            return Instance.IsExpandAppImageSelectPrivate(funcId, imageModeInfo);
        }

        public static bool IsImageModeEqualsWall()
        {
            return Instance.IsImageModeEqualsWallPrivate();
        }

        public static bool IsOnlyNormalViewModelSwitch()
        {
            return Instance.IsOnlyNormalView();
        }

        public static bool IsAivmdDemoBtnSupport()
        {
            return Instance.IsAivmdDemoBtnShow();
        }

        /// <summary>
        /// A sub item without a function ID gives false.
        /// </summary>
        public static bool IsRelevanceAiProcessingRelayInstall(SubItem subItem)
        {
            if (subItem.FunctionID.HasValue)
            {
                return subItem.FunctionID.Value.IsRelevanceAiProcessingRelayInstall();
            }
            return false;
        }
        #endregion


        #region expand logic
        //
        // Summary:
        //    Expandとして、ADAMから取得した値を設定する
        //
        // Parameters:
        //    jsonDic
        //      ADAMから取得したDic
        //
        //    isCopy:
        //      セット後、DicをExpand用のRAMにコピーの場合true. Teardownの場合false.
        //　　TeardownはJsonFileには触れず、51、52、53の値を利用するために作成
        //
        public static void ExpandInitCameraAdamData(Dictionary<string, AppJsonData> jsonDic, bool isAdamToSetData, EnlargeThumbnailViewModel viewModel)
        {
            Instance.ExpandInitCameraAdamDataPrivate(jsonDic, isAdamToSetData, viewModel);
        }

        /// <summary>
        /// isCopy defaults to true, so the converted values also go to the expand RAM data unless
        /// the caller opts out.
        /// </summary>
        public static void ExpandInitCameraData(Dictionary<string, AppJsonData> jsonDic, bool isCopy = true)
        {
            Instance.ExpandInitCameraDataPrivate(jsonDic, isCopy);
        }

        /// <summary>
        /// Only changes a key that is already cached.
        /// </summary>
        public static void UpdateDataValue(string key, string value)
        {
            Instance.UpdateDataValuePrivate(key, value);
        }
        public static bool IsImageModeEqualsFisheye()
        {
            return Instance.IsImageModeEqualsFisheyePrivate();
        }
        //Teardown
        //ExtAppIndexは前回Appの51,52,53に格納されたIndex
        public static void ChangeAdamCgiToGetData(ExtAppNoT extAppIndex, Dictionary<string, AppJsonData> jsonDic, ref Dictionary<string, CameraData> newDatadic)
        {
            // Fills the caller's dictionary in place with the remapped values for the given app
            // slot.
            Instance.ChangeAdamCgiToGetDataPrivate(extAppIndex, jsonDic, ref newDatadic);
        }

        public static bool IsPsApiBlackByImgMode50or60FpsH264MaxSize()
        {
            return Instance.IsPsApiBlackByImgMode50or60FpsH264MaxSizePrivate();
        }
        
        //プリセットポジション
        public static List<PresetPositionData> GetAllPresetPositionDataList()
        {
            // Includes unregistered positions; the limit is 64 on NextPT cameras and 256
            // otherwise.
            return Instance.GetPresetPositionDataListPrivate(false, CameraParamDatas.IsNextPTCamera() ? 64 : 256, true);
        }
        public static List<PresetPositionData> GetRegisteredPresetPositionDataList(int maxPositionNo = 256, bool isShowHomePositionName = true)
        {
            // Returns only registered positions, up to maxPositionNo, which defaults to 256.
            return Instance.GetPresetPositionDataListPrivate(true, maxPositionNo, isShowHomePositionName);
        }
        /// <summary>
        /// Numbers outside 1..256 return null without loading anything. Each call rebuilds the full
        /// list, so on a 64-position camera a number above 64 also returns null.
        /// </summary>
        public static PresetPositionData GetPresetPositionData(int positionNo)
        {
            PresetPositionData result = null;
            if (0 < positionNo && positionNo <= 256)
            {
                var presetList = GetAllPresetPositionDataList();
                if (presetList.Any(m => m.PositionNo == positionNo))
                {
                    result = presetList.FirstOrDefault(m => m.PositionNo == positionNo);
                }
            }
            return result;
        }

        //パトロール
        public static PatrolSetT GetPatrolSetData()
        {
            return Instance.GetPatrolSetDataPrivate();
        }
        public static bool IsPresetPositionSequenceRegistered(CgiReqT prePositionSequenceX)
        {
            return Instance.IsPresetPositionSequenceRegisteredPrivate(prePositionSequenceX);
        }
        #endregion
    }
}
