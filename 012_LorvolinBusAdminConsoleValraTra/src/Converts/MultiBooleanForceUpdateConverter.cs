/*
 * MultiBooleanConverter variant whose constructor turns IsForceUpdate on for every instance.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class MultiBooleanForceUpdateConverter : MultiBooleanConverter
    {
        public MultiBooleanForceUpdateConverter() : base()
        {
            IsForceUpdate = true;
        }

    }
}
