/*
 * Writes log entries for the best-shot matching screen to SharedInstance.AppLog, and labels each
 * entry with the class and method that called the helper. Each public method takes that caller as
 * frame 1 of a new StackTrace, unless one is supplied, and ends in Write. Write adds the exception
 * text and fills in the model and IP address from App.BestShotAppStartUpInfo, the process name and
 * the managed thread ID. Frame 1 is whatever called the public helper, so these helpers must be
 * called directly and not through another wrapper, or the wrapper is logged instead.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using static Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// ログ機能クラス
    /// </summary>
    public class BestshotMatchingLogHelper
    {
        /// <summary>
        /// ログレベル
        /// </summary>
        private static LogLevel logLevel = LogLevel.WARN;

        /// <summary>
        /// 改行
        /// </summary>
        public const string STR_ENTER = "\r\n";

        /// <summary>
        /// コロン
        /// </summary>
        public const string STR_COLON = ":";

        /// <summary>
        /// 関数入り口
        /// </summary>
        private const string LOG_FUNCIN = "FUNC_IN.";
        /// <summary>
        /// 関数出口
        /// </summary>
        private const string LOG_FUNCOUT = "FUNC_OUT.";

        /// <summary>
        /// 関数入り口のログを出力する
        /// </summary>
        public static void WriteLogFuncIn()
        {
            // The caller is captured here and passed in, because inside WriteLogInfo frame 1 would
            // be this helper rather than the method being entered.
            WriteLogInfo(null, LOG_FUNCIN, new StackTrace(true).GetFrame(1).GetMethod());
        }

        /// <summary>
        /// 関数出口のログを出力する
        /// </summary>
        public static void WriteLogFuncOut()
        {
            WriteLogInfo(null, LOG_FUNCOUT, new StackTrace(true).GetFrame(1).GetMethod());
        }

        /// <summary>
        /// 情報のログを出力する
        /// </summary>
        /// <param name="logText">ログ文字列</param>
        public static void WriteLogInfo(string logText)
        {
            Write(new StackTrace(true).GetFrame(1).GetMethod(), LogLevel.INFO, null, logText);
        }

        /// <summary>
        /// 情報のログを出力する
        /// </summary>
        /// <param name="e">Exceptionオブジェクト</param>
        /// <param name="logText">ログ文字列</param>
        /// <param name="methodBase">MethodBase</param>
        public static void WriteLogInfo(Exception e, string logText = "", MethodBase methodBase = null)
        {
            // A supplied methodBase takes precedence, which lets a caller log on behalf of another
            // method. Null falls back to the direct caller.
            if (null == methodBase)
            {
                methodBase = new StackTrace(true).GetFrame(1).GetMethod();
            }
            Write(methodBase, LogLevel.INFO, e, logText);
        }

        /// <summary>
        /// エラーのログを出力する
        /// </summary>
        /// <param name="e">Exceptionオブジェクト</param>
        /// <param name="logText">ログ文字列</param>
        public static void WriteLogError(Exception e, string logText = "")
        {
            Write(new StackTrace(true).GetFrame(1).GetMethod(), LogLevel.ERROR, e, logText);
        }

        /// <summary>
        /// 警告のログを出力する
        /// </summary>
        /// <param name="e">Exceptionオブジェクト</param>
        /// <param name="logText">ログ文字列</param>
        public static void WriteLogWarn(Exception e, string logText = "")
        {
            Write(new StackTrace(true).GetFrame(1).GetMethod(), LogLevel.WARN, e, logText);
        }

        /// <summary>
        /// デバッグレベルのログを出力する
        /// </summary>
        /// <param name="e">Exceptionオブジェクト</param>
        /// <param name="logText">ログ文字列</param>
        public static void WriteDebugLog(Exception e, string logText = "")
        {
            Write(new StackTrace(true).GetFrame(1).GetMethod(), LogLevel.DBG, e, logText);
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="mac">MACアドレス</param>
        /// <param name="e">Exceptionオブジェクト</param>
        /// <param name="logText">ログ文字列</param>
        public static void WriteLog(string mac, Exception e, string logText = "")
        {
            // ThreadAbortException is skipped, so aborting a thread writes no entry. Here logLevel
            // is the static field, WARN, not a parameter.
            if (!(e is ThreadAbortException))
            {
                Write(new StackTrace(true).GetFrame(1).GetMethod(), logLevel, e, logText);
            }
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="methodBase">MethodBase</param>
        /// <param name="logLevel">LogLevel</param>
        /// <param name="e">Exceptionオブジェクト</param>
        /// <param name="logText">ログ文字列</param>
        /// <param name="logAddText">ログ補足文字列</param>
        private static void Write(
            MethodBase methodBase,
            LogLevel logLevel,
            Exception e,
            string logText = "",
            string logAddText = "")
        {
            // With an exception, the extra text becomes the given text, a line break, the message,
            // another line break and the stack trace, so with the default empty text it begins
            // with a line break. Without an exception, the text passes through as given.
            if (e != null)
            {
                logAddText = $"{logAddText}{STR_ENTER}{e.Message}";
                logAddText = $"{logAddText}{STR_ENTER}{e.StackTrace}";
            }
            
            // The thread ID is printed as four uppercase hex digits, so thread 26 appears as
            // [001A].
            SharedInstance.AppLog.Write(
                logLevel,
                ((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).Model,
                ((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).IpAddress,
                Process.GetCurrentProcess().ProcessName,
                $"[{Thread.CurrentThread.ManagedThreadId:X04}]",
                CreateClassInfo(methodBase),
                logText,
                logAddText);
        }

        /// <summary>
        /// クラス名と関数名を表示します。
        /// </summary>
        /// <param name="methodBase">関数名</param>
        /// <returns>クラス名と関数名</returns>
        private static string CreateClassInfo(MethodBase methodBase)
        {
            // Builds "ClassName:MethodName" from the short type name without its namespace, so
            // classes with the same name in different namespaces look the same in the log.
            StringBuilder classInfo = new StringBuilder();
            classInfo.Append(methodBase.DeclaringType.Name);
            classInfo.Append(STR_COLON);
            classInfo.Append(methodBase.Name);

            return classInfo.ToString();
        }
    }
}
