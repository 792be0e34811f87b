/*
 * Builds "set_abfarea" commands. The manual variant sends mode=manual plus four area1 corner
 * coordinates as PostDataDic fields. The auto variant sends a single Param/Value pair, mode=auto,
 * with no dictionary.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model {
    public class AbfAreaModle : CommandModel {
        
        public AbfAreaModle(int ulx, int uly,int brx, int bry,bool showProgress) {
            ShowProgress = showProgress;
            Command = "set_abfarea";
            // Each instance gets its own dictionary, and every key is added once, so Add never
            // meets a duplicate.
            PostDataDic = new Dictionary<string, string>();
            PostDataDic.Add("mode", "manual");
            PostDataDic.Add("area1_ulx", ulx.ToString());
            PostDataDic.Add("area1_uly", uly.ToString());
            PostDataDic.Add("area1_brx", brx.ToString());
            PostDataDic.Add("area1_bry", bry.ToString());
        }
    }

    public class AbfAreaAutoModel : CommandModel {

        public AbfAreaAutoModel(bool showProgress) {
            ShowProgress = showProgress;
            Command = "set_abfarea";
            Param = "mode";
            Value = "auto";
        }
    }
}
