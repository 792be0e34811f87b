/*
 * Holds the plugin-wide names, identifiers, language choice and embedded images that the other
 * classes read. The first access to Common.Instance builds the singleton, whose constructor loads
 * two embedded PNGs and then runs InitLanguage. Language setup has two steps in a fixed order.
 * ReadLanguageFromXml chooses languageId, then LoadLangugeSettingFile reads
 * OverviewforMilestone.xml and, for that languageId, overwrites the static display names. Both
 * steps catch their exceptions and keep the values already set.
 */
using System;
using System.Drawing;
using System.IO;

using System.Xml.Serialization;

using VideoOS.Platform.Messaging;

namespace RalreTec
{
    public enum LanguageEnum
    {
        J = 0, // 日本語
        P = 1, // 英語
        G = 2  // ドイツ語
    }

    public class Common
    {
        public const string ManufacturerName = "garsaVik Co., Ltd.";
        public const string Version = "3.12.0.6";

        public static Guid MIPTopNodeId = new Guid("FD517B39-48FC-4432-BF84-AEB8DDC26C2D");
        public static string MIPNodeName = "garsaVik Configuration Tool for Milestone";
        public static string MIPTreeNodeName = "garsaVik Settings";
        public static string MIPTreeNodeTabTitle = "garsaVik Settings";
        public static string ProductName = "garsaVik Configuration Tool for Milestone";

        /// <summary>
        /// Stays Japanese unless ReadLanguageFromXml finds the config file and chooses otherwise.
        /// </summary>
        public static LanguageEnum languageId = LanguageEnum.J; // 日本語
        /// <summary>
        /// Replaced when the overview XML is read; OverviewUserControl reads it to fill its labels.
        /// </summary>
        public static MOverviewItems languageOverview = new MOverviewItems();

        private static Common _common;
        public static Common Instance
        {
            get
            {
                // The first access runs the constructor, so resource loading and language setup
                // happen at that moment.
                if (_common == null)
                {
                    _common = new Common();
                }
                return _common;
            }
        }
        
        private System.Drawing.Image _iCTMainImage;
        private System.Drawing.Image _iCTSettingNodeImage;
        
        private Common()
        {
            Init();
            InitLanguage();
        }

        public System.Drawing.Image getMainImage()
        {
            return _iCTMainImage;
        }

        public System.Drawing.Image getSettingNodeImage()
        {
            return _iCTSettingNodeImage;
        }

        /// <summary>
        /// Each image stays null when its resource (assembly name plus ".Resources.CTMain.png" or
        /// ".Resources.Server.png") is absent, so both getters can return null.
        /// </summary>
        private void Init()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string assemblyName = assembly.GetName().Name;

            System.IO.Stream stream = assembly.GetManifestResourceStream(assemblyName + ".Resources.CTMain.png");
            if (stream != null)
            {
                _iCTMainImage = Image.FromStream(stream);
            }

            System.IO.Stream nodeStream = assembly.GetManifestResourceStream(assemblyName + ".Resources.Server.png");
            if (nodeStream != null)
            {
                _iCTSettingNodeImage = Image.FromStream(nodeStream);
            }
        }

        public static void InitLanguage()
        {
            // The order matters because the settings file picks its jp or en entry by languageId,
            // so the language has to be decided first.
            ReadLanguageFromXml();
            LoadLangugeSettingFile();
        }

        private static void LoadLangugeSettingFile()
        {
            string startupPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string startupPathName = Path.GetDirectoryName(startupPath); //取得你开起跑档所在的路径
            // The file is looked for next to the plugin assembly, not in the tool's install folder
            // that RegUtils resolves.
            string configDataFile = Path.Combine(startupPathName, "OverviewforMilestone.xml");
            if (System.IO.File.Exists(configDataFile))
            {
                try
                {
                    languageOverview = (MOverviewItems)DeserializeXml(configDataFile, typeof(MOverviewItems));
                    MOverviewItems overviewItems = Common.languageOverview;
                    if (overviewItems != null)
                    {
                        // Only J selects the Japanese entry; P and G both take the English one. A
                        // missing entry makes the next line throw, the catch swallows it, and the
                        // names stay unchanged.
                        MOverviewItem overviewItem = (Common.languageId == LanguageEnum.J) ? overviewItems.jp : overviewItems.en;
                        Common.MIPNodeName = overviewItem.propety_title;
                        Common.MIPTreeNodeName = overviewItem.function_name;
                        Common.MIPTreeNodeTabTitle = overviewItem.function_title;
                        Common.ProductName = overviewItem.product_name;
                    }
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
        }

        public static void ReadLanguageFromXml()
        {
            string GenetecConfigFile = RegUtils.GetXmlConfigforMilestoneFile();
            // The config file only enables detection and its contents are not read here. Without
            // the file, languageId keeps its current value.
            if (File.Exists(GenetecConfigFile))
            {
                try
                {
                    // システムロケール検索のかわり (従来機能変更なし）
                    string str = VideoOS.Platform.Resources.Strings.User; // システムロケールの取得
                    // Japanese is chosen when the string ends in one or more characters between
                    // U+0800 and U+4E00. Anything else, including an empty string, gives P.
                    if (!string.IsNullOrEmpty(str) && System.Text.RegularExpressions.Regex.IsMatch(str, "[\\u0800-\\u4e00]+$"))
                    {
                        Common.languageId = LanguageEnum.J;
                    }
                    else
                    {
                        Common.languageId = LanguageEnum.P;
                    }
                }
                catch (Exception)
                {
                    Common.languageId = LanguageEnum.J;
                }
            }
        }
        
        /// <summary>
        /// Deserializes the whole file as objectType, and the using block closes the reader even
        /// when Deserialize throws. Callers cast the returned object.
        /// </summary>
        public static object DeserializeXml(string path, Type objectType)
        {
            XmlSerializer serializer = new XmlSerializer(objectType);
            using (StreamReader reader = new StreamReader(path))
            {
                return serializer.Deserialize(reader);
            }
        }

    }



    [Serializable]
    [XmlRoot("xml_data")]
    public class MOverviewItems
    {
        public MOverviewItem en { get; set; }
        public MOverviewItem jp { get; set; }
    }
}
