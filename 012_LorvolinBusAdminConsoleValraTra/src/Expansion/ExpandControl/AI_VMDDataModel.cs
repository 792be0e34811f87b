/*
 * Holds three check flags and two selected key/value pairs, each exposed as a property that raises
 * PropertyChanged after storing its value. The class is marked Serializable. The static Copy
 * transfers every backing field from one instance into another, so a target instance can take on a
 * source's state.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

[Serializable]
public class AI_VMDDataModel : INotifyPropertyChanged
{
    private bool accountCheck;
    private bool carCheck;
    private bool motorbikeCheck;
    /// <summary>
    /// KeyValuePair is a struct, so an unassigned selection is key 0 with a null value rather than
    /// null.
    /// </summary>
    private KeyValuePair<int, string> modoSelectedItem;
    private KeyValuePair<int, string> directionSelectedItem;

    public bool AccountCheck
    {
        get => this.accountCheck;
        set
        {
            this.accountCheck = value;
            OnPropertyChanged("AccountCheck");
        }
    }

    public bool CarCheck
    {
        get => this.carCheck;
        set
        {
            this.carCheck = value;
            OnPropertyChanged("CarCheck");
        }
    }

    public bool MotorbikeCheck
    {
        get => this.motorbikeCheck;
        set
        {
            this.motorbikeCheck = value;
            OnPropertyChanged("MotorbikeCheck");
        }
    }

    public KeyValuePair<int, string> ModoSelectedItem
    {
        get => this.modoSelectedItem;
        set
        {
            this.modoSelectedItem = value;
            OnPropertyChanged("ModoSelectedItem");
        }
    }

    public KeyValuePair<int, string> DirectionSelectedItem
    {
        get => this.directionSelectedItem;
        set
        {
            this.directionSelectedItem = value;
            OnPropertyChanged("DirectionSelectedItem");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public void OnPropertyChanged(string info)
    {
        var handler = this.PropertyChanged;
        if (handler != null)
        {
            handler(this, new PropertyChangedEventArgs(info));
        }
    }

    /// <summary>
    /// Copy writes the target's private fields directly and bypasses the setters, so no
    /// PropertyChanged event fires on the target. Views bound to it keep showing the old values
    /// until some other notification arrives. A null target makes the method return without copying
    /// anything. A null source with a non-null target throws a NullReferenceException on the first
    /// field read.
    /// </summary>
    public static void Copy(AI_VMDDataModel old, AI_VMDDataModel newAI_VMDDataModel)
    {
        if (newAI_VMDDataModel == null)
        {
            return;
        }
        newAI_VMDDataModel.accountCheck = old.accountCheck;
        newAI_VMDDataModel.carCheck = old.carCheck;
        newAI_VMDDataModel.motorbikeCheck = old.motorbikeCheck;
        newAI_VMDDataModel.modoSelectedItem = old.modoSelectedItem;
        newAI_VMDDataModel.directionSelectedItem = old.directionSelectedItem;
    }
}
