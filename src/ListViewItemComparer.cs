using System;
using System.Collections;
using System.Windows.Forms;

namespace iTube
{
	/// <summary>
	/// ListViewItemComparer の概要の説明です。
	/// </summary>
	public class ListViewItemComparer : IComparer
	{
		//並び申すときに使用するカラムの番号
		private int _column;
		//並び順
		private SortOrder _order;

		// もっと細かいモード設定（文字列、数値、日付時刻）
		/// <summary>
		/// 比較モードを表します。
		/// </summary>
		public enum ComparerMode{
			String,
			Integer,
			DateTime,
		}
		// 比較モード
		private ComparerMode _mode;
		// カラムごとの比較モードの配列
		private ComparerMode[] _columnModes;

		//プロパティClumn
		public int Column
		{
			// getアクセサ
			// インスタンスのプロパティ値を返します。
			get {
				return _column;
			}

			// setアクセサ
			//ならび順の自動設定
			set {//もし前クリックが同じカラムだったら
				// Assigning the same column again flips Ascending and Descending, so repeated
				// header clicks toggle the sort; None stays None. A different column keeps the
				// current order.
				if (this._column==value) {
					if (this._order == SortOrder.Ascending) {
						//昇順なら降順に
						this._order = SortOrder.Descending;
					}
					else if (this._order == SortOrder.Descending){
						//降順なら昇順に
						this._order = SortOrder.Ascending;
					}
				}
				this._column = value;
			}
		}


		//プロパティ:並び順
		public SortOrder Order
		{
			get {
				return this._order;}
			set{
				this._order = value;
			}
		}

		// プロパティ：比較モード
		public ComparerMode Mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				this._mode = value;
			}
		}

		// プロパティ：カラムごとの比較モードの配列
		public ComparerMode[] ColumnModes
		{
			set
			{
				this._columnModes = value;
			}
		}

		//コンストラクタ
		public ListViewItemComparer(int col,SortOrder ord, ComparerMode cmod)
		{
			//クリックされたカラムを記憶するint型の値にcolを代入
			this._column = col;
			//並び順も設定、並び順SortOrder型
			this._order = ord;
			// 比較モードをセットします。
			this._mode = cmod;
		}

		//特に引数がない時
		public ListViewItemComparer() 
		{
			this._column = 0;
			this._order = SortOrder.Ascending;
			this._mode = ComparerMode.String;
		}

		//比較を行うメソッド
		//x:比較するオブジェクト１
		public int Compare(Object x, Object y)
		{
			// 比較結果
			int result = 0;
			//入れ替えを行うItemを取得
			ListViewItem itemx = (ListViewItem) x;
			// Both items need a subitem at this column index, or the indexer throws.
			ListViewItem itemy = (ListViewItem) y;

			// カラムモードが設定されているときは，
			// モードが指定されているカラムのときはそのモードを，
			// モードが指定されていないカラムのときは
			// デフォルトの比較モードをセットする．
			ComparerMode mode = this._mode;
			// A per-column mode is used only when the array covers this column; otherwise the
			// default mode applies.
			if(this._columnModes != null && this._columnModes.Length > this._column)
			{
				mode = this._columnModes[this._column];
			}

			// 比較する
			switch(mode)
			{
				case ComparerMode.String:
					// 文字列として比較する
					// （大文字小文字の区別は行われる）．
					result = String.Compare(itemx.SubItems[this._column].Text,
						itemy.SubItems[this._column].Text);
					break;
				// Text that is not an integer, including empty text, makes Parse throw, and the
				// exception leaves the sort.
				case ComparerMode.Integer:
					// 数値に変換して比較する
					result = Int32.Parse(itemx.SubItems[this._column].Text)
						.CompareTo(Int32.Parse(itemy.SubItems[this._column].Text));
					break;
				case ComparerMode.DateTime:
					// DateTimeクラスとして比較する
					result = System.DateTime.Compare(
						System.DateTime.Parse(itemx.SubItems[this._column].Text),
						System.DateTime.Parse(itemy.SubItems[this._column].Text));
					break;
			}

			// 降順のときは符号をかえす
			if(this._order == SortOrder.Descending)
				result = -result;
			// なにもしないときは
			else if(this._order == SortOrder.None)
				result = 0;

			// With SortOrder.None every pair compares equal, so no ordering is imposed.
			return result;
		}
	}
}
