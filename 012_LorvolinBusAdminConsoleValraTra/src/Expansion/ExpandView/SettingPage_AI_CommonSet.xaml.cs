using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Diagnostics;
using System.Windows.Markup;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
public class SettingPage_AI_CommonSet : Page, IComponentConnector
{
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement cbxCameraHeight;

  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement cbxRecHeatmapJpagSwitch;
  internal  MaterialDesignThemes.Wpf.Card cardMqttNotify;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement ckMqttNotify;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxElement tbMqttTopic;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement ckMqttNotifyAlarm;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxElement tbMqttTopicAlarm;

  internal  TabControl tabNoticeControl;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement notify1;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement notify2;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement notify3;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement notify4;
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement delCmb;
  private bool _contentLoaded;
 public SettingPage_AI_CommonSet()
  {
    this.InitializeComponent();
  }

  public SettingPage_AI_CommonSet(object vm)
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
    Uri resourceLocator = new Uri("/ValraTra;component/expansion/expandview/settingpage_ai_commonset.xaml", UriKind.Relative);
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
        this.cbxCameraHeight = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement) target;
        break;
      case 2:
        this.cbxRecHeatmapJpagSwitch = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement) target;
        break;
            case 3:
        this.cardMqttNotify = (MaterialDesignThemes.Wpf.Card) target;
        break;
      case 4:
        this.ckMqttNotify = (Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement) target;
        break;
      case 5:
        this.tbMqttTopic = (Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxElement) target;
        break;
      case 6:
        this.ckMqttNotifyAlarm = (Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement) target;
        break;
      case 7:
        this.tbMqttTopicAlarm = (Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxElement) target;
        break;
      case 8:
        this.tabNoticeControl = (TabControl) target;
        break;
      case 9:
        this.notify1 = (Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement) target;
        break;
      case 10:
        this.notify2 = (Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement) target;
        break;
      case 11:
        this.notify3 = (Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement) target;
        break;
      case 12:
        this.notify4 = (Lorvolin.Bus.AdminConsole.ValraTra.Control.CheckBoxElement) target;
        break;
      case 13:
        this.delCmb = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement)target;
        break;
      default:
        this._contentLoaded = true;
        break;
    }
  }
}
}
