/*
 * Keeps one text setting, IgnoreOnvifCameraList, in the XML file Onvif_Setting.xml with root
 * element ICTOption, inside a folder the caller gives. Load deserializes into a temporary instance
 * and copies its value into this one through ImportData, so a failed read leaves the current value
 * untouched. A file that cannot be read is logged, its message kept in ErrMessage, and the file
 * deleted. Save overwrites the file from this instance, and IsExistFile and Delete work on the
 * same folder and file name.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ONVIF優先カメラ設定
    /// </summary>
    [Serializable, XmlRootAttribute("ICTOption")]
    public class OnvifSettingClass
    {
        /// <summary>
        /// Onvif_Settingファイル名
        /// </summary>
        public static string FILENAME = "Onvif_Setting.xml";

        /// <summary>
        /// Loadエラーメッセージ
        /// </summary>
        public string ErrMessage { get; set; }

        // ===========================================================
        // 以下設定ファイル対象項目
        // ===========================================================

        /// <summary>
        /// ONVIF優先カメラリスト
        /// </summary>
        [XmlElement("IgnoreOnvifCameraList")]
        public string IgnoreOnvifCameraList { get; set; }

        // ===========================================================

        /// <summary>
        /// インスタンス生成
        /// </summary>
        public OnvifSettingClass()
        {
            // 初期値の設定処理はここに記載する
            IgnoreOnvifCameraList = "";
        }

        /// <summary>
        /// 実体渡し
        /// </summary>
        public void ImportData(OnvifSettingClass data)
        {
            // Only IgnoreOnvifCameraList is copied; ErrMessage keeps its current value.
            IgnoreOnvifCameraList = data.IgnoreOnvifCameraList;
        }

        /// <summary>
        /// クラスコピー
        /// </summary>
        public OnvifSettingClass Clone()
        {
            // The copy carries only IgnoreOnvifCameraList and leaves ErrMessage at null.
            var tmp = new OnvifSettingClass();

            tmp.IgnoreOnvifCameraList = this.IgnoreOnvifCameraList;

            return tmp;
        }

        /// <summary>
        /// ファイルからの読み込み(規定ファイル形式)
        /// </summary>
        public bool Load(string path)
        {
            string filePath = Path.Combine(path, OnvifSettingClass.FILENAME);

            OnvifSettingClass data = new OnvifSettingClass();

            // A missing file is not an error: the method returns true and the current value stays
            // as it is, normally the empty default.
            if (File.Exists(filePath))
            {
                //ファイルを開く
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                try
                {
                    //シリアライズ
                    XmlSerializer serializer = new XmlSerializer(typeof(OnvifSettingClass));

                    data = (OnvifSettingClass)serializer.Deserialize(fs);

                    fs.Close();

                    // Load cannot replace its own instance, so the deserialized value is copied
                    // into this one.
                    this.ImportData(data);
                }
                catch (Exception ex)
                {
                    fs.Close();

                    SharedInstance.AppLog.Write(AppLogCtrl.LogLevel.ERROR, "", "", "オプション", MethodBase.GetCurrentMethod().Name, "読込エラー", ex.Message, "");

                    // ErrMessage keeps the text of the last failure for the caller and is not
                    // cleared by a later success.
                    this.ErrMessage = ex.Message;

                    //　読込に失敗した場合はファイルを削除して、起動時に新たにファイルが生成されるようにする
                    try
                    {
                        File.Delete(filePath);
                    }
                    catch
                    {
                        //なにもしない
                    }
                    //  ロードの失敗を返す
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// ファイルへの書き込み(規定ファイル形式)
        /// </summary>
        public bool Save(string path)
        {
            // The folder is created first so that a first Save into a new location succeeds.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            string filePath = Path.Combine(path, OnvifSettingClass.FILENAME);

            StreamWriter sw = null;
            FileStream outputFs = null;

            try
            {
                // FileMode.Create truncates an existing file; if opening fails, the method returns
                // false before any writer exists.
                outputFs = new FileStream(filePath, FileMode.Create);    //書き込む場合
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(AppLogCtrl.LogLevel.ERROR, "", "", "オプション", MethodBase.GetCurrentMethod().Name, "書込エラー", ex.Message, "");

                this.ErrMessage = ex.Message;

                return false;
            }

            // The StreamWriter wraps the file stream, so closing it in finally also closes the
            // file.
            sw = new StreamWriter(outputFs, System.Text.Encoding.UTF8);

            try
            {
                //シリアライズ
                XmlSerializer serializer = new XmlSerializer(typeof(OnvifSettingClass));

                // XmlSerializer writes every public read/write property, ErrMessage included, but
                // not the static FILENAME.
                serializer.Serialize(sw, this);
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(AppLogCtrl.LogLevel.ERROR, "", "", "オプション", MethodBase.GetCurrentMethod().Name, "書込エラー", ex.Message, "");

                this.ErrMessage = ex.Message;

                return false;
            }
            finally
            {
                sw.Flush();
                sw.Close();
            }

            return true;
        }

        /// <summary>
        /// 対象読込ファイルが存在しているか確認
        /// </summary>
        public bool IsExistFile(string dirPath)
        {
            // Checks only that the file exists; it does not read or validate it.
            string filePath = Path.Combine(dirPath, OnvifSettingClass.FILENAME);
            return File.Exists(filePath);
        }

        /// <summary>
        /// ファイルの削除
        /// </summary>
        public bool Delete(string path)
        {
            string filePath = Path.Combine(path, OnvifSettingClass.FILENAME);

            // A missing file counts as success; a failed delete swallows the exception and returns
            // false.
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
    }
}
