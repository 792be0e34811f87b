/*
 * Holds vehicle analysis results as two string-to-double dictionaries, one for type and one for
 * color. BestshotModel.SetVehicleInfo attaches it and clears the person and face results.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// 車情報
    /// </summary>
    public class VehicleInfo
    {
        /// <summary>
        /// 車の種類
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> VehicleTypes { get; set; }

        /// <summary>
        /// 車の色
        /// </summary>
        public System.Collections.Generic.Dictionary<string, double> VehicleColor { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public VehicleInfo()
        {
            // Both dictionaries start empty and non-null, so lookups need no null check.
            this.VehicleTypes = new System.Collections.Generic.Dictionary<string, double>();
            this.VehicleColor = new System.Collections.Generic.Dictionary<string, double>();
        }
    }
}
