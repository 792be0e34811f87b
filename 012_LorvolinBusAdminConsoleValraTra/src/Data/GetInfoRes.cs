/*
 * Asks the camera for its getinfo text and builds the region and extension-app table from it. The
 * constructor fetches the lines and parses the DESTINATION and EXTAPPn keys into Destination and
 * ExtAppDic. It then merges in the application list from PageSwitch, and the HTTP code of that
 * call becomes HttpCode. Single-camera models update the apps already parsed from getinfo.
 * Multi-camera models parse no app keys and instead rebuild ExtAppDic slot by slot from the
 * install ids reported for each schedule. Exceptions thrown here are logged, and the object keeps
 * whatever was set before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Getinfo返回值类
    /// </summary>
    public class GetInfoRes
    {
        /// <summary>
        /// Http Response Code
        /// </summary>
        public string           HttpCode                        { get; private set; }

        /// <summary>
        /// 地域
        /// </summary>
        public string           Destination                     { get; private set; }

        /// <summary>
        /// ExtApp 情報
        /// </summary>
        public Dictionary<ExtAppNoT, ExtAppData>    ExtAppDic               { get; private set; }
       
        /// <summary>
        /// 起動時に AI VMD 専用 ExtApp があった場合の判定値
        /// GetAi_VmdCenterPos などに渡したとき、
        /// 正しい値が返って来ない場合に使用する
        /// </summary>
        public bool             IsExtAppExistsWhenIProStart     { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetInfoRes()
        {
            // Only this flag is set here; HttpCode, Destination and ExtAppDic stay null.
            this.IsExtAppExistsWhenIProStart = false;
        }
        
        /// <summary>
        /// カメラ機種により、分けた
        /// GetInfoの解析を行う
        /// </summary>
        /// <param name="cameraType"></param>
        public GetInfoRes(CameraTypeT cameraType, CameraChannelNoT cameraChannnelNo)
        {
            try
            {
                var result = this.GetCameraInfo();
                // A reply with more than one line is treated as the info list; a single line is
                // taken as the HTTP code of a failed request.
                if (result.Count > 1)
                {
                    this.HttpCode = "200";
                    // The dictionary must exist before GetInfoProcess, because AddExtAppDic writes
                    // into it.
                    this.ExtAppDic = new Dictionary<ExtAppNoT, Data.ExtAppData>();
                    
                    this.GetInfoProcess(cameraType, result);
                    
                    // The combined mask HasFlag(cameraType) is true only when every bit of
                    // cameraType lies within the three multi-camera flags.
                    var isMultiCamera = (CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera).HasFlag(cameraType);
                    // Replaces the provisional "200" with the result of the application-list
                    // request, including any code set inside MakeMultiExtAppDic.
                    this.HttpCode = this.GetApplicationList(isMultiCamera, cameraChannnelNo);
                }
                else
                {
                    this.HttpCode = result[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// ExtApp 情報を取得する
        /// </summary>
        public string GetApplicationList(bool isMultiCamera, CameraChannelNoT cameraChannnelNo)
        {
            var response = "200";

            // The response code comes back through ref; the list is used only when that code is
            // accepted and the list is not null.
            var applicationListDataList = PageSwitch.GetApplicationListData(ref response);
            if (HttpHelper.IsResponseCode(response) && applicationListDataList.IsNotNull())
            {
                if (isMultiCamera)
                {
                    this.MakeMultiExtAppDic(cameraChannnelNo, applicationListDataList);
                    // The flag is set only on the multi-camera path, after ExtAppDic has been
                    // rebuilt.
                    this.IsExtAppExistsWhenIProStart = true;
                }
                else
                {
                    this.MakeAIVMDExtAppDic(applicationListDataList);
                }
            }

            return response;
        }

        /// <summary>
        /// 地域
        /// </summary>
        /// <returns></returns>
        public DestinationT GetDestination()
        {
            // An empty or unknown Destination falls back to JAPAN.
            return this.Destination.IsNotNullOrEmpty() 
            && CameraParamConsts.DestinationDic.ContainsKey(Destination)
            ? CameraParamConsts.DestinationDic[Destination] 
            : DestinationT.JAPAN;
        }

        /// <summary>
        /// Each app already parsed from getinfo is matched by FuncId to an entry in the application
        /// list. When none matches, Find passes null to UpdateExtAppInfo.
        /// </summary>
        private void MakeAIVMDExtAppDic(List<ExtAppData> applicationListDataList)
        {
            foreach (var item in this.ExtAppDic)
            {
                var getAppData = applicationListDataList.Find(app => { return app.FuncId == item.Value.FuncId; });
                item.Value.UpdateExtAppInfo(item.Key, getAppData);
            }
        }

        /// <summary>
        /// Builds a new table in a temporary dictionary and replaces ExtAppDic at the end, so only
        /// slots with a matching install id appear.
        /// </summary>
        private void MakeMultiExtAppDic(CameraChannelNoT cameraChannnelNo, List<ExtAppData> applicationListDataList)
        {
            var tmpExtAppDic = new Dictionary<ExtAppNoT, Data.ExtAppData>();

            //multi-camera版には限った処理
            //getExtScheduleから登録したExtAppData情報をテンポラリApplistから
            //CteamNoを調べて、唯一の値をExtAppDicに所属させる。
            //CameraからのGetExtScheduleの返事でExtAppData情報が存在するけど
            //実際には不必要のExtAppDataがある。
            //ただExtScheduleにExtAppData情報が登録されていない時はExtAppDicに所属させない。
            for (var no = ExtAppNoT.ExtAppNo1; no <= CameraParamDatas.GetMaxExtAppNo(); no++)
            {
                // Queries the install id registered for this slot's schedule; a code that is not
                // accepted stops the loop, and the slots gathered so far are still kept.
                var installIdResult = HttpHelper.GetGiExtAppInstallId(CameraParamConsts.SetExtScheduleDic[no]);
                this.HttpCode = installIdResult.Item1;
                if (!HttpHelper.IsResponseCode(this.HttpCode)) break;

                var giExtAppInstallId = installIdResult.Item2;
                // An empty install id means the slot holds no app and is left out.
                if (giExtAppInstallId.IsNullOrEmpty()) continue;

                // Install ids are compared as hex numbers, so formatting differences in the
                // strings don't prevent a match; the app must also be on the requested channel.
                var oneAppData = applicationListDataList.Find(app => (app.Channel == (int)cameraChannnelNo) 
                && (giExtAppInstallId.ToLongHex() == app.InstallId.ToLongHex()));
                if (oneAppData == null) continue;

                // When this runs from the constructor, ExtAppDic is empty for multi cameras,
                // because GetInfoKeys gave only DESTINATION; the lookup then returns null and the
                // else branch is taken.
                var followAppData = ExtAppDic.FirstOrDefault(v => (v.Value.FuncId == oneAppData.FuncId)).Value;
                if (followAppData != null)
                {
                    followAppData.UpdateExtAppInfo(no, oneAppData);
                }
                else
                {
                    oneAppData.UpdateExtAppProcessingRelayInfo(no);
                    followAppData = oneAppData;
                }

                // Add cannot collide, since each loop value of no is distinct.
                tmpExtAppDic.Add(no, followAppData);
            }

            this.ExtAppDic = tmpExtAppDic;
        }

        private void GetInfoProcess(CameraTypeT cameraType, List<string> infos)
        {
            foreach (var strKey in this.GetInfoKeys(cameraType))
            {
                // The first line that starts with the key wins, so the order of the lines in the
                // reply matters.
                var strValue = infos.FirstOrDefault(r => r.StartsWith(strKey));
                if (strValue.IsNotNullOrEmpty())
                {
                    var res = strValue.Split('=');
                    // Lines are split on '=' and used only when there are exactly two parts; a
                    // value that itself contains '=' is ignored. For example "KEY=VALUE" gives
                    // ["KEY", "VALUE"].
                    if (res.Length == 2)
                    {
                        switch (strKey)
                        {
                            case "DESTINATION":
                                this.Destination = res[1];
                                break;
                            case "EXTAPP1":
                            case "EXTAPP2":
                            case "EXTAPP3":
                            case "EXTAPP4":
                            case "EXTAPP5":
                            case "EXTAPP6":
                            case "EXTAPP7":
                            case "EXTAPP8":
                            case "EXTAPP9":
                                // ExtAppIndexDic maps the key text to its slot, and the text after
                                // '=' is parsed by ExtAppData.
                                this.AddExtAppDic(cameraType, CameraParamConsts.ExtAppIndexDic[strKey], new ExtAppData(res[1]));
                                break;
                        }
                    }
                }
            }
        }

        private void AddExtAppDic(CameraTypeT cameraType, ExtAppNoT extAppNo, ExtAppData data)
        {
            var cameraMaxExtAppNo = CameraParamDatas.GetMaxExtAppNo();

            // Accepts the app only when it has a FuncId and its slot lies between 0 and the
            // model's maximum.
            if (data.FuncId.HasValue && 0 <= (int)extAppNo && extAppNo <= cameraMaxExtAppNo)
            {
                var lfuncEnumAttributes = CommonResource.GetEnumAttributeByField(data.FuncId.Value);
                if (lfuncEnumAttributes != null)
                {
                    // The app is stored only if its function's enum attribute lists the current
                    // camera type among its flags; otherwise it is silently dropped.
                    if (lfuncEnumAttributes.CameraType.HasFlag(cameraType))
                    {
                        this.ExtAppDic.AddOrUpdate(extAppNo, data);
                    }
                }
            }
        }

        private List<string> GetInfoKeys(CameraTypeT cameraType)
        {
            // DESTINATION is always requested; multi-camera models ask for nothing else.
            var infoKeys = new List<string>() { "DESTINATION" };

            if (!((CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera).HasFlag(cameraType)))
            {
                var maxNo = CameraParamDatas.GetMaxExtAppNo();
                // Only EXTAPP keys whose slot is within the model's maximum are added, so slots
                // above it are never parsed.
                infoKeys.AddRange(CameraParamConsts.ExtAppIndexDic.Where(v => (v.Value <= maxNo)).Select(v => v.Key).ToList());
            }

            return infoKeys;
        }

        private List<string> GetCameraInfo()
        {
            // Sends getinfo with file=1 and splits the reply on CRLF without removing empty
            // entries, so a trailing CRLF adds an empty last line.
            return HttpHelper.HttpGet("getinfo",
                                        new Dictionary<string, string>() 
                                        {
                                            {"file", "1" }
                                        },
                                        null, "", "").Split(new[] { "\r\n" }, StringSplitOptions.None)
                                             .ToList();
        }
    }
}
