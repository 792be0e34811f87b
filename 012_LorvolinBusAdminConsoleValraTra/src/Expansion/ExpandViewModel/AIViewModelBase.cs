/*
 * Sends changed settings to the camera by building brace-wrapped key:value text from a dictionary,
 * Base64-encoding it and posting it to adam.cgi as sendDataToAdamApplication data, then reloading
 * application data when the response code indicates success. Derived pages shape the request
 * through virtual hooks for install ID, data type, app method type, per-key value transforms,
 * delete lists and the figure request. A change goes CameraModifyHttpProcess → CameraModify →
 * PostCameraData → GetCgiPram → GetSetInfo → SetInfoData, and its status then passes through
 * CameraModifyResultProcessBefore and CameraModifyResultProcess, with HttpRes carrying the status
 * between steps. Pages that implement ILineCount also get per-direction angle ranges, a stepper
 * step that auto-draws a line, and a lookup from an angle to its direction.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MaterialDesignExtensions.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// AIViewModelBase
    /// </summary>
    public class AIViewModelBase : GraphicsBaseViewModel
    {

        #region 变量

        /// <summary>
        /// DIRECTION_DEGREE_180
        /// </summary>
        const double DIRECTION_DEGREE_180 = 180d;

        /// <summary>
        /// COUNT_MAX_MIN
        /// </summary>
        const int COUNT_MAX_MIN = 2;

        /// <summary>
        /// START_DIRECTION_ADJUST
        /// </summary>
        const int START_DIRECTION_ADJUST = 1;

        /// <summary>
        /// SpecialProcessFuncDic
        /// </summary>
        public Dictionary<string, Func<string, string>> SpecialProcessFuncDic;
        #endregion

        #region 构造函数

        /// <summary>
        /// AIViewModelBase
        /// </summary>
        public AIViewModelBase(EnlargeThumbnailViewModel vm, Action<string, bool> setUpdateInfo)
            : base(vm, setUpdateInfo)
        {
            //特殊处理dictionary
            SpecialProcessFuncDic = GetSpecialProcessFuncDic();
        }

        /// <summary>
        /// AIViewModelBase
        /// </summary>
        public AIViewModelBase()
        {
            //特殊处理dictionary
            SpecialProcessFuncDic = GetSpecialProcessFuncDic();
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// cgi请求拼接参数
        /// </summary>
        public Dictionary<string, string> GetCgiPram(Dictionary<string, string> changedDic,
            ExpandAppMethodType appMethodType = ExpandAppMethodType.AppMethodAlm)
        {
            //调用后台请求信息
            string strInfo = string.Empty;

            Dictionary<string, string> dicResult = new Dictionary<string, string>();
            // A null or empty changedDic builds no text and sends nothing, and the empty
            // dictionary created above is returned.
            if (changedDic != null && changedDic.Count > 0)
            {
                //取得appMethod和传进来的变更CGI信息，拼成JSON格式的cgiRequest→ adam.cgi?mode=sendDataToAdamApplication
                GetSetInfo(changedDic, appMethodType, ref strInfo);
                //base64
                string makeData = HttpPrepareDataHelper.ToBase64(strInfo, true);
                //安装ID
                string installId = GetInstallIdByPage();
                //取数字
                AppDataTypeT? dataType = GetAppDataType();
                //data
                string data = makeData;
                // The encoded text goes in as the data argument, while installId and dataType come
                // from the GetInstallIdByPage and GetAppDataType hooks, so derived pages redirect
                // the data without overriding this method.
                dicResult = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", dataType, "", installId, data);
            }
            return dicResult;
        }

        /// <summary>
        /// 获取请求的 AppDataType
        /// </summary>
        /// <returns>AppDataType</returns>
        public virtual AppDataTypeT? GetAppDataType()
        {
            // Default for pages that do not override; the nullable result goes to GetPostData as
            // it is.
            return AppDataTypeT.AppDataType_0;
        }

        /// <summary>
        /// 获取请求的 InstallId
        /// </summary>
        /// <returns>InstallId</returns>
        public virtual string GetInstallIdByPage()
        {
            // Empty by default; the same value feeds both the posted request in GetCgiPram and the
            // data reload in InitCameraJsonData, so an override affects both.
            return string.Empty;
        }

        /// <summary>
        /// 获取CGI参数
        /// </summary>
        public Dictionary<string, string> GetCgiPram(string strInfo)
        {
            // For callers that already hold the complete request text; it does not go through
            // GetSetInfo or the SpecialProcessFuncDic transforms.
            return HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByStr(strInfo);
        }

        /// <summary>
        /// 拼接获取Cgi变更请求json
        /// </summary>
        public void GetSetInfo(Dictionary<string, string> changedDic, ExpandAppMethodType appMethodType, ref string strData)
        {
            try
            {
                // strData is overwritten, not appended to: it restarts from the description of
                // appMethodType, and whether that text is empty decides how the first entry is
                // joined below.
                strData = HttpPrepareDataHelper.GetDescriptionByInfo(appMethodType, typeof(ExpandAppMethodType));

                //取得变更CGI信息
                string text = string.Empty;
                int i = 0;
                // Example with entries A=1 and B=2: an empty description gives "{{A:1},{B:2}}", a
                // description D gives "D,{A:1},{B:2}}"; with an empty dictionary only the
                // description plus a closing brace remains.
                foreach (var t in changedDic)
                {
                    //拼成cgiReqest应该有的JSON整体格式
                    if (i == 0 && string.IsNullOrEmpty(strData))
                    {
                        // Only the first entry, and only when there is no description, opens with
                        // a brace; every other entry is preceded by a comma.
                        text += "{" + SetInfoData(t.Value, t.Key);
                    }
                    else
                    {
                        text += "," + SetInfoData(t.Value, t.Key);
                    }

                    i++;
                }

                strData = strData + text + "}";
            }
            catch (Exception ex)
            {
                // On failure strData keeps what was assigned before the exception, such as the
                // description alone, and GetCgiPram still encodes and sends it.
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// CameraModify
        /// </summary>
        public string CameraModify(Dictionary<string, string> changedDic)
        {
            // Starts at "200"; a real response overwrites it, and a thrown exception gives an
            // empty string so it is not reported as success.
            string httpRes = "200"; // 初始值：成功

            try
            {
                // The method type comes from the per-page hook, so each derived page posts under
                // its own app method without the caller passing it.
                ExpandAppMethodType appMethodType = GetCurrentPageAppMethodType();

                // Only the status element of the HTTP result is kept; a null or empty result array
                // makes the indexing throw, which ends in the empty-string return.
                httpRes = PostCameraData(changedDic, appMethodType)[0];
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                httpRes = string.Empty;
            }

            return httpRes;
        }

        /// <summary>
        /// Post CameraData
        /// </summary>
        /// <returns>string[]</returns>
        public string[] PostCameraData(Dictionary<string, string> changedDic, ExpandAppMethodType appMethodType = ExpandAppMethodType.AppMethodAlm)
        {
            // The array holds an empty status at index 0 and null at index 1 if building or
            // posting the request throws.
            var res = new string[2];
            res[0] = "200";
            try
            {
                Dictionary<string, string> dicParam = GetCgiPram(changedDic, appMethodType);

                // The returned array replaces res entirely, so its length and contents are
                // whatever HttpPost produces, not necessarily two elements.
                res = HttpHelper.HttpPost("adam.cgi", dicParam, null);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                res[0] = string.Empty;
            }

            return res;
        }

        /// <summary>
        /// GetDeleteDefaultValue
        /// </summary>
        public Dictionary<string, string> GetDeleteDefaultValue(List<CgiReqT> deleteCgiList)
        {
            // Keys come from CgiParamMgr.SetKey and values are each request's default;
            // Dictionary.Add throws on a repeated key, so two requests producing the same key
            // abort the call, uncaught here.
            var dicValueList = new Dictionary<string, string>();
            foreach (var cgiReq in deleteCgiList)
            {
                dicValueList.Add(CgiParamMgr.SetKey(cgiReq), CgiParamMgr.GetDefValue(cgiReq));
            }

            return dicValueList;
        }

        /// <summary>
        /// GetDeleteDefaultValue
        /// </summary>
        public Dictionary<CgiReqT, string> GetDeleteCgiDefaultValue(List<CgiReqT> deleteCgiList)
        {
            // Same defaults as GetDeleteDefaultValue but keyed by the request itself; a request
            // listed twice makes Add throw.
            var dicValueList = new Dictionary<CgiReqT, string>();
            //Cgi
            foreach (var cgiReq in deleteCgiList)
            {
                dicValueList.Add(cgiReq, CgiParamMgr.GetDefValue(cgiReq));
            }

            return dicValueList;
        }

        /// <summary>
        /// ClearCgiSetValue
        /// </summary>
        public void ClearCgiSetValue(List<CgiParamModel> cmpCgi)
        {
            // Null or empty lists are ignored; otherwise every entry's SetValue ends null, and
            // entries already null are left untouched.
            if (cmpCgi != null && cmpCgi.Count > 0)
            {
                for (var i = 0; i < cmpCgi.Count; i++)
                {
                    if (cmpCgi[i].SetValue != null)
                    {
                        cmpCgi[i].SetValue = null;
                    }
                }
            }
        }


        /// <summary>
        /// RTSP密码加密处理
        /// </summary>
        public string EncryptionFunc(string value)
        {
            // Null and empty input are returned unchanged without calling the helper; otherwise
            // the value's own length is passed along with it.
            if (!string.IsNullOrEmpty(value))
            {
                return CommonFunc.ChkUserEncryption(value, "<ENCRYPTION_KEY>", value.Length);
            }

            return value;
        }

        /// <summary>
        /// get坐标点
        /// </summary>
        public List<DrawPointData> GetPoint(string detFlg)
        {
            var point = new List<DrawPointData>();

            //根据DetFlg参数计算
            var isParseToPoints = detFlg.IsNotNullOrEmpty() && detFlg != "210000000000000000";

            // Always yields exactly two points; when detFlg is empty or equals the fixed literal,
            // both are default-constructed instead of parsed.
            for (var i = 0; i < 2; i++)
            {
                DrawPointData data;
                if (isParseToPoints)
                {
                    // After a two-character prefix each point takes eight digits, four for X then
                    // four for Y, so at least 18 characters are needed. Example:
                    // "000100020003000400" gives (100, 200) and (300, 400).
                    var x = Convert.ToInt32(detFlg.Substring(2 + i * 8, 4));
                    // Substring throws on a short string and Convert.ToInt32 on non-digits;
                    // nothing here catches either, so the caller must.
                    var y = Convert.ToInt32(detFlg.Substring(2 + i * 8 + 4, 4));
                    data = new DrawPointData(x, y);
                }
                else
                {
                    data = new DrawPointData();
                }
                point.Add(data);
            }
            return point;
        }

        /// <summary>
        /// 取得下发给相机的DetFigN信息
        /// </summary>
        public List<DrawPointData> GetDetFlgXYInfoForDrawGraphics(DrawAreaT drawArea)
        {
            // On success the list has four entries in order: one from the first character, the two
            // parsed points, one from the second character.
            var points = new List<DrawPointData>();
            try
            {
                //CGI接收的是十进制
                string detFigValueStr = CgiParamMgr.GetStrValue(GetDetFigCgiReq(drawArea));

                if (detFigValueStr.IsNotNullOrEmpty())
                {
                    // Characters 0 and 1 are single digits handed to two different DrawPointData
                    // constructors, while GetPoint reads from index 2 onward, so one string serves
                    // all four entries.
                    points.Add(new DrawPointData(Convert.ToInt32(detFigValueStr.Substring(0, 1)), true));

                    points.AddRange(GetPoint(detFigValueStr));

                    points.Add(new DrawPointData(true, Convert.ToInt32(detFigValueStr.Substring(1, 1))));
                }
            }
            catch (Exception ex)
            {
                // Entries added before a failure stay in the list, so a malformed value returns
                // fewer than four entries.
                LogHelper.WriteLog(ex);
            }
            return points;
        }

        /// <summary>
        /// 绘图，根据角度，取得该角度下的线的方向
        /// </summary>
        public Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> GetAutoDrawLineByDegree()
        {
            // Pages that do not implement ILineCount get an empty table, so angle lookups on them
            // fall back to the default direction.
            var viewModel = this as ILineCount;
            if (viewModel != null)
            {
                return viewModel.DrawLineDirectionDic;
            }
            return new Dictionary<DrawLineDirectionT, List<Tuple<double, double>>>();
        }

        /// <summary>
        /// 线幅 StepperContinue
        /// </summary>
        public void StepperContinueNavigation(object obj)
        {
            var viewModel = this as ILineCount;
            if (viewModel != null)
            {
                try
                {
                    // obj must be a StepperNavigationEventArgs whose Source is a
                    // TabControlStepper; anything else makes a cast throw and is only logged.
                    StepperNavigationEventArgs stepCancelErg = (StepperNavigationEventArgs)obj;
                    viewModel.LineCountStepperController = ((TabControlStepper)stepCancelErg.Source).Controller;
                    // Step 2 triggers automatic line drawing; step 3 cancels the pending
                    // navigation and jumps back to step 0; every other step passes through.
                    switch (viewModel.LineCountStepperController.ActiveStepViewModel.Number)
                    {
                        case 2:
                            AutoDrawLine(viewModel);
                            break;
                        case 3:
                            stepCancelErg.Cancel = true;
                            viewModel.LineCountStepperController.GotoStep(0);
                            break;
                        case 1:
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// 拿到所有方向和方向对应的给出的角度范围
        /// </summary>
        public Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> GetDrawLineDirectionDic()
        {
            Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> drawLineDirectionDic
                   = new Dictionary<DrawLineDirectionT, List<Tuple<double, double>>>();

            //获取角度
            int count = GetCountDirection();
            // A count of zero, which includes pages without ILineCount, returns an empty table
            // before perDirection is computed.
            if (count == 0)
            {
                return drawLineDirectionDic;
            }
            // A null list means every direction from LineDirection_Left through
            // LineDirection_CircleFrameOnly gets a range; otherwise only listed ones do, and j
            // advances only for those, keeping the ranges contiguous.
            var lineDirectionList = GetDrawLineDirection();
            //每个方向的角度
            double perDirection = DIRECTION_DEGREE_180 / count;
            // j starts at -1, so the first included direction always takes the wrap-around branch
            // below.
            int j = -1;//0开始
            for (DrawLineDirectionT i = DrawLineDirectionT.LineDirection_Left; i <= DrawLineDirectionT.LineDirection_CircleFrameOnly; i++)
            {
                if (lineDirectionList == null || lineDirectionList.Contains(i))
                {
                    List<Tuple<double, double>> directionDegreeList = new List<Tuple<double, double>>();
                    // Each step of j moves both bounds by COUNT_MAX_MIN * START_DIRECTION_ADJUST =
                    // 2 perDirection, so every range spans 360 / count degrees. With count 4
                    // (perDirection 45): j = 0 gives (-135, -45), j = 1 gives (-45, 45), j = 2
                    // gives (45, 135).
                    double degreeMax = (1 + j * START_DIRECTION_ADJUST * COUNT_MAX_MIN - count) * perDirection;

                    double degreeMin = (1 + (j + 1) * START_DIRECTION_ADJUST * COUNT_MAX_MIN - count) * perDirection;

                    // Only true for j = -1, where degreeMax is (-1 - count) * perDirection; the
                    // range is then split across the ±180 seam, giving (-180, -135) plus (135,
                    // 180) for count 4.
                    if (degreeMax < 0 - count * perDirection)
                    {
                        degreeMin = count * perDirection;

                        degreeMax = degreeMin - perDirection;

                        directionDegreeList.Add(new Tuple<double, double>(0 - degreeMin, perDirection - degreeMin));
                    }
                    // Despite the names, degreeMax is the lower bound and degreeMin the upper,
                    // matching the Item1 < degree < Item2 test in GetDrawLineDirectionByDegree.
                    directionDegreeList.Add(new Tuple<double, double>(degreeMax, degreeMin));

                    drawLineDirectionDic.Add(i, directionDegreeList);

                    j++;
                }
            }
            return drawLineDirectionDic;
        }

        /// <summary>
        /// GetCountDirection
        /// </summary>
        public int GetCountDirection()
        {
            var viewModel = this as ILineCount;
            if (viewModel != null)
            {
                // Zero when the page lacks ILineCount; GetDrawLineDirectionDic and GetPerDirection
                // both treat zero as no ranges.
                return viewModel.CountDirection;
            }
            return 0;
        }

        /// <summary>
        /// GetPerDirection
        /// </summary>
        public bool GetPerDirection(out double perDirection)
        {
            // perDirection is zeroed first so the out value is defined on the false path; with
            // count 6 it becomes 30.
            perDirection = 0;
            int count = GetCountDirection();
            if (count == 0)
            {
                return false;
            }

            //每个方向的角度
            perDirection = DIRECTION_DEGREE_180 / count;
            return true;
        }

        /// <summary>
        /// Maps an angle to the first table entry whose open range contains it; for Left, Up, Right
        /// and Down an angle exactly on a bound also matches. With a range (-45, 45), 0 matches it,
        /// while an angle matching no entry keeps LineDirection_CircleFrameOnly.
        /// </summary>
        public DrawLineDirectionT GetDrawLineDirectionByDegree(double degree)
        {
            DrawLineDirectionT drawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;

            Dictionary<DrawLineDirectionT, List<Tuple<double, double>>> lineDirectionDegreeListDic
                   = GetAutoDrawLineByDegree();
            if (lineDirectionDegreeListDic != null)
            {
                foreach (var item in lineDirectionDegreeListDic)
                {
                    // Entries are tried in the dictionary's enumeration order and the loop stops
                    // at the first match, so an angle on a shared bound goes to whichever
                    // qualifying entry comes first.
                    if (item.Value.Any(v => (v.Item1 < degree && degree < v.Item2) || IsLeftRightUpDown(item, degree)))
                    {
                        drawLineDirection = item.Key;
                        break;
                    }
                }
            }
            return drawLineDirection;
        }

        /// <summary>
        /// NoLoadedFlag
        /// </summary>
        public virtual bool IsNoLoadedFlag()
        {
            // Default false; InitCameraInfo reloads application data when either this or
            // IsLoadedFlag is true, so overriding it to true enables that reload.
            return false;
        }

        /// <summary>
        /// Adam load
        /// </summary>
        public virtual string InitCameraJsonData(bool isCopyData = true)
        {
            // res starts as a success code and is passed by reference, so it stays "200" unless
            // InitApplicationData writes another status.
            string res = "200";

            // Both flags compare the selected menu item's function ID against different values, so
            // at most one of them is true.
            var isAi360DegreeApp = GetEnlargeThumbnailViewMode()
                 .MenuViewModel.MenuSelectSubItem.GetFuncId()
                 == Enums.FunctionIDT.AI360DegreeApp_XAE300;

            var isOnsiteLearn = GetEnlargeThumbnailViewMode()
                .MenuViewModel.MenuSelectSubItem.GetFuncId()
                == Enums.FunctionIDT.AiOnsiteLearn_XAE500;

            Dictionary<string, AppJsonData> appDic;
            HttpPrepareDataHelper.InitApplicationData(out appDic, ref res,
                GetInstallIdByPage(),
                isAi360DegreeApp,
                isOnsiteLearn,
                true,
                isCopyData);

            return res;
        }

        /// <summary>
        /// 有需要删除cgi的，重写该方法
        /// </summary>
        /// <returns></returns>
        public virtual List<CgiReqT> GetDeleteCgiList(TabItemT selectedIndex = TabItemT.TabIndexAll)
        {
            return new List<CgiReqT>();
        }

        /// <summary>
        /// GetSpecialProcessFuncDic
        /// </summary>
        public virtual Dictionary<string, Func<string, string>> GetSpecialProcessFuncDic()
        {
            // Called from both constructors, so an override runs before the derived constructor
            // body and must not depend on fields that body sets; each entry maps a change key to
            // the transform SpecialProcessForValue applies.
            return new Dictionary<string, Func<string, string>>();
        }

        /// <summary>
        /// GetCurrentPageAppMethodType
        /// </summary>
        public virtual ExpandAppMethodType GetCurrentPageAppMethodType()
        {
            // CameraModify and InitializeBefore both read this, so an override changes the method
            // for ordinary changes and for the initialize request alike.
            return ExpandAppMethodType.AppMethodAlm;
        }

        /// <summary>
        /// 初始化状态
        /// </summary>
        public virtual void InitializedRefreshPageInfo()
        {
            InitInfoByCameraData();
        }

        /// <summary>
        /// 初始化状态
        /// </summary>
        public virtual void ResetSettingPageStatus()
        {
        }

        /// <summary>
        /// GetDetFigCgiReq
        /// </summary>
        public virtual CgiReqT GetDetFigCgiReq(DrawAreaT drawArea)
        {
            // GetDetFlgXYInfoForDrawGraphics parses this request's value; drawArea is ignored
            // here, so every area reads the same setting unless overridden.
            return CgiReqT.LearnNewObjDetFig;
        }

        /// <summary>
        /// 只看（方向线的范围,LineDirection_CircleFrameOnly 为默认或数值出错时候的这一项枚举值）
        /// </summary>
        public virtual List<DrawLineDirectionT> GetDrawLineDirection()
        {
            // Null means no filter, so GetDrawLineDirectionDic builds ranges for every direction.
            return null;
        }

        /// <summary>
        /// b初始化状态
        /// </summary>
        public override void InitInfoByCameraData()
        {
            IsAllModify = false;

            IsAllModify = true;
        }

        /// <summary>
        /// 恢复按钮不使用
        /// </summary>
        public override void InitCommandByPage()
        {
            //Resume是隐藏按钮，根据查的数据 不需要
        }

        /// <summary>
        /// 初始化摄像头信息
        /// </summary>
        public override object[] InitCameraInfo(bool isGetCapabilityInfo = false)
        {
            // Index 0 is read as a boolean that is false after a successful base call, index 1
            // holds a message and index 2 the status; a failed reload writes all three.
            object[] responseArray = base.InitCameraInfo(isGetCapabilityInfo);

            // The reload runs only for pages flagged loaded or overriding IsNoLoadedFlag, and only
            // after the base call reported no error with a success status.
            if (IsLoadedFlag() || IsNoLoadedFlag())
            {
                if (!Convert.ToBoolean(responseArray[0])
                    && HttpHelper.IsResponseCode(Convert.ToString(responseArray[2])))
                {
                    string httpRes = InitCameraJsonData();

                    //检查adam是否工作正常
                    if (!HttpHelper.IsResponseCode(httpRes))
                    {
                        // A failed reload turns an otherwise successful result into an error
                        // carrying the reload's status and its translated message.
                        responseArray[0] = true;
                        responseArray[1] = CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes);
                        responseArray[2] = httpRes;
                    }
                }
            }

            return responseArray;
        }

        /// <summary>
        /// 变更请求parm，有些有另类处理，overwrite掉该方法
        /// </summary>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // Overrides can reshape the change set before it reaches CameraModify.
            return CameraModify(changedDic);
        }

        /// <summary>
        /// OnSettingPageButtonClick设置按钮请求摄像机成功后，需要马上更新配置信息参数，必须要先更新
        /// </summary>
        public override void CameraModifyResultProcessBefore()
        {
            // Set before the base call, so it stays true even if the base call or the reload
            // throws.
            ProgressCompletedExecute = true;

            try
            {
                base.CameraModifyResultProcessBefore();

                //变更CGI成功的时候，更新adam.cgi
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    // HttpRes is replaced by the reload status, so a failed reload after a
                    // successful change leaves HttpRes reporting the reload failure.
                    HttpRes = InitCameraJsonData();
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 增加操作后，如果设定的值与当前的值不同的时候，处理
        /// </summary>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            var flag = false;
            try
            {
                if (HttpHelper.IsResponseCode(httpRes))
                {
                    // flag is true only when the status is a success code and IsAllChangedSuccess
                    // agrees; both message helpers below may still change it through ref.
                    flag = IsAllChangedSuccess(setToCameraCgiParamModelList);
                }

                if (UpdateInfoAction != null)
                {
                    string httpResByUpdateInfo = string.Empty;
                    // GetDelErrorMsg formats the message when the set button was not the trigger,
                    // GetErrorMsg when it was.
                    if (!IsSetButtonClick)
                    {
                        //pagemodel区分用户是否selected Delete，配合base的GetDeleteCgi 使用
                        httpResByUpdateInfo = GetDelErrorMsg(httpRes, ref flag);
                    }
                    else
                    {
                        //pagemodel区分用户是否selected Delete，配合base的GetDeleteCgi 使用
                        httpResByUpdateInfo = GetErrorMsg(httpRes, ref flag);
                    }
                    UpdateInfoAction(httpResByUpdateInfo, flag);
                }

                //让view model 恢复未设定状态 //只应用于view按钮请求动作
                ResetSettingPageStatus();

                //没有设置过的qqCGI 赋值空，避免后续信息处理 //只应用于view按钮请求动作
                ClearCgiSetValue(setToCameraCgiParamModelList);
            }
            catch (Exception ex)
            {
                // An exception skips the remaining steps, including the reset and clearing, and
                // flag is returned as computed so far.
                LogHelper.WriteLog(ex);
            }

            return flag;
        }

        /// <summary>
        /// Init 初始化值
        /// </summary>
        public override void InitializeBefore()
        {
            var changedDic = new Dictionary<string, string>();
            // A one-entry change set; with an empty description and no special transform for the
            // key it is built as "{{initialize:1}}" under the page's app method type.
            changedDic.Add("initialize", "1");
            HttpRes = CameraModify(changedDic);

            // HttpRes keeps the last status: the initialize result on failure, or the reload
            // result after success, which InitializeAfter reports.
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                //200时候重新刷新json
                HttpRes = InitCameraJsonData();
            }
        }

        /// <summary>
        /// GetAutoDrawLineByDegree线的方向
        /// </summary>
        public override void SetDrawLineDirection(double angleOfLine)
        {
            // Pages without ILineCount ignore the angle; otherwise the raw angle is stored before
            // the lookup, and AutoDrawLine later reads it back as Degree.
            var viewModel = this as ILineCount;
            if (viewModel != null)
            {
                viewModel.Degree = angleOfLine;
                DrawLineDirection = GetDrawLineDirectionByDegree(angleOfLine);
            }
        }

        /// <summary>
        /// 处理initialize后cgi的返回处理
        /// </summary>
        public override void InitializeAfter()
        {
            string httpCode;
            // Success shows a localized message and then refreshes the page; failure shows the
            // translated error and returns without refreshing.
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                //success
                httpCode = CommonFunc.GetLanguageStr(60905);
            }
            else
            {
                //失败
                httpCode = CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes);
                UpdateInfoAction(httpCode, false);

                return;
            }
            UpdateInfoAction(httpCode, true);

            //更新cgi参数
            InitializedRefreshPageInfo();
        }

        /// <summary>
        ///  选中区域
        /// </summary>
        public override void SelectDrawGraphics(object obj)
        {
            // The base selection runs first and is not guarded here, so only exceptions from the
            // helper call are caught.
            base.SelectDrawGraphics(obj);

            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 拼接cgi请求内容
        /// </summary>
        private string SetInfoData(string value, string sKey)
        {
            //1.特殊值转换
            SpecialProcessForValue(sKey, ref value);

            //{LensDistortionCorrection:1}
            var sb = new StringBuilder();
            // Key and value are written as-is with no quoting or escaping, so the value must
            // already be in the form the receiver expects after any transform.
            sb.Append("{");
            sb.Append(sKey);
            sb.Append(":");
            sb.Append(value);
            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// 特殊处理
        /// </summary>
        private void SpecialProcessForValue(string sKey, ref string value)
        {
            //1.特殊值转换
            if (SpecialProcessFuncDic.Count > 0 && SpecialProcessFuncDic.ContainsKey(sKey))
            {
                // Only registered keys are transformed; all others pass through unchanged, and the
                // Count test just skips the lookup when nothing is registered.
                value = SpecialProcessFuncDic[sKey](value);
            }
        }

        /// <summary>
        /// GetCurrentFunctionID
        /// </summary>
        private FunctionIDT? GetCurrentFunctionID()
        {
            try
            {
                // Any exception while reading the menu is logged and treated as having no function
                // ID.
                SubItem menuSelectSubItem = GetEnlargeThumbnailViewMode().MenuViewModel.MenuSelectSubItem;
                // This test precedes the FunctionID check, so on such cameras that page never
                // reports the item's own ID.
                if (CameraParamDatas.IsAI360DegreeCamera() && menuSelectSubItem.PageUrlType == typeof(SettingPage_Action_Schedule))
                {
                    //特殊处理，因为给动作配置和调度的pagetype为同一个，所以进行特殊处理，防止动作配置和调度的cgi统一
                    return FunctionIDT.AI360DegreeApp_XAE300;
                }

                if (menuSelectSubItem.FunctionID.HasValue)
                {
                    return menuSelectSubItem.FunctionID;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            // Null when the item has no function ID or an exception occurred.
            return null;
        }

        /// <summary>
        /// 判断left,right,up,down方向且角度存在于闭区间
        /// </summary>
        private bool IsLeftRightUpDown(KeyValuePair<DrawLineDirectionT, List<Tuple<double, double>>> item, double degree)
        {
            var isFlag = false;
            // Exact equality with a range bound counts as a match only for the four axis-named
            // directions; every other direction relies solely on the open-interval test.
            switch (item.Key)
            {
                case DrawLineDirectionT.LineDirection_Left:
                case DrawLineDirectionT.LineDirection_Up:
                case DrawLineDirectionT.LineDirection_Right:
                case DrawLineDirectionT.LineDirection_Down:
                    foreach (var t in item.Value)
                    {
                        if (degree == t.Item1 || degree == t.Item2)
                        {
                            isFlag = true;
                            break;
                        }
                    }
                    break;
                default:
                    //其他都为false处理
                    break;
            }
            return isFlag;
        }

        /// <summary>
        /// AutoDrawLineBuAngle
        /// </summary>
        private void AutoDrawLine(ILineCount lineCountViewModel)
        {
            // A null Degree means no angle was set, so LineDirection_RightDown is used; otherwise
            // the angle goes through the direction lookup.
            if (lineCountViewModel.Degree != null)
            {
                //根据角度取得应该绘制哪种线
                DrawLineDirection = GetDrawLineDirectionByDegree((double)lineCountViewModel.Degree);
            }
            else
            {
                //根据list的线，取的初始的数值，改变（check 角度，）
                DrawLineDirection = DrawLineDirectionT.LineDirection_RightDown;
            }
            // The auto flag is raised before drawing; then the reset/delete button is enabled and
            // the enlarged view's line type refreshed, in that order.
            lineCountViewModel.IsAutoDrawLine = true;

            //提示的角度必须画一个
            lineCountViewModel.DrawWriteLine();
            lineCountViewModel.SetResetDeleteBtnEnabled(true);

            //回更DrawFrameType,提示close的时候方向线报错
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(4.ToString());
        }

        /// <summary>
        /// ResetDeleteBtnEnabled
        /// </summary>
        public bool IsResetDeleteBtnEnabled(bool isEnabled, KeyValuePair<int, string> deleteInfoSelectedItem, bool toggleButtonChecked)
        {
            bool isDeleteBtnEnabled;
            // Three cases in order: disabled with a selection other than 1 gives false; checked
            // toggle with selection 1 asks IsPictures over AreaId16 and AreaId1; anything else,
            // such as enabled with another selection or selection 1 unchecked, follows the
            // enlarged view's IsSelected.
            if (!isEnabled && deleteInfoSelectedItem.Key != 1)
            {
                //imgframe 图片框1不进行画 1的时候toggleButtonChecked为false通过drawcanvas区分处理
                isDeleteBtnEnabled = false;
            }
            else if (toggleButtonChecked && deleteInfoSelectedItem.Key == 1)
            {
                //全删除
                isDeleteBtnEnabled = DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
            }
            else
            {
                // isEnabled为false且下拉不是1的时候为单个图形选中状态
                isDeleteBtnEnabled = GetEnlargeThumbnailViewMode().IsSelected;
            }

            return isDeleteBtnEnabled;
        }
        #endregion

    }
}
