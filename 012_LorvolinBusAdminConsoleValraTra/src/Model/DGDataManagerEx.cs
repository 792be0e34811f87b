// Builds the columns and the DataTable of a custom DataGrid from a row list (used by
// UserAuthenticationPageViewModel's user list). Typed from its caller.
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    public class DGDataManagerEx
    {
        /// <summary>
        /// One text column per header word id, bound in order to the row type's public properties
        /// (e.g. UserData: UserName, Roles); one table row per item.
        /// </summary>
        public void MakeDgData<T>(List<int> headerWordIds, List<T> rows, ref List<DataGridCustomColumnData> columns, ref DataTable table)
        {
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Take(headerWordIds.Count).ToArray();
            columns = new List<DataGridCustomColumnData>();
            table = new DataTable();
            foreach (PropertyInfo property in properties)
            {
                columns.Add(new DataGridCustomColumnData(DataGridCustomColumnData.ColumnType.Text, property.Name,
                    CommonFunc.GetLanguageStr(headerWordIds[columns.Count])));
                table.Columns.Add(property.Name, typeof(string));
            }
            foreach (T row in rows ?? new List<T>())
            {
                table.Rows.Add(properties.Select(p => (object)p.GetValue(row)?.ToString()).ToArray());
            }
        }
    }
}
