/*
 * Sends pan and tilt as form fields under command "set_zoom"; a progress window shows unless the
 * caller passes false.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model {
    public class PanAndTiltModle : CommandModel {

        public PanAndTiltModle(int pan, int tilt,bool isShowProgressWindow = true) {
            Command = "set_zoom";
            PostDataDic = new Dictionary<string, string>();
            PostDataDic.Add("pan", pan.ToString());
            PostDataDic.Add("tilt", tilt.ToString());
            ShowProgress = isShowProgressWindow;
        }
    }
}
