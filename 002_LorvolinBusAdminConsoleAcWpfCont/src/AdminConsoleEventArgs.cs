using System;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Data of an event a view model raises to its host (ViewModelBase.AdminConsoleEvent).
    /// The handler answers through Result_Bool and Result_Int; the sender reads them after the call.
    /// </summary>
    public class AdminConsoleEventArgs : EventArgs
    {
        /// <summary>Which event (EventIds, AdminConsoleEvent.ControlEvents or a caller's own id).</summary>
        public int EventID { get; set; }

        /// <summary>Answer of the handler (false until a handler sets it).</summary>
        public bool Result_Bool { get; set; }

        /// <summary>Answer code of the handler (0 until a handler sets it).</summary>
        public int Result_Int { get; set; }

        public AdminConsoleEventArgs()
        {
        }

        public AdminConsoleEventArgs(int eventId)
        {
            this.EventID = eventId;
        }
    }
}
