/*
 * Supplies a part of a view model for AI VMD counting that defines the device request identifiers
 * and the command slots the view binds to. Two private builders return the per-figure request keys
 * as lists. The figure list holds one entry per figure, figures 1 to 8. The object list holds
 * eight entries per figure: human, car and bike, then labels 1 to 5. Both lists use the same
 * figure order, so an index in one maps onto the other by simple arithmetic.
 */
using AxIPROPSAPILib;
using MaterialDesignExtensions.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {
        /// <summary>
        /// Returns 64 identifiers grouped figure by figure, eight per figure, so the entry for
        /// figure f and kind k sits at (f-1)*8 + k. Here k runs human=0, car=1, bike=2, label1=3
        /// through label5=7. For example, figure 3 car is at (3-1)*8 + 1 = 17.
        /// </summary>
        private List<CgiReqT> DetectionObjectList()
        {
            // The listed order is the indexing rule, so inserting or reordering entries shifts
            // every later index. Each figure must keep exactly eight consecutive entries.
            List<CgiReqT> res = new List<CgiReqT>() {
                CgiReqT.Det_fig1_human_AI_VMD_Count,
                CgiReqT.Det_fig1_car_AI_VMD_Count,
                CgiReqT.Det_fig1_bike_AI_VMD_Count,
                CgiReqT.Det_fig1_label1_AI_VMD_Count,
                CgiReqT.Det_fig1_label2_AI_VMD_Count,
                CgiReqT.Det_fig1_label3_AI_VMD_Count,
                CgiReqT.Det_fig1_label4_AI_VMD_Count,
                CgiReqT.Det_fig1_label5_AI_VMD_Count,
                CgiReqT.Det_fig2_human_AI_VMD_Count,
                CgiReqT.Det_fig2_car_AI_VMD_Count,
                CgiReqT.Det_fig2_bike_AI_VMD_Count,
                CgiReqT.Det_fig2_label1_AI_VMD_Count,
                CgiReqT.Det_fig2_label2_AI_VMD_Count,
                CgiReqT.Det_fig2_label3_AI_VMD_Count,
                CgiReqT.Det_fig2_label4_AI_VMD_Count,
                CgiReqT.Det_fig2_label5_AI_VMD_Count,
                CgiReqT.Det_fig3_human_AI_VMD_Count,
                CgiReqT.Det_fig3_car_AI_VMD_Count,
                CgiReqT.Det_fig3_bike_AI_VMD_Count,
                CgiReqT.Det_fig3_label1_AI_VMD_Count,
                CgiReqT.Det_fig3_label2_AI_VMD_Count,
                CgiReqT.Det_fig3_label3_AI_VMD_Count,
                CgiReqT.Det_fig3_label4_AI_VMD_Count,
                CgiReqT.Det_fig3_label5_AI_VMD_Count,
                CgiReqT.Det_fig4_human_AI_VMD_Count,
                CgiReqT.Det_fig4_car_AI_VMD_Count,
                CgiReqT.Det_fig4_bike_AI_VMD_Count,
                CgiReqT.Det_fig4_label1_AI_VMD_Count,
                CgiReqT.Det_fig4_label2_AI_VMD_Count,
                CgiReqT.Det_fig4_label3_AI_VMD_Count,
                CgiReqT.Det_fig4_label4_AI_VMD_Count,
                CgiReqT.Det_fig4_label5_AI_VMD_Count,
                CgiReqT.Det_fig5_human_AI_VMD_Count,
                CgiReqT.Det_fig5_car_AI_VMD_Count,
                CgiReqT.Det_fig5_bike_AI_VMD_Count,
                CgiReqT.Det_fig5_label1_AI_VMD_Count,
                CgiReqT.Det_fig5_label2_AI_VMD_Count,
                CgiReqT.Det_fig5_label3_AI_VMD_Count,
                CgiReqT.Det_fig5_label4_AI_VMD_Count,
                CgiReqT.Det_fig5_label5_AI_VMD_Count,
                CgiReqT.Det_fig6_human_AI_VMD_Count,
                CgiReqT.Det_fig6_car_AI_VMD_Count,
                CgiReqT.Det_fig6_bike_AI_VMD_Count,
                CgiReqT.Det_fig6_label1_AI_VMD_Count,
                CgiReqT.Det_fig6_label2_AI_VMD_Count,
                CgiReqT.Det_fig6_label3_AI_VMD_Count,
                CgiReqT.Det_fig6_label4_AI_VMD_Count,
                CgiReqT.Det_fig6_label5_AI_VMD_Count,
                CgiReqT.Det_fig7_human_AI_VMD_Count,
                CgiReqT.Det_fig7_car_AI_VMD_Count,
                CgiReqT.Det_fig7_bike_AI_VMD_Count,
                CgiReqT.Det_fig7_label1_AI_VMD_Count,
                CgiReqT.Det_fig7_label2_AI_VMD_Count,
                CgiReqT.Det_fig7_label3_AI_VMD_Count,
                CgiReqT.Det_fig7_label4_AI_VMD_Count,
                CgiReqT.Det_fig7_label5_AI_VMD_Count,
                CgiReqT.Det_fig8_human_AI_VMD_Count,
                CgiReqT.Det_fig8_car_AI_VMD_Count,
                CgiReqT.Det_fig8_bike_AI_VMD_Count,
                CgiReqT.Det_fig8_label1_AI_VMD_Count,
                CgiReqT.Det_fig8_label2_AI_VMD_Count,
                CgiReqT.Det_fig8_label3_AI_VMD_Count,
                CgiReqT.Det_fig8_label4_AI_VMD_Count,
                CgiReqT.Det_fig8_label5_AI_VMD_Count,
            };

            // A new list is built on every call, so a caller may change its copy without affecting
            // later calls.
            return res;
        }


        /// <summary>
        /// Returns the eight figure-level identifiers, where figure f is at index f-1. Dividing an
        /// object-list index by 8 gives the matching index here. For example, 17 / 8 = 2 selects
        /// Det_fig3_AI_VMD_Count.
        /// </summary>
        private List<CgiReqT> DetectionFigList()
        {
            // This list must stay in the same figure order as the object list above, or the index
            // mapping between the two breaks.
            List<CgiReqT> res = new List<CgiReqT>() {
                CgiReqT.Det_fig1_AI_VMD_Count,
                CgiReqT.Det_fig2_AI_VMD_Count,
                CgiReqT.Det_fig3_AI_VMD_Count,
                CgiReqT.Det_fig4_AI_VMD_Count,
                CgiReqT.Det_fig5_AI_VMD_Count,
                CgiReqT.Det_fig6_AI_VMD_Count,
                CgiReqT.Det_fig7_AI_VMD_Count,
                CgiReqT.Det_fig8_AI_VMD_Count,
            };
            return res;
        }

        /// <summary>
        /// The command properties are plain auto-properties with public setters. They raise no
        /// change notification of their own.
        /// </summary>
        public ExpandDelegateCommand StepperContinueNavigationCommand { get; set; }
        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        public ExpandDelegateCommand TabItemMouseDownCmd { get; set; }

        public ExpandDelegateCommand SelectBtnForDetailSetOffClickCommand { get; set; }

        /// <summary>
        /// LineBtnClickCommand and DeleteLineClickCommand sit beside the ILineCount implementation
        /// that this class declares.
        /// </summary>
        public ExpandDelegateCommand LineBtnClickCommand { get; set; }
        public ExpandDelegateCommand SelectBtnForDetailSetOnClickCommand { get; set; }
        public ExpandDelegateCommand DeleteLineClickCommand { get; set; }
    }
}
