/*
 * ListView that sorts its items with a ListViewItemSorter when a column header is clicked, and
 * shows an up or down arrow in that header. The sorter is held in a field and installed as the
 * ListView's ListViewItemSorter in the constructor. Its Column and Order drive both the sort and
 * the arrow. Arrows are set by sending messages straight to the header control, so the window
 * handle must exist first.
 */
namespace MelmeBex
{
	using System;
	using System.ComponentModel;
    using System.Windows.Forms;

    public class SortableListView : ListView
    {
        #region プロパティ

        public ListViewItemSorter.ComparerMode[] ComparerModes
        {
            // Returns an empty array instead of null when the sorter has no column modes.
            get
            {
                if (this.ltvFileListSorter.ColumnModes != null)
                {
                    return this.ltvFileListSorter.ColumnModes;
                }
                else
                {
                    return new ListViewItemSorter.ComparerMode[] { };
                }
            }
            set { this.ltvFileListSorter.ColumnModes = value; }
        }

        #endregion

        private IContainer components;

        // リストビューのソーター
        private ListViewItemSorter ltvFileListSorter = new ListViewItemSorter();

		#region "コンストラクタ"

		public SortableListView() : this(null)
		{
			// デザイナでのコントロールの追加時
		}

		public SortableListView(IContainer container)
		{
			// コンテナへ当該コンポーネントを追加
			container?.Add(this);
			// コンポーネント設定
			this.InitializeComponent();
			this.ListViewItemSorter = this.ltvFileListSorter;
			// Reading this.Handle creates the window handle that the header messages need; column
			// 0 gets a mark for the sorter's initial order.
			SetSortMark(this.Handle, 0, this.ltvFileListSorter.Order);
		}
		
		#endregion

		#region "メソッド"
		/// <summary>
		/// コントロールのハンドル作成直後に呼び出されます。
		/// ハンドルのアタッチ直後にテーマを設定して表示を美しくします。
		/// </summary>
		protected override void CreateHandle()
		{
			base.CreateHandle();
			Shell.SetWindowTheme(this.Handle, "explorer", null);
		}

		/// <summary>
		/// カラムクリック時イベント
		/// </summary>
		/// <param name="e"></param>
		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			base.OnColumnClick(e);

			// クリックされたカラムをソート対象にしてソートする
			this.ltvFileListSorter.Column = e.Column;

            this.Sort();

            // Every header is cleared first so that only the clicked column keeps an arrow.
            foreach (ColumnHeader column in this.Columns)
            {
                SetSortMark(this.Handle, column.Index, SortOrder.None);
            }

            // Order is read after Column is set and Sort has run, so the arrow shows whatever
            // order the sorter holds after this click.
            SetSortMark(this.Handle, e.Column, this.ltvFileListSorter.Order);

		}

		/// <summary>
		/// リストビューにソートマークを付ける
		/// </summary>
		/// <param name="listViewHandle">リストビューのハンドル</param>
		/// <param name="colIdx">マークを付けるカラムのインデックス</param>
		/// <param name="order">マークの種類</param>
		private static void SetSortMark(IntPtr listViewHandle, int colIdx, SortOrder order)
		{
			// リストビューからヘッダーのハンドルを取得
			IntPtr headerHandle = Shell.SendMessage(listViewHandle, Shell.LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
			
			//現在の書式を取得
			Shell.HDITEM hditem = new Shell.HDITEM();

            IntPtr columnIdx = new IntPtr(colIdx);
			// Only the format field is requested, so HDM_SETITEM writes back the existing format
			// bits with just the sort flags changed.
			hditem.mask = Shell.HDI_FORMAT;
			Shell.SendMessageITEM(headerHandle, Shell.HDM_GETITEM, columnIdx, ref hditem);

			//書式の変更（ソートマークのON/OFF）
			if (order == SortOrder.Ascending)
			{
				//降順マークをＯＦＦ　昇順マークをＯＮ
				hditem.fmt &= ~Shell.HDF_SORTDOWN;
				hditem.fmt |= Shell.HDF_SORTUP;
			}
			else if (order == SortOrder.Descending)
			{
				//昇順マークをＯＦＦ　降順マークをＯＮ
				hditem.fmt &= ~Shell.HDF_SORTUP;
				hditem.fmt |= Shell.HDF_SORTDOWN;
			}
            else if (order == SortOrder.None)
			{
				//双方ＯＦＦ
				hditem.fmt &= ~(Shell.HDF_SORTUP | Shell.HDF_SORTDOWN);
			}
			
			//書式の更新
			Shell.SendMessageITEM(headerHandle, Shell.HDM_SETITEM, columnIdx, ref hditem);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}
		#endregion
	}
}
