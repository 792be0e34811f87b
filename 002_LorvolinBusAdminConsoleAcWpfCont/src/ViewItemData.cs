using System.Diagnostics.CodeAnalysis;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
	/// <summary>
	/// カメラ情報テーブル内で表示する項目のIDとその値をセットにしたクラス
	/// </summary>
	public class ViewItemData
	{
		/// <summary>
		/// 表示する項目のID
		/// </summary>
		public int ItemID { get; set; }

		/// <summary>
		/// 表示する値
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// デフォルトコンストラクタを作る
		/// </summary>
		public ViewItemData()
		{
			ItemID = (int)ViewDataBaseItem.Unknown;
			// Value starts as a plain object, never null, until a real value is assigned.
			Value = new object();
		}

	}
}
