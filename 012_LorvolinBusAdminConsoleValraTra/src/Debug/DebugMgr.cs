/*
 * Provides debug support for the admin console: one lazily created shared object turns Win32
 * hotkey messages into OnHotKey events and substitutes data from local XML files for device query
 * results. A window procedure hook must be routed to WndProc for the hotkey event to fire.
 * GetDataValues and GetCapabilities each read their XML file again on every call, from the parent
 * directory, and merge it with the values they are given.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Debug
{
    public class DebugMgr
    {
        private enum WindowMessage
        {
            WM_HOTKEY = 0x312
        }

        // ホットキーイベント delegate
        public delegate void HotKeyEventHandler(object sender, HotKeyEventArg e);

        //インスタンス
        private static DebugMgr instance;

        // ホットキーイベント
        public event HotKeyEventHandler OnHotKey;

        // デバッグ用データ取得のコマンド実行
        public bool IsDebugGetData { get; set; }

        // デバッグ用CapabilityのコマンドをGetCapabilty.xmlから取得
        public bool IsDebugGetCapability { get; set; }

        //インスタンス
        public static DebugMgr Instance
        {
            get
            {
                // Created on first access; every later access returns the same object.
                if (instance == null)
                {
                    instance = new DebugMgr();
                }

                return instance;
            }
        }

        // ウィンドウメッセージの取得イベント delegate
        public IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                // Only WM_HOTKEY is acted on; wParam carries the hotkey id, narrowed to int for
                // the event argument.
                case (int)WindowMessage.WM_HOTKEY:

                    if (OnHotKey != null)
                    {
                        OnHotKey(this, new HotKeyEventArg((int)wParam.ToInt64()));
                    }

                    break;
                default:
                    break;
            }

            // Always returns zero and leaves handled unchanged, so the message is not marked as
            // consumed.
            return IntPtr.Zero;
        }

        // デバッグ用GetData取得処理を実装
        public string[] GetDataValues(string[] values)
        {
            bool bExit;

            var setting = XmlHelper.ReadOrWriteXml<DebugGetData>("..", "GetData.xml", out bExit) as DebugGetData;

            // The result has the same length as the input; null or empty entries, or a missing or
            // empty GetData.xml, leave those slots null.
            var results = new string[values.Length];

            if (setting != null && setting.Datas != null)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    if (!String.IsNullOrEmpty(values[i]))
                    {
                        // 要素抽出
                        // AUDIOCHANNEL#GETVALUE,MOUNTSPEAKER
                        int pos = values[i].IndexOf(",");
                        string key = values[i].Substring(0, pos);
                        string value = values[i].Substring(++pos);

                        // Keys match case-insensitively, and the first matching XML entry wins if
                        // keys repeat.
                        var dataObj = setting.Datas.FirstOrDefault(v => v.Key.ToLower() == key.ToLower());
                        if (dataObj != null)
                        {
                            value = dataObj.Value;
                        }

                        // The XML value replaces the original only when a key matched; otherwise
                        // the input value is kept.
                        results[i] = key + "," + value;
                    }
                }
            }

            return results;
        }

        // GetCapabilityで取得した値をクリア　GetCapabilty.xmlに要素のある、設定値を上書きする
        public Dictionary<string, string> GetCapabilities(Dictionary<string, string> httpResults)
        {
            bool bExit;

            // FowardモデルはCamera7_Resolutionは使わないので、4mかどうかで条件分岐判定させる
            var FileName = CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M ? "GetCapability4M.xml" : "GetCapability.xml";
            var setting = XmlHelper.ReadOrWriteXml<DebugGetCapability>("..", FileName, out bExit) as DebugGetCapability;

            // 返却値
            var results = new Dictionary<string, string>();

            if (setting != null && setting.Datas != null)
            {
                foreach (var data in setting.Datas)
                {
                    // A key repeated in the XML keeps its last value.
                    results[data.Key] = data.Value;
                }

                // responsecodeはHTTPの結果を使う
                if (httpResults.ContainsKey("responsecode"))
                {
                    results["responsecode"] = httpResults["responsecode"];
                }
            }

            return results;
        }
    }
}
