/*
 * Writes and reads an XML site list with root site-list. Each site element holds a url attribute,
 * a compat-mode element and an open-in element, and the list carries a version attribute and a
 * created-by block. Save turns (url, compat mode) pairs into SiteData entries with default OpenIn
 * values, stamps a new CreatedBy, and writes indented XML with no declaration or namespace
 * attributes. Load parses the same format back into (Url, CompatMode) pairs rather than filling
 * the instance, and deletes a file it cannot parse. Delete removes a file given by full path.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// サイトリストクラス
    /// </summary>
    [XmlRoot("site-list")]
    public class SiteListClass
    {
        /// <summary>
        /// サイト作成元情報
        /// </summary>
        [XmlElement("created-by")]
        public CreatedBy CreatedBy { get; set; }

        /// <summary>
        /// サイトリスト
        /// </summary>
        [XmlElement("site")]
        public List<SiteData> Site { get; set; }

        /// <summary>
        /// バージョン
        /// </summary>
        [XmlAttribute("version")]
        public string Version { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrMessage { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; the properties stay null until
        /// Save or deserialization sets them.
        /// </summary>
        public SiteListClass()
        {

        }

        /// <summary>
        /// ファイルへ保存
        /// </summary>
        /// <param name="path">保存先</param>
        /// <param name="fileSiteList">保存アドレスリスト</param>
        /// <returns>*true:成功,false:失敗</returns>
        public bool Save(string path, List<Tuple<string, string>> fileSiteList)
        {
            // A null list fails without touching the file; an empty list writes a site list with
            // no site elements.
            if (fileSiteList == null)
            {
                return false;
            }

            try
            {
                // 固定バージョン
                this.Version = "2";
                
                // 作成元情報
                this.CreatedBy = new CreatedBy();

                // サイトリスト
                this.Site = new List<SiteData>();

                // Each pair becomes one site, with Item1 as the URL and Item2 as the compat mode;
                // each site gets its own OpenIn with allow-redirect "true" and text "IE11".
                foreach (Tuple<string, string> item in fileSiteList)
                {
                    this.Site.Add(new SiteData(item.Item1, item.Item2, new OpenIn()));
                }

                // データ保存場所作成
                FileInfo fileInfo = new FileInfo(path);
                // path is a full file path, and its parent folder is created when missing.
                string folder = fileInfo.Directory.FullName;
                if (!Directory.Exists(folder))
                {
                    // データ置場がなければ作成する
                    Directory.CreateDirectory(folder);
                }

                // シリアライズ
                XmlSerializer serializer = new XmlSerializer(typeof(SiteListClass));
                XmlSerializerNamespaces qName = new XmlSerializerNamespaces();
                // Registering an empty prefix and namespace stops XmlSerializer from adding the
                // xsi and xsd namespace declarations to the root element.
                qName.Add("", "");
                XmlWriterSettings writerSettings = new XmlWriterSettings()
                {
                    OmitXmlDeclaration = true,
                    Indent = true
                };
                // XmlWriter.Create on a path overwrites an existing file, and the using block
                // closes the writer even when serialization throws.
                using (XmlWriter writer = XmlWriter.Create(path, writerSettings))
                {
                    serializer.Serialize(writer, this, qName);
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(AppLogCtrl.LogLevel.ERROR, string.Empty, string.Empty, "サイトリスト", MethodBase.GetCurrentMethod().Name, "書込エラー", ex.Message, string.Empty);

                this.ErrMessage = ex.Message;

                return false;
            }
            return true;
        }

        /// <summary>
        /// 指定ファイル読み込み
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public List<Tuple<string, string>> Load(string filePath)
        {
            // The result is empty when the file is missing or cannot be deserialized.
            List<Tuple<string, string>> siteList = new List<Tuple<string, string>> { };

            SiteListClass data = new SiteListClass();

            if (File.Exists(filePath))
            {
                //ファイルを開く
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                try
                {
                    //シリアライズ
                    XmlSerializer serializer = new XmlSerializer(typeof(SiteListClass));

                    // Deserialization fills a separate object; Load never changes this instance's
                    // Site, CreatedBy or Version.
                    data = (SiteListClass)serializer.Deserialize(fs);

                    fs.Close();

                    foreach (SiteData site in data.Site)
                    {
                        // For example, a site element with url X and compat-mode Y becomes the
                        // pair (X, Y); open-in and created-by are read but not returned.
                        siteList.Add(new Tuple<string, string>(site.Url, site.CompatMode));
                    }
                }
                catch (Exception ex)
                {
                    fs.Close();

                    SharedInstance.AppLog.Write(AppLogCtrl.LogLevel.ERROR, string.Empty, string.Empty, "ユーザー情報", MethodBase.GetCurrentMethod().Name, "読込エラー", ex.Message, string.Empty);

                    this.ErrMessage = ex.Message;

                    //　読込に失敗した場合はファイルを削除して、起動時に新たにファイルが生成されるようにする
                    try
                    {
                        // The same full path that was read is deleted, so the unreadable file is
                        // gone before the empty list is returned.
                        File.Delete(filePath);
                    }
                    catch
                    {
                        //なにもしない
                    }
                }
            }

            return siteList;
        }

        /// <summary>
        /// ファイルの削除
        /// </summary>
        /// <param name="path">ファイル削除場所</param>
        /// <returns>*true:正常終了, false:例外発生</returns>
        public bool Delete(string path)
        {
            // A missing file counts as success; a failed delete returns false.
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
    }
    
    /// <summary>
    /// 個別サイトクラス
    /// </summary>
    public class SiteData
    {
        /// <summary>
        /// 動作インターネットエクスプローラー
        /// </summary>
        [XmlElement("compat-mode")]
        public string CompatMode { get; set; }

        /// <summary>
        /// 外部にて開く
        /// </summary>
        [XmlElement("open-in")]
        public OpenIn OpenIn { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        [XmlAttribute("url")]
        public string Url { get; set; }

        /// <summary>
        /// ieVer is stored as CompatMode and written as the compat-mode element.
        /// </summary>
        public SiteData(string url, string ieVer, OpenIn openIn)
        {
            this.Url = url;
            this.CompatMode = ieVer;
            this.OpenIn = openIn;
        }

        /// <summary>
        /// XmlSerializer uses this constructor when it reads site elements.
        /// </summary>
        public SiteData()
        {
        }
    }

    /// <summary>
    /// 外部ソフト起動セクション
    /// </summary>
    public class OpenIn
    {
        /// <summary>
        /// 再定向可
        /// </summary>
        [XmlAttribute("allow-redirect")]
        public string AllowRedirect { get; set; }

        /// <summary>
        /// IE11
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Because Value is marked XmlText, these defaults serialize as an open-in element with
        /// allow-redirect="true" and the text IE11.
        /// </summary>
        public OpenIn()
        {
            AllowRedirect = "true";
            Value = "IE11";
        }
    }

    /// <summary>
    /// サイト作成元情報
    /// </summary>
    public class CreatedBy
    {
        [XmlElement("tool")]
        public string Tool { get; set; }

        [XmlElement("version")]
        public string Version { get; set; }

        [XmlElement("date-created")]
        public string DateCreated { get; set; }

        /// <summary>
        /// Save creates a new CreatedBy each time, so these values are written on every save; the
        /// tool name and version are fixed strings.
        /// </summary>
        public CreatedBy()
        {
            Tool = "ValraTraTool";
            Version = "1.0.0.0";
            // The "/" in the format is replaced by the current culture's date separator, so the
            // written text depends on the machine's culture settings.
            DateCreated = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
        }
    }
}
