/*
 * Parses a camera model string into typed parts and answers capability questions about the camera.
 * The static constructor reflects once over this base class's tagged properties and fields and
 * builds a suffix-name table. Each instance constructor then picks a regex by the model's shape
 * and copies its groups into the whole-model, prefix, standard and suffix fields. Next it decodes
 * characters of the standard part into the Series, Form, Environment, Resolution and Serial enums,
 * and OR-combines suffix names into Suffix flags. Subclasses must supply GetMaxExtAppNo and may
 * override the regex choice, the per-part value mapping, the standard string and the capability
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// Base Class for camera
    /// </summary>
    public abstract class CameraModelMgr
    {
        #region Constants

        /// <summary>
        /// Three hyphen-separated groups, unanchored and greedy: "X-1234-L" gives "X", "1234", "L",
        /// while "A-B-C-D" gives "A-B", "C", "D" because extra hyphens fall into the first group.
        /// </summary>
        public static readonly Regex NewCameraModelRegex = new Regex(@"(.*)-(.*)-(.*)");
        /// <summary>
        /// After a hyphen, any one character then four digits form group 2 and the rest is group 3.
        /// This is tried only after the three-group pattern fails.
        /// </summary>
        private static readonly Regex OldCameraModelRegex = new Regex(@"(.*)-(.[0-9]{4})(.*)");
        /// <summary>
        /// Needs the four digits right after the hyphen, so "A-1234X" lands here after the previous
        /// pattern fails on it.
        /// </summary>
        public static readonly Regex OldPtzCameraModelRegex = new Regex(@"(.*)-([0-9]{4})(.*)");
        public static readonly Regex OldCalvoVelAiCameraModel_S713Z_Regex = new Regex(@"(.*)-(S713Z)(.*)");
        public static readonly Regex PTZMultiCameraModelRegex = new Regex(@"(.*)-(.*)-(.*)_(.*)");

        /// <summary>
        /// Inclusive index pairs into the standard part, used by the attributes below: each part is
        /// one character except Serial, which spans indexes 4 and 5.
        /// </summary>
        private const int SeriesStartDigits = 0;
        private const int SeriesEndDigits = 0;
        private const int FormStartDigits = 1;
        private const int FormesEndDigits = 1;
        private const int EnvironmentStartDigits = 2;
        private const int EnvironmentEndDigits = 2;
        private const int ResolutionStartDigits = 3;
        private const int ResolutionEndDigits = 3;
        private const int SerialStartDigits = 4;
        private const int SerialEndDigits = 5;

        #endregion

        #region Properties

        /// <summary>
        /// Filled once by the static constructor and shared by all instances; the constructor skips
        /// decoding when a table is null.
        /// </summary>
        private static Dictionary<PropertyInfo, CameraModelDigitsAttribute> PropertyInfoDic = null;
        private static Dictionary<FieldInfo, CameraModelFixAttribute> FieldInfoDic = null;
        private static Dictionary<string, CameraModelEnd_SuffixT> SuffixDic = null;
        /// <summary>
        /// Per instance: SetPropertyByStandard may replace it with the letter after the serial, and
        /// SetSuffixProperty starts Suffix from it.
        /// </summary>
        private CameraModelEnd_SuffixT DefaultSuffix = CameraModelEnd_SuffixT.Default;

        [CameraModelDigits(SeriesStartDigits, SeriesEndDigits)]
        public CameraModel4_SeriesT Series { get; private set; }
        [CameraModelDigits(FormStartDigits, FormesEndDigits)]
        public CameraModel5_FormT Form { get; private set; }
        [CameraModelDigits(EnvironmentStartDigits, EnvironmentEndDigits)]
        public CameraModel6_EnvironmentT Environment { get; private set; }
        [CameraModelDigits(ResolutionStartDigits, ResolutionEndDigits)]
        public CameraModel7_ResolutionT Resolution { get; private set; }
        [CameraModelDigits(SerialStartDigits, SerialEndDigits)]
        public CameraModel8_9_SerialT Serial { get; private set; }

        [CameraModelDigits(true)]
        public CameraModelEnd_SuffixT Suffix { get; private set; }

        #endregion

        #region Field

        /// <summary>
        /// Each field's CameraModelFixT value, cast to int, is the index of the regex group copied
        /// into it, so All receives group 0, the whole match.
        /// </summary>
        [CameraModelFix(CameraModelFixT.All)]
        private string m_CameraModel = string.Empty;
        [CameraModelFix(CameraModelFixT.Prefix)]
        private string m_Prefix = string.Empty;
        [CameraModelFix(CameraModelFixT.Standard)]
        private string m_Standard = string.Empty;
        [CameraModelFix(CameraModelFixT.Suffix)]
        private string m_Suffix = string.Empty;

        #endregion

        #region Constructor
        /// <summary>
        /// Reflects only over CameraModelMgr itself, so properties and fields declared in
        /// subclasses are never mapped.
        /// </summary>
        static CameraModelMgr()
        {
            var camera = typeof(CameraModelMgr);
            PropertyInfoDic = GetInfoDic<PropertyInfo, CameraModelDigitsAttribute>(camera.GetProperties());
            FieldInfoDic = GetInfoDic<FieldInfo, CameraModelFixAttribute>(camera.GetFields(BindingFlags.Instance | BindingFlags.NonPublic));
            SuffixDic = GetSuffixDic();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strCameraModel"></param>
        public CameraModelMgr(string strCameraModel)
        {
            // Null, empty or unmatched input returns here, leaving the strings empty and every
            // property at its zero enum value, Suffix included rather than DefaultSuffix.
            if (strCameraModel.IsNullOrEmpty() || !GetRegexByCameraModel(strCameraModel, out Regex regex))
                return;

            if (FieldInfoDic != null)
                SetFieldValues(regex, strCameraModel);

            if (PropertyInfoDic != null)
            {
                // Parts are decoded only when a standard group was captured. SetSuffixProperty
                // must run afterwards, since decoding may change DefaultSuffix.
                if (m_Standard.IsNotNullOrEmpty())
                    SetPropertyByStandard(regex);
                SetSuffixProperty();
            }
        }
        #endregion

        private static Dictionary<string, CameraModelEnd_SuffixT> GetSuffixDic()
        {
            Dictionary<string, CameraModelEnd_SuffixT> suffixesDic = new Dictionary<string, CameraModelEnd_SuffixT>();

            // Names are inserted in descending enum-value order, and SetSuffixProperty tests them
            // in the dictionary's enumeration order.
            foreach (CameraModelEnd_SuffixT suffixT in typeof(CameraModelEnd_SuffixT).GetEnumValues().OfType<CameraModelEnd_SuffixT>().OrderByDescending(v => v).ToList())
            {
                suffixesDic.Add(suffixT.ToString(), suffixT);
            }

            return suffixesDic;
        }

        /// <summary>
        /// Get Dictionary
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="memberInfos"></param>
        private static Dictionary<T1, T2> GetInfoDic<T1, T2>(T1[] memberInfos) where T1 : MemberInfo
        {
            Dictionary<T1, T2> dictionary = new Dictionary<T1, T2>();
            if (memberInfos != null)
            {
                foreach (var memberInfo in memberInfos)
                {
                    // Members without the requested attribute are left out, so they are never
                    // filled by the constructor.
                    var attribute = DescriptionHelper.GetMemberDescription<T2>(memberInfo);
                    if (attribute != null)
                        dictionary.AddOrUpdate(memberInfo, attribute);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Set Suffix Property, CameraModelEnd_SuffixT
        /// </summary>
        private void SetSuffixProperty()
        {
            // Start from the default and OR in every suffix letter found, so one model can
            // carry several flags.
            Suffix = DefaultSuffix;
            if (m_Suffix.IsNotNullOrEmpty() && SuffixDic != null)
            {
                string suffix = m_Suffix;
                foreach (var suffixDic in SuffixDic)
                {
                    // Each found name is removed from the working copy so later names cannot match
                    // the same text. For "L" the L flag is added, the copy becomes empty and the
                    // loop stops.
                    if (suffix.Contains(suffixDic.Key))
                    {
                        Suffix |= suffixDic.Value;
                        suffix = suffix.Replace(suffixDic.Key, string.Empty);
                    }

                    if (suffix.IsNullOrEmpty())
                        break;
                }
            }
        }

        /// <summary>
        /// Set Property By Standard
        /// </summary>
        /// <param name="regex"></param>
        private void SetPropertyByStandard(Regex regex)
        {
            // Passes true to the virtual getter, so an override may hand back an altered standard
            // string.
            var standard = GetStandardModel(true);
            var length = standard.Length;
            for (CameraModelOrderT i = CameraModelOrderT.Series; i <= CameraModelOrderT.Serial; i++)
            {
                // The property is found by its type name containing the order's name, so Series
                // selects the CameraModel4_SeriesT property.
                if (PropertyInfoDic.Any(v => v.Key.PropertyType.UnderlyingSystemType.ToString().Contains(i.ToString())))
                {
                    var keyValuePair = PropertyInfoDic.FirstOrDefault(v => v.Key.PropertyType.UnderlyingSystemType.ToString().Contains(i.ToString()));
                    var property = keyValuePair.Key;
                    var model = keyValuePair.Value;

                    // A part is read only when the standard reaches its end index: a
                    // four-character standard fills Series through Resolution (indexes 0 to 3) but
                    // not Serial, which ends at 5.
                    if (length > model.EndDigits)
                    {
                        var tmp = string.Empty;

                        object obj;
                        try
                        {
                            tmp = standard.Substring(model.StartDigits, model.GetLength(i, length));
                            obj = Enum.Parse(property.PropertyType.UnderlyingSystemType, tmp);
                        }
                        catch (Exception ex)
                        {
                            // Unparsable text yields the enum's zero value plus a log entry, and
                            // the loop carries on with the next part.
                            obj = Activator.CreateInstance(property.PropertyType.UnderlyingSystemType);

                            LogHelper.WriteLog(ex,
                                string.Format(@"i={0}, m_Standard={1}, tmp={2}, PropertyType.UnderlyingSystemType={3}",
                                i, m_Standard, tmp, property.PropertyType.UnderlyingSystemType));
                        }
                        // The virtual hook gets the order, the parsed value and the regex, so a
                        // subclass can remap each part; the base returns it unchanged.
                        property.SetValue(this, GetPropertyValueByCameraModelOrder(i, obj, regex));
                    }

                    if (i == CameraModelOrderT.Serial && length > model.EndDigits + 1)
                    {
                        // The letter read here becomes this instance's default suffix only.
                        // With Serial ending at index 5, the
                        // letter at index 6 is read only when the standard part has at least 7
                        // characters.
                        DefaultSuffix = standard.Substring(model.EndDigits + 1, 1).ToEnumDef(CameraModelEnd_SuffixT.Default);
                    }
                }
            }

        }

        /// <summary>
        /// Set Field Values
        /// </summary>
        /// <param name="regex"></param>
        /// <param name="strCameraModel"></param>
        private void SetFieldValues(Regex regex, string strCameraModel)
        {
            var matchs = regex.Match(strCameraModel).Groups;
            if (matchs != null)
            {
                // The group count includes group 0, so the three-group pattern gives 4, and the
                // loop covers the enum values 0 through 3.
                var count = (CameraModelFixT)matchs.Count;
                // Stepping the enum by one only lines up with group indexes if the CameraModelFixT
                // values are consecutive integers.
                for (var i = CameraModelFixT.All; i < count; i++)
                {
                    if (FieldInfoDic.Any(v => v.Value.CameraModelFix == i))
                        FieldInfoDic.FirstOrDefault(v => v.Value.CameraModelFix == i).Key.SetValue(this, matchs[(int)i].Value);
                }
            }
        }

        /// <summary>
        /// Get Regex By CameraModel
        /// </summary>
        /// <param name="strCameraModel"></param>
        /// <param name="regex"></param>
        /// <returns></returns>
        private bool GetRegexByCameraModel(string strCameraModel, out Regex regex)
        {
            // Order matters because the unanchored patterns overlap: "A-B12345-C" matches both the
            // three-group and the old pattern, and the three-group check wins.
            if (NewCameraModelRegex.IsMatch(strCameraModel))
                regex = GetRegexByCameraModel();
            else if (OldCameraModelRegex.IsMatch(strCameraModel))
                regex = OldCameraModelRegex;
            else if (OldPtzCameraModelRegex.IsMatch(strCameraModel))
                regex = OldPtzCameraModelRegex;
            else if (OldCalvoVelAiCameraModel_S713Z_Regex.IsMatch(strCameraModel))
                regex = OldCalvoVelAiCameraModel_S713Z_Regex;
            else
                regex = null;

            return regex != null;
        }

        /// <summary>
        /// Every subclass must supply this; the base has no default.
        /// </summary>
        public abstract ExtAppNoT GetMaxExtAppNo();

        public virtual Regex GetRegexByCameraModel()
        {
            return NewCameraModelRegex;
        }
        public virtual object GetPropertyValueByCameraModelOrder(CameraModelOrderT cameraModelOrder, object value, Regex regex)
        {
            return value;
        }

        public virtual CameraChannelNoT GetMaxCameraChannelNo()
        {
            return CameraChannelNoT.Channel_1;
        }

        public virtual ZoomTypeT GetZoomType()
        {
            return ZoomTypeT.Default;
        }

        public virtual bool IsAudioMonitorSupport()
        {
            return false;
        }

        public virtual bool IsInnerBox()
        {
            return true;
        }

        public virtual OpticalZoomT GetMaxOpticalZoom()
        {
            return OpticalZoomT.nolimit;
        }

        public virtual bool IsLayoutCamera()
        {
            return false;
        }

        public virtual bool IsMiddleUCameraWithMic()
        {
            return false;
        }

        /// <summary>
        /// Answers from CgiParamMgr's support check instead of from the parsed model parts.
        /// </summary>
        public virtual bool IsStabilizerExists()
        {
            return CgiParamMgr.IsSupport(CgiReqT.Stabilizer);
        }

        public virtual bool IsGlobePTZ()
        {
            return false;
        }

        public virtual int GetWarningMinBandWidth()
        {
            return CommonResource.BandWind_8192;
        }
        /// <summary>
        /// The flag is ignored here; the captured standard group is returned as is.
        /// </summary>
        public virtual string GetStandardModel(bool isReplaceMultiPTZ = false)
        {
            return m_Standard;
        }

        public virtual CameraModel4_SeriesT GetSeries()
        {
            return Series;
        }


        #region Common Method

        /// <summary>
        /// True when the L flag came from the suffix text or from the default suffix letter read
        /// after the serial.
        /// </summary>
        public bool IsIRLedExists()
        {
            return Suffix.HasFlag(CameraModelEnd_SuffixT.L);
        }

        public bool IsInner()
        {
            // Both indoor environment values count as inner.
            return Environment == CameraModel6_EnvironmentT.InnerDoor || Environment == CameraModel6_EnvironmentT.InnerDoor_Bandal;
        }

        public bool IsBox()
        {
            return Form == CameraModel5_FormT.Box;
        }

        public string GetWholeModel()
        {
            return m_CameraModel;
        }

        public CameraModel7_ResolutionT GetResolution()
        {
            return Resolution;
        }

        public string GetSuffix()
        {
            return m_Suffix;
        }

        #endregion

    }
}
