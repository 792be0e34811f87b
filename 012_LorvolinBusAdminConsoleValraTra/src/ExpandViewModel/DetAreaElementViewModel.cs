/*
 * Abstract base for area-element view models: it adds two shared static values and hands the
 * EnlargeThumbnailViewModel and update-info callback straight to AI_StatusChangeDetBaseViewModel.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel
{
    public abstract class DetAreaElementViewModel : AI_StatusChangeDetBaseViewModel
    {
        /// <summary>
        /// The composite-format marker that string.Format replaces with its first argument.
        /// </summary>
        public static readonly string FirstArgumentPlaceHolder = "{0}";

        public static readonly int AreaStartNo = 1;

        public DetAreaElementViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
    }
}
