/*
 * Splits a camera model string into its whole text, prefix, standard part and suffix, then decodes
 * the standard part character by character into enum properties and the suffix into flags. The
 * constructor picks one of two regex layouts and copies the regex groups into the four attributed
 * string fields. It then fills the positional properties from the standard part, and finally the
 * suffix. The reflection lookups that tie fields and properties to their attributes are built once
 * in the static constructor and shared by every instance. Subclasses answer per camera type by
 * overriding the virtual capability queries.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// このクラスは、カメラモデル名を考慮します。
    /// </summary>
    public abstract class CameraModel
    {
        #region "定数(enum以外)"
        /// <summary>
        /// Zero-based character positions inside the standard part: one character each for series,
        /// form, environment and resolution, and the serial from position 4 to the end. For
        /// standard "CDEF12", Series reads "C", Resolution reads "F" and Serial reads "12".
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

        #region "フィールド"
        /// <summary>
        /// Two-hyphen layout. Group 1 is greedy, so with more hyphens the prefix absorbs all but
        /// the last two parts. "AB-CDEF12-LV" gives prefix "AB", standard "CDEF12" and suffix "LV".
        /// </summary>
        private static readonly Regex NewCameraModelRegex = new Regex(@"(.*)-(.*)-(.*)");
        /// <summary>
        /// One-hyphen layout: the standard part is any character followed by four digits, and the
        /// rest becomes the suffix. "AB-C1234XY" gives standard "C1234" and suffix "XY".
        /// </summary>
        private static readonly Regex OldCameraModelRegex = new Regex(@"(.*)-(.[0-9]{4})(.*)");
        /// <summary>
        /// Filled by the static constructor; keys are the public properties or private instance
        /// fields that carry the matching attribute.
        /// </summary>
        private static Dictionary<PropertyInfo, CameraModelDigitsAttribute> PropertyInfoDic = null;
        private static Dictionary<FieldInfo, CameraModelFixAttribute> FieldInfoDic = null;
        /// <summary>
        /// Maps each suffix enum member name to its value, and is used to turn suffix text into
        /// combined flags.
        /// </summary>
        private static Dictionary<string, CameraModelEnd_SuffixT> SuffixDic = null;

        /// <summary>
        /// Each Fix value equals the regex group index copied into the field: 0 is the whole match,
        /// 1 the prefix, 2 the standard part, 3 the suffix.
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

        #region "プロパティ"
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
        /// <summary>
        /// The suffix is decoded from the suffix field, not by position, so SetPropertyByStandard
        /// never uses this attribute's digits.
        /// </summary>
        [CameraModelDigits(true)]
        public CameraModelEnd_SuffixT Suffix { get; private set; }
        #endregion

        #region "列挙型"
        private enum CameraModelFixT : int
        {
            All = 0,
            Prefix = 1,
            Standard = 2,
            Suffix = 3,
        }

        /// <summary>
        /// Order of positional decoding; these names are matched against the property type names to
        /// find the property for each position.
        /// </summary>
        private enum CameraModelOrderT : int
        {
            Series = 0,
            Form = 1,
            Environment = 2,
            Resolution = 3,
            Serial = 4,
            Suffix = 5,
        }
        #endregion

        #region "属性（static）"
        private class CameraModelDigitsAttribute : Attribute
        {
            private const int DIGIT = 1;
            public int StartDigits { get; private set; }
            public int EndDigits { get; private set; }

            /// <summary>
            /// Returns End - Start + 1, which is 1 for every single-character position. The serial
            /// instead takes everything from its start to the end of the standard; a 6-character
            /// standard gives 6 - 4 = 2.
            /// </summary>
            public int GetLength(CameraModelOrderT order, int standardLength)
            {
                int length = (EndDigits - StartDigits) + DIGIT;
                if(order == CameraModelOrderT.Serial)
                {
                    length = standardLength - StartDigits;
                }
                return length;
            }

            public CameraModelDigitsAttribute(int tmpStartDigits, int tmpEndDigits)
            {
                StartDigits = tmpStartDigits;
                EndDigits = tmpEndDigits;
            }

            public CameraModelDigitsAttribute(bool isAllLength)
            {
                if(isAllLength)
                {
                    StartDigits = 0;
                    EndDigits = Int32.MaxValue;
                }
                else
                {
                    StartDigits = -1;
                    EndDigits = -1;
                }
            }
        }

        private class CameraModelFixAttribute : Attribute
        {
            public CameraModelFixT CameraModelFix { get; private set; }

            public CameraModelFixAttribute(CameraModelFixT fix)
            {
                CameraModelFix = fix;
            }
        }

        /// <summary>
        /// Runs once, before first use, so every instance shares the cached reflection lookups.
        /// </summary>
        static CameraModel()
        {
            Type type = typeof(CameraModel);
            PropertyInfoDic = GetInfoDic<PropertyInfo, CameraModelDigitsAttribute>(type.GetProperties());
            FieldInfoDic = GetInfoDic<FieldInfo, CameraModelFixAttribute>(type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance));
            SuffixDic = GetSuffixDic();
        }

        private static Dictionary<string, CameraModelEnd_SuffixT> GetSuffixDic()
        {
            Dictionary<string, CameraModelEnd_SuffixT> dic = new Dictionary<string, CameraModelEnd_SuffixT>();

            // Entries are added in descending enum value order.
            var list = typeof(CameraModelEnd_SuffixT).GetEnumValues().OfType<CameraModelEnd_SuffixT>().OrderByDescending(v => v).ToList();
            foreach(var item in list)
            {
                dic.Add(item.ToString(), item);
            }
            return dic;
        }

        private static Dictionary<T1, T2> GetInfoDic<T1, T2>(T1[] memberInfos) where T1 : System.Reflection.MemberInfo
        {
            var dic = new Dictionary<T1, T2>();
            if(memberInfos != null)
            {
                foreach(var key in memberInfos)
                {
                    // Only members for which DescriptionHelper returns an attribute of type T2 are
                    // kept, so unattributed fields and properties are skipped.
                    var val = DescriptionHelper.GetMemberDescription<T2>(key);
                    if(val != null)
                    {
                        dic.AddOrUpdate(key, val);
                    }
                }
            }
            return dic;
        }
        #endregion

        #region "コンストラクタ"
        /// <summary>
        /// A null or empty string, or one matching neither layout, leaves every field empty and
        /// every property at its default.
        /// </summary>
        public CameraModel(string strCameraModel)
        {
            Regex regex;
            if(!strCameraModel.IsNullOrEmpty() &&
                GetRegexByCameraModel(strCameraModel, out regex))
            {
                if(FieldInfoDic != null)
                {
                    SetFieldValues(regex, strCameraModel);
                }

                if(PropertyInfoDic != null)
                {
                    // Positional decoding needs a standard part. The suffix step runs regardless
                    // and at least resets Suffix to Default.
                    if(m_Standard.IsNotNullOrEmpty())
                    {
                        SetPropertyByStandard();
                    }
                    SetSuffixProperty();
                }
            }

        }
        #endregion

        #region "メソッド"

        private void SetSuffixProperty()
        {
            // Starts from Default and ORs in each enum name found in the suffix text; characters
            // matching no name are ignored.
            Suffix = CameraModelEnd_SuffixT.Default;

            if(m_Suffix.IsNotNullOrEmpty() && SuffixDic != null)
            {
                var tmp = m_Suffix;
                foreach(var item in SuffixDic)
                {
                    if(tmp.Contains(item.Key))
                    {
                        Suffix |= item.Value;
                        // The matched name is cut out so later names cannot match the same
                        // characters again, and the loop stops once no text is left.
                        tmp = tmp.Replace(item.Key, string.Empty);
                    }
                    if(tmp.IsNullOrEmpty())
                    {
                        break;
                    }
                }
            }
        }

        private void SetPropertyByStandard()
        {
            int standardLength = m_Standard.Length;

            // The loop stops at Serial, so Suffix is never decoded here.
            for(CameraModelOrderT i = CameraModelOrderT.Series; i <= CameraModelOrderT.Serial; i++)
            {
                // The property for a position is the one whose type name contains that position's
                // name; for example, "Series" finds the CameraModel4_SeriesT property.
                if(PropertyInfoDic.Any(v => v.Key.PropertyType.UnderlyingSystemType.ToString().Contains(i.ToString())))
                {
                    var pair = PropertyInfoDic.FirstOrDefault(v => v.Key.PropertyType.UnderlyingSystemType.ToString().Contains(i.ToString()));

                    var prop = pair.Key;
                    var digitsAttb = pair.Value;
                    // A position is decoded only if the standard is long enough to hold its end
                    // index. Serial's end index is 5, so a 5-character standard from the
                    // one-hyphen layout leaves Serial at its default.
                    if(standardLength > digitsAttb.EndDigits)
                    {
                        var tmp = string.Empty;
                        object tmpValue;
                        try
                        {
                            tmp = m_Standard.Substring(digitsAttb.StartDigits, digitsAttb.GetLength(i, standardLength));
                            // Enum.Parse accepts either a member name or a numeric string; text
                            // that is neither throws and is handled below.
                            tmpValue = Enum.Parse(prop.PropertyType.UnderlyingSystemType, tmp);
                        }
                        catch(Exception ex)
                        {
                            // On failure the property gets the enum's zero value and the details
                            // are logged, so one bad character does not stop the remaining
                            // positions.
                            tmpValue = Activator.CreateInstance(prop.PropertyType.UnderlyingSystemType);
                            LogHelper.WriteLog(ex, string.Format("i={0}, m_Standard={1}, tmp={2}, PropertyType.UnderlyingSystemType={3}", i, m_Standard, tmp, prop.PropertyType.UnderlyingSystemType));
                        }
                        prop.SetValue(this, tmpValue);
                    }
                }
            }
        }
        private void SetFieldValues(Regex regex, string strCameraModel)
        {
            var groups = regex.Match(strCameraModel).Groups;
            if(groups != null)
            {
                // Both layouts yield 4 groups, counting group 0, so the loop fills fields for
                // group indexes 0 to 3.
                var count = (CameraModelFixT)groups.Count;
                for(CameraModelFixT i = CameraModelFixT.All; i < count; i++)
                {
                    if(FieldInfoDic.Any(v => v.Value.CameraModelFix == i))
                    {
                        var pair = FieldInfoDic.FirstOrDefault(v => v.Value.CameraModelFix == i);
                        // Sets the private field whose Fix value equals this group index.
                        pair.Key.SetValue(this, groups[(int)i].Value);
                    }
                }
            }
        }

        private bool GetRegexByCameraModel(string strCameraModel, out Regex regex)
        {
            // The two-hyphen layout is tested first, so a string with two hyphens is never read
            // with the one-hyphen layout.
            if(NewCameraModelRegex.IsMatch(strCameraModel))
            {
                regex = NewCameraModelRegex;
            }
            else if(OldCameraModelRegex.IsMatch(strCameraModel))
            {
                regex = OldCameraModelRegex;
            }
            else
            {
                regex = null;
            }
            return regex != null;
        }

        /// <summary>
        /// Base answers for the capability queries; subclasses override the ones that depend on the
        /// camera type.
        /// </summary>
        public virtual CameraChannelNoT GetCameraChannelNo()
        {
            return CameraChannelNoT.I;
        }

        public virtual ZoomTypeT GetZoomType()
        {
            return ZoomTypeT.Default;
        }

        public virtual bool IsAudioMonitorExists()
        {
            return false;
        }

        public virtual bool IsInnerBox()
        {
            return true;
        }

        /// <summary>
        /// True when the L name was found in the suffix text.
        /// </summary>
        public bool IsIRLedExists()
        {
            return Suffix.HasFlag(CameraModelEnd_SuffixT.L);
        }


        public bool IsInner()
        {
            // Only these two environment values count as inner; any other value, including the
            // zero value from a failed parse, does not.
            return Environment == CameraModel6_EnvironmentT.InnerDoor || Environment == CameraModel6_EnvironmentT.InnerDoor_Bandal;
        }

        public bool IsBox()
        {
            return Form == CameraModel5_FormT.Box;
        }
        /// <summary>
        /// Returns the full matched text, or an empty string when the model string was not parsed.
        /// </summary>
        public string GetWholeModel()
        {
            return m_CameraModel;
        }

        public string GetStandardModel()
        {
            return m_Standard;
        }
        #endregion
    }
}
