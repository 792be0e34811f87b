/*
 * Holds five text values and a brush as bindable properties for one row of displayed information.
 * Each setter stores its value first and then raises PropertyChanged with that property's name. A
 * WPF binding therefore reads the new value when notified. The event is raised even when the
 * assigned value equals the old one.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

public class AI_VMDDataInfo : INotifyPropertyChanged
{
    private string listViewInfoIndex1;
    private string listViewInfoIndex2;
    private string listViewInfoIndex3;
    private string listViewInfoIndex4;
    private string listViewInfoIndex5;
    private SolidColorBrush color;

    /// <summary>
    /// Each setter passes its property name as a literal string. If a property is renamed without
    /// updating the string, bindings stop refreshing.
    /// </summary>
    public string ListViewInfoIndex1
    {
        get => this.listViewInfoIndex1;
        set
        {
            this.listViewInfoIndex1 = value;
            OnPropertyChanged("ListViewInfoIndex1");
        }
    }

    public string ListViewInfoIndex2
    {
        get => this.listViewInfoIndex2;
        set
        {
            this.listViewInfoIndex2 = value;
            OnPropertyChanged("ListViewInfoIndex2");
        }
    }

    public string ListViewInfoIndex3
    {
        get => this.listViewInfoIndex3;
        set
        {
            this.listViewInfoIndex3 = value;
            OnPropertyChanged("ListViewInfoIndex3");
        }
    }

    public string ListViewInfoIndex4
    {
        get => this.listViewInfoIndex4;
        set
        {
            this.listViewInfoIndex4 = value;
            OnPropertyChanged("ListViewInfoIndex4");
        }
    }

    public string ListViewInfoIndex5
    {
        get => this.listViewInfoIndex5;
        set
        {
            this.listViewInfoIndex5 = value;
            OnPropertyChanged("ListViewInfoIndex5");
        }
    }

    public SolidColorBrush Color
    {
        get => this.color;
        set 
        {
            this.color = value;
            OnPropertyChanged("Color");
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The handler is copied to a local before the null check. This keeps the check and the call on
    /// the same delegate. With no subscribers the call does nothing.
    /// </summary>
    public void OnPropertyChanged(string info)
    {
        var handler = this.PropertyChanged;
        if (handler != null)
        {
            handler(this, new PropertyChangedEventArgs(info));
        }
    }
}
