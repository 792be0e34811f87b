using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Diagnostics;
using System.Windows.Markup;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
public class SettingPage_AI_VMD_DetailSetting : Page, IComponentConnector
{
  internal  TabControl AIVMDSetTabControl;

  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement cbxOffset;

  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement cbxAlarmNotifyAtTheEndOfDetection;
  internal  Button QualitySettingBnt;
  internal  TextBlock QualitySettingToolTip;
  internal  Button InitSettingBtn;
  internal  TextBlock InitSettingBtnToolTip;
  private bool _contentLoaded;
 public SettingPage_AI_VMD_DetailSetting()
  {
    this.InitializeComponent();
  }

  public SettingPage_AI_VMD_DetailSetting(object vm)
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
    Uri resourceLocator = new Uri("/ValraTra;component/expansion/expandview/settingpage_ai_vmd_detailsetting.xaml", UriKind.Relative);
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
        this.AIVMDSetTabControl = (TabControl) target;
        break;
      case 2:
        this.cbxOffset = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement) target;
        break;
      case 3:
        this.cbxAlarmNotifyAtTheEndOfDetection = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement) target;
        break;
      case 4:
        this.QualitySettingBnt = (Button) target;
        break;
      case 5:
        this.QualitySettingToolTip = (TextBlock) target;
        break;
      case 6:
        this.InitSettingBtn = (Button) target;
        break;
      case 7:
        this.InitSettingBtnToolTip = (TextBlock) target;
        break;
      default:
        this._contentLoaded = true;
        break;
    }
  }
}
}
