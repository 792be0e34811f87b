/*
 * Keeps the two AI detection tabs and the per-area CGI parameters at CurrentDataPosition in step,
 * in both directions. SetCorrespondingTabValueBase pushes one tab's checkbox, mode and direction
 * selections into the CGI models and the RAM camera data for one drawn area.
 * SetCorrespondingTabValue does the reverse for an area chosen by color: it loads that area's CGI
 * keys into the C1_ or C2_ properties of TabSelectedIndexAI, then decides which mode and direction
 * controls show and which mode list is offered. Both methods index m_figCgiDataList by tab and the
 * per-area arrays by area enum value minus one. GetAreaDrawColor stores the selected tab's draw
 * color in iAreaColor.
 */
using AxIPROPSAPILib;
using MahApps.Metro.Controls;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using System.Windows.Controls;
using System.Drawing.Imaging;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
	public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
	{
		/// <summary>
		/// 指定された領域と対応する領域のTabの値を同期
		/// </summary>
		private void SetCorrespondingTabValueBase(DrawAreaT area, int tabIndex)
		{
			// While IsLoadedFlag is false the call does nothing, so neither the CGI models nor the
			// RAM data change.
			if (!IsLoadedFlag())
			{
				return;
			}

			// The area's enum value minus one selects the array element: an area whose value is 3
			// reads element 2 of each Det_Fig_*_Cgi array.
			int areaIndex = ((int)area - 1);
			AI_VMDFigCgiData areaCgiData = m_figCgiDataList[tabIndex];

			var valToSet = string.Empty;
			CgiParamModel curCgiModel = null;
			string currentCgiStr = string.Empty;

			// Each tab's values sit in fixed slots: 0 to 2 are the human, car and bike checks, 3
			// the mode attribute string, 4 the direction attribute string, and 5 to 9 the five
			// label checks. Both tabs are built on every call. Only keys 0 and 1 exist, so any
			// other tabIndex throws KeyNotFoundException at the first lookup. An unselected mode
			// or direction becomes an empty string.
			Dictionary<int, object[]> asCgiOptionsDic = new Dictionary<int, object[]>
			{
				{
					0, new object[]
					{
						C1_Human_Check,
						C1_Car_Check,
						C1_Bike_Check,
						ModeSelectedItem1.HasValue ? CommonResource.GetEnumAttributeByField((DetectionModeT)(ModeSelectedItem1.Value.Key)).Value : string.Empty,
						DetFig_DirectionItem1.HasValue ? CommonResource.GetEnumAttributeByField((DirectionSetupT)(DetFig_DirectionItem1.Value.Key)).Value : string.Empty,
						C1_DetFig_label1_Check,
						C1_DetFig_label2_Check,
						C1_DetFig_label3_Check,
						C1_DetFig_label4_Check,
						C1_DetFig_label5_Check
					}
				},
				{
					1, new object[]{
						C2_Human_Check,
						C2_Car_Check,
						C2_Bike_Check,
						ModeSelectedItem2.HasValue ? CommonResource.GetEnumAttributeByField((DetectionModeT)(ModeSelectedItem2.Value.Key)).Value : string.Empty,
						DetFig_DirectionItem2.HasValue ? CommonResource.GetEnumAttributeByField((DirectionSetupT)(DetFig_DirectionItem2.Value.Key)).Value : string.Empty,
						C2_DetFig_label1_Check,
						C2_DetFig_label2_Check,
						C2_DetFig_label3_Check,
						C2_DetFig_label4_Check,
						C2_DetFig_label5_Check
					}
				}
			};

			// Each block follows the same order: fetch this area's CGI model, store the new value
			// in ExpandRAMData at CurrentDataPosition, read the parameter's current string with
			// the false flag, and assign SetValue only when the two strings differ.
			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Human_Cgi[areaIndex]);
			valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][0]).ToDetFigStrValue();
			ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
			currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Human_Cgi[areaIndex], CurrentDataPosition, false);
			if (valToSet != currentCgiStr)
			{
				curCgiModel.SetValue = valToSet;
			}

			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Car_Cgi[areaIndex]);
			valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][1]).ToDetFigStrValue();
			ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
			currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Car_Cgi[areaIndex], CurrentDataPosition, false);
			if (valToSet != currentCgiStr)
			{
				curCgiModel.SetValue = valToSet;
			}

			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Bike_Cgi[areaIndex]);
			valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][2]).ToDetFigStrValue();
			ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
			currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Bike_Cgi[areaIndex], CurrentDataPosition, false);
			if (valToSet != currentCgiStr)
			{
				curCgiModel.SetValue = valToSet;
			}

			// This passes only when the tab being synced has a mode selected, and the value comes
			// from that tab.
			if (tabIndex == 0 ? ModeSelectedItem1.HasValue : ModeSelectedItem2.HasValue)
			{
				curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Mode_Cgi[areaIndex]);
				// Slot 3 already holds the mode's attribute string, so Convert.ToString passes it
				// through unchanged.
				valToSet = Convert.ToString(asCgiOptionsDic[tabIndex][3]);
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Mode_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}

			// Direction is written only when a direction is chosen and its control is visible. For
			// tab 1 that control is DirectionVisibility3, the same property that
			// SetCorrespondingTabValue shows or collapses for that tab.
			if (tabIndex == 0 ? (DetFig_DirectionItem1.HasValue && (DirectionVisibility1 == Visibility.Visible))
			: (DetFig_DirectionItem2.HasValue && (DirectionVisibility3 == Visibility.Visible)))
			{
				curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Direction_Cgi[areaIndex]);
				valToSet = Convert.ToString(asCgiOptionsDic[tabIndex][4]);
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Direction_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}

			// When GetCgiParamModel returns null for a label, that label is skipped entirely, and
			// neither the RAM data nor SetValue is touched.
			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Label1_Cgi[areaIndex]);
			if (curCgiModel != null)
			{
				valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][5]).ToDetFigStrValue();
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Label1_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}

			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Label2_Cgi[areaIndex]);
			if (curCgiModel != null)
			{
				valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][6]).ToDetFigStrValue();
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Label2_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}

			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Label3_Cgi[areaIndex]);
			if (curCgiModel != null)
			{
				valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][7]).ToDetFigStrValue();
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Label3_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}

			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Label4_Cgi[areaIndex]);
			if (curCgiModel != null)
			{
				valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][8]).ToDetFigStrValue();
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Label4_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}

			curCgiModel = CgiParamMgr.GetCgiParamModel(areaCgiData.Det_Fig_Label5_Cgi[areaIndex]);
			if (curCgiModel != null)
			{
				valToSet = Convert.ToBoolean(asCgiOptionsDic[tabIndex][9]).ToDetFigStrValue();
				ExpandRAMData.Instance.SetCameraData(curCgiModel.CgiReq, valToSet, CurrentDataPosition);
				currentCgiStr = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Label5_Cgi[areaIndex], CurrentDataPosition, false);
				if (valToSet != currentCgiStr)
				{
					curCgiModel.SetValue = valToSet;
				}
			}
		}
		/// <summary>
		///  指定されたColor領域と対応するTabの値を同期
		/// </summary>
		private void SetCorrespondingTabValue(ExpandDrawColorT areaDrawColor)
		{
			// The color picks the area, and TabSelectedIndexAI, not a parameter, picks the tab's
			// CGI set.
			DrawAreaT area = areaDrawColor.ToDrawArea();
			var areaIndex = ((int)area - 1);
			AI_VMDFigCgiData areaCgiData = m_figCgiDataList[TabSelectedIndexAI];

			// Tab 0 fills the C1_ properties, and any other index takes the C2_ branch.
			// SetIsLineOverFlg runs in both branches before m_IsLineOverFlg is read further down.
			if (TabSelectedIndexAI == 0)
			{
				C1_DetFig_Human = areaCgiData.Det_Fig_Human_Cgi[areaIndex];
				C1_DetFig_Car = areaCgiData.Det_Fig_Car_Cgi[areaIndex];
				C1_DetFig_Bike = areaCgiData.Det_Fig_Bike_Cgi[areaIndex];
				C1_DetFig_Mode = areaCgiData.Det_Fig_Mode_Cgi[areaIndex];
				C1_DetFig_Direction1 = areaCgiData.Det_Fig_Direction_Cgi[areaIndex];

				C1_DetFig_label1 = areaCgiData.Det_Fig_Label1_Cgi[areaIndex];
				C1_DetFig_label2 = areaCgiData.Det_Fig_Label2_Cgi[areaIndex];
				C1_DetFig_label3 = areaCgiData.Det_Fig_Label3_Cgi[areaIndex];
				C1_DetFig_label4 = areaCgiData.Det_Fig_Label4_Cgi[areaIndex];
				C1_DetFig_label5 = areaCgiData.Det_Fig_Label5_Cgi[areaIndex];
				SetIsLineOverFlg(DrawAreaT.DeleteFigureDrawTypeAll, areaDrawColor);
			}
			else
			{
				C2_DetFig_Human = areaCgiData.Det_Fig_Human_Cgi[areaIndex];
				C2_DetFig_Car = areaCgiData.Det_Fig_Car_Cgi[areaIndex];
				C2_DetFig_Bike = areaCgiData.Det_Fig_Bike_Cgi[areaIndex];
				C2_DetFig_Mode = areaCgiData.Det_Fig_Mode_Cgi[areaIndex];
				C2_DetFig_Direction3 = areaCgiData.Det_Fig_Direction_Cgi[areaIndex];

				C2_DetFig_label1 = areaCgiData.Det_Fig_Label1_Cgi[areaIndex];
				C2_DetFig_label2 = areaCgiData.Det_Fig_Label2_Cgi[areaIndex];
				C2_DetFig_label3 = areaCgiData.Det_Fig_Label3_Cgi[areaIndex];
				C2_DetFig_label4 = areaCgiData.Det_Fig_Label4_Cgi[areaIndex];
				C2_DetFig_label5 = areaCgiData.Det_Fig_Label5_Cgi[areaIndex];
				SetIsLineOverFlg(DrawAreaT.DeleteFigureDrawTypeAll, areaDrawColor);
			}

			try
			{
				// Refreshes iAreaColor before the visibility decisions below.
				GetAreaDrawColor();

				var curDetFigStrValue = string.Empty;
				var curDetFigModeStrValue = string.Empty;

				// These reads use the true flag, unlike the false flag used in
				// SetCorrespondingTabValueBase.
				curDetFigStrValue = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Cgi[areaIndex], CurrentDataPosition, true);
				curDetFigModeStrValue = CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Mode_Cgi[areaIndex], CurrentDataPosition, true);

				// Each label flag is true when that label cannot count as enabled, because its
				// control is hidden or its CGI value reads false.
				var _det_Fig_Label1_Visibility = (DetFig_Label1_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(areaCgiData.Det_Fig_Label1_Cgi[areaIndex]));
				var _det_Fig_Label2_Visibility = (DetFig_Label2_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(areaCgiData.Det_Fig_Label2_Cgi[areaIndex]));
				var _det_Fig_Label3_Visibility = (DetFig_Label3_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(areaCgiData.Det_Fig_Label3_Cgi[areaIndex]));
				var _det_Fig_Label4_Visibility = (DetFig_Label4_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(areaCgiData.Det_Fig_Label4_Cgi[areaIndex]));
				var _det_Fig_Label5_Visibility = (DetFig_Label5_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(areaCgiData.Det_Fig_Label5_Cgi[areaIndex]));

				// Because && binds tighter than ||, mode and direction collapse in three cases:
				// the area has no figure value, the area is in this tab's delGraphics list, or
				// human, car, bike and all five labels are off. For example, a figure with only
				// car checked fails all three tests and goes on to the mode test.
				if (string.IsNullOrEmpty(curDetFigStrValue) || delGraphics[TabSelectedIndexAI].Contains(area)
				|| (CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Human_Cgi[areaIndex], CurrentDataPosition, true).IsStrDetFigFalse()
				&& CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Car_Cgi[areaIndex], CurrentDataPosition, true).IsStrDetFigFalse()
				&& CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Bike_Cgi[areaIndex], CurrentDataPosition, true).IsStrDetFigFalse())
				&& _det_Fig_Label1_Visibility && _det_Fig_Label2_Visibility && _det_Fig_Label3_Visibility && _det_Fig_Label4_Visibility && _det_Fig_Label5_Visibility)
				{
					if (TabSelectedIndexAI == 0)
					{
						ModeVisibility1 = Visibility.Collapsed;
						DirectionVisibility1 = Visibility.Collapsed;
					}
					else
					{
						ModeVisibility2 = Visibility.Collapsed;
						DirectionVisibility3 = Visibility.Collapsed;
					}
				}
				else if (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_4).Value == CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Mode_Cgi[areaIndex], CurrentDataPosition, true) || CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16).Value == CgiParamMgr.GetStrValue(areaCgiData.Det_Fig_Mode_Cgi[areaIndex], CurrentDataPosition, true))
				{
					// For an area with something enabled, DetectionMode_4 and DetectionMode_16 are
					// the two stored modes that show both the mode and direction controls.
					if (TabSelectedIndexAI == 0)
					{
						ModeVisibility1 = Visibility.Visible;
						DirectionVisibility1 = Visibility.Visible;
					}
					else
					{
						ModeVisibility2 = Visibility.Visible;
						DirectionVisibility3 = Visibility.Visible;
					}
				}
				else
				{
					// Any other stored mode keeps the mode selector but hides direction. This also
					// stops SetCorrespondingTabValueBase from writing direction for this tab.
					if (TabSelectedIndexAI == 0)
					{
						ModeVisibility1 = Visibility.Visible;
						DirectionVisibility1 = Visibility.Collapsed;
					}
					else
					{
						ModeVisibility2 = Visibility.Visible;
						DirectionVisibility3 = Visibility.Collapsed;
					}
				}
				// An m_IsLineOverFlg equal to 1 selects tmpModeList2 as the mode choices; any
				// other value selects tmpModeList1.
				if(m_IsLineOverFlg == 1)
				{
					if (TabSelectedIndexAI == 0)
					{
						ModeItemSource1 = tmpModeList2;
					}
					else
					{
						ModeItemSource2 = tmpModeList2;
					}
				}
				else
				{
					if (TabSelectedIndexAI == 0)
					{
						ModeItemSource1 = tmpModeList1;
					}
					else
					{
						ModeItemSource2 = tmpModeList1;
					}
				}
				// Assigning false and then true makes the property always pass through a change to
				// true, even when it already held true. Unlike the branches above, an index other
				// than 0 or 1 does nothing here.
				if (IsLoadedFlag())
				{
					if (TabSelectedIndexAI == 0)
					{
						IsAllModifyColor1 = false;
						IsAllModifyColor1 = true;
					}
					else if (TabSelectedIndexAI == 1)
					{
						IsAllModifyColor2 = false;
						IsAllModifyColor2 = true;
					}
				}
			}
			catch (Exception ex)
			{
				// A failure in the try block is logged and swallowed. Values set before the
				// failure keep their new state, and later ones keep their old state.
				LogHelper.WriteLog(ex, "");
			}
		}
		
		/// <summary>
		/// Tab 0 converts AreaDrawColor1 and any other index converts AreaDrawColor2. If
		/// Convert.ToInt32 throws, the error is logged and iAreaColor keeps its previous value.
		/// </summary>
		private void GetAreaDrawColor()
		{
			try
			{
				if(TabSelectedIndexAI == 0)
				{
					iAreaColor = Convert.ToInt32(AreaDrawColor1);
				}
				else
				{
					iAreaColor = Convert.ToInt32(AreaDrawColor2);
				}
			}
			catch(Exception ex)
			{
				LogHelper.WriteLog(ex, "");
			}
		}
	}
}
