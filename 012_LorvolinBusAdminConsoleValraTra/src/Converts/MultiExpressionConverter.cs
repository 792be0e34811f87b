/*
 * Evaluates a condition string over an array of binding values and returns whether it holds. With
 * IsForceUpdate on, IsNeedCancelled reserves the last value as a bool flag.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class MultiExpressionConverter 
    {
        protected bool IsForceUpdate = false;

        public bool ParseAndConvert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool ret = false;
            // A null values array or parameter gives false without parsing.
            if (!values.IsNull() && parameter != null)
            {
                ret = ExpressionGroup.Parse(parameter as string, values).IsTrue();
            }
            return ret;
        }

        /// <summary>
        /// 是否需要取消
        /// </summary>
        protected bool IsNeedCancelled(object[] values, string parameter)
        {
            if (IsForceUpdate)
            {
                int idx = values.Length - 1;
                var lastVal = values[idx];
                // The flag must be a bool that the expression does not name; otherwise the error
                // is logged and thrown.
                if((lastVal is bool) == false || parameter.Contains(string.Format("[{0}]", idx)))
                {
                    ArgumentException ex = new ArgumentException("Lastest binding (IsAllModify) is missing! ");
                    LogHelper.WriteLogError(ex, "");
                    throw ex;
                }
                // For example, values [a, b, false] with "[0] == 1" passes the check and returns
                // true.
                return !(bool)lastVal;
            }
            return false;
        }
    }
}
