/*
 * Attribute for enum members that pairs a string value with a language id passed to the base
 * attribute.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Enum 拡張属性基底
    /// </summary>
    public class EnumExtendAttribute : BaseEnumAttribute
    {
        public String Value { get; private set; }

        /// <summary>
        /// With this form, Value stays null.
        /// </summary>
        public EnumExtendAttribute()
        {
        }

        public EnumExtendAttribute(String value, int lanId)
            : base(lanId)
        {
            this.Value = value;
        }
    }
}
