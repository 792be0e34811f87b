using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Diagnostics;
using System.Windows.Markup;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
public class SettingPage_AI_MaskAreaSetting : Page, IComponentConnector
{
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement cbxAreaLineType;
  private bool _contentLoaded;
 public SettingPage_AI_MaskAreaSetting()
  {
    this.InitializeComponent();
  }

  public SettingPage_AI_MaskAreaSetting(object vm)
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
    Uri resourceLocator = new Uri("/ValraTra;component/expansion/expandview/settingpage_ai_maskareasetting.xaml", UriKind.Relative);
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
    if (connectionId == 1)
      this.cbxAreaLineType = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement) target;
    else
      this._contentLoaded = true;
  }
}
}
