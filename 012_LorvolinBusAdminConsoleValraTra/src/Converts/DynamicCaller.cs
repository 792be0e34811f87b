/*
 * Evaluates a dotted text expression by reflection. The first segment names a type in the
 * executing assembly; each later segment is a method call written Name() or Name(arg), or a
 * property name, applied to the result of the step before. MethodInfo and PropertyInfo lookups are
 * cached per type and name in static dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class DynamicCaller
    {
        /// <summary>
        /// Built once from the executing assembly only, so Call never finds a type defined in
        /// another assembly.
        /// </summary>
        static List<Type> assemblyGetTypes
            = Assembly.GetExecutingAssembly().GetTypes().ToList<Type>();

        static Dictionary<Type, Dictionary<string, MethodInfo>> typeMethodInfoDict
            = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        static Dictionary<Type, Dictionary<string, PropertyInfo>> typePropertyInfoDict
            = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        static MethodInfo GetMethodInfo(Type type, string methodName)
        {
            Dictionary<string, MethodInfo> methodInfoDict = null;

            if (typeMethodInfoDict.ContainsKey(type))
            {
                methodInfoDict = typeMethodInfoDict[type];
            }
            else
            {
                methodInfoDict = new Dictionary<string, MethodInfo>();
                typeMethodInfoDict.Add(type, methodInfoDict);
            }

            MethodInfo methodInfo = null;

            if (methodInfoDict.ContainsKey(methodName))
            {
                methodInfo = methodInfoDict[methodName];
            }
            else
            {
                methodInfo = type.GetMethod(methodName);
                // A null from GetMethod, returned when no public method has that name, is cached
                // as well.
                methodInfoDict.Add(methodName, methodInfo);
            }

            return methodInfo;
        }

        static PropertyInfo GetPropertyInfo(Type type, string propertyName)
        {
            Dictionary<string, PropertyInfo> propertyInfoDict = null;

            if (typePropertyInfoDict.ContainsKey(type))
            {
                propertyInfoDict = typePropertyInfoDict[type];
            }
            else
            {
                propertyInfoDict = new Dictionary<string, PropertyInfo>();
                typePropertyInfoDict.Add(type, propertyInfoDict);
            }

            PropertyInfo propertyInfo = null;

            if (propertyInfoDict.ContainsKey(propertyName))
            {
                propertyInfo = propertyInfoDict[propertyName];
            }
            else
            {
                propertyInfo = type.GetProperty(propertyName);
                propertyInfoDict.Add(propertyName, propertyInfo);
            }

            return propertyInfo;
        }        

        public static Object Call(string funcText)
        {
            // Splitting on every dot means an argument cannot contain a dot, e.g.
            // "ConvertUtil.IsCgiSupport(A.B)" breaks into three segments.
            var funcList = funcText.Split('.');

            if (funcList.Length == 0)
            {
                return null;
            }

            // Takes the first type whose simple Name matches. The first step runs with obj null,
            // so the first member must be static.
            var type = assemblyGetTypes.Find(t => t.Name == funcList[0]);
            Object obj = null;

            for (int j = 1; j < funcList.Length; ++j)
            {
                string func = funcList[j];
                Int32 parenthesesLeft = func.IndexOf("(");
                Int32 parenthesesRight = func.IndexOf(")");

                // A segment is a call only when "(" comes after index 0 and the first ")" is its
                // last character; anything else is read as a property name. E.g.
                // "IsCgiSupport(H264_3)" has "(" at 12 and ")" at 19 of 20 characters.
                if ((parenthesesLeft > 0) && (parenthesesRight == func.Length - 1))
                {
                    string methodName = func.Substring(0, parenthesesLeft);
                    var mi = GetMethodInfo(type, methodName);

                    if ((parenthesesRight - parenthesesLeft) > 1)
                    {
                        // The text between the parentheses, here "H264_3", is passed as the single
                        // string argument; "()" passes none.
                        obj = mi.Invoke(obj, new object[] { func.Substring(parenthesesLeft + 1, parenthesesRight - parenthesesLeft - 1) });
                    }
                    else
                    {
                        obj = mi.Invoke(obj, null);
                    }

                    // The next segment is looked up on this result's runtime type, so every
                    // result, including the last, must be non-null.
                    type = obj.GetType();
                }
                else
                {
                    var pi = GetPropertyInfo(type, func);
                    obj = pi.GetValue(obj);
                    type = obj.GetType();
                }
            }

            // With only a type name and no further segment, the loop never runs and null is
            // returned.
            return obj;
        }
    }
}
