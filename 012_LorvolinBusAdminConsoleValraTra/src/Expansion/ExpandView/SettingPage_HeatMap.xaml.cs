using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Diagnostics;
using System.Windows.Markup;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
public class SettingPage_AI_Heatmap : Page, IComponentConnector
{
  internal  Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement cbxHeatMapInterval;
  internal  Button btnShow;
  private bool _contentLoaded;
 public SettingPage_AI_Heatmap()
  {
    this.InitializeComponent();
  }

  public SettingPage_AI_Heatmap(object vm)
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
    Uri resourceLocator = new Uri("/ValraTra;component/expansion/expandview/settingpage_ai_heatmap.xaml", UriKind.Relative);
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
        this.cbxHeatMapInterval = (Lorvolin.Bus.AdminConsole.ValraTra.Control.ComboBoxElement) target;
        break;
      case 2:
        this.btnShow = (Button) target;
        break;
      default:
        this._contentLoaded = true;
        break;
    }
  }
}
}
