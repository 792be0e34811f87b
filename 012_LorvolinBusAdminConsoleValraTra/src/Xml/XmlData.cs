/*
 * Builds the default contents of three XML settings documents derived from XmlDataBase:
 * face-camera-type candidates, cell-size coefficients per sensor type, and image-adjust defaults
 * per power frequency. Each document class has a static constructor that fills private static key
 * strings, then value strings, then KeyValueParamData pairs built from those strings, then fixed
 * lists that group the pairs. The order matters because each step reads fields the previous one
 * set. Init then sets a format version and fills the serializable list with entry objects
 * (FaceCameraTypeOneData, CalculateAngleOneData, ImageAdjustOneData), handing each entry one of
 * the static lists by reference. XmlSerializer writes only the public instance properties, so none
 * of the static fields appear in the XML.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    /// <summary>
    /// 顔カメラタイプ候補XMLデータ
    /// </summary>
    public class FaceCameraTypeInfoData : XmlDataBase
    {
        #region プロパティ
        /// <summary>
        /// XMLフォーマットバージョン
        /// </summary>
        public string XMLFormatVersion { get; set; }

        /// <summary>
        /// ｶﾒﾗ種別最適化項目一覧
        /// </summary>
        [XmlArrayItem("FaceCameraTypeInfoDatas")]
        public List<FaceCameraTypeOneData> FaceCameraTypeInfoDatas { get; set; }
        #endregion プロパティ

        #region フィールド
        /// <summary>
        /// CGI key names, one per setting. Each name is used by both KeyValueParamData variants
        /// built for that key, and MakeCgiKeyStr sets them first.
        /// </summary>
        private static string m_StrSTARTWIDTHMIN;
        private static string m_StrCMCAMERAHEIGHTMAX;
        private static string m_StrFTCAMERAHEIGHTMAX;
        private static string m_StrMINSTROKE;
        private static string m_StrENDANGLEUPPERMAX;
        private static string m_StrMATCHCOUNT;

        /// <summary>
        /// Candidate value strings, two per key, set by MakeCgiValueStr. For example, StartWidthMin
        /// gets "50" or "60".
        /// </summary>
        private static string m_StrSTARTWIDTHMIN_50;
        private static string m_StrSTARTWIDTHMIN_60;
        private static string m_StrCMCAMERAHEIGHTMAX_1000;
        private static string m_StrCMCAMERAHEIGHTMAX_2000;
        private static string m_StrFTCAMERAHEIGHTMAX_32_8;
        private static string m_StrFTCAMERAHEIGHTMAX_65_6;
        private static string m_StrMINSTROKE_3;
        private static string m_StrMINSTROKE_4;
        private static string m_StrENDANGLEUPPERMAX_15;
        private static string m_StrENDANGLEUPPERMAX_20;
        private static string m_StrMATCHCOUNT_3;
        private static string m_StrMATCHCOUNT_5;

        /// <summary>
        /// Key/value pairs built by MakeCgiParamData. The fields whose names contain
        /// START_WIDTH_MAX are paired with the CmCameraHeightMax and FtCameraHeightMax keys.
        /// </summary>
        private static KeyValueParamData m_START_WIDTH_MIN_50;
        private static KeyValueParamData m_START_WIDTH_MIN_60;
        private static KeyValueParamData m_CM_START_WIDTH_MAX_1000;
        private static KeyValueParamData m_CM_START_WIDTH_MAX_2000;
        private static KeyValueParamData m_FT_START_WIDTH_MAX_32_8;
        private static KeyValueParamData m_FT_START_WIDTH_MAX_65_6;
        private static KeyValueParamData m_MIN_STROKE_3;
        private static KeyValueParamData m_MIN_STROKE_4;
        private static KeyValueParamData m_ENDANGLEUPPERMAX_15;
        private static KeyValueParamData m_ENDANGLEUPPERMAX_20;
        private static KeyValueParamData m_MATCHCOUNT_3;
        private static KeyValueParamData m_MATCHCOUNT_5;

        /// <summary>
        /// The two groups Init hands to its two entries, built last in the static constructor.
        /// </summary>
        private static List<KeyValueParamData> m_Face_Camera_Type_Normal;
        private static List<KeyValueParamData> m_Face_Camera_Type_High;
        #endregion フィールド

        /// <summary>
        /// Runs once, before the first use of the type. Keep this call order: MakeCgiParamData
        /// reads the key and value strings, and MakeCgiParamDataList reads the pairs, so moving
        /// either ahead of its inputs would leave nulls in the pairs or in the lists. An exception
        /// thrown here surfaces as TypeInitializationException on every later use of the class.
        /// </summary>
        static FaceCameraTypeInfoData()
        {
            FaceCameraTypeInfoData.MakeCgiKeyStr();
            FaceCameraTypeInfoData.MakeCgiValueStr();
            FaceCameraTypeInfoData.MakeCgiParamData();
            FaceCameraTypeInfoData.MakeCgiParamDataList();
        }

        private static void MakeCgiParamDataList()
        {
            // Normal group, one pair per key in this order: StartWidthMin 60, CmCameraHeightMax
            // 1000, FtCameraHeightMax 32.8, MinStroke 4, EndAngleUpperMax 15, MatchCount 5.
            FaceCameraTypeInfoData.m_Face_Camera_Type_Normal = new List<KeyValueParamData>
            {
                FaceCameraTypeInfoData.m_START_WIDTH_MIN_60,
                FaceCameraTypeInfoData.m_CM_START_WIDTH_MAX_1000,
                FaceCameraTypeInfoData.m_FT_START_WIDTH_MAX_32_8,
                FaceCameraTypeInfoData.m_MIN_STROKE_4,
                FaceCameraTypeInfoData.m_ENDANGLEUPPERMAX_15,
                FaceCameraTypeInfoData.m_MATCHCOUNT_5
            };

            // High group, same six keys in the same order, with the other candidates: 50, 2000,
            // 65.6, 3, 20, 3.
            FaceCameraTypeInfoData.m_Face_Camera_Type_High = new List<KeyValueParamData>
            {
                FaceCameraTypeInfoData.m_START_WIDTH_MIN_50,
                FaceCameraTypeInfoData.m_CM_START_WIDTH_MAX_2000,
                FaceCameraTypeInfoData.m_FT_START_WIDTH_MAX_65_6,
                FaceCameraTypeInfoData.m_MIN_STROKE_3,
                FaceCameraTypeInfoData.m_ENDANGLEUPPERMAX_20,
                FaceCameraTypeInfoData.m_MATCHCOUNT_3
            };
        }

        /// <summary>
        /// Builds twelve pairs, two per key. Both pairs for a key get the same key string and
        /// differ only in value; for example, m_MIN_STROKE_3 gets MinStroke with "3" and
        /// m_MIN_STROKE_4 gets MinStroke with "4".
        /// </summary>
        private static void MakeCgiParamData()
        {
            FaceCameraTypeInfoData.m_START_WIDTH_MIN_50 = new KeyValueParamData() 
            { 
                SetDataParamString = FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN, 
                SetDataValueString = FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN_50
            };
            FaceCameraTypeInfoData.m_START_WIDTH_MIN_60 = new KeyValueParamData() 
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN,
                SetDataValueString = FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN_60
            };
            // Despite the START_WIDTH name, this pair and the 2000 variant carry the
            // CmCameraHeightMax key, and the two FT pairs below carry FtCameraHeightMax.
            FaceCameraTypeInfoData.m_CM_START_WIDTH_MAX_1000 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX,
                SetDataValueString = FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX_1000
            };
            FaceCameraTypeInfoData.m_CM_START_WIDTH_MAX_2000 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX,
                SetDataValueString = FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX_2000
            };
            FaceCameraTypeInfoData.m_FT_START_WIDTH_MAX_32_8 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX,
                SetDataValueString = FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX_32_8
            };
            FaceCameraTypeInfoData.m_FT_START_WIDTH_MAX_65_6 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX,
                SetDataValueString = FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX_65_6
            };
            FaceCameraTypeInfoData.m_MIN_STROKE_3 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrMINSTROKE,
                SetDataValueString = FaceCameraTypeInfoData.m_StrMINSTROKE_3
            };
            FaceCameraTypeInfoData.m_MIN_STROKE_4 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrMINSTROKE,
                SetDataValueString = FaceCameraTypeInfoData.m_StrMINSTROKE_4
            };
            FaceCameraTypeInfoData.m_ENDANGLEUPPERMAX_15 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX,
                SetDataValueString = FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX_15
            };
            FaceCameraTypeInfoData.m_ENDANGLEUPPERMAX_20 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX,
                SetDataValueString = FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX_20
            };
            FaceCameraTypeInfoData.m_MATCHCOUNT_3 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrMATCHCOUNT,
                SetDataValueString = FaceCameraTypeInfoData.m_StrMATCHCOUNT_3
            };
            FaceCameraTypeInfoData.m_MATCHCOUNT_5 = new KeyValueParamData()
            {
                SetDataParamString = FaceCameraTypeInfoData.m_StrMATCHCOUNT,
                SetDataValueString = FaceCameraTypeInfoData.m_StrMATCHCOUNT_5
            };
        }

        /// <summary>
        /// All values are kept as strings, including decimals such as "32.8", so no number parsing
        /// or culture formatting takes place in this class.
        /// </summary>
        private static void MakeCgiValueStr()
        {
            FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN_50 = "50";
            FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN_60 = "60";
            FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX_1000 = "1000";
            FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX_2000 = "2000";
            FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX_32_8 = "32.8";
            FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX_65_6 = "65.6";
            FaceCameraTypeInfoData.m_StrMINSTROKE_3 = "3";
            FaceCameraTypeInfoData.m_StrMINSTROKE_4 = "4";
            FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX_15 = "15";
            FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX_20 = "20";
            FaceCameraTypeInfoData.m_StrMATCHCOUNT_3 = "3";
            FaceCameraTypeInfoData.m_StrMATCHCOUNT_5 = "5";
        }

        /// <summary>
        /// Key names for the six settings. They must be set before MakeCgiParamData reads them.
        /// </summary>
        private static void MakeCgiKeyStr()
        {
            FaceCameraTypeInfoData.m_StrSTARTWIDTHMIN = "StartWidthMin";
            FaceCameraTypeInfoData.m_StrCMCAMERAHEIGHTMAX = "CmCameraHeightMax";
            FaceCameraTypeInfoData.m_StrFTCAMERAHEIGHTMAX = "FtCameraHeightMax";
            FaceCameraTypeInfoData.m_StrMINSTROKE = "MinStroke";
            FaceCameraTypeInfoData.m_StrENDANGLEUPPERMAX = "EndAngleUpperMax";
            FaceCameraTypeInfoData.m_StrMATCHCOUNT = "MatchCount";
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Init()
        {
            // A案のデータを作成
            this.XMLFormatVersion = "001";
            // A new list is created on each call, so calling Init again replaces the entries
            // rather than appending. The result always holds exactly two entries, normal first and
            // high second.
            this.FaceCameraTypeInfoDatas = new List<FaceCameraTypeOneData>();
            FaceCameraTypeOneData dataA = new FaceCameraTypeOneData();
            // false marks the normal-precision entry. The static Normal list itself is passed, so
            // changing this entry's SettingData changes the list seen by every later Init and by
            // every other instance.
            dataA.Init(false, FaceCameraTypeInfoData.m_Face_Camera_Type_Normal);
            this.FaceCameraTypeInfoDatas.Add(dataA);

            FaceCameraTypeOneData dataB = new FaceCameraTypeOneData();
            // true marks the high-precision entry, paired with the High list.
            dataB.Init(true, FaceCameraTypeInfoData.m_Face_Camera_Type_High);
            this.FaceCameraTypeInfoDatas.Add(dataB);
        }
    }

    /// <summary>
    /// 角度と横切片数計算用係数XMLデータ
    /// </summary>
    public class CalculateAngle : XmlDataBase
    {
        #region プロパティ
        /// <summary>
        /// Format version, set to "003" by Init.
        /// </summary>
        public string XMLFormatVersion { get; set; }

        /// <summary>
        /// 角度と横切片数計算用係数一覧
        /// </summary>
        [XmlArrayItem("CalculateAngleDatas")]
        public List<CalculateAngleOneData> CalculateAngleDatas { get; set; }
        #endregion プロパティ

        #region フィールド
        /// <summary>
        /// Public key name, which MakeKeyStr copies into m_StrCELLSIZE, so every cell-size pair has
        /// CellSize as its key.
        /// </summary>
        public const string SIZE_KEY_CELLSIZE = "CellSize";
        /// <summary>
        /// The key and its three value strings ("1.45", "2", "2.9"), all set in the static
        /// constructor.
        /// </summary>
        private static string m_StrCELLSIZE;
        private static string m_StrCELLSIZE_1_45;
        private static string m_StrCELLSIZE_2;
        private static string m_StrCELLSIZE_2_9;
        /// <summary>
        /// Three pairs, one per value, all with the CellSize key.
        /// </summary>
        private static KeyValueParamData m_CELLSIZE_1_45;
        private static KeyValueParamData m_CELLSIZE_2;
        private static KeyValueParamData m_CELLSIZE_2_9;
        /// <summary>
        /// Five one-item lists. The first, second and fourth share the same m_CELLSIZE_2 object,
        /// the third holds 2.9 and the fifth holds 1.45.
        /// </summary>
        private static List<KeyValueParamData> m_Camera_Info_IMX334;
        private static List<KeyValueParamData> m_Camera_Info_IMX335;
        private static List<KeyValueParamData> m_Camera_Info_IMX462;
        private static List<KeyValueParamData> m_Camera_Info_IMX678;
        private static List<KeyValueParamData> m_Camera_Info_IMX715;
        #endregion

        /// <summary>
        /// Same ordering rule as the other static constructors: keys, values, pairs, then lists,
        /// since each step reads what the step before it set.
        /// </summary>
        static CalculateAngle()
        {
            CalculateAngle.MakeKeyStr();
            CalculateAngle.MakeValueStr();
            CalculateAngle.MakeParamData();
            CalculateAngle.MakeParamDataList();
        }

        private static void MakeParamDataList()
        {
            CalculateAngle.m_Camera_Info_IMX334 = new List<KeyValueParamData>
            {
                CalculateAngle.m_CELLSIZE_2
            };

            CalculateAngle.m_Camera_Info_IMX335 = new List<KeyValueParamData>
            {
                CalculateAngle.m_CELLSIZE_2
            };

            CalculateAngle.m_Camera_Info_IMX462 = new List<KeyValueParamData>
            {
                CalculateAngle.m_CELLSIZE_2_9
            };
            CalculateAngle.m_Camera_Info_IMX678 = new List<KeyValueParamData>
            {
                CalculateAngle.m_CELLSIZE_2
            };

            CalculateAngle.m_Camera_Info_IMX715 = new List<KeyValueParamData>
            {
                CalculateAngle.m_CELLSIZE_1_45
            };
        }

        /// <summary>
        /// Reads m_StrCELLSIZE and the value strings, so it has to run after MakeKeyStr and
        /// MakeValueStr, or the pairs would hold nulls.
        /// </summary>
        private static void MakeParamData()
        {
            CalculateAngle.m_CELLSIZE_1_45 = new KeyValueParamData() 
            { 
                SetDataParamString = CalculateAngle.m_StrCELLSIZE, 
                SetDataValueString = CalculateAngle.m_StrCELLSIZE_1_45
            };
            CalculateAngle.m_CELLSIZE_2 = new KeyValueParamData()
            {
                SetDataParamString = CalculateAngle.m_StrCELLSIZE,
                SetDataValueString = CalculateAngle.m_StrCELLSIZE_2
            };
            CalculateAngle.m_CELLSIZE_2_9 = new KeyValueParamData()
            {
                SetDataParamString = CalculateAngle.m_StrCELLSIZE,
                SetDataValueString = CalculateAngle.m_StrCELLSIZE_2_9
            };
        }

        private static void MakeValueStr()
        {
            CalculateAngle.m_StrCELLSIZE_1_45 = "1.45";
            CalculateAngle.m_StrCELLSIZE_2 = "2";
            CalculateAngle.m_StrCELLSIZE_2_9 = "2.9";
        }

        private static void MakeKeyStr()
        {
            // Routes the key through the public constant, so the key string is defined in one
            // place.
            CalculateAngle.m_StrCELLSIZE = SIZE_KEY_CELLSIZE;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Init()
        {
            // Version "003". The list is rebuilt on each call with five entries, in sensor-type
            // order 1 to 5.
            this.XMLFormatVersion = "003";
            this.CalculateAngleDatas = new List<CalculateAngleOneData>();
            CalculateAngleOneData sensor1 = new CalculateAngleOneData();
            // Each sensor type gets its static one-pair list by reference. Types 1, 2 and 4 end up
            // with CellSize 2, type 3 with 2.9 and type 5 with 1.45.
            sensor1.Init(SensorTypeT.SENSOR_TYPE_1, CalculateAngle.m_Camera_Info_IMX334);
            this.CalculateAngleDatas.Add(sensor1);

            CalculateAngleOneData sensor2 = new CalculateAngleOneData();
            sensor2.Init(SensorTypeT.SENSOR_TYPE_2, CalculateAngle.m_Camera_Info_IMX335);
            this.CalculateAngleDatas.Add(sensor2);

            CalculateAngleOneData sensor3 = new CalculateAngleOneData();
            sensor3.Init(SensorTypeT.SENSOR_TYPE_3, CalculateAngle.m_Camera_Info_IMX462);
            this.CalculateAngleDatas.Add(sensor3);

            CalculateAngleOneData sensor4 = new CalculateAngleOneData();
            sensor4.Init(SensorTypeT.SENSOR_TYPE_4, CalculateAngle.m_Camera_Info_IMX678);
            this.CalculateAngleDatas.Add(sensor4);

            CalculateAngleOneData sensor5 = new CalculateAngleOneData();
            sensor5.Init(SensorTypeT.SENSOR_TYPE_5, CalculateAngle.m_Camera_Info_IMX715);
            this.CalculateAngleDatas.Add(sensor5);
        }

    }

    /// <summary>
    /// カメラの種別に応じた、角度と横切片数計算用係数のデータ
    /// </summary>
    public class CalculateAngleOneData
    {
        /// <summary>
        /// カメラの種別
        /// </summary>
        [XmlAttribute]
        public SensorTypeT Sensor { get; set; }

        /// <summary>
        /// With no name given, XmlSerializer names each item element after its type,
        /// KeyValueParamData.
        /// </summary>
        [XmlArrayItem]
        public List<KeyValueParamData> AngleData { get; set; }

        /// <summary>
        /// Starts with an empty list, so an instance created without Init, as XmlSerializer does
        /// through this parameterless constructor, has AngleData empty rather than null.
        /// </summary>
        public CalculateAngleOneData()
        {
            this.AngleData = new List<KeyValueParamData>();
        }

        /// <summary>
        /// Replaces the list with the caller's instance rather than filling the existing one. A
        /// null argument leaves AngleData null.
        /// </summary>
        public void Init(SensorTypeT sensor, List<KeyValueParamData> imageAdjustDataList)
        {
            this.Sensor = sensor;
            this.AngleData = imageAdjustDataList;
        }
    }

    /// <summary>
    /// Default image-adjust settings, one entry per power frequency, built in the same staged way
    /// as the other two documents.
    /// </summary>
    public class BestImageAdjustData: XmlDataBase
    {
        #region プロパティ
        /// <summary>
        /// Format version, set to "002" by Init.
        /// </summary>
        public string XMLFormatVersion { get; set; }
        /// <summary>
        /// センサーの種別に応じて、最適化する明るさのデフォルト値
        /// </summary>
        [XmlArrayItem("BestImageAdjustDatas")]
        public List<ImageAdjustOneData> BestImageAdjustDatas { get; set; }
        #endregion プロパティ
        #region フィールド
        /// <summary>
        /// CGI key names, each taken in MakeCgiKeyStr from CgiParamMgr.SetKey for one CgiReqT
        /// member.
        /// </summary>
        private static string m_StrAUTO;
        private static string m_StrAGC;
        private static string m_StrSLOWSHUTTER;
        private static string m_StrMEGASD;
        private static string m_StrSDLEVEL;
        private static string m_StrBW;
        private static string m_StrDNR;

        /// <summary>
        /// Value strings. The on/off and slow-shutter values come from enum attributes, and the
        /// rest are literals.
        /// </summary>
        private static string m_StrAUTO_ADJUST_On;
        private static string m_StrAGC_6;
        private static string m_StrSLOWSHUTTER_1_100;
        private static string m_StrSLOWSHUTTER_1_120;
        private static string m_StrMEGASD_On;
        private static string m_StrSDLEVEL_29;
        private static string m_StrBW_Off;
        private static string m_StrDNR_128;

        /// <summary>
        /// Eight pairs. All but the two slow-shutter pairs appear in both frequency lists as the
        /// very same objects.
        /// </summary>
        private static KeyValueParamData m_AUTO_ADJUST_On;
        private static KeyValueParamData m_AGC_6;
        private static KeyValueParamData m_SLOWSHUTTER_1_100;
        private static KeyValueParamData m_SLOWSHUTTER_1_120;
        private static KeyValueParamData m_MEGASD_On;
        private static KeyValueParamData m_SDLEVEL_29;
        private static KeyValueParamData m_BW_Off;
        private static KeyValueParamData m_DNR_128;

        /// <summary>
        /// Two seven-item lists in identical order. They differ only in the third item: shutter
        /// 1_100 for 50Hz and 1_120 for 60Hz.
        /// </summary>
        private static List<KeyValueParamData> m_Best_Image_Adjust_50Hz;
        private static List<KeyValueParamData> m_Best_Image_Adjust_60Hz;
        #endregion フィールド
        /// <summary>
        /// Same order as in the other classes. Unlike them, the key and value steps call
        /// CgiParamMgr and CommonResource, so a failure in either makes the whole type unusable
        /// through TypeInitializationException.
        /// </summary>
        static BestImageAdjustData()
        {
            BestImageAdjustData.MakeCgiKeyStr();
            BestImageAdjustData.MakeCgiValueStr();
            BestImageAdjustData.MakeCgiParamData();
            BestImageAdjustData.MakeCgiParamDataList();
        }

        private static void MakeCgiParamDataList()
        {
            BestImageAdjustData.m_Best_Image_Adjust_50Hz = new List<KeyValueParamData>
            {
                BestImageAdjustData.m_AUTO_ADJUST_On,
                BestImageAdjustData.m_AGC_6,
                BestImageAdjustData.m_SLOWSHUTTER_1_100,
                BestImageAdjustData.m_MEGASD_On,
                BestImageAdjustData.m_SDLEVEL_29,
                BestImageAdjustData.m_BW_Off,
                BestImageAdjustData.m_DNR_128,
            };

            BestImageAdjustData.m_Best_Image_Adjust_60Hz = new List<KeyValueParamData>
            {
                BestImageAdjustData.m_AUTO_ADJUST_On,
                BestImageAdjustData.m_AGC_6,
                BestImageAdjustData.m_SLOWSHUTTER_1_120,
                BestImageAdjustData.m_MEGASD_On,
                BestImageAdjustData.m_SDLEVEL_29,
                BestImageAdjustData.m_BW_Off,
                BestImageAdjustData.m_DNR_128,
            };
        }

        /// <summary>
        /// m_AUTO_ADJUST_On and m_MEGASD_On get the same EnableT.On value string but different
        /// keys.
        /// </summary>
        private static void MakeCgiParamData()
        {
            BestImageAdjustData.m_AUTO_ADJUST_On = new KeyValueParamData() 
            { 
                SetDataParamString = BestImageAdjustData.m_StrAUTO, 
                SetDataValueString = BestImageAdjustData.m_StrAUTO_ADJUST_On
            };
            BestImageAdjustData.m_AGC_6 = new KeyValueParamData() 
            {
                SetDataParamString = BestImageAdjustData.m_StrAGC,
                SetDataValueString = BestImageAdjustData.m_StrAGC_6
            };
            BestImageAdjustData.m_SLOWSHUTTER_1_100 = new KeyValueParamData()
            {
                SetDataParamString = BestImageAdjustData.m_StrSLOWSHUTTER,
                SetDataValueString = BestImageAdjustData.m_StrSLOWSHUTTER_1_100
            };
            BestImageAdjustData.m_SLOWSHUTTER_1_120 = new KeyValueParamData()
            {
                SetDataParamString = BestImageAdjustData.m_StrSLOWSHUTTER,
                SetDataValueString = BestImageAdjustData.m_StrSLOWSHUTTER_1_120
            };
            BestImageAdjustData.m_MEGASD_On = new KeyValueParamData() 
            {
                SetDataParamString = BestImageAdjustData.m_StrMEGASD,
                SetDataValueString = BestImageAdjustData.m_StrMEGASD_On
            };
            BestImageAdjustData.m_SDLEVEL_29 = new KeyValueParamData()
            {
                SetDataParamString = BestImageAdjustData.m_StrSDLEVEL,
                SetDataValueString = BestImageAdjustData.m_StrSDLEVEL_29
            };
            BestImageAdjustData.m_BW_Off = new KeyValueParamData()
            {
                SetDataParamString = BestImageAdjustData.m_StrBW,
                SetDataValueString = BestImageAdjustData.m_StrBW_Off
            };
            BestImageAdjustData.m_DNR_128 = new KeyValueParamData()
            {
                SetDataParamString = BestImageAdjustData.m_StrDNR,
                SetDataValueString = BestImageAdjustData.m_StrDNR_128
            };
        }

        private static void MakeCgiValueStr()
        {
            
            // Each value is the Value of the attribute that CommonResource.GetEnumAttributeByField
            // returns for the enum member. A null return would throw here and abort type
            // initialization.
            BestImageAdjustData.m_StrAUTO_ADJUST_On = CommonResource.GetEnumAttributeByField(EnableT.On).Value;
            BestImageAdjustData.m_StrAGC_6 = "6";
            BestImageAdjustData.m_StrSLOWSHUTTER_1_100 = CommonResource.GetEnumAttributeByField(SlowShutterT.SlowShutter_1_100).Value;
            BestImageAdjustData.m_StrSLOWSHUTTER_1_120 = CommonResource.GetEnumAttributeByField(SlowShutterT.SlowShutter_1_120).Value;
            BestImageAdjustData.m_StrMEGASD_On = CommonResource.GetEnumAttributeByField(EnableT.On).Value;
            // SD level and DNR stay literal strings, unlike the enum-backed values around them.
            BestImageAdjustData.m_StrSDLEVEL_29 = "29";
            BestImageAdjustData.m_StrBW_Off = CommonResource.GetEnumAttributeByField(BlackWhiteT.Off).Value;
            BestImageAdjustData.m_StrDNR_128 = "128";
        }

        private static void MakeCgiKeyStr()
        {
            // Each key comes from CgiParamMgr.SetKey for its CgiReqT member. Sd supplies the
            // MegaSD key, and Sd_level the SD-level key.
            BestImageAdjustData.m_StrAUTO = CgiParamMgr.SetKey(CgiReqT.Auto_adjust);
            BestImageAdjustData.m_StrAGC = CgiParamMgr.SetKey(CgiReqT.Agc);
            BestImageAdjustData.m_StrSLOWSHUTTER = CgiParamMgr.SetKey(CgiReqT.Slowshutter);
            BestImageAdjustData.m_StrMEGASD = CgiParamMgr.SetKey(CgiReqT.Sd);
            BestImageAdjustData.m_StrSDLEVEL = CgiParamMgr.SetKey(CgiReqT.Sd_level);
            BestImageAdjustData.m_StrBW = CgiParamMgr.SetKey(CgiReqT.Black_white);
            BestImageAdjustData.m_StrDNR = CgiParamMgr.SetKey(CgiReqT.Dnr);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Init()
        {
            // Version "002". The list is rebuilt on each call with two entries, 50Hz first and
            // 60Hz second.
            this.XMLFormatVersion = "002";
            // 50Hzのデータを作成
            this.BestImageAdjustDatas = new List<ImageAdjustOneData>();
            ImageAdjustOneData adjustData50Hz = new ImageAdjustOneData();
            // Both entries carry the same CgiParam, the HttpCommand string for CgiReqT.Sd. They
            // are told apart only by PowerFrequency and by their slow-shutter pair.
            adjustData50Hz.Init(
                CgiParamMgr.HttpCommand(CgiReqT.Sd),
                FaceGuidancePowerFrequencyT.FaceGuidancePowerFrequency_50,
                BestImageAdjustData.m_Best_Image_Adjust_50Hz
                );
            this.BestImageAdjustDatas.Add(adjustData50Hz);

            ImageAdjustOneData adjustData60Hz = new ImageAdjustOneData();
            // The 60Hz entry gets its static list by reference, so it shares six of its seven pair
            // objects with the 50Hz entry.
            adjustData60Hz.Init(
                CgiParamMgr.HttpCommand(CgiReqT.Sd),
                FaceGuidancePowerFrequencyT.FaceGuidancePowerFrequency_60,
                BestImageAdjustData.m_Best_Image_Adjust_60Hz
                );
            this.BestImageAdjustDatas.Add(adjustData60Hz);
        }
    }

    /// <summary>
    /// 顔カメラタイプ候補現場調整用設定リスト個別データ
    /// </summary>
    public class FaceCameraTypeOneData
    {
        #region プロパティ
        /// <summary>
        /// 高精度モード
        /// </summary>
        [XmlAttribute]
        public bool IsHighPrecisionMode { get; set; }

        /// <summary>
        /// データ
        /// </summary>
        [XmlArrayItem]
        public List<KeyValueParamData> SettingData { get; set; }
        #endregion プロパティ

        /// <summary>
        /// Starts with an empty list, so an entry built without Init, as XmlSerializer does through
        /// this parameterless constructor, has SettingData empty rather than null.
        /// </summary>
        public FaceCameraTypeOneData()
        {
            this.SettingData = new List<KeyValueParamData>();
        }

        /// <summary>
        /// Keeps the caller's list itself. When called from FaceCameraTypeInfoData.Init, that list
        /// is a static one shared by all instances.
        /// </summary>
        public void Init(bool isHighPrecisionMode, List<KeyValueParamData> settingDataList)
        {
            this.IsHighPrecisionMode = isHighPrecisionMode;
            this.SettingData = settingDataList;
        }
    }

    /// <summary>
    /// センサーの種別に応じて、最適化する明るさのデフォルト値のデータ
    /// </summary>
    public class ImageAdjustOneData
    {
        /// <summary>
        /// Cgi文字列
        /// </summary>
        [XmlAttribute]
        public string CgiParam { get; set; }

        /// <summary>
        /// 電源周波数
        /// </summary>
        [XmlAttribute]
        public FaceGuidancePowerFrequencyT PowerFrequency { get; set; }

        /// <summary>
        /// 最適化する明るさのデフォルト値一覧
        /// </summary>
        [XmlArrayItem]
        public List<KeyValueParamData> ImageAdjustData { get; set; }

        /// <summary>
        /// Same empty-list start as the other entry classes, for instances created without Init.
        /// </summary>
        public ImageAdjustOneData()
        {
            this.ImageAdjustData = new List<KeyValueParamData>();
        }

        /// <summary>
        /// Stores all three arguments as given. The list is kept by reference, so after
        /// BestImageAdjustData.Init, ImageAdjustData is a static list shared across instances.
        /// </summary>
        public void Init(string cgiParam, FaceGuidancePowerFrequencyT powerFrequency, List<KeyValueParamData> imageAdjustDataList)
        {
            this.CgiParam = cgiParam;
            this.PowerFrequency = powerFrequency;
            this.ImageAdjustData = imageAdjustDataList;
        }
    }
}
