/*
 * Manages one background thread that posts to an HTTP endpoint about once a second and can be
 * paused while other work runs. StartThreadByArea builds the thread and adds its ThreadWorkItem to
 * Works, and RunThread starts it. When a long link is set, StopThread and RestartThread pause and
 * resume it through the flags of Works[0]. CloseThread ends it. The loop, the pause calls and
 * CloseThread all act on Works[0], so only the first item in Works is controlled. On the
 * motion-detection area page, each reply is parsed into VmdArea.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class ThreadHelper
    {

        /// <summary>
        /// The single thread built by StartThreadByArea; it is null before that and after
        /// CloseThread.
        /// </summary>
        private static Thread drawThread = null;

        private static Thread DrawThread
        {
            get { return ThreadHelper.drawThread; }
            set { ThreadHelper.drawThread = value; }
        }
        /// <summary>
        /// Loop condition of the polling thread; StartThreadByArea sets it true and CloseThread
        /// sets it false.
        /// </summary>
        private static bool threadFlag = false;
        public static bool ThreadFlag
        {
            get { return ThreadHelper.threadFlag; }
            set { ThreadHelper.threadFlag = value; }
        }

        /// <summary>
        /// Eight integers parsed from the area reply by StringToArray; null until the first parse.
        /// </summary>
        private static int[] vmdArea = null;
        public static int[] VmdArea
        {
            get { return ThreadHelper.vmdArea; }
            set { ThreadHelper.vmdArea = value; }
        }

        private static Dictionary<string, string> errorCodeList = new Dictionary<string, string>();

        public static Dictionary<string, string> ErrorCodeList
        {
            get { return ThreadHelper.errorCodeList; }
            set { ThreadHelper.errorCodeList = value; }
        }

        /// <summary>
        /// Keyed by thread key, with a queue of name/value pairs per key; with isDrawGraphics, the
        /// loop posts the first entry without removing it.
        /// </summary>
        private static Dictionary<string, Queue<object[]>> sendData = new Dictionary<string, Queue<object[]>>();
        public static Dictionary<string, Queue<object[]>> SendData
        {
            get { return ThreadHelper.sendData; }
            set { ThreadHelper.sendData = value; }
        }

        /// <summary>
        /// Controls StopThread and RestartThread: until SetLongLink runs, both do nothing.
        /// </summary>
        private static bool _hasLongLink;

        private static string _key;

        public static List<ThreadWorkItem> Works = new List<ThreadWorkItem>();  // 挂起队列

        public static string GetKey()
        {
            return _key;
        }

        public static bool IsSetting
        {
            get;
            set;
        }

        public static void SetLongLink(string strLongLinkType)
        {
            _hasLongLink = true;
            _key = strLongLinkType;
        }

        public static void ClearLongLink()
        {
            _hasLongLink = false;
            _key = string.Empty;
        }

        /// <summary>
        /// Sets ContinueFlag so the loop skips its request, then checks ResultFlag every 100 ms.
        /// The loop clears ResultFlag at the start of a pass and sets it once the request returns,
        /// so this waits out a request in progress. After 30 checks, about 3 s, it gives up and
        /// returns anyway.
        /// </summary>
        public static void StopThread()
        {
            if (_hasLongLink)
            {
                if (DrawThread != null)
                {
                    Works[0].ContinueFlag = true;
                    int i = 0;
                    while (!Works[0].ResultFlag)
                    {
                        Thread.Sleep(100);
                        i++;
                        // 等待时间超过3s，直接跳出，
                        if (i == 30)
                        {
                            LogHelper.WriteLogInfo("StopThread Wait 3s Break");
                            break;
                        }
                        // Logs the total time waited so far; for example, 300 after the third
                        // sleep.
                        LogHelper.WriteLogInfo("StopThread WaitTime(ms):" + (i * 100).ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Clearing ContinueFlag lets the loop send its request again on the next pass, within
        /// about a second.
        /// </summary>
        public static void RestartThread()
        {
            if (ThreadHelper._hasLongLink)
            {
                if (DrawThread != null)
                {
                    Works[0].ContinueFlag = false;
                }
            }
        }

        /// <summary>
        /// 线程关闭
        /// </summary>
        public static void CloseThread(string key)
        {
            try
            {
                if (DrawThread != null)
                {
                    // The loop condition becomes false before the abort, and removing item 0 takes
                    // it to be the item for this thread.
                    ThreadFlag = false;
                    DrawThread.Abort();
                    Works.RemoveAt(0);
                    DrawThread = null;
                    // Clearing the long link makes later StopThread and RestartThread calls do
                    // nothing.
                    ClearLongLink();
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// 文字列をint[8]に変換し返却する
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private static int[] StringToArray(string val)
        {
            // Always returns eight values, and any position without a parsed value stays 0. For
            // example, "area(10,20,30,40)" gives 10,20,30,40,0,0,0,0. Text without a comma gives
            // all zeros, and only the first eight of more values are kept.
            int[] result = new int[8];

            string temp = "";
            int i = 0;
            if (!string.IsNullOrEmpty(val))
            {
                // The greedy groups keep the text between the last '(' and the last ')' after it,
                // so "a(1,2)b" becomes "1,2"; text without parentheses does not match and stays
                // whole.
                temp = System.Text.RegularExpressions.Regex.Replace(val, @"(.*\()(.*)(\).*)", "$2").Trim();
                if (!string.IsNullOrEmpty(temp) && temp.Contains(","))
                {
                    foreach (string senchi in temp.Split(','))
                    {
                        if (i < result.Length)
                        {
                            // Each piece goes through MyExtensions.ToTypeDef, with 0 passed as the
                            // fallback.
                            result[i++] = MyExtensions.ToTypeDef<int>(senchi, 0);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 线程重新开始
        /// </summary>
        public static void RunThread(string key)
        {
            try
            {
                // Starts the thread only once; a thread that has already started or finished is
                // left as it is.
                if (DrawThread != null && (DrawThread.ThreadState & ThreadState.Unstarted) != 0)
                {
                    // A background thread does not keep the process alive on exit.
                    DrawThread.IsBackground = true;
                    DrawThread.Start();
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// Builds the polling thread but does not start it; RunThread must be called next. While
        /// ThreadFlag is true, the thread runs a pass about once a second and skips the request
        /// while Works[0].ContinueFlag is set.
        /// </summary>
        public static void StartThreadByArea(EnlargeThumbnailViewModel enlargeVM, string url, Dictionary<string, string> parameter, Type vm, string key, bool isDrawGraphics = false)
        {
            ThreadWorkItem item = null;
            string[] result = null;
            try
            {
                // 线程启动标志
                ThreadHelper.ThreadFlag = true;

                // A null parameter becomes an empty dictionary, which the loop fills and reuses
                // across passes.
                if (parameter == null)
                {
                    parameter = new Dictionary<string, string>();
                }

                // Read once, so every retry pings this same address for the life of the thread.
                string ipAddress = CameraParamDatas.GetHttpData().IpAddress;
                object[] par = null;
                DrawThread = new Thread(() =>
                {
                    while (ThreadHelper.ThreadFlag)
                    {
                        // Cleared at the start of each pass, so StopThread can tell that a request
                        // is still in progress.
                        Works[0].ResultFlag = false;
                        if (!Works[0].ContinueFlag)
                        {
                            // 双系列
                            if (vm == typeof(Lorvolin.Bus.AdminConsole.ValraTra.View.SettingPage_MotionDetectionArea)
                                && !parameter.ContainsKey("HTML_KEY"))
                            {
                                // http://192.168.10.20/live/command/send_system_cmd?sOaMode=M5&sVmdRpt=2
                                parameter.Add("HTML_KEY", "sVmdRpt".ToLower());
                            }
                            else if (isDrawGraphics && SendData != null && SendData.Count > 0)
                            {
                                // 获取SendData解析后图形绘制
                                parameter.Clear();
                                // Takes the first entry of this key's queue without removing it,
                                // so every pass sends the same entry until the queue changes;
                                // par[0] is the name and par[1] the value.
                                par = SendData[key].ToArray()[0];
                                if (par != null && par.Length > 1)
                                {
                                    parameter.Add(par[0].ToString(), par[1].ToString());
                                }
                            }
                            result = HttpHelper.HttpPost(url, parameter);
                            // Set before the error handling, so the retry wait below does not hold
                            // up StopThread.
                            Works[0].ResultFlag = true;
                            // code != 200
                            if (!HttpHelper.IsResponseCode(result[0]))
                            {
                                // After a failed reply, this waits in 1 s steps while the alarm
                                // process is open; a failed ping just waits another second. Once
                                // the camera answers a ping, the request is sent once more:
                                // success goes back to polling, and another failure aborts the
                                // thread.
                                while (!enlargeVM.CameraAlarmProcess.IsClose)
                                {
                                    Thread.Sleep(1000);
                                    //Ping 成功
                                    if (HttpHelper.PingIpaddress(ipAddress))
                                    {
                                        // 再次发送
                                        result = HttpHelper.HttpPost(url, parameter);
                                        // code = 200
                                        if (HttpHelper.IsResponseCode(result[0]))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            DrawThread.Abort();
                                            return;
                                        }
                                    }
                                }
                                // Skips the area parse for this pass, so the reply to the resend
                                // is not parsed.
                                continue;
                            }

                            // The area is parsed only on passes with HTML_KEY. On the area page
                            // HTML_KEY is added on the first pass and kept, so every pass parses
                            // the area.
                            if (vm == typeof(Lorvolin.Bus.AdminConsole.ValraTra.View.SettingPage_MotionDetectionArea)
                                && parameter.ContainsKey("HTML_KEY"))
                            {
                                ThreadHelper.VmdArea = ThreadHelper.StringToArray(result[1]);
                            }
                        }

                        // Also reached on paused passes, so a paused loop reports each pass as
                        // done.
                        Works[0].ResultFlag = true;
                        // Spaces the passes at about one second plus the time the request takes.
                        Thread.Sleep(1000);
                    }
                    DrawThread.Abort();
                });

                // The key names the thread and selects its SendData queue.
                DrawThread.Name = key;

                // ContinueFlag starts false, so the first pass sends its request.
                item = new ThreadWorkItem()
                {
                    ContinueFlag = false,
                    Thread = DrawThread,
                    ThreadManagerId = DrawThread.ManagedThreadId,
                    ThreadName = DrawThread.Name
                };

                // The item is added at the end, but the loop and the pause calls act on Works[0],
                // so this item is controlled only if Works was empty before.
                Works.Add(item);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }
    }
}
