/*
 * MultiVisibilityConverter variant whose constructor turns IsForceUpdate on for every instance.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    public class MultiVisibilityForceUpdateConverter : MultiVisibilityConverter
    {
        public MultiVisibilityForceUpdateConverter() : base()
        {
            IsForceUpdate = true;
        }
    }
}
