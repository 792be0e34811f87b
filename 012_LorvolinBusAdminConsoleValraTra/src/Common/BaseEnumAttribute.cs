/*
 * An attribute that carries an integer LanId, which only its constructor can set; the
 * parameterless constructor leaves it at 0.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class BaseEnumAttribute : Attribute
    {
        public int LanId { get; private set; }
        public BaseEnumAttribute()
        {
        }
        public BaseEnumAttribute(int lanId)
        {
            this.LanId = lanId;
        }
    }
}
