/*
 * Handles a change of the stream-change marker on a grid element's behavior by queuing
 * idle-priority work that gathers the grid's ElementBase children and runs the handlers registered
 * for that marker. The handler table is static, keyed first by marker and then by function, and
 * each handler receives the behavior plus one operation parameter. After the work runs, the marker
 * is set back to Default.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Security.Cryptography;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public partial class JpegStreamChangedBehavior : System.Windows.Interactivity.Behavior<GridElement>
    {
        public JpegStreamChangedT JpegStreamChanged
        {
            get => (JpegStreamChangedT)GetValue(JpegStreamChangedProperty);

            set => SetValue(JpegStreamChangedProperty, value);
        }

        /// <summary>
        /// Work is queued only for a non-Default marker that has at least one registered handler,
        /// so resetting the marker to Default queues nothing further.
        /// </summary>
        private static void JpegStreamChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            JpegStreamChangedBehavior fBehavior = (JpegStreamChangedBehavior)d;

            if (fBehavior.JpegStreamChanged != JpegStreamChangedT.Default && JpegStreamChangedFuncDic != null
                && JpegStreamChangedFuncDic.Count > 0 && JpegStreamChangedFuncDic[fBehavior.JpegStreamChanged] != null
                && JpegStreamChangedFuncDic[fBehavior.JpegStreamChanged].Count > 0)
            {
                // SystemIdle delays the work until the dispatcher has nothing else pending, and
                // because the marker is read again when the work runs, a newer value set in the
                // meantime is the one processed.
                Application.Current.Dispatcher.BeginInvoke(new Action((() =>
                {
                    // Only the enlarged thumbnail view is updated; when it is hidden or another
                    // view model is bound, the marker is only reset.
                    if (!(fBehavior.AssociatedObject.DataContext is EnlargeThumbnailViewModel) || !fBehavior.AssociatedObject.IsVisible)
                    {
                        // Resetting returns the property to Default, so setting the same marker
                        // again later is still a change and triggers another pass.
                        fBehavior.JpegStreamChanged = JpegStreamChangedT.Default;
                        return;
                    }

                    //取得JpegStream中相關的Element
                    fBehavior.m_ElementBaseList = VisualHelper.GetControls<ElementBase>(fBehavior.AssociatedObject.Children);

                    // A function derived from the marker runs only if a handler is registered for
                    // it, and it is invoked once for each operation parameter built from its flag.
                    foreach (KeyValuePair<JpegStreamChangedFuncT, StreamFlagT> pair in fBehavior.GetChangedFlagByJpegStreamChanged(fBehavior.JpegStreamChanged))
                    {
                        if (JpegStreamChangedFuncDic[fBehavior.JpegStreamChanged].ContainsKey(pair.Key))
                        {
                            var fOperationParams = fBehavior.GetJpegStreamOperationParam(pair.Key, pair.Value);

                            foreach (var param in fOperationParams)
                            {
                                JpegStreamChangedFuncDic[fBehavior.JpegStreamChanged][pair.Key].Invoke(fBehavior, param);
                            }
                        }
                    }

                    //Reset
                    fBehavior.JpegStreamChanged = JpegStreamChangedT.Default;
                })), System.Windows.Threading.DispatcherPriority.SystemIdle, new object[0]);
            }
        }
    }
}
