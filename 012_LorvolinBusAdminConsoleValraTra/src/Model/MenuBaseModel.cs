/*
 * Base model for menu entries that carries a LanguageId and raises INotifyPropertyChanged
 * notifications, with CallerMemberName filling in the property name by default.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class MenuBaseModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Language ID
        /// </summary>
        public int LanguageId { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string info = "")
        {
            // The handler is copied to a local so that a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
