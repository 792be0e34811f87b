/*
 * One tab page of alarm notification settings, bound to a device through CGI requests. The
 * constructor rebuilds the visibility multi-binding of the area-number combo box so that its
 * sources point at whichever combo box matches the device's auto-attrack support. OnUpdateCgi runs
 * when CGI information refreshes. It clears three check boxes and gives each control a CGI request
 * built from a name template and this tab's absolute index. Controls whose feature is absent get
 * CgiReqT.NONE instead.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// AlarmNotificationTabItem.xaml 的交互逻辑
    /// </summary>
    public partial class AlarmNotificationTabItem : MultiTabItem
    {
        //CgiReqName定义查询用的key

        /// <summary>
        /// CigReqNameTpls
        /// </summary>
        public static List<string> CigReqNameTpls = AlarmProtocolNotificationPageViewModel.CgiReqNameTpls;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AlarmNotificationTabItem()
        {
            InitializeComponent();

            // Convert DataBinding contains Attr
            MultiBinding multiBinding = BindingOperations.GetMultiBinding(cbxAreaNo, Panel.VisibilityProperty);
            // A new MultiBinding is built that keeps the XAML converter and its parameter. Only
            // each child binding's Path is copied, so any other settings on the original child
            // bindings are not carried over.
            MultiBinding newBind = new MultiBinding();
            newBind.Converter = multiBinding.Converter;
            newBind.ConverterParameter = multiBinding.ConverterParameter;
            // The visibility follows cbxOrgAt when auto-attrack is supported, and cbxVmdOnOff
            // otherwise. This matches which of the two combo boxes OnUpdateCgi gives a live
            // request.
            string elementName = ConvertUtil.IsAutoAttrackSupport() ? "cbxOrgAt" : "cbxVmdOnOff";

            foreach (var item in multiBinding.Bindings)
            {
                // Every child of the XAML multi-binding must be a Binding for this cast to yield a
                // path.
                newBind.Bindings.Add(new Binding((item as Binding).Path.Path) { ElementName = elementName });
            }
            cbxAreaNo.SetBinding(Panel.VisibilityProperty, newBind);
        }

        /// <summary>
        /// CGI情報更新時の処理
        /// </summary>
        protected override void OnUpdateCgi()
        {
            // The check boxes are cleared before their requests are reassigned, so no checked
            // state from the previous index remains.
            chxOnOff.IsChecked = false;
            chxSelfOnOff.IsChecked = false;
            chxOrgliveOnOff.IsChecked = false;

            // This is the item number across pages. For example, if PageSize were 4, PageIndex 2,
            // TabItemIndex 1 and PropertyStartNo 1, the result would be 2*4+1+1 = 10, which fills
            // the {0} slot of each template.
            int idx = PageIndex * MultiTabItem.PageSize + TabItemIndex + MultiTabItem.PropertyStartNo;

            // Templates are picked by position from 0 to 8, so the shared list needs at least nine
            // entries. CgiReqT.NONE is passed as the default for ToEnumDef.
            chxOnOff.CgiReq = string.Format(CigReqNameTpls[0], idx).ToEnumDef(CgiReqT.NONE);
            chxSelfOnOff.CgiReq = string.Format(CigReqNameTpls[1], idx).ToEnumDef(CgiReqT.NONE);
            tbxAddr.CgiReq = string.Format(CigReqNameTpls[2], idx).ToEnumDef(CgiReqT.NONE);
            tbxAddr.ResetMask();

            // Only one of the two combo boxes gets a real request and the other gets NONE. This is
            // the same choice the constructor makes for the visibility binding source.
            if (!ConvertUtil.IsAutoAttrackSupport())
            {
                // VMD ON/OFF
                cbxVmdOnOff.CgiReq = string.Format(CigReqNameTpls[3], idx).ToEnumDef(CgiReqT.NONE);
                // Auto Attrack ON/OFF
                cbxOrgAt.CgiReq = CgiReqT.NONE;
            }
            else
            {
                // VMD ON/OFF
                cbxVmdOnOff.CgiReq = CgiReqT.NONE;
                // Auto Attrack ON/OFF
                cbxOrgAt.CgiReq = string.Format(CigReqNameTpls[8], idx).ToEnumDef(CgiReqT.NONE);
            }

            // VMD Area
            cbxAreaNo.CgiReq = string.Format(CigReqNameTpls[4], idx).ToEnumDef(CgiReqT.NONE);

            // Is Multi Camera
            if (CameraParamDatas.IsMultiCamera())
            {
                // Original Alarm Image Snapshot ON/OFF
                chxOrgliveOnOff.CgiReq = string.Format(CigReqNameTpls[5], idx).ToEnumDef(CgiReqT.NONE);
                // VMD Camera ON/OFF
                cbxOrgVmdCamOnOff.CgiReq = string.Format(CigReqNameTpls[6], idx).ToEnumDef(CgiReqT.NONE);
                // VMD Camera Id
                cbxOrgVmdCamId.CgiReq = string.Format(CigReqNameTpls[7], idx).ToEnumDef(CgiReqT.NONE);
            }
            else
            {
                // Original Alarm Image Snapshot ON/OFF
                chxOrgliveOnOff.CgiReq = CgiReqT.NONE;
                // VMD Camera ON/OFF
                cbxOrgVmdCamOnOff.CgiReq = CgiReqT.NONE;
                // VMD Camera Id
                cbxOrgVmdCamId.CgiReq = CgiReqT.NONE;
            }
        }
    }
}
