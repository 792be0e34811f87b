/*
 * Holds one area group's number, name and list of area check-box entries as an object a view can
 * bind to. Each property setter stores its value and then raises PropertyChanged with that
 * property's name. Assigning a new list raises the event, but adding to or removing from the
 * current list does not.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class AreaGroupData : INotifyPropertyChanged
    {
        #region クラス変数

        private int areaGroupNum;
        private string areaGroupName;

        private List<CheckBoxDataBase> areaCheckBoxDatas;

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When called with no argument, the calling member's name is filled in; the setters here
        /// pass nameof explicitly. If no handler is subscribed, nothing is raised.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string info = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public int AreaGroupNum
        {
            get
            {
                return this.areaGroupNum;
            }
            set
            {
                this.areaGroupNum = value;
                //通知
                OnPropertyChanged(nameof(AreaGroupNum));
            }
        }

        public string AreaGroupName
        {
            get
            {
                return this.areaGroupName;
            }
            set
            {
                this.areaGroupName = value;
                //通知
                OnPropertyChanged(nameof(AreaGroupName));
            }
        }

        public List<CheckBoxDataBase> AreaCheckBoxDatas
        {
            get
            {
                return this.areaCheckBoxDatas;
            }
            set
            {
                this.areaCheckBoxDatas = value;
                //通知
                OnPropertyChanged(nameof(AreaCheckBoxDatas));
            }
        }

        /// <summary>
        /// Starts with 0, an empty name and an empty list, so the getters never return null for a
        /// new object.
        /// </summary>
        public AreaGroupData()
        {
            this.AreaGroupNum = 0;
            this.AreaGroupName = string.Empty;
            this.AreaCheckBoxDatas = new List<CheckBoxDataBase>();
        }
    }
}
