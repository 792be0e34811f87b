/*
 * Per-thread record kept in ThreadHelper.Works: ContinueFlag asks the polling loop to skip its
 * request, and ResultFlag reports that the current pass's request is done, which StopThread waits
 * for.
 */
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class ThreadWorkItem
    {

        public int ThreadManagerId
        {
            get;
            set;
        }

        public Thread Thread
        {
            get;
            set;
        }

        public string ThreadName
        {
            get;
            set;
        }

        public bool ContinueFlag
        {
            get;
            set;
        }

        public bool ResultFlag
        {
            get;
            set;
        }

        public ManualResetEvent ManualResetEvent
        {
            get;
            set;
        }
    }
}
