/*
 * Builds lookup tables from enum values to a chosen attribute type read by reflection from each
 * enum member. The dictionary builders call the GetMemberDescription overloads once per value. Any
 * exception is logged through LogHelper instead of being thrown, so callers get a partial or empty
 * dictionary, or default(T).
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class DescriptionHelper
    {        
        /// <summary>
        /// 获取枚举类的描述列表(Dictionary)
        /// </summary>
        public static Dictionary<T1, T2> GetEnumFiledDescription<T1, T2>()
        {
            var dic = new Dictionary<T1, T2>();
            Type objType = typeof(T1);            
            try
            {
                // If T1 is not an enum, GetEnumValues throws, and the catch returns an empty
                // dictionary.
                foreach (T1 t in objType.GetEnumValues())
                {
                    // The member is found by the value's name. A value with no single named
                    // member, such as combined flags, yields no member, and its entry holds
                    // default(T2).
                    T2 attribute = GetMemberDescription<T2>(objType.GetMember(t.ToString()));
                    // If two enum names share one value, Add throws on the repeated key. The catch
                    // stops the loop and keeps only the entries added so far.
                    dic.Add(t, attribute);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }            
            return dic;
        }


        public static T GetMemberDescription<T>(MemberInfo[] memberInfos)
        {
            T result = default(T);
            if (memberInfos != null && memberInfos.Length > 0)
            {
                try
                {
                    // Only the first member and its first attribute of type T are used. Inherited
                    // attributes are ignored.
                    T[] arrAttribute = memberInfos[0].GetCustomAttributes(typeof(T), false) as T[];
                    if (arrAttribute != null && arrAttribute.Length > 0)
                    {
                        result = arrAttribute[0];
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, "");
                }                
            }
            return result;
        }



        /// <summary>
        /// 获取枚举类的描述列表(Dictionary)
        /// </summary>
        public static Dictionary<int, T> GetEnumFiledDescriptionByType<T>(Type type)
        {
            var dic = new Dictionary<int, T>();            
            try
            {
                foreach (var t in type.GetEnumValues())
                {
                    T attribute = GetMemberDescription<T>(type.GetMember(t.ToString()));
                    // Keys are the numeric values. A value outside the int range makes
                    // Convert.ToInt32 throw, which ends the loop with a partial dictionary.
                    dic.Add(Convert.ToInt32(t), attribute);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return dic;
        }


        /// <summary>
        /// This overload does the same lookup as the array overload, but for a single member.
        /// </summary>
        public static T GetMemberDescription<T>(MemberInfo memberInfo)
        {
            T result = default(T);
            if (memberInfo != null)
            {
                try
                {
                    T[] arrAttribute = memberInfo.GetCustomAttributes(typeof(T), false) as T[];
                    if (arrAttribute != null && arrAttribute.Length > 0)
                    {
                        result = arrAttribute[0];
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, "");
                }
            }
            return result;
        }
        
    }
}
