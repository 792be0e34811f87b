/*
 * Keeps one process-wide AxipropsapiCtrl video control and the thumbnail view model in static
 * state, and routes figure drawing, analytics images, titles, bitmaps, zoom and AI-detection frame
 * display through static wrappers over it. PsAPI registers the control and ViewMode must also be
 * set; IsExistPsAPI checks both. IsDrawGrapics also requires a graphics page and forces
 * FigureDrawEnable on, so most calls do nothing and return 0, null or a default when that gate
 * fails. Area coordinates travel as "NN|x,y|..." strings: EditPos builds them and
 * EditStringPosToList parses them, also normalising rectangle corners. Most wrappers log
 * exceptions through LogHelper instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// 映像のビットマップ操作
    /// </summary>
    public class DrawGraphicsHelper
    {
        /// <summary>
        /// ThumbnailのaxipropsapiCtrl
        /// </summary>
        private static AxipropsapiCtrl axipropsapi;

        /// <summary>
        /// ThumbnailのaxipropsapiCtrlの取得
        /// </summary>
        private static AxipropsapiCtrl Axipropsapi
        {
            get
            {
                // Reads the static field, so every caller in the process shares one control. It
                // stays null until PsAPI is given a non-null control.
                return DrawGraphicsHelper.axipropsapi;
            }
            set
            {
                // Replaces the control for every later helper call. Nothing here releases or
                // disposes the previous control.
                DrawGraphicsHelper.axipropsapi = value;
            }
        }

        /// <summary>
        /// PS-APIのaxipropsapiCtrlの取得
        /// </summary>
        /// <param name="api">axipropsapiCtrl</param>
        /// <returns>axipropsapiCtrl</returns>
        public static AxipropsapiCtrl PsAPI(AxipropsapiCtrl api = null)
        {
            // A null argument leaves the stored control unchanged, so PsAPI() acts as a plain
            // getter and PsAPI(ctrl) swaps the shared control. The result can still be null if no
            // control was ever registered.
            if (api != null)
            {
                Axipropsapi = api;
            }

            return Axipropsapi;
        }

        /// <summary>
        /// 拡大サムネイル画面のViewModel
        /// </summary>
        public static ViewModel.EnlargeThumbnailViewModel ViewMode { get; set; }

        /// <summary>
        /// 描画機能状況
        /// </summary>
        private static bool IsDrawGrapics()
        {
            // IsExistPsAPI runs first, so the view model is asked for its current page only when a
            // started control exists.
            if (!IsExistPsAPI() || !ViewMode.GetCurrentViewModel().IsGraphicsPage())
            {
                return false;
            }

            // Passing the gate has a side effect: FigureDrawEnable is forced on. Every method that
            // uses IsDrawGrapics, including getters such as GetFigureDrawType, therefore switches
            // drawing on. This is why IsPictures and GetMaxPictures save the flag before their
            // reads and restore it afterwards.
            if (Axipropsapi.FigureDrawEnable != Convert.ToInt32(DrawFigureEnableT.FigureDrawEnableOn))
            {
                Axipropsapi.FigureDrawEnable = Convert.ToInt32(DrawFigureEnableT.FigureDrawEnableOn);
            }

            return true;
        }

        /// <summary>
        /// axipropsapiCtrlの存在チャック
        /// </summary>
        /// <returns>
        /// true：存在する
        /// false：存在しない
        /// </returns>
        public static bool IsExistPsAPI()
        {
            // A missing control returns false without touching ViewMode, so ViewMode may still be
            // null at this point.
            if (Axipropsapi == null)
            {
                return false;
            }

            // Reached only when a control is registered. ViewMode must then be non-null, or this
            // line throws NullReferenceException, which IsExistPsAPI itself does not catch.
            if (!ViewMode.IsStartPsAPI)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// サークルフレーム検出エリアの作成
        /// </summary>
        /// <param name="radius">半径（0～1920）</param>
        /// <param name="radiusDetect">移動物体の判定半径（0～1920）</param>
        /// <param name="lineDirection">境界線の引き方向（0～3）</param>
        /// <param name="direction">直線の向き指定（矢印判定設定は反転させません）（0～3）</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 12541：パラメーターエラー（数）
        /// 12542：パラメーターエラー（範囲）
        /// 12601：VMDエリア指定エラー
        /// 12602：VMDエリア移動物体 判定指定エラー
        /// 12641：VMDエリア 境界線の引き方向（上下左右どちらから判定するか）指定エラー
        /// </returns>
        public static long CircleFrameDraw(int radius, int radiusDetect, DrawLineDirectionT lineDirection, int direction = 3)
        {
            // ret is never reassigned, so the method returns 0 whether or not the control call
            // ran. The control's own status for the circle frame is not read.
            long ret = 0;

            if (IsDrawGrapics())
            {
                Axipropsapi.CircleFrameDraw(radius, radiusDetect, Convert.ToInt32(lineDirection), direction);
            }

            return ret;
        }

        /// <summary>
        /// 方向矢印表示指示(境界線移動物体判定機能のAリージョン側外からBリージョン側内／Bリージョン側内からAリージョン側外／両方向)
        /// </summary>
        /// <param name="area">検出エリア（全てのエリアまたは　AIエリアで指定した左右のみ） </param>
        /// <param name="lineType">境界線移動物体判定機能の方向矢印表示指示</param>
        /// <returns>
        /// 1002：他の処理中
        /// 1012：通信エラー
        ///  12601：VMDエリア指定エラー
        ///  12645：VMD方向判定機能境界線の方向矢印表示種別（境界線移動物体判定機能）
        /// </returns>
        public static long SetLineDirectionChg(DrawAreaT area, DrawLineTypeT lineType)
        {
            // As in CircleFrameDraw, ret stays 0 on every path. The area and line-type enums reach
            // the control as their integer values through Convert.ToInt32.
            long ret = 0;
            if (IsDrawGrapics())
            {
                Axipropsapi.SetLineDirectionChg(Convert.ToInt32(area), Convert.ToInt32(lineType));
            }

            return ret;
        }

        /// <summary>
        /// 1.11.15 5.3.2 VMD機能 ④ 境界線移動物体判定機能（FigureDrawType=1の時）複数エリア用
        ///  ・境界線を超えたとき、表示されている矢印の方向に移動していると判定される
        /// </summary>
        public static DrawLineTypeT PosTypeToDrawLineType(int type)
        {
            // Any value other than the two checked types maps to OutAToInB, including unknown
            // numbers such as a parsed 0. The method therefore returns a valid arrow type for
            // every input.
            DrawLineTypeT drawLineType = DrawLineTypeT.FigureDrawType_DirectionArrowOutAToInB;
            if (type == (int)DrawLineTypeT.FigureDrawType_DirectionArrowInBToOutA)
            {
                drawLineType = DrawLineTypeT.FigureDrawType_DirectionArrowInBToOutA;
            }
            else if (type == (int)DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB)
            {
                drawLineType = DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB;
            }

            return drawLineType;
        }

        /// <summary>
        /// 現在、矢印の方向により指定したエリアに表示されている描画情報位置を取得する処理
        /// </summary>
        public static Dictionary<DrawLineTypeT, List<int[]>> GetFigureDrawImageEditPosByDirectionArrow(int areaId)
        {
            string pos = string.Empty;
            var posDir = new Dictionary<DrawLineTypeT, List<int[]>>();
            try
            {
                // The int is cast to DrawAreaT without a range check. Off a graphics page
                // GetFigureDrawImagePos returns an empty string, and the dictionary is then
                // returned empty.
                pos = GetFigureDrawImagePos((DrawAreaT)areaId);

                if (!String.IsNullOrEmpty(pos))
                {
                    List<int[]> list_pos = EditStringPosToList(pos);
                    // If parsing produced no entries, indexing Count - 1 throws
                    // ArgumentOutOfRangeException, which the catch below logs, and the empty
                    // dictionary is returned.
                    var key = list_pos[list_pos.Count - 1][0];
                    // The last parsed entry is the trailing arrow-type field and selects the key.
                    // The first parsed entry is the combination-count header; after it is removed,
                    // the whole remaining list is stored under that key.
                    list_pos.RemoveAt(0);
                    // The trailing arrow-type entry is not removed, so the stored list ends with
                    // it. Each call builds a fresh dictionary, so it holds at most one key.
                    posDir.Add(PosTypeToDrawLineType(key), list_pos);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return posDir;
        }

        /// <summary>
        /// y,xから角度を求める処理
        /// </summary>
        public static void GetAngle(double y, double x)
        {
            double PI = Math.PI;
            double ret = Math.Atan2(y, x);
            // Math.Atan2 returns an angle in radians measured from the positive x axis. Negative
            // results are shifted up by 2π, so angles below the axis come out between 180 and 360
            // degrees. Example: y = -1, x = 0 gives -π/2, which is shifted to 3π/2 and converted
            // to 270.
            if (ret > -PI && ret < 0)
            {
                ret += 2 * PI;
            }

            ret = ret * 180 / PI;
        }


        /// <summary>
        /// 2Dマスクを有効に/無効に指定する処理
        /// </summary>
        public static int SetHMMask(AxipropsapiCtrl axipropsapiCtrl, EnableT mask)
        {
            int ret = 0;

            // An explicit control takes priority and is used without the IsDrawGrapics gate, so it
            // works on any page and leaves FigureDrawEnable untouched. Only a null argument falls
            // back to the shared control, and then only when drawing is possible. The analytics,
            // ClearImage and HMRange helpers below follow the same pattern.
            if (axipropsapiCtrl != null)
            {
                // The mask flag is sent as the decimal string of its integer value, not as an int.
                ret = axipropsapiCtrl.SetHMMask(Convert.ToInt32(mask).ToString());
            }
            else if (IsDrawGrapics())
            {
                ret = Axipropsapi.SetHMMask(Convert.ToInt32(mask).ToString());
            }

            return ret;
        }

        /// <summary>
        /// 解析用情報表示モードに表示する解析対象のファイルを指定する処理
        /// </summary>
        public static int AddAnalyticsTargetFile(AxipropsapiCtrl axipropsapiCtrl, DrawAnalyticsTargetT analyticsTarget, string fileName)
        {
            // The control's status is returned when a control path runs. Otherwise ret stays 0,
            // which is the same value as a successful call.
            int ret = 0;

            if (axipropsapiCtrl != null)
            {
                ret = axipropsapiCtrl.AddAnalyticsTargetFile(Convert.ToInt32(analyticsTarget), fileName);
            }
            else if (IsDrawGrapics())
            {
                ret = Axipropsapi.AddAnalyticsTargetFile(Convert.ToInt32(analyticsTarget), fileName);
            }

            return ret;
        }

        /// <summary>
        /// 解析用情報表示モードに表示する解析対象のファイル設定を全クリアする処理
        /// </summary>
        public static int ClearAnalyticsTargetFile(AxipropsapiCtrl axipropsapiCtrl, DrawAnalyticsTargetT analyticsTarget)
        {
            int ret = 0;

            if (axipropsapiCtrl != null)
            {
                ret = axipropsapiCtrl.ClearAnalyticsTargetFile(Convert.ToInt32(analyticsTarget));
            }
            else if (IsDrawGrapics())
            {
                ret = Axipropsapi.ClearAnalyticsTargetFile(Convert.ToInt32(analyticsTarget));
            }

            return ret;
        }

        /// <summary>
        /// 解析用情報表示モードで表示している画像の削除する処理
        /// </summary>
        public static void ClearImage(AxipropsapiCtrl axipropsapiCtrl)
        {
            // Nothing is returned, so a call skipped for lack of a usable control is silent to the
            // caller.
            if (axipropsapiCtrl != null)
            {
                axipropsapiCtrl.ClearImage();
            }
            else if (IsDrawGrapics())
            {
                Axipropsapi.ClearImage();
            }
        }

        /// <summary>
        /// 解析結果、描画処理する画像でAddAnalyticsTargetFileで指定解析用情報表示モードに解析結果描画画像を表示する処理 
        /// </summary>
        public static int DrawAnalyticsimage(AxipropsapiCtrl axipropsapiCtrl, DrawAnalyticsTargetT analyticsTarget, string jpegfilename)
        {
            int ret = 0;

            if (axipropsapiCtrl != null)
            {
                ret = axipropsapiCtrl.DrawAnalyticsImage(Convert.ToInt32(analyticsTarget), jpegfilename);
            }
            else if (IsDrawGrapics())
            {
                ret = Axipropsapi.DrawAnalyticsImage(Convert.ToInt32(analyticsTarget), jpegfilename);
            }

            return ret;
        }

        /// <summary>
        /// 顔認証機能の認証可能度の閾値を指定する処
        /// </summary>
        /// <param name="axipropsapiCtrl">AxipropsapiCtrl</param>
        /// <param name="range">閾値</param>
        public static void SetHMRange(AxipropsapiCtrl axipropsapiCtrl, int range)
        {
            if (axipropsapiCtrl != null)
            {
                axipropsapiCtrl.HMRange = range;
            }
            else if (IsDrawGrapics())
            {
                Axipropsapi.HMRange = range;
            }
        }

        /// <summary>
        /// 顔認証機能の認証可能度の閾値を指定する処
        /// </summary>
        /// <param name="axipropsapiCtrl">AxipropsapiCtrl</param>
        /// <returns>閾値</returns>
        public static int GetHMRange(AxipropsapiCtrl axipropsapiCtrl)
        {
            // 0 is returned when neither control is available. This cannot be told apart from a
            // real threshold of 0.
            int num = 0;
            if (axipropsapiCtrl != null)
            {
                num = axipropsapiCtrl.HMRange;
            }
            else if (IsDrawGrapics())
            {
                num = Axipropsapi.HMRange;
            }

            return num;
        }

        /// <summary>
        /// VT-STARTで表示する画像データ数を変更する処理
        /// </summary>
        /// <param name="decResolution">解像度</param>
        public static int DecResolutionMode(DrawDecResolutionModeT decResolution)
        {
            int ret = 0;
            if (IsDrawGrapics())
            {
                // A C# assignment expression yields the value assigned, so ret receives the
                // requested mode as an int, not a status read back from the control. The same
                // holds for every other setter in this class written as ret = Axipropsapi.Property
                // = value.
                ret = Axipropsapi.DecResolutionMode = (int)decResolution;
            }

            return ret;
        }

        /// <summary>
        /// 映像のビットマップの操作をする処理（透明度も指定可能）
        /// </summary>
        /// <param name="id">使用エリアID（0：画面全面、1～9：描画回路内の各エリア番号）</param>
        /// <param name="command">表示または停止の指示（0：停止　or 1：表示）</param>
        /// <param name="fileName">ビットマップファイル試行</param>
        /// <param name="xPosition">xの表示座標（range  0～1920)</param>
        /// <param name="yPosition">yの表示座標（range　0～1080)</param>
        /// <param name="maskColor">マスク処理</param>
        /// <param name="transmissivity">透明度（range 0 ～100)</param>
        /// <returns>IDが有効の範囲以外の場合実行しない</returns>
        /// command場合
        /// 0：正常終了
        /// 1：初期化中
        /// 12541：パラメーターエラー（数）
        /// 12542：パラメーターエラー（範囲）
        /// 12641：使用エリアID番号エラー
        /// 
        /// その他場合
        /// 1002：他の処理中
        /// 12201：透明度指定エラー
        /// 12545：マスク処理が19ビット以内ではない
        /// 12981：ビットマップファイルがopenできない
        /// 13121：使用エリアの表示座標が有効範囲外または座標エリア外
        /// 12982：ビットマップファイルの容量が規定より大きい
        /// 13003：ビットマップファイルのデータが壊れている
        /// 12641：使用エリアID番号エラー
        /// 12242：対応していないビットマップファイル
        /// 12243：対応していないソースファイルの透過性
        /// </returns>
        public static int BitmapOperation(int id, EnableT command, string fileName, int xPosition, int yPosition, int maskColor, int transmissivity)
        {
            int ret = 0;

            if (IsDrawGrapics())
            {
                // All arguments pass through unchanged, and the command enum becomes its integer
                // value. Range checks on id, coordinates and transmissivity are left to the
                // control, which reports them through the returned code.
                ret = Axipropsapi.BitmapOperationEx(id, Convert.ToInt32(command), fileName, xPosition, yPosition, maskColor, transmissivity);
            }

            return ret;
        }

        /// <summary>
        /// 音声検出機能が有効または無効しか指定ずる処理
        /// </summary>
        /// <param name="enable">音声検出機能の指定（EnableT）</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 12541：パラメーターエラー（数）
        /// 12542：パラメーターエラー（範囲）
        /// 12803：有効／無効 指定エラー
        /// </returns>
        public static int SetOnAudioDetectEnable(EnableT enable)
        {
            int ret = 0;
            try
            {

                // The gate here is IsExistPsAPI, not IsDrawGrapics. The audio flag can therefore
                // be set on any page with a started control, and FigureDrawEnable is not forced
                // on.
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.OnAudioDetectEnable = Convert.ToInt32(enable);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 受信/録画ビットレートの表示を有効または無効しか指定ずる処理
        /// </summary>
        /// <param name="enable">受信/録画ビットレートの表示の指定（EnableT）</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 12541：パラメーターエラー（数）
        /// 12542：パラメーターエラー（範囲）
        /// 12803：有効／無効 指定エラー
        /// </returns>
        public static int SetVideoRcvBitRateEnable(EnableT enable)
        {
            int ret = 0;
            try
            {

                // Gated like the audio setter, so the bitrate display can be switched off a
                // graphics page. ret is the value written, not a status.
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.VideoRcvBitRateEnable = Convert.ToInt32(enable);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// マウスUPイベント発生有効/無効の指定を処理
        /// </summary>
        /// <param name="enable">EnableT</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 12541：パラメーターエラー（数）
        /// 12542：パラメーターエラー（範囲）
        /// 12541：パラメーターエラー（数）
        /// 12803：有効／無効 指定エラー
        /// </returns>
        public static int SetMouseUpEnable(EnableT enable)
        {
            int ret = 0;
            try
            {
                // Unlike the audio and bitrate setters, mouse events are gated by IsDrawGrapics.
                // They change only on a graphics page, and the call may switch drawing on.
                if (IsDrawGrapics())
                {
                    ret = Axipropsapi.MouseUpEnable = Convert.ToInt32(enable);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// マウスDOWNイベント発生有効/無効の指定する処理
        /// </summary>
        /// <param name="enable">EnableT</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 12541：パラメーターエラー（数）
        /// 12542：パラメーターエラー（範囲）
        /// 12541：パラメーターエラー（数）
        /// 12803：有効／無効 指定エラー
        /// </returns>
        public static int SetMouseDownEnable(EnableT enable)
        {
            int ret = 0;
            try
            {
                if (IsDrawGrapics())
                {
                    ret = Axipropsapi.MouseDownEnable = Convert.ToInt32(enable);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 現在有写真の判断
        /// </summary>
        /// <param name="area">確認する最後のエリア</param>
        /// <param name="startArea">確認する最初のエリア</param>
        /// <returns></returns>
        public static bool IsPictures(DrawAreaT area = DrawAreaT.AreaId16, DrawAreaT startArea = DrawAreaT.AreaId1)
        {
            bool ret = false;
            List<int[]> listPos = new List<int[]>();
            try
            {
                if (IsExistPsAPI())
                {
                    // The current flag is captured before IsDrawGrapics forces it on. It is
                    // restored at the end through SetFigureDrawEnable, so the check leaves the
                    // drawing state as it found it.
                    var figureDrawEnable = (DrawFigureEnableT)Axipropsapi.FigureDrawEnable;

                    if (IsDrawGrapics())
                    {
                        // Areas are scanned inclusively from startArea to area by integer value.
                        // If startArea is greater than area, the loop does not run and the result
                        // is false.
                        for (int i = (int)startArea; i <= (int)area; i++)
                        {
                            listPos = GetFigureDrawImageEditPos(i);
                            // Entry 0 is the parsed header, whose first element is the combination
                            // count; for example "02|10,20|30,40" gives [2,0] there. A count above
                            // 0 means the area holds a figure, and the scan stops at the first
                            // such area.
                            if (listPos.Count > 0 && listPos[0][0] > 0)
                            {
                                ret = true;
                                break;
                            }
                        }
                    }

                    // Runs even when IsDrawGrapics was false. SetFigureDrawEnable then takes its
                    // non-graphics branch and writes both flags off, whatever was captured.
                    SetFigureDrawEnable(figureDrawEnable);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 現在エリア最大の写真数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxPictures()
        {
            int ret = 0;
            List<int[]> listPos = new List<int[]>();
            try
            {
                if (IsExistPsAPI())
                {
                    var figureDrawEnable = (DrawFigureEnableT)Axipropsapi.FigureDrawEnable;

                    if (IsDrawGrapics())
                    {
                        //16
                        for (int i = 1; i <= 16; i++)
                        {
                            // Unlike IsPictures, every area from 1 through 16 is read and counted
                            // rather than stopping at the first hit. With figures only in areas 2
                            // and 5, the result is 2.
                            listPos = GetFigureDrawImageEditPos(i);
                            if (listPos.Count > 0 && listPos[0][0] > 0)
                            {
                                ret++;
                            }
                        }
                    }

                    // Restores the captured flag as in IsPictures, so counting does not leave
                    // drawing switched on.
                    SetFigureDrawEnable(figureDrawEnable);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 受信/録画ビットレートの表示を有効または無効しか指定ずる処理
        /// </summary>
        /// <returns>
        /// 有効 or 無効 or Empty
        /// </returns>
        public static int GetVideoRcvBitRateEnable()
        {
            int ret = 0;
            try
            {
                // Reading goes through IsDrawGrapics, unlike SetVideoRcvBitRateEnable. Off a
                // graphics page this returns 0 even when the flag was set earlier.
                if (IsDrawGrapics())
                {
                    ret = Axipropsapi.VideoRcvBitRateEnable;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// タイトルの操作をする処理
        /// </summary>
        /// <param name="id">使用エリアID（0：全面描画、1～9：描画エリア1～エリア9/PTZ操作面）</param>
        /// <param name="command">表示または停止の指示（0：停止　or 1：表示）</param>
        /// <param name="text">表示する文字列（ 1文字あたり2byte）</param>
        /// <param name="xPosition">表示座標（x）</param>
        /// <param name="yPosition">表示座標（y）</param>
        /// <param name="align">書式（0：左寄せ 1：中央寄せ 2：右寄せ）</param>
        /// <param name="font">フォント名（タイトル文字の横の大きさに影響します。）</param>
        /// <param name="fontSize">フォントサイズ（タイトル文字の横の大きさに影響します。）</param>
        /// <param name="foreColor">テキスト色（指定I/F設定書「1.13.1 色の設定について」の色番号を参照）</param>
        /// <param name="borderColor">縁取り色（指定I/F設定書「1.13.1 色の設定について」の色番号を参照）</param>
        /// <param name="style">追加スタイル（0：なし	0以上：++++巻き戻し再生処理++++0 可能 1：０以上++++巻き戻し再生処理++++ 不可能）</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 1002：他の処理中
        /// 1012：通信エラー
        /// 12135：ズーム中
        /// 12201：表示座標指定エラー
        /// 12547：マスク設定が有効のため実行できない
        /// 12548：描画回路初期化中実行
        /// 12549：描画回路初期化中実行
        /// 12557：CV-fit機能動作中
        /// 12641：使用エリアID番号エラー
        /// 12646：CV-fit機能に対して、不正なCV-fit機能識別番号を指定。
        /// </returns>
        public static int SetTitleOperation(int id, int command, string text, int xPosition, int yPosition, int align, string font, int fontSize, int foreColor, int borderColor, int style)
        {
            int ret = 0;
            try
            {
                if (IsDrawGrapics())
                {
                    // Arguments pass straight through to the control. Its status is returned, or 0
                    // when drawing is unavailable or the call threw, so 0 can also mean the title
                    // was not sent.
                    ret = Axipropsapi.TitleOperation(id, command, text, xPosition, yPosition, align, font, fontSize, foreColor, borderColor, style);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// タイトルの操作をする処理
        /// </summary>
        /// <param name="id">使用エリアID（0：全面描画、1～9：描画エリア1～エリア9/PTZ操作面）</param>
        /// <param name="command">表示または停止の指示（0：停止　or 1：表示）</param>
        /// <param name="text">表示する文字列（ 1文字あたり2byte）</param>
        /// <param name="xPosition">表示座標（x）</param>
        /// <param name="yPosition">表示座標（y）</param>
        /// <param name="align">書式（0：左寄せ 1：中央寄せ 2：右寄せ）</param>
        /// <param name="font">フォント名（タイトル文字の横の大きさに影響します。）</param>
        /// <param name="fontSize">フォントサイズ（タイトル文字の横の大きさに影響します。）</param>
        /// <param name="foreColor">テキスト色（指定I/F設定書「1.13.1 色の設定について」の色番号を参照）</param>
        /// <param name="borderColor">縁取り色（指定I/F設定書「1.13.1 色の設定について」の色番号を参照）</param>
        /// <param name="style">追加スタイル（0：なし	0以上：++++巻き戻し再生処理++++0 可能 1：０以上++++巻き戻し再生処理++++ 不可能）</param>
        /// <param name="transmissivity">透過率（0～100％）</param>
        /// <returns>
        /// 0：正常終了
        /// 1：初期化中
        /// 1002：他の処理中
        /// 1012：通信エラー
        /// 12135：ズーム中
        /// 12201：表示座標指定エラー
        /// 12547：マスク設定が有効のため実行できない
        /// 12548：描画回路初期化中実行
        /// 12549：描画回路初期化中実行
        /// 12557：CV-fit機能動作中
        /// 12641：使用エリアID番号エラー
        /// 12972：描画回路初期化画像の「DEMOSAMPLE.bmp」または外部に準備したビットマップファイルの指定が不正です。
        /// 12646：CV-fit機能に対して、不正なCV-fit機能識別番号を指定。
        /// </returns>
        public static int SetSetTitleOperationEx(int id, int command, string text, int xPosition, int yPosition, int align, string font, int fontSize, int foreColor, int borderColor, int style, int transmissivity)
        {
            int ret = 0;
            try
            {
                if (IsDrawGrapics())
                {
                    // Behaves like SetTitleOperation but calls TitleOperationEx with the extra
                    // transmissivity argument.
                    ret = Axipropsapi.TitleOperationEx(id, command, text, xPosition, yPosition, align, font, fontSize, foreColor, borderColor, style, transmissivity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 移動物体判定の注視エリア、ゾーン設定、移動物体判定のカバーエリア、2Dマスク作成編集、
        /// 境界線移動物体判定の検知エリア、境界線移動物体判定の注視エリア 座標を組み立てる
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="drawType"></param>
        /// <returns></returns>
        public static string EditPos(int[] pos, DrawLineTypeT? drawType = null)
        {
            StringBuilder res = new StringBuilder();
            // Null or fewer than two elements produce no coordinate part. The result is then empty
            // unless a drawType suffix is appended below.
            if (pos != null && pos.Length >= 2)
            {
                //1.SetArea	1.3 描画位置設定
                //組み合わせ数（2桁文字列）	x1(n桁文字列),y1(n桁文字列)	x2(n桁文字列),y2(n桁文字列)	x3(n桁文字列),y3(n桁文字列)	x4(n桁文字列),y4(n桁文字列)	x5(n桁文字列),y5(n桁文字列)
                res.Append((pos.Length / 2).ToString().PadLeft(2, '0')); //組み合わせ数（2桁文字列）
                // The header before this loop is the pair count padded to two digits, so
                // {10,20,30,40} gives "02". Each pass then reads two elements, x at i and y after
                // the extra i++, producing "02|10,20|30,40". pos must have even length, because an
                // odd final element makes the y read index past the end.
                for (int i = 0; i < pos.Length; i++)
                {
                    res.Append("|");
                    res.Append(pos[i]); //x
                    res.Append(",");
                    i++;
                    res.Append(pos[i]); //y
                }
            }
            // 1.11.15 5.3.2 VMD機能 ④ 境界線移動物体判定機能（FigureDrawType=1の時）複数エリア用
            //  ・境界線を超えたとき、表示されている矢印の方向に移動していると判定される
            if (drawType.HasValue && drawType != null)
            {
                // Each known arrow type appends "|" plus that enum value's GetHashCode() as a
                // trailing type field. GetFigureDrawImageEditPosByDirectionArrow later reads this
                // field back from the last parsed entry. Any other type adds nothing.
                switch (drawType.Value)
                {
                    // 境界線検知：
                    case DrawLineTypeT.FigureDrawType_DirectionArrowOutAToInB: //矢印が画面中の数値が小さい側から大きい側に
                        res.Append("|");
                        res.Append(DrawLineTypeT.FigureDrawType_DirectionArrowOutAToInB.GetHashCode());
                        break;
                    case DrawLineTypeT.FigureDrawType_DirectionArrowInBToOutA://矢印が画面中の数値が大きい側から小さい側に
                        res.Append("|");
                        res.Append(DrawLineTypeT.FigureDrawType_DirectionArrowInBToOutA.GetHashCode());
                        break;
                    case DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB: //両方向に矢印
                        res.Append("|");
                        res.Append(DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB.GetHashCode());
                        break;
                }
            }

            return res.ToString();
        }

        /// <summary>
        /// 移動物体判定の注視エリア、ゾーン設定、移動物体判定のカバーエリア、2Dマスク作成編集、
        /// 境界線移動物体判定の検知エリア、境界線移動物体判定の注視エリア 座標を組み立てる
        /// </summary>
        /// <param name="jsonPos"></param>
        /// <param name="viewMode"></param>
        /// <returns></returns>
        public static string EditPosByJson(List<DrawPointData> jsonPos, ViewModel.EnlargeThumbnailViewModel viewMode)
        {
            var res = string.Empty;
            // At least PosCount3 points are required. Otherwise an empty string is returned and
            // the caller's list is left unchanged.
            if (jsonPos == null || jsonPos.Count < (int)DrawPosCountT.PosCount3)
            {
                return res;
            }

            // The first PosCount2 points are removed from the caller's own list, so the caller
            // sees it shortened after this call.
            jsonPos.RemoveRange(0, (int)DrawPosCountT.PosCount2);

            int[] pos = new int[jsonPos.Count * (int)DrawPosCountT.PosCount2];
            int index = 0;
            for (int i = 0; i < jsonPos.Count; i++)
            {
                // Each remaining thumbnail point is mapped to live-video coordinates by the view
                // model, x and y separately. pos is filled as x1,y1,x2,y2 for EditPos, which is
                // called without a drawType, so no arrow suffix is added.
                pos[index++] = viewMode.VMDAreaThumbToLiveX(jsonPos[i].X);
                pos[index++] = viewMode.VMDAreaThumbToLiveY(jsonPos[i].Y);
            }

            res = EditPos(pos);

            return res;
        }

        #region 描画関数
        /// <summary>
        /// 描画関数
        /// </summary>
        /// <param name="data">描画関数用データ</param>
        public static void DrawGrapics(DrawGraphicsData data)
        {
            // The gate is checked against the control stored before this call. data.AxiCtrl
            // replaces it only on the next line, and a null AxiCtrl keeps the current control.
            if (data == null || !IsDrawGrapics())
            {
                return;
            }

            PsAPI(data.AxiCtrl);

            // Enabling first also sets OnFigureAreaIDEnable to the on value when
            // data.FigureDrawEnable is on. SetFigureDrawImagePos below requires that value before
            // it writes coordinates, unless IsFigureAreaIDEnable overrides it in between.
            SetFigureDrawEnable(data.FigureDrawEnable);
            try
            {
                if (data.IsFigureAreaIDEnable)
                {
                    SetOnFigureAreaIDEnable(data.OnFigureAreaIDEnable);
                }

                if (data.IsIntelligentView)
                {
                    SetIntelligentView(data.IntelligentViewCommonType, data.IntelligentViewCommand);
                }

                if (data.IsIntelligentViewColor)
                {
                    SetIntelligentViewColor(data.IntelligentViewCommonType, data.IntelligentViewColor);
                }

                if (data.IsIntelligentViewSize)
                {
                    SetIntelligentViewSize(data.IntelligentViewCommonType, data.IntelligentViewSize);
                }

                if (data.IsIntelligentViewTrackTime)
                {
                    SetIntelligentViewTrackTime(data.IntelligentViewCommonType, data.IntelligentViewTrackTimeValue);
                }

                // Positions are written before the draw type and line style are applied. Inside
                // SetFigureDrawImagePos, each area is cleared with DeleteFigureDraw before its new
                // points are written.
                SetFigureDrawImagePos(data.AreaId, data.Pos);
                SetFigureDrawType(data.FigureDrawType);

                SetLineStyle(data.AreaId, data.LineStyle);
                // Colors are applied only for a non-empty list. SetAreaLineColor pairs colors with
                // area ids by index, so LineColor needs at least as many entries as AreaId.
                if (data.LineColor != null && data.LineColor.Count > 0)
                {
                    SetAreaLineColor(data.AreaId, data.LineColor);
                }

                // Mouse up and down events are enabled last. An exception at any earlier step is
                // logged, and the remaining steps, including these, are skipped.
                SetMouseUpEnable(EnableT.On);
                SetMouseDownEnable(EnableT.On);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// デジタルズーム倍率を指定する関数
        /// </summary>
        /// <param name="zoomNumber"></param>
        public static int SetDigitalZoom(double zoomNumber)
        {
            const int Multiple = 100; // CtrlXが100倍する
            int ret = 0;

            if (IsDrawGrapics())
            {
                // The zoom factor is scaled by 100, then Convert.ToInt32 rounds to the nearest
                // integer, halves to even; for example, 1.5 becomes 150. As with the other chained
                // assignments, ret is that scaled value, not a status.
                ret = Axipropsapi.DigitalZoom = Convert.ToInt32(zoomNumber * Multiple);
            }

            return ret;
        }

        /// <summary>
        /// 線種を指定する関数
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="lineStyle"></param>
        /// <returns>Key値はDrawAreaT/Value値は 0：エラー 1：以上</returns>
        public static List<object[]> SetLineStyle(List<DrawAreaT> areaId, List<DrawLineStyleT> lineStyle)
        {
            var res = new List<object[]>();
            if (IsDrawGrapics() && areaId != null && lineStyle != null)
            {
                // Pairs areaId[i] with lineStyle[i], so lineStyle must be at least as long as
                // areaId or indexing throws, and this overload has no try/catch. Each result row
                // is {area, SetAreaID status}.
                for (int i = 0; i < areaId.Count; i++)
                {
                    res.Add(new object[] { areaId[i], Axipropsapi.SetAreaID((int)areaId[i], Convert.ToInt32(lineStyle[i])) });
                }
            }

            return res;
        }

        /// <summary>
        /// 描画機能する前の指示
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="lineStyle"></param>
        public static int SetLineStyle(DrawAreaT areaId, DrawLineStyleT lineStyle)
        {
            int ret = 0;
            if (IsDrawGrapics())
            {
                ret = Axipropsapi.SetAreaID((int)areaId, Convert.ToInt32(lineStyle));
            }

            return ret;
        }

        /// <summary>
        /// 描画するウィンドウを閉じる前指示とエリアの描画領域を解除する
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">enlargeThumbnailViewModel</param>
        public static void CloseDrawGraphics(ViewModel.EnlargeThumbnailViewModel enlargeThumbnailViewModel)
        {
            try
            {
                // GetFigureDrawEnable returns the off value when no control is registered. The
                // PsAPI() call below is therefore reached only with a control present.
                if (DrawGraphicsHelper.GetFigureDrawEnable() == DrawFigureAreaEnableT.OnFigureAreaIDEnableOn)
                {
                    // DeleteFigureDraw(0) is called on the control directly, bypassing the helper
                    // DeleteFigureDraw and its gate. The area-id flag and then the drawing flag
                    // are switched off afterwards, in that order.
                    DrawGraphicsHelper.PsAPI().DeleteFigureDraw(0);
                    DrawGraphicsHelper.SetOnFigureAreaIDEnable(DrawFigureAreaEnableT.OnFigureAreaIDEnableOff);
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOff);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// LiveStreaming設定画面の使用エリアIDを設定
        /// 例：8→1～8を設定
        /// </summary>
        /// <param name="maxAreaId"></param>
        public static int SetFigureMaxAreaID(DrawAreaT maxAreaId)
        {
            int ret = 0;
            int maxAreaIdValue = (int)maxAreaId;

            // Only values 1 through 8 that differ from the current setting are written; anything
            // else, or a call off a graphics page, returns 0. Example: a maxAreaId whose integer
            // value is 8 while the control holds 4 writes 8 and returns 8.
            if (IsDrawGrapics() && maxAreaIdValue >= 1 && maxAreaIdValue <= 8 && Axipropsapi.FigureMaxAreaID != maxAreaIdValue)
            {
                ret = Axipropsapi.FigureMaxAreaID = maxAreaIdValue;
            }

            return ret;
        }

        /// <summary>
        /// LiveStreaming設定画面の最大使用エリアIDを取得
        /// </summary>
        /// <returns>最大使用エリアID</returns>
        public static int GetFigureMaxAreaID()
        {
            int ret = 0;

            if (IsDrawGrapics())
            {
                // Returns 0 off a graphics page, which is outside the 1–8 range this helper
                // writes.
                ret = Axipropsapi.FigureMaxAreaID;
            }

            return ret;
        }

        /// <summary>
        /// 描画線色を設定する関数
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static List<object[]> SetAreaLineColor(List<DrawAreaT> areaId, List<DrawColorT> color)
        {
            var res = new List<object[]>();
            if (IsDrawGrapics() && areaId != null && color != null)
            {
                // Colors pair with area ids by index and are passed as their integer values. A
                // shorter color list throws ArgumentOutOfRangeException, which is not caught here.
                for (int i = 0; i < areaId.Count; i++)
                {
                    res.Add(new object[] { areaId[i], Axipropsapi.SetAreaLineColor((int)areaId[i], (int)color[i]) });
                }
            }

            return res;
        }

        /// <summary>
        /// WebDAVシグネチャ機能のベリファイ判定の指定をする処理
        /// </summary>
        /// <param name="certificate">WebDAVシグネチャベリファイ機能のベリファイ判定の指定(ServiceCertificateT)</param>
        public static int SetCertificateVerifyEnable(DrawServiceCertificateT certificate)
        {
            int ret = 0;
            IsDrawGrapics();

            return ret;
        }

        /// <summary>
        /// 図形（ブラウザ上への表示している図形）の説明を設定する関数
        /// </summary>
        /// <param name="type">図形説明タイプ</param>
        /// <param name="time">表示時間</param>
        public static int SetIntelligentViewTrackTime(DrawAttributeDetectionT type, DrawTrackTimeT time)
        {
            int ret = 0;
            try
            {
                // The IntelligentView setters and getters below are gated by IsExistPsAPI, so they
                // work on any page with a started control and never force FigureDrawEnable on.
                // Each returns the control's result, or 0 when skipped or when the call threw.
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.SetIntelligentViewTrackTime(Convert.ToInt32(type), Convert.ToInt32(time));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 図形（ブラウザ上への表示している図形）の説明を取得する関数
        /// </summary>
        /// <param name="type">図形説明タイプ</param>
        /// <returns>表示時間</returns>
        public static int GetIntelligentViewTrackTime(DrawAttributeDetectionT type)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.GetIntelligentViewTrackTime(Convert.ToInt32(type));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 枠タイプ種別を設定する関数
        /// </summary>
        /// <param name="type">枠タイプ種別</param>
        /// <param name="size">枠サイズ</param>
        public static int SetIntelligentViewSize(DrawAttributeDetectionT type, DrawLineSizeT size)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    // Type and size enums reach the control as their integer values. A failure is
                    // logged and reported as 0, the same as a skip.
                    ret = Axipropsapi.SetIntelligentViewSize(Convert.ToInt32(type), Convert.ToInt32(size));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 枠種別枠のサイズを取得する関数
        /// </summary>
        /// <param name="type">枠タイプ種別</param>
        /// <returns>枠サイズ</returns>
        public static int GetIntelligentViewSize(DrawAttributeDetectionT type)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.GetIntelligentViewSize(Convert.ToInt32(type));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 図形の色を設定する関数
        /// </summary>
        /// <param name="type">図形色タイプ</param>
        /// <param name="color">色</param>
        public static int SetIntelligentViewColor(DrawAttributeDetectionT type, DrawColorT color)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    // The color enum is converted to its integer value. SetAiExpandDetectionFrame
                    // calls this before changing a frame's show command.
                    ret = Axipropsapi.SetIntelligentViewColor(Convert.ToInt32(type), Convert.ToInt32(color));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 図形の色を取得する関数
        /// </summary>
        /// <param name="type">図形色タイプ</param>
        /// <returns>色</returns>
        public static int GetIntelligentViewColor(DrawAttributeDetectionT type)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.GetIntelligentViewColor(Convert.ToInt32(type));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 図形（ブラウザ上への表示している図形）の枠を表示 指定する
        /// </summary>
        /// <param name="type">枠種別</param>
        /// <param name="command">表示指定内容</param>
        public static int SetIntelligentView(DrawAttributeDetectionT type, DrawAttributeDetectionT command)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    ret = Axipropsapi.SetIntelligentView(Convert.ToInt32(type), Convert.ToInt32(command));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 枠種別枠の表示指定を取得する関数
        /// </summary>
        /// <param name="type">図形色タイプ</param>
        /// <returns>表示指定内容</returns>
        public static int GetIntelligentView(DrawAttributeDetectionT type)
        {
            int ret = 0;
            try
            {
                if (IsExistPsAPI())
                {
                    // Returns 0 when skipped. SetAiExpandDetectionFrame compares this value
                    // against the command's integer value to decide whether a write is needed.
                    ret = Axipropsapi.GetIntelligentView(Convert.ToInt32(type));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 現在指定したエリアに表示されている描画情報位置を取得する処理
        /// </summary>
        /// <param name="areaId">エリア</param>
        /// <returns>描画情報位置</returns>
        public static List<int[]> GetFigureDrawImageEditPos(int areaId)
        {
            string pos = string.Empty;
            try
            {
                // Exceptions are logged and pos stays empty, which EditStringPosToList turns into
                // an empty list.
                pos = GetFigureDrawImagePos((DrawAreaT)areaId);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            // Parsing also queries GetFigureDrawType, so a rectangle figure's points come back
            // reordered into the corner order produced by EditPostByRectangleRule.
            return EditStringPosToList(pos);
        }

        /// <summary>
        /// 現在指定したエリアに表示されている描画情報位置を取得する処理
        /// </summary>
        /// <param name="areaId">エリア</param>
        /// <returns>描画情報位置string</returns>
        public static string GetFigureDrawImagePos(DrawAreaT? areaId, int areaIdInt = 0)
        {
            string pos = string.Empty;
            try
            {
                if (IsDrawGrapics())
                {
                    // A non-zero areaIdInt wins over areaId, which is used only when areaIdInt is
                    // 0. If both resolve to 0, the control is not queried and an empty string is
                    // returned.
                    if (areaIdInt == 0 && areaId.HasValue)
                    {
                        areaIdInt = (int)areaId.Value;
                    }

                    if (areaIdInt != 0)
                    {
                        pos = Axipropsapi.GetFigureDrawImagePos(areaIdInt);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return pos;
        }

        /// <summary>
        /// エリアの描画情報位置を設定する処理
        /// </summary>
        /// <param name="areaId"> エリア</param>
        /// <param name="pos"> 描画位置</param>
        public static int SetFigureDrawImagePos(List<DrawAreaT> areaId, List<string> pos)
        {
            int ret = 0;
            try
            {
                // Requires equal-length lists and the control's OnFigureAreaIDEnable to equal the
                // drawing-on value. Otherwise nothing is deleted or written, and 0 is returned.
                if (IsDrawGrapics()
                && pos != null
                && areaId != null
                && pos.Count == areaId.Count
                && IsDrawGrapics()
                && Axipropsapi.OnFigureAreaIDEnable == (int)DrawFigureEnableT.FigureDrawEnableOn)
                {
                    var result = 0;
                    for (int i = 0; i < pos.Count; i++)
                    {
                        //描画CtrlX APIがSetFigurePosImage通る前に DeleteFigureDrawする
                        //原因：前にある描画回路の内部の座標と画面に表示されている座標が一致しないため、
                        //編集したエリアのみDeleteFigureDraw
                        DeleteFigureDraw(areaId[i]);

                        // An area whose string equals Pos00, or whose points are all zero, stays
                        // cleared by the delete above instead of being rewritten. Passing zero
                        // coordinates therefore removes that area's figure.
                        if (!pos[i].Equals(DrawCommonT.Pos00) && CheckPos(pos[i]))
                        {
                            //当エリアには描画有無確認の後、描画座標があるのみ、SetFigureDrawImagePos
                            result = Axipropsapi.SetFigureDrawImagePos((int)areaId[i], pos[i]);
                            if (result != 0)
                            {
                                // Only a non-zero result overwrites ret. The method returns the
                                // last failing status across areas, or 0 if every write succeeded
                                // or was skipped.
                                ret = result;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// エリアの描画情報位置を設定する処理
        /// </summary>
        /// <param name="areaId"> エリア</param>
        /// <param name="pos"> 描画位置</param>
        public static int SetFigureDrawImagePos(DrawAreaT areaId, string pos)
        {
            int ret = 0;
            try
            {
                if (IsDrawGrapics()
                && pos != null
                && Axipropsapi.OnFigureAreaIDEnable == (int)DrawFigureEnableT.FigureDrawEnableOn)
                {
                    var result = 0;
                    //描画CtrlX APIがSetFigurePosImage通る前に DeleteFigureDrawする
                    //原因：前にある描画回路の内部の座標と画面に表示されている座標が一致しないため、
                    //編集したエリアのみDeleteFigureDraw
                    DeleteFigureDraw(areaId);

                    // As in the list overload, Pos00 or all-zero points only clear the area, and a
                    // null pos skips both the delete and the write.
                    if (!pos.Equals(DrawCommonT.Pos00) && CheckPos(pos))
                    {
                        //当エリアには描画有無確認の後、描画座標があるのみ、SetFigureDrawImagePos
                        result = Axipropsapi.SetFigureDrawImagePos((int)areaId, pos);
                        if (result != 0)
                        {
                            ret = result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 描画位置が0の場合は処理をスキップ
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public static bool CheckPos(string pos)
        {

            //次点の座標の場合
            bool ret = false;
            // Null or empty input returns false. Segment 0 is the count header and is skipped, so
            // "02|0,0|0,0" returns false and "02|0,0|5,0" returns true at the second point.
            // Non-numeric text throws FormatException here; the SetFigureDrawImagePos callers
            // catch and log it.
            if (pos != null && pos.Length > 0)
            {
                var posArray = pos.Split(new char[] { '|' });
                for (int i = 1; i < posArray.Length; i++)
                {
                    //描画点XY縦追加する
                    var posXY = posArray[i].Split(new char[] { ',' });
                    if (Convert.ToInt32(posXY[0]) != 0 || Convert.ToInt32(posXY[1]) != 0)
                    {
                        ret = true;
                        break;
                    }
                }
            }


            return ret;
        }
        
        /// <summary>
        /// 4点描画表示領域定義
        ///　　シグナル
        ///　②―→③
        ///　↑     ↓
        ///　①←―④
        ///① X値最小 Y値小なる
        ///② X値最小 Y値大なる
        ///③ X値最大 Y値大なる
        ///④ X値最大 Y値小なる
        ///
        ///　格子
        ///　②―→④
        ///　↑     ↓
        ///　①←―⑤
        ///① X値最小 Y値小なる
        ///② X値最小 Y値大なる
        ///④ X値最大 Y値大なる
        ///⑤ X値最大 Y値小なる
        ///
        /// 描画設定画面
        ///　　シグナル
        ///　①―→②
        ///　↑     ↓
        ///　⑤←―③
        ///① X値最小 Y値小なる
        ///② X値最大 Y値小なる
        ///③ X値最大 Y値大なる
        ///⑤ X値最小 Y値大なる
        ///
        ///　格子
        ///　①―→②
        ///　↑     ↓
        ///　④←―③
        ///① X値最小 Y値小なる
        ///② X値最大 Y値小なる
        ///③ X値最大 Y値大なる
        ///④ X値最小 Y値大なる
        /// 
        /// </summary>
        /// <param name="res">矩形描画型の場合、描画表示領域定義</param>
        /// <returns></returns>
        private static List<int[]> EditPostByRectangleRule(ref List<int[]> res)
        {
            // res must hold the header plus at least four points; EditStringPosToList calls this
            // only with five or more entries. The header is detached first so that it takes no
            // part in the sort.
            int[] signalPos = res[0]; //信号
            res.RemoveAt(0); //頂点制御点オフセット 信号分を削除 
            int[] temp = null;
            List<int[]> editPosSub;

            //0:x1,Y1 1:x2,Y2 2:x3,Y3 3:x4,Y4
            for (int i = 0; i < res.Count - 1; i++)
            {
                // 矩形ピクチャルール　X小 Y小⇒1  X小 Y大⇒2  X大 Y大⇒3  X大 Y小⇒4
                for (int j = 0; j < res.Count - 1 - i; j++)
                {
                    // Bubble sort ascending by x, then by y for equal x. Example:
                    // (100,50),(300,50),(300,200),(100,200) sorts to
                    // (100,50),(100,200),(300,50),(300,200).
                    if (res[j][0] > res[j + 1][0] ||
                        (res[j][0] == res[j + 1][0] && res[j][1] > res[j + 1][1]))
                    {
                        temp = res[j + 1];
                        res[j + 1] = res[j];
                        res[j] = temp;
                    }
                }
            }

            // editPosSub reorders the sorted points as header, res[0], res[2], res[3], res[1].
            // With the example this gives (100,50),(300,50),(300,200),(100,200): x-min y-small,
            // x-max y-small, x-max y-large, x-min y-large.
            editPosSub = new List<int[]>();
            editPosSub.Add(signalPos); //信号 temp[0]
            editPosSub.Add(res[0]);    //x1 temp[1]
            editPosSub.Add(res[2]);    //x3 temp[2]
            editPosSub.Add(res[3]);    //x4 temp[3]
            editPosSub.Add(res[1]);    //x2 temp[4]

            // res is rebuilt as an axis-aligned rectangle from editPosSub[1] and editPosSub[3]
            // only: (x1,y1),(x3,y1),(x3,y3),(x1,y3). In the example the corners come out
            // unchanged. For a skewed quad, the other two points are discarded, and any points
            // beyond the first four are dropped as well.
            res.Clear(); //クリアして再送信 描画表示領域定義
            res.Add(new int[2] { editPosSub[0][0], editPosSub[0][1] }); //信号
            res.Add(new int[2] { editPosSub[1][0], editPosSub[1][1] }); //x
            res.Add(new int[2] { editPosSub[3][0], editPosSub[1][1] }); //y
            res.Add(new int[2] { editPosSub[3][0], editPosSub[3][1] }); //y
            res.Add(new int[2] { editPosSub[1][0], editPosSub[3][1] }); //x

            // The caller receives editPosSub, which holds the original point arrays in sorted
            // order. res now holds newly allocated copies forming the rebuilt rectangle.
            return editPosSub;
        }

        /// <summary>
        /// エリアの描画情報位置結果を編集する処理
        /// </summary>
        /// <param name="pos"> 描画位置</param>
        private static List<int[]> EditStringPosToList(string pos)
        {
            List<int[]> result = new List<int[]>();
            // Null or empty input returns an empty list without querying the draw type.
            if (!string.IsNullOrEmpty(pos))
            {
                try
                {
                    string[] posArray = null;
                    foreach (string item in pos.Split(new char[] { '|' }))
                    {
                        // Segments without a comma, such as the two-digit count header or a
                        // trailing arrow-type field, become [value, 0]. Example: "02|10,20|30,40"
                        // parses to [2,0],[10,20],[30,40].
                        if (item.Contains(','))
                        {
                            posArray = item.Split(new char[] { ',' });
                            result.Add(new int[2] { Convert.ToInt32(posArray[0]), Convert.ToInt32(posArray[1]) });
                        }
                        else
                        {
                            result.Add(new int[2] { Convert.ToInt32(item), 0 });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A parse failure is logged and stops parsing at the bad segment. The entries
                    // parsed so far are kept and still go through the rectangle step below.
                    LogHelper.WriteLog(ex, "");
                }

                // GetFigureDrawType goes through IsDrawGrapics and may switch drawing on.
                // Rectangle normalisation needs the header plus at least four points and is
                // skipped for the Pos00 string.
                if (GetFigureDrawType() == DrawLineTypeT.FigureDrawType_Rectangle
                    && result.Count >= 5
                    && !pos.Equals(DrawCommonT.Pos00))
                {
                    //矩形ピクチャル設定した場合注意   表示エラー、2D頂点①~④ 矩形フォーマット配置の 1, 2, 3, 4 条件に従ってトリミング探してみてください
                    //左上 (x, Y) 最小 左下 (x, Y) 最小 左上と左下の Y が最小、Xを比較する、右上と右下の場合、Y を比較する! 
                    //↓正しくないデータ不整合
                    //　①―→②
                    //　↑    ↓
                    //　④←― ③
                    //←↓↑→
                    //　②―→①
                    //　↑    ↓
                    //　③←― ④

                    var copy = new List<int[]>(result);
                    // The shallow copy is taken just before this line because
                    // EditPostByRectangleRule rearranges result in place. The point arrays
                    // themselves are shared between the two lists.
                    var editPosSub = EditPostByRectangleRule(ref result);
                    //座標が全部0場合、矩形描画させてません。return
                    if (editPosSub[0][0] == 0 && editPosSub[0][1] == 0)
                    {
                        // editPosSub[0] is the header entry, so this returns the unsorted parse
                        // when the header reads [0,0], such as a "00" count.
                        return copy;
                    }

                    //不整合データになります　矩形データ再処理　↓
                    //　①―→②
                    //　↑    ↓
                    //　④←― ③
                    if (editPosSub[1][0] != editPosSub[4][0] || editPosSub[2][0] != editPosSub[3][0])
                    {
                        // The minimum seed starts above any coordinate, so any point can become
                        // the top-left corner.
                        int[] minItem = new int[] { int.MaxValue, int.MaxValue };//X値最小 Y値最小
                        // The rebuild runs when the sorted corners' x values disagree, either the
                        // left pair or the right pair. maxItem starts at {0,0}, so if no point
                        // qualifies, the far corner of the rebuilt rectangle is the origin.
                        int[] maxItem = new int[] { 0, 0 }; //X値最大 Y値最大

                        foreach (int[] item in editPosSub)
                        {
                            // Points whose coordinate at index FigureDrawType_PosCount1 is 0 are
                            // left out of both the minimum and the maximum search.
                            if (item[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)] != 0)
                            {
                                // A point replaces minItem only when both coordinates are strictly
                                // smaller. A point that is smaller in one coordinate only does not
                                // qualify.
                                if (item[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount0)] < minItem[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount0)] &&
                                    item[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)] < minItem[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)])
                                {
                                    minItem = item;
                                }

                                // maxItem takes a point whose second coordinate exceeds the
                                // current maximum and which differs from the current minItem in
                                // both coordinates. This compares against minItem as updated so
                                // far in the loop, so point order affects the outcome.
                                if (item[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)] > maxItem[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)] &&
                                   minItem[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount0)] != item[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount0)] &&
                                   minItem[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)] != item[Convert.ToInt32(DrawFigureTypePosCountT.FigureDrawType_PosCount1)])
                                {
                                    maxItem = item;
                                }
                            }
                        }

                        // Corners 1 and 3 are replaced, and result is rebuilt as the axis-aligned
                        // rectangle of minItem and maxItem. The EditPostByRectangleRule call that
                        // follows then sorts and rewrites result in place once more.
                        editPosSub[1] = minItem; //左上
                        editPosSub[3] = maxItem; //右下
                        result.Clear();
                        result.Add(new int[2] { editPosSub[0][0], editPosSub[0][1] }); //信号
                        result.Add(new int[2] { editPosSub[1][0], editPosSub[1][1] }); //左上
                        result.Add(new int[2] { editPosSub[3][0], editPosSub[1][1] }); //右上
                        result.Add(new int[2] { editPosSub[3][0], editPosSub[3][1] }); //右下
                        result.Add(new int[2] { editPosSub[1][0], editPosSub[3][1] }); //左下
                        //正しい矩形データを再描画します　↓
                        //　①―→②
                        //　↑     ↓
                        //　④←―③
                        EditPostByRectangleRule(ref result);//描画エリア&描画設定編集
                    }
                }
            }

            return result;
        }
        #endregion

        #region 描画指定関数
        /// <summary>
        /// 描画指定関数
        /// </summary>
        /// <param name="enable">描画指定</param>
        public static void SetFigureDrawEnable(DrawFigureEnableT enable)
        {
            try
            {
                if (IsDrawGrapics())
                {
                    // IsDrawGrapics has just forced FigureDrawEnable on, so an Off request always
                    // writes it. Within this method, Off clears OnFigureAreaIDEnable before
                    // FigureDrawEnable and On sets them in the reverse order, so the area flag is
                    // not on while drawing is off. Each property is written only when it differs.
                    if (enable == DrawFigureEnableT.FigureDrawEnableOff)
                    {
                        if (Axipropsapi.OnFigureAreaIDEnable != (int)enable)
                        {
                            Axipropsapi.OnFigureAreaIDEnable = (int)enable;
                        }

                        if (Axipropsapi.FigureDrawEnable != (int)enable)
                        {
                            Axipropsapi.FigureDrawEnable = (int)enable;
                        }
                    }
                    else
                    {
                        if (Axipropsapi.FigureDrawEnable != (int)enable)
                        {
                            Axipropsapi.FigureDrawEnable = (int)enable;
                        }

                        if (Axipropsapi.OnFigureAreaIDEnable != (int)enable)
                        {
                            Axipropsapi.OnFigureAreaIDEnable = (int)enable;
                        }
                    }
                }
                else if (IsExistPsAPI())//エリアを削除できるには window CLOSE場合、描画機能 started していません。
                {
                    // Off a graphics page, both flags are written off whatever enable asks for, so
                    // an On request has no effect here.
                    Axipropsapi.FigureDrawEnable = (int)DrawFigureEnableT.FigureDrawEnableOff;
                    Axipropsapi.OnFigureAreaIDEnable = (int)DrawFigureEnableT.FigureDrawEnableOff;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 描画指定関数からbool値を取得
        /// </summary>
        /// <returns></returns>
        public static DrawFigureAreaEnableT GetFigureDrawEnable()
        {
            DrawFigureAreaEnableT result = DrawFigureAreaEnableT.OnFigureAreaIDEnableOff;
            try
            {
                if (IsExistPsAPI())
                {
                    // FigureDrawEnable is cast to DrawFigureAreaEnableT. Because the gate is
                    // IsExistPsAPI, reading does not switch drawing on, and any failure returns
                    // the off value.
                    result = (DrawFigureAreaEnableT)Axipropsapi.FigureDrawEnable;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return result;
        }

        /// <summary>
        /// 描画処理指定
        /// </summary>
        public static void SelectedGraphics()
        {
            try
            {
                //NOT_DRAWING_OR_VMD_FIGURE_TYPE ( 4 )描画処理しない - CV-fit 機能
                if (IsDrawGrapics() && Axipropsapi.FigureDrawType != (int)DrawLineTypeT.FigureDrawType_NoGraphics)
                {
                    // Written only when different, so an existing NoGraphics setting is left
                    // untouched.
                    Axipropsapi.FigureDrawType = (int)DrawLineTypeT.FigureDrawType_NoGraphics;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 描画処理タイプ指定
        /// </summary>
        public static void SetFigureDrawType(DrawLineTypeT type)
        {
            try
            {
                if (IsDrawGrapics() && Axipropsapi.FigureDrawType != (int)type)
                {
                    // Written only when the type differs, and only on a graphics page. Elsewhere
                    // the request is dropped silently.
                    Axipropsapi.FigureDrawType = (int)type;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 描画処理タイプ取得
        /// </summary>
        /// <returns>描画形のタイプ</returns>
        public static DrawLineTypeT GetFigureDrawType()
        {
            // Detection is returned when drawing is unavailable or the read fails. Reaching the
            // control also forces FigureDrawEnable on through IsDrawGrapics.
            DrawLineTypeT result = DrawLineTypeT.FigureDrawType_Detection;
            try
            {
                if (IsDrawGrapics())
                {
                    result = (DrawLineTypeT)Axipropsapi.FigureDrawType;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return result;
        }

        /// <summary>
        /// VMD機能の「②境界線移動物体判定機能（FigureDrawType=1の時） 複数エリア用」updateVMD on pos
        ///  ・境界線を超えたとき、表示されている矢印の方向に移動していると判定される
        ///　・複数エリア設定可能、1エリアにつき１つの境界線判定を行います。
        ///　　　全てのエリア同士が重なる部分においてもそれぞれの境界線の判定が行われます。
        ///　・検知エリアに矢印を加えたマークが表示されます。 ex:■ → □
        /// </summary>
        /// <param name="area">DrawAreaT</param>
        public static object[] GetFigureDrawTypeAiVMDByPos(DrawAreaT area)
        {
            object[] res = new object[3];
            DrawLineTypeT type = DrawLineTypeT.FigureDrawType_Line;
            // pos comes from GetFigureDrawImageEditPos, so its first entry is the count header,
            // and a rectangle figure's points are already normalised.
            List<int[]> pos = GetFigureDrawImageEditPos((int)area);
            DrawLineTypeT drawType = GetFigureDrawType();

            //フォーマットの組み合わせ数部に使われるバイト数と設定した座標が不正な値だとエラーが起こる
            if (pos.Count > (int)DrawPosCountT.PosCount2)
            {
                // The header is dropped only when more than PosCount2 entries exist. A shorter
                // list keeps its header, and GetPosCount counts it.
                pos.RemoveAt(0);
            }

            // 境界線検知			AreaId 9～16だと未使用タイプ
            if ((int)area > (int)DrawAreaT.AreaId8)
            {
                type = DrawLineTypeT.FigureDrawType_NotDetection;
            }
            else if (drawType != DrawLineTypeT.FigureDrawType_Line)
            {
                // When the control's draw type is already Line, type keeps its Line default.
                // Otherwise exactly PosCount2 remaining points mean a line, and any other count
                // means a detection area.
                if (GetPosCount(pos) == (int)DrawPosCountT.PosCount2)
                {
                    type = DrawLineTypeT.FigureDrawType_Line;
                }
                else
                {
                    type = DrawLineTypeT.FigureDrawType_Detection;
                }
            }

            // The result is {type, point count from GetPosCount, point list}, and callers read it
            // by position.
            res[0] = type;
            res[1] = GetPosCount(pos);
            res[2] = pos;
            return res;
        }

        /// <summary>
        /// Returns pos.Count only when it exceeds PosCount1, so null, an empty list or a list at or
        /// below that size reads as 0.
        /// </summary>
        private static int GetPosCount(List<int[]> pos)
        {
            int ret = 0;
            if (pos != null && pos.Count > (int)DrawPosCountT.PosCount1)
            {
                ret = pos.Count;
            }

            return ret;
        }

        /// <summary>
        /// 描画回路初期化時更新されるエリア領域の指示
        /// </summary>
        /// <param name="type"></param>
        public static void SetOnFigureAreaIDEnable(DrawFigureAreaEnableT type)
        {
            try
            {
                if (IsDrawGrapics())
                {
                    // Written unconditionally, unlike SetFigureDrawEnable, which compares the
                    // current value before writing.
                    Axipropsapi.OnFigureAreaIDEnable = (int)type;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// エリアの描画領域を解除するには、
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public static int DeleteFigureDraw(DrawAreaT areaId)
        {
            int ret = 0;
            try
            {
                // Deletion requires the graphics gate and GetFigureDrawEnable reporting the on
                // value. The control's status is returned, or 0 when skipped or when the call
                // threw.
                if (IsDrawGrapics() && GetFigureDrawEnable() == DrawFigureAreaEnableT.OnFigureAreaIDEnableOn)
                {
                    ret = Axipropsapi.DeleteFigureDraw((int)areaId);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// AreaIdによって境界 枠の表示設定
        /// 複数行の移動物体判定の注視エリア、移動物体判定のカバーエリア、2Dマスク作成編集、
        /// 境界線移動物体判定の検知エリア、境界線移動物体判定の注視エリア 座標を組み立てる
        /// </summary>
        /// <param name="detection"></param>
        /// <param name="viewModel"></param>
        /// <param name="isOn"></param>
        /// <returns></returns>
        public static List<int> SetAiDetection(DrawAttributeDetectionT[] detection, ViewModel.BaseViewModel viewModel, bool isOn)
        {
            List<int> res = new List<int>();
            DrawAttributeDetectionT command = isOn ? DrawAttributeDetectionT.IntelligentViewCommand_Show : DrawAttributeDetectionT.IntelligentViewCommand_NotShow;
            DrawColorT? color = null;
            DrawColorT?[] colorArray = null;
            // Only a null detection array asks the view model for the array, command, single color
            // and per-item colors through ref. A supplied array keeps the command from isOn and no
            // colors, so frames are shown or hidden without being recoloured.
            if (detection == null)
            {
                viewModel.GetAiDetectionCmdColor(isOn, ref detection, ref command, ref color, ref colorArray);
            }

            // A per-item color array from the view model takes precedence over the single color.
            if (colorArray == null)
            {
                res = SetAiExpandDetectionFrame(detection, command, color);
            }
            else
            {
                res = SetAiExpandDetectionFrame(detection, command, colorArray);
            }

            return res;
        }

        /// <summary>
        /// Returns one status per detection type actually changed. Types already at the requested
        /// command are skipped, so the list can be shorter than detection, or empty.
        /// </summary>
        private static List<int> SetAiExpandDetectionFrame(DrawAttributeDetectionT[] detection, DrawAttributeDetectionT command, DrawColorT? color)
        {
            List<int> res = new List<int>();
            if (detection != null)
            {
                foreach (DrawAttributeDetectionT item in detection)
                {
                    //Show場合、 Show, その以外の場合 NotShow
                    //VMD動画解析等状態表示機能の残像表示有効／無効
                    if (GetIntelligentView(item) != Convert.ToInt32(command))
                    {
                        // The color is written before the command, and only for types whose
                        // command is being changed.
                        if (color.HasValue)
                        {
                            SetIntelligentViewColor(item, color.Value);
                        }

                        //複数回描画する回避のため、intelligentViewCommand値を取り出します。
                        //条件 intelligentViewCommand = intelligentViewCommand_Show 場合
                        res.Add(SetIntelligentView(item, command));
                    }

                }
            }

            return res;
        }

        /// <summary>
        /// Same as the single-color overload, except that color[i] applies to detection[i]. A
        /// non-null color array must be at least as long as detection.
        /// </summary>
        private static List<int> SetAiExpandDetectionFrame(DrawAttributeDetectionT[] detection, DrawAttributeDetectionT command, DrawColorT?[] color)
        {
            List<int> res = new List<int>();
            if (detection != null)
            {
                for (int i = 0; i < detection.Length; i++)
                {
                    //Show場合、 Show, その以外の場合 NotShow
                    //VMD動画解析等状態表示機能の残像表示有効／無効
                    if (GetIntelligentView(detection[i]) != Convert.ToInt32(command))
                    {
                        if (color != null && color[i].HasValue)
                        {
                            SetIntelligentViewColor(detection[i], color[i].Value);
                        }

                        //複数回描画する回避のため、intelligentViewCommand値を取り出します。
                        //条件 intelligentViewCommand = intelligentViewCommand_Show 場合
                        res.Add(SetIntelligentView(detection[i], command));
                    }

                }
            }

            return res;
        }

        /// <summary>
        /// 検知エリア選択、エリア 選択で AIVMD 描画する
        /// </summary>
        /// <param name="aiVmdFlg"></param>
        public static void SetDetAreaView(MaskAreaSettingShowT aiVmdFlg)
        {
            //検知エリア選択、エリア 選択で AIVMD 描画処理
            DrawAttributeDetectionT show = DrawAttributeDetectionT.IntelligentViewCommand_NotShow;
            // show starts as NotShow and each block resets it to NotShow, so this condition and
            // the two later ones are always true and all three blocks run for every flag. The flag
            // only decides whether each group gets Show, Show_NoCharacter or NotShow; any other
            // flag hides every type.
            if (aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_1 ||
                aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_2 ||
                show == DrawAttributeDetectionT.IntelligentViewCommand_NotShow)
            {
                if (aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_1 || aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_2)
                {
                    show = DrawAttributeDetectionT.IntelligentViewCommand_Show;
                }

                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_IntruderDetection, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_StagnationDetection, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_DirectionDetection, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_DetectionTrajectory, show);

                show = DrawAttributeDetectionT.IntelligentViewCommand_NotShow;
            }

            //AIVMD & 検知エリア選択の場合  描画  > 検知枠無し
            if (aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_3 || show == DrawAttributeDetectionT.IntelligentViewCommand_NotShow)
            {
                if (aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_3)
                {
                    show = DrawAttributeDetectionT.IntelligentViewCommand_Show_NoCharacter;
                    SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection, show);
                }

                // With flag 1 or 2 this runs with NotShow, so LineCrossDetection ends hidden even
                // though the first block showed it. With flag 3, attribute, line-cross and
                // object-count frames are shown without characters.
                SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_MovingObjectCount, show);

                show = DrawAttributeDetectionT.IntelligentViewCommand_NotShow;
            }

            //混雑検知 & 検知エリア選択の場合  描画  > 検知枠無し
            if (aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_4 || show == DrawAttributeDetectionT.IntelligentViewCommand_NotShow)
            {
                if (aiVmdFlg == MaskAreaSettingShowT.MaskAreaSettingShow_4)
                {
                    show = DrawAttributeDetectionT.IntelligentViewCommand_Show_NoCharacter;
                    // Flag 4 hides AttributeDetection again and then shows the three congestion
                    // types without characters. For any other flag, the congestion types are
                    // written NotShow.
                    SetIntelligentView(DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection, DrawAttributeDetectionT.IntelligentViewCommand_NotShow);
                }

                SetIntelligentView(DrawAttributeDetectionT.CommonType_Congestion_In_Area, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_Congestion_Alarm_In_Area, show);
                SetIntelligentView(DrawAttributeDetectionT.CommonType_Congestion_Outside_Area, show);
            }

        }

        /// <summary>
        /// 一時停止イメージの更新
        /// </summary>
        public static int SetOnImageRefresh(EnableT enable)
        {
            int ret = 0;
            try
            {
                // Gated by IsDrawGrapics, so the refresh flag changes only on a graphics page. ret
                // is the value written.
                if (IsDrawGrapics())
                {
                    ret = Axipropsapi.OnImageRefreshEnable = Convert.ToInt32(enable);//VMD動画解析等状態表示機能の残像表示有効／無効
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }

        /// <summary>
        /// 画面内の映像を静止画として取得する処理
        /// </summary>
        /// <returns>映像データ</returns>
        public static Image GetBitmapImage()
        {
            Image ret = null;
            try
            {
                // null is returned off a graphics page or on failure, so callers must check for
                // null before using the image.
                if (IsDrawGrapics())
                {
                    ret = Axipropsapi.GetBitmapImage();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return ret;
        }
        #endregion
    }

}
