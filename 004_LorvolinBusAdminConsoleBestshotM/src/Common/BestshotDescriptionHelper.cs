using System.Collections.Generic;
using System.Reflection;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// Carries LanId. GetMemberDescription&lt;BestshotBaseEnumAttribute&gt; also returns
    /// BestshotEnumExtendAttribute, since lookup by attribute type includes derived attributes.
    /// </summary>
    public class BestshotBaseEnumAttribute : System.Attribute
    {
        /// <summary>
        /// Gets or sets the lan id.
        /// </summary>
        public int LanId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotBaseEnumAttribute"/> class.
        /// </summary>
        public BestshotBaseEnumAttribute() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotBaseEnumAttribute"/> class.
        /// </summary>
        /// <param name="lanId">The lan id.</param>
        public BestshotBaseEnumAttribute(int lanId)
        {
            this.LanId = lanId;
        }
    }

    /// <summary>
    /// Bestshot枚举描述语言类
    /// </summary>
    public class BestshotDescriptionHelper
    {
        /// <summary>
        /// Gets the enum filed description.
        /// </summary>
        /// <typeparam name="T1">枚举类型</typeparam>
        /// <typeparam name="T2">枚举Attribute类型</typeparam>
        /// <returns>特性集合</returns>
        public static Dictionary<T1, T2> GetEnumFiledDescription<T1, T2>()
        {
            // T1 must be an enum type; otherwise GetEnumValues throws, the error is logged and an
            // empty dictionary is returned. An enum with two names for one value makes Add throw
            // on the repeat, keeping only the entries added before it. Members without the
            // attribute map to default(T2).
            Dictionary<T1, T2> dics = new Dictionary<T1, T2>();

            var type = typeof(T1);
            try
            {
                foreach (T1 item in type.GetEnumValues())
                {
                    T2 memberDescription = GetMemberDescription<T2>(type.GetMember(item.ToString()));
                    dics.Add(item, memberDescription);
                }
            }
            catch (System.Exception e)
            {
                BestshotMatchingLogHelper.WriteLog(null, e);
            }
            return dics;
        }

        /// <summary>
        /// Gets the member description.
        /// </summary>
        /// <typeparam name="T">枚举Attribute类型</typeparam>
        /// <param name="memberInfos">The member infos.</param>
        /// <returns>枚举Attribute类型对象</returns>
        public static T GetMemberDescription<T>(MemberInfo[] memberInfos)
        {
            T result = default(T);
            if (memberInfos != null && memberInfos.Length > 0)
            {
                try
                {
                    // Only the first member with that name is checked, and inherited attributes
                    // are not. When several T attributes are present, the first one returned is
                    // used.
                    if (memberInfos[0].GetCustomAttributes(typeof(T), false) is T[] datePartLanguages && datePartLanguages.Length > 0)
                    {
                        result = datePartLanguages[0];
                    }
                }
                catch (System.Exception e)
                {
                    BestshotMatchingLogHelper.WriteLog(null, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the enum filed description.
        /// </summary>
        /// <typeparam name="T">枚举Attribute类型</typeparam>
        /// <param name="type">枚举类型</param>
        /// <returns>枚举Attribute集合</returns>
        public static Dictionary<int, T> GetEnumFiledDescriptionByType<T>(System.Type type)
        {
            Dictionary<int, T> dics = new Dictionary<int, T>();
            try
            {
                foreach (object item in type.GetEnumValues())
                {
                    T memberDescription = GetMemberDescription<T>(type.GetMember(item.ToString()));
                    // Convert.ToInt32 throws for uint, long or ulong values outside the int range.
                    // Like a duplicate or a null type, that ends the loop, which returns the
                    // entries added so far.
                    dics.Add(System.Convert.ToInt32(item), memberDescription);
                }
            }
            catch (System.Exception e)
            {
                BestshotMatchingLogHelper.WriteLog(null, e);
            }
            return dics;
        }
    }

    public class BestshotEnumExtendAttribute : BestshotBaseEnumAttribute
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotEnumExtendAttribute"/> class.
        /// </summary>
        public BestshotEnumExtendAttribute() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotEnumExtendAttribute"/> class.
        /// </summary>
        /// <param name="value">扩展属性值.</param>
        /// <param name="lanId">枚举数据对应项目的语言ID.</param>
        public BestshotEnumExtendAttribute(string value, int lanId) : base(lanId)
        {
            this.Value = value;
        }
    }
}
