/*
 * Writes log entries through SharedInstance.AppLog, tagging each with the calling class and method
 * found by walking the stack. Each public method either captures frame 1 of a new StackTrace,
 * which is the method that called the helper, or takes a MethodBase its caller supplies. It hands
 * that frame, a level and an optional exception to Write. Write appends the exception text, adds
 * the camera model and IP address when a model is known, and formats the thread and caller.
 * WriteLog uses the class-wide default level, Warn, and drops ThreadAbortException.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// @brief  ログ生成クラス
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// ログ出力レベル
        /// </summary>
        private static AppLogCtrl.LogLevel logLevel = AppLogCtrl.LogLevel.Warn;

        /// <summary>
        /// ログ機能関数開始記録
        /// </summary>
        public static void WriteLogFuncIn()
        {
            // The caller's frame is resolved here and passed on, because if WriteLogInfo captured
            // its own frame 1 it would record WriteLogFuncIn instead of the method being entered.
            WriteLogInfo(null, "FUNC_IN.", new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod());
        }

        /// <summary>
        /// ログ機能関数終　記録
        /// </summary>
        public static void WriteLogFuncOut()
        {
            // As with the entry marker, frame 1 is taken here so the exit is logged against the
            // caller, not against WriteLogFuncOut.
            WriteLogInfo(null, "FUNC_OUT.", new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod());
        }

        /// <summary>
        /// ログ機能通常記録
        /// </summary>
        public static void WriteLogInfo(string logText)
        {
            Write(new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod(), AppLogCtrl.LogLevel.Info, null, logText);
        }

        /// <summary>
        /// ログ機能通常記録
        /// </summary>
        /// <param name="e">異常情報</param>
        /// <param name="logText">ログ添付情報</param>
        /// <param name="methodBase">メソッド情報（指定しない場合は自動で記録する）</param>
        public static void WriteLogInfo(Exception e, string logText = "", MethodBase methodBase = null)
        {
            // An explicit methodBase, as WriteLogFuncIn and WriteLogFuncOut pass, is kept; only a
            // missing one falls back to the direct caller of this overload.
            if (methodBase == null)
            {
                methodBase = new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod();
            }
            Write(methodBase, AppLogCtrl.LogLevel.Info, e, logText);
        }

        /// <summary>
        /// ログ機能異常記録
        /// </summary>
        /// <param name="e">異常情報</param>
        /// <param name="logText">ログ添付情報</param>
        public static void WriteLogError(Exception e, string logText = "")
        {
            Write(new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod(), AppLogCtrl.LogLevel.Error, e, logText);
        }

        /// <summary>
        /// ログ機能警告記録
        /// </summary>
        /// <param name="e">異常情報</param>
        /// <param name="logText">ログ添付情報</param>
        public static void WriteLogWarn(Exception e, string logText = "")
        {
            Write(new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod(), AppLogCtrl.LogLevel.Warn, e, logText);
        }

        /// <summary>
        /// ログ機能デバック記録
        /// </summary>
        /// <param name="e">異常情報</param>
        /// <param name="logText">ログ添付情報</param>
        public static void WriteDebugLog(Exception e, string logText = "")
        {
            Write(new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod(), AppLogCtrl.LogLevel.Debug, e, logText);
        }

        /// <summary>
        /// ログ機能
        /// </summary>
        /// <param name="e">異常情報</param>
        /// <param name="logText">ログ添付情報</param>
        public static void WriteLog(Exception e, string logText = "")
        {
            // A ThreadAbortException produces no entry at all; every other exception, and null, is
            // written at the level held in logLevel.
            if (!(e is ThreadAbortException))
            {
                Write(new System.Diagnostics.StackTrace(true).GetFrame(1).GetMethod(), LogHelper.logLevel, e, logText);
            }
        }

        /// <summary>
        /// ログ書き込み
        /// </summary>
        /// <param name="methodBase">呼ば場合の関数名</param>
        /// <param name="logLevel">日志等级</param>
        /// <param name="e">发生后，异常信息</param>
        /// <param name="logText">日志信息</param>
        /// <param name="logAddText">日志附加信息</param>
        private static void Write(MethodBase methodBase, AppLogCtrl.LogLevel logLevel, Exception e, string logText = "", string logAddText = "")
        {
            if (Thread.CurrentThread.IsAlive)
            {
                if (e != null)
                {
                    // The message and stack trace go into the additional text, each after a CRLF,
                    // leaving logText exactly as the caller passed it.
                    logAddText += "\r\n" + e.Message;
                    logAddText += "\r\n" + e.StackTrace;
                }

                // With a known camera model the entry also carries that model and the IP address
                // from the HTTP settings; otherwise both positions are written as empty strings.
                if (CameraParamDatas.GetWholeModel().IsNotNullOrEmpty())
                {
                    // The thread ID is written in hex, padded to at least four digits and wrapped
                    // in brackets: managed thread 10 becomes [000A].
                    SharedInstance.AppLog.Write(logLevel, CameraParamDatas.GetWholeModel(), CameraParamDatas.GetHttpData().IpAddress, System.Diagnostics.Process.GetCurrentProcess().ProcessName, "[" + Thread.CurrentThread.ManagedThreadId.ToString("X04") + "]", CreateClassInfo(methodBase), logText, logAddText);
                }
                else
                {
                    SharedInstance.AppLog.Write(logLevel, "", "", System.Diagnostics.Process.GetCurrentProcess().ProcessName, "[" + Thread.CurrentThread.ManagedThreadId.ToString("X04") + "]", CreateClassInfo(methodBase), logText, logAddText);
                }

            }
        }

        /// <summary>
        /// ====================制作类名和方法名====================
        /// </summary>
        /// <param name="methodBase">System.Reflection.MethodBase</param>
        private static string CreateClassInfo(MethodBase methodBase)
        {
            // Produces the declaring type's name, a colon and the method name, for example
            // VisualHelper:FindFirstVisualParent; methodBase must be non-null and have a declaring
            // type.
            System.Text.StringBuilder classInformation = new System.Text.StringBuilder();

            classInformation.Append(methodBase.DeclaringType.Name);
            classInformation.Append(":");
            classInformation.Append(methodBase.Name);
            return classInformation.ToString();
        }
    }
}
