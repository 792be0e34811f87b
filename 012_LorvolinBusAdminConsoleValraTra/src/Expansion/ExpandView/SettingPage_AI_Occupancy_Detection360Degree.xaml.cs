using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Diagnostics;
using System.Windows.Markup;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
public class SettingPage_AI_Occupancy_Detection360Degree : Page, IComponentConnector
{
  internal  TabControl tabControl;
  internal  TabItem ColorBoxTArea1;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ToggleButtonElement toggleBtnArea1state;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxElement tbxAreaName;
  internal  TabItem ColorBoxTArea2;
  internal  TabItem ColorBoxTArea3;
  internal  TabItem ColorBoxTArea4;
  internal  TabItem ColorBoxTArea5;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ToggleButtonElement toggleBtnArea1state5;
  internal  TabItem ColorBoxTArea6;
  internal  TabItem ColorBoxTArea7;
  internal  TabItem ColorBoxTArea8;
  internal  StackPanel tabcontrolErrorMsg;
  internal  TextBlock errorText;
  internal  Button btnShow;
  internal  System.Windows.Controls.Label tipMsg;
  internal  TextBlock txtToolTip;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ToggleButtonWithTextElement toggleBtn;
  private bool _contentLoaded;
 public SettingPage_AI_Occupancy_Detection360Degree()
  {
    this.InitializeComponent();
  }

  public SettingPage_AI_Occupancy_Detection360Degree(object vm)
  {
    this.InitializeComponent();
    this.DataContext = vm;
  }

  [DebuggerNonUserCode]
  [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
  public void InitializeComponent()
  {
    if (this._contentLoaded)
      return;
    this._contentLoaded = true;
    Uri resourceLocator = new Uri("/ValraTra;component/expansion/expandview/settingpage_ai_occupancy_detection360degree.xaml", UriKind.Relative);
    Application.LoadComponent((object) this, resourceLocator);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
  internal Delegate _CreateDelegate(Type delegateType, string handler) => Delegate.CreateDelegate(delegateType, (object) this, handler);

  [DebuggerNonUserCode]
  [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
  [EditorBrowsable(EditorBrowsableState.Never)]
  void IComponentConnector.Connect(int connectionId, object target)
  {
    switch (connectionId)
    {
      case 1:
        this.tabControl = (TabControl) target;
        break;
      case 2:
        this.ColorBoxTArea1 = (TabItem) target;
        break;
      case 3:
        this.toggleBtnArea1state = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ToggleButtonElement) target;
        break;
      case 4:
        this.tbxAreaName = (Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxElement) target;
        break;
      case 5:
        this.ColorBoxTArea2 = (TabItem) target;
        break;
      case 6:
        this.ColorBoxTArea3 = (TabItem) target;
        break;
      case 7:
        this.ColorBoxTArea4 = (TabItem) target;
        break;
      case 8:
        this.ColorBoxTArea5 = (TabItem) target;
        break;
      case 9:
        this.toggleBtnArea1state5 = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ToggleButtonElement) target;
        break;
      case 10:
        this.ColorBoxTArea6 = (TabItem) target;
        break;
      case 11:
        this.ColorBoxTArea7 = (TabItem) target;
        break;
      case 12:
        this.ColorBoxTArea8 = (TabItem) target;
        break;
      case 13:
        this.tabcontrolErrorMsg = (StackPanel) target;
        break;
      case 14:
        this.errorText = (TextBlock) target;
        break;
      case 15:
        this.btnShow = (Button) target;
        break;
      case 16:
        this.tipMsg = (System.Windows.Controls.Label) target;
        break;
      case 17:
        this.txtToolTip = (TextBlock) target;
        break;
      case 18:
        this.toggleBtn = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ToggleButtonWithTextElement) target;
        break;
      default:
        this._contentLoaded = true;
        break;
    }
  }
}
}
