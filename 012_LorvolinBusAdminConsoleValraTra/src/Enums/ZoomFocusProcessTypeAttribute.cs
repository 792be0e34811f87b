/*
 * Tags a zoom or focus command with an optional string value and the types involved. The first
 * type passed becomes ZoomCommandModelType, and any further types form ValuesTypeList. The string
 * constants are the command values used with it, and MOUSEUP and PTZRESET both equal "0".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    ///     ZoomFocus Process Type
    /// </summary>
    public class ZoomFocusProcessTypeAttribute : System.Attribute
    {
        public const string DOWN = "down";
        public const string UP = "up";
        public const string MINUS2 = "-2";
        public const string PLUS2 = "2";
        public const string MOUSEUP = "0";
        public const string NEAR = "near";
        public const string FAR = "far";
        public const string PTZDOWN = "-4";
        public const string PTZUP = "4";
        public const string PTZRESET = "0";
        public const string PTZNEAR = "-3";
        public const string PTZFAR = "3";
        public const string ON = "on";

        public ZoomFocusProcessTypeAttribute(string value, params Type[] objArr)
        {
            Value = value;
            TypeProcess(objArr);
        }

        /// <summary>
        /// Leaves Value null.
        /// </summary>
        public ZoomFocusProcessTypeAttribute(params Type[] objArr)
        {
            TypeProcess(objArr);
        }

        public string Value { get; set; }

        public Type ZoomCommandModelType { get; set; }

        public List<Type> ValuesTypeList { get; set; }

        /// <summary>
        /// A null or empty array leaves both properties null.
        /// </summary>
        private void TypeProcess(params Type[] objArr)
        {
            if (objArr != null && objArr.Length > 0)
            {
                ZoomCommandModelType = objArr[0];
                ValuesTypeList = objArr.ToList();
                // Removing the head after copying leaves only the extra types: (A, B, C) gives
                // model type A and list [B, C], while a single type gives an empty list.
                ValuesTypeList.RemoveAt(0);
            }
        }
    }
}
