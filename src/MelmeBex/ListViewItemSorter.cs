/*
 * Compares ListView items by the text of one column. The Column setter holds the sort state:
 * setting the current column again flips Order, and setting another column selects that column
 * with Ascending order. Compare reads this state on every call.
 */
namespace MelmeBex
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	/// <summary>
	/// リストビューの項目をソート対象のカラムのテキストで比較する
	/// </summary>
	public class ListViewItemSorter : IComparer
	{
		/// <summary>
		/// カラムの比較方法
		/// </summary>
		public enum ComparerMode
		{
			String,
		}

		private int _column = 0;

		/// <summary>
		/// カラムごとの比較方法（配列の範囲外のカラムは文字列として比較する）
		/// </summary>
		public ComparerMode[] ColumnModes { get; set; }

		/// <summary>
		/// ソートの順序
		/// </summary>
		public SortOrder Order { get; set; } = SortOrder.Ascending;

		/// <summary>
		/// ソート対象のカラム（同じカラムを設定すると順序を反転する）
		/// </summary>
		public int Column
		{
			get { return this._column; }
			set
			{
				// Example: with Column 2 ascending, setting 2 gives descending, setting 2 again
				// gives ascending, and setting 3 gives column 3 ascending.
				if (this._column == value)
				{
					this.Order = (this.Order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
				}
				else
				{
					this._column = value;
					this.Order = SortOrder.Ascending;
				}
			}
		}

		public int Compare(object x, object y)
		{
			var result = String.Compare(this.GetText((ListViewItem)x), this.GetText((ListViewItem)y), StringComparison.CurrentCulture);

			return (this.Order == SortOrder.Descending) ? -result : result;
		}

		private string GetText(ListViewItem item)
		{
			// An item with fewer subitems than the column index compares as an empty string, so it
			// comes before non-empty text in ascending order.
			return (this._column < item.SubItems.Count) ? item.SubItems[this._column].Text : "";
		}
	}
}
