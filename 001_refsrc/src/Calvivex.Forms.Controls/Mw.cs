/*
 * Shows a grid of numbered slots, one for each subgroup the parent form's device allows. Slot n
 * shows the book item whose ordinal is n, with its label and its current and target levels. Load
 * sets the header texts and empty slots and UpdateLayout draws nothing before a handle exists, so
 * SetBook must follow Load for any item to appear. Dragging one row onto another swaps two items'
 * positions, and double-clicks and the context menu open, create or detach items. Validated writes
 * each row's position back as an item depth, and changes are reported through three events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// 行の並び順を設定するコントロール。
/// </summary>
public sealed class RowOrderGrid : UserControl {

	/// <summary>
	/// 表示する記録。
	/// </summary>
	private ChannelRecord book;

	/// <summary>
	/// 親のフォームへの参照。
	/// </summary>
	private ProductFormBase parent;

	/// <summary>
	/// 矩形。
	/// </summary>
	private Rectangle dragBoxFromMouseDown;

	/// <summary>
	/// 行のインデックス。
	/// </summary>
	private int rowIndexFromMouseDown;

	/// <undocumented />
	private EventHandler<ResultEventArgs> pageChanged;

	/// <undocumented />
	private EventHandler<ResultEventArgs> pageAdded;

	/// <undocumented />
	private EventHandler<ResultEventArgs> pageRemoved;

	/// <summary>
	/// コンテナ
	/// </summary>
	private IContainer components;

	/// <summary>
	/// 名前のラベルのコントロール
	/// </summary>
	private Label typeNameLabel;

	/// <summary>
	/// 行の一覧のコントロール
	/// </summary>
	private DataGridView table;

	/// <undocumented />
	private ContextMenuStrip tableContextMenuStrip;

	/// <undocumented />
	private ToolStripMenuItem insertItemMenuItem;

	/// <undocumented />
	private ToolStripMenuItem appendItemMenuItem;

	/// <undocumented />
	private ToolStripMenuItem removeItemMenuItem;

	/// <undocumented />
	private DataGridViewTextBoxColumn pageNumberColumn;

	/// <undocumented />
	private DataGridViewTextBoxColumn printedPageNumberOnPaperColumn;

	/// <undocumented />
	private DataGridViewTextBoxColumn printedPageNumberOfDocumentColumn;

	/// <summary>
	/// コンストラクター。
	/// </summary>
	/// <param name="parent">
	/// 親のフォーム。
	/// </param>
	internal RowOrderGrid (ref ProductFormBase parent)
	{
		// The parent stored here is only read afterwards: its DeviceInfo supplies the slot count,
		// drag permission, rename and remove rules.
		this.InitializeComponent ();
		this.parent = parent;
	}

	/// <summary>
	/// 記録を取得する。
	/// </summary>
	internal ChannelRecord GetBook ()
	{
		return this.book;
	}

	/// <summary>
	/// 記録を設定して表示を更新する。
	/// </summary>
	internal void SetBook (ChannelRecord value)
	{
		// If the control has no handle yet, UpdateLayout skips drawing, and the later Load clears
		// the rows again.
		this.book = value;
		this.UpdateLayout ();
	}

	/// <summary>
	/// [<see cref="System.Windows.Forms.UserControl.Load"/>] のイベント情報。
	/// </summary>
	///
	/// <param name="sender">
	/// オブジェクト
	/// </param>
	///
	/// <param name="e">
	/// イベント情報
	/// </param>
	private void RowOrderGrid_Load (object sender, EventArgs e)
	{
		// Header texts and the slot count are set once the control is loaded.
		this.LoadResources ();
	}

	/// <summary>
	/// [<see cref="System.Windows.Forms.Control.Validated"/>] のイベント情報。
	/// </summary>
	///
	/// <param name="sender">
	/// オブジェクト
	/// </param>
	///
	/// <param name="e">
	/// イベント情報
	/// </param>
	private void RowOrderGrid_Validated (object sender, EventArgs e)
	{
		// On leaving the control, the order shown in the grid is written back into the items'
		// depths.
		this.ApplyRowOrder ();
	}

	/// <summary>
	/// 表示文字列を読み込む。
	/// </summary>
	private void LoadResources ()
	{
		// When called from another thread, the call is re-run synchronously on the control's
		// thread and this invocation stops.
		if (this.InvokeRequired) {
			MethodInvoker invoker = new MethodInvoker (this.LoadResources);
			this.Invoke (invoker);
			return;
		}
		// Without a handle nothing is changed, and this method does not schedule a later retry.
		if (this.IsHandleCreated) {
			this.SuspendLayout ();
			this.pageNumberColumn.HeaderText = LanguageManager.GetTextById (3329);
			this.printedPageNumberOnPaperColumn.HeaderText = LanguageManager.GetTextById (3330);
			this.printedPageNumberOfDocumentColumn.HeaderText = LanguageManager.GetTextById (3331);
			this.insertItemMenuItem.Text = LanguageManager.GetTextById (3332);
			this.appendItemMenuItem.Text = LanguageManager.GetTextById (3333);
			this.removeItemMenuItem.Text = LanguageManager.GetTextById (3334);
			// Clearing before setting RowCount rebuilds every slot empty, so all item values shown
			// earlier are lost until UpdateLayout runs again.
			this.table.Rows.Clear ();
			this.table.RowCount = this.parent.DeviceInfo.MaxSubgroups;
			// Rows can be dropped onto only when the device flag allows ordering by number.
			this.table.AllowDrop = this.parent.DeviceInfo.Flags.CanOrderChannelSettingsByNumber ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}

	/// <summary>
	/// 行の表示を更新する。
	/// </summary>
	private void UpdateLayout ()
	{
		// Same marshalling to the control's thread as LoadResources.
		if (this.InvokeRequired) {
			MethodInvoker invoker = new MethodInvoker (this.UpdateLayout);
			this.Invoke (invoker);
			return;
		}
		if (this.IsHandleCreated) {
			// The book must already be set here; a null book makes these calls throw.
			this.typeNameLabel.Text = this.book.GetName ();
			for (int index = 0; index < this.table.RowCount; index++) {
				// Row indexes start at 0 and ordinals at 1, so row 0 shows the item with ordinal
				// 1. A slot with no item gets the control's own background and empty cells.
				ChannelSettings item = this.book.GetItems ().FindByOrdinal (index + 1);
				DataGridViewRow row = this.table.Rows[index];
				if (item != null) {
					row.DefaultCellStyle.BackColor = Color.White;
					row.Cells[this.pageNumberColumn.Name].Value = item.Label ();
					// Both levels use the same format string taken from StringTable.
					row.Cells[this.printedPageNumberOnPaperColumn.Name].Value = item.CurrentLevel ().ToString (StringTable.Get (1259980207));
					row.Cells[this.printedPageNumberOfDocumentColumn.Name].Value = item.TargetLevel ().ToString (StringTable.Get (1259980207));
					continue;
				}
				row.DefaultCellStyle.BackColor = this.BackColor;
				row.Cells[this.pageNumberColumn.Name].Value = null;
				row.Cells[this.printedPageNumberOnPaperColumn.Name].Value = null;
				row.Cells[this.printedPageNumberOfDocumentColumn.Name].Value = null;
			}
			for (int index = 0; index < this.table.RowCount; index++) {
				// Row headers show the one-based slot numbers, 1 through RowCount.
				this.table.Rows[index].HeaderCell.Value = (index + 1).ToString ();
			}
			this.table.AutoResizeRowHeadersWidth (DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
		}
	}

	/// <summary>
	/// 表示された行の順番を項目へ反映する。
	/// </summary>
	private void ApplyRowOrder ()
	{
		// With no book nothing happens. Items are matched by the label text in the first column,
		// and rows whose cell holds no string are skipped. An item shown in row index 2 gets depth
		// 3.
		if (this.book != null) {
			foreach (DataGridViewRow row in this.table.Rows) {
				if (row.Cells[this.pageNumberColumn.Name].Value is string) {
					ChannelSettings item = this.book.GetItems ().FindByName (row.Cells[this.pageNumberColumn.Name].Value.ToString ());
					if (item != null) {
						item.Depth (row.Index + 1);
					}
				}
			}
		}
	}

	/// <undocumented />
	private void table_MouseDown (object sender, MouseEventArgs e)
	{
		// HitTest gives -1 when the press is outside every row. The empty rectangle stored in that
		// case keeps MouseMove from starting a drag.
		this.rowIndexFromMouseDown = this.table.HitTest (e.X, e.Y).RowIndex;
		if (this.rowIndexFromMouseDown != -1) {
			this.dragBoxFromMouseDown = this.table.GetRowDisplayRectangle (this.rowIndexFromMouseDown, true);
			return;
		}
		this.dragBoxFromMouseDown = Rectangle.Empty;
	}

	/// <undocumented />
	private void table_MouseMove (object sender, MouseEventArgs e)
	{
		if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
			// A drag starts only while the left button is held and the pointer has left the
			// pressed row's rectangle. The drop handler uses the stored row index rather than the
			// dragged row object.
			if (this.dragBoxFromMouseDown != Rectangle.Empty && !this.dragBoxFromMouseDown.Contains (e.X, e.Y)) {
				this.table.DoDragDrop (this.table.Rows[this.rowIndexFromMouseDown], DragDropEffects.Move | DragDropEffects.Scroll);
			}
		}
	}

	/// <undocumented />
	private void table_DragOver (object sender, DragEventArgs e)
	{
		Point clientPoint = this.table.PointToClient (new Point (e.X, e.Y));
		// Decimal keeps the fractional thresholds exact. With a row height of 23, the top zone is
		// Y below 34.5 and the bottom zone is within 11.5 of the display bottom. Each DragOver in
		// a zone scrolls one row and then sleeps 100 ms, which limits how fast the grid scrolls.
		if ((decimal)clientPoint.Y < (decimal)this.table.RowTemplate.Height * 1.5m) {
			if (this.table.FirstDisplayedScrollingRowIndex > 0) {
				// While Scroll is the last effect set, a drop does not move anything, because
				// table_DragDrop acts only on Move.
				e.Effect = DragDropEffects.Scroll;
				this.table.FirstDisplayedScrollingRowIndex -= 1;
				Thread.Sleep (100);
				return;
			}
			// At the first row the grid cannot scroll further up, so the drop is treated as a
			// move.
			e.Effect = DragDropEffects.Move;
			return;
		}
		Rectangle displayRectangle = this.table.DisplayRectangle;
		if ((decimal)clientPoint.Y > (decimal)displayRectangle.Bottom - (decimal)this.table.RowTemplate.Height * 0.5m) {
			if (this.table.FirstDisplayedScrollingRowIndex < this.table.RowCount - 1) {
				e.Effect = DragDropEffects.Scroll;
				this.table.FirstDisplayedScrollingRowIndex += 1;
				Thread.Sleep (100);
				return;
			}
			e.Effect = DragDropEffects.Move;
			return;
		}
		e.Effect = DragDropEffects.Move;
	}

	/// <undocumented />
	private void table_DragDrop (object sender, DragEventArgs e)
	{
		// Drag coordinates are in screen space and must be converted before the hit test.
		Point clientPoint = this.table.PointToClient (new Point (e.X, e.Y));
		int rowIndex = this.table.HitTest (clientPoint.X, clientPoint.Y).RowIndex;
		if (rowIndex < 0) {
			e.Effect = DragDropEffects.None;
			return;
		}
		if (e.Effect == DragDropEffects.Move) {
			// Row indexes are turned into one-based ordinals, and the index is reset to -1 after
			// the swap.
			this.MoveRow (this.rowIndexFromMouseDown + 1, rowIndex + 1);
			this.rowIndexFromMouseDown = -1;
		}
	}

	/// <summary>
	/// 項目の位置を入れ替える。
	/// </summary>
	/// <param name="from">
	/// 移動元の番号。
	/// </param>
	/// <param name="to">
	/// 移動先の番号。
	/// </param>
	private void MoveRow (int from, int to)
	{
		// Nothing happens when both ordinals are equal or no item holds the source ordinal.
		// Dragging slot 2 onto slot 5 gives the item at 5, if any, depth 2 and the item at 2 depth
		// 5.
		if (from != to) {
			ChannelSettings source = this.book.GetItems ().FindByOrdinal (from);
			if (source != null) {
				ChannelSettings target = this.book.GetItems ().FindByOrdinal (to);
				if (target != null) {
					target.Depth (from);
					// When the device cannot rename channel settings, the channel and label follow
					// the new number. The label is the number formatted with the session's display
					// name as the format string. An added event is raised for each item renumbered
					// this way.
					if (!this.parent.DeviceInfo.Flags.CanRenameChannelSettings ()) {
						target.Channel (from);
						target.Label (from.ToString (target.SessionInfo ().GetDisplayName ()));
						this.OnPageAdded (this, new ResultEventArgs (target));
					}
				}
				source.Depth (to);
				if (!this.parent.DeviceInfo.Flags.CanRenameChannelSettings ()) {
					source.Channel (to);
					source.Label (to.ToString (source.SessionInfo ().GetDisplayName ()));
					this.OnPageAdded (this, new ResultEventArgs (source));
				}
				// The grid is redrawn once, after both items have been changed.
				this.UpdateLayout ();
			}
		}
	}

	/// <undocumented />
	private void tableContextMenuStrip_Opening (object sender, CancelEventArgs e)
	{
		// Opening gives no mouse coordinates, so the cursor's screen position is converted and
		// hit-tested. Outside any row the menu is cancelled.
		Point clientPoint = this.table.PointToClient (Cursor.Position);
		int rowIndex = this.table.HitTest (clientPoint.X, clientPoint.Y).RowIndex;
		if (rowIndex != -1) {
			// Moving the current cell to the clicked row makes the click handlers below act on
			// that row.
			if (this.table.CurrentRow.Index != rowIndex) {
				this.table.CurrentCell = this.table[0, rowIndex];
			}
			// An occupied slot shows insert, plus remove when the device endpoints allow removing
			// from this book. An empty slot shows only append. Items are hidden as well as
			// disabled, so only applicable entries appear.
			if (this.book.GetItems ().ContainsOrdinal (this.table.CurrentCell.RowIndex + 1)) {
				this.insertItemMenuItem.Enabled = true;
				this.insertItemMenuItem.Visible = true;
				this.appendItemMenuItem.Enabled = false;
				this.appendItemMenuItem.Visible = false;
				if (this.parent.DeviceInfo.Endpoints.CanRemoveItem (this.book)) {
					this.removeItemMenuItem.Enabled = true;
					this.removeItemMenuItem.Visible = true;
					return;
				}
				this.removeItemMenuItem.Enabled = false;
				this.removeItemMenuItem.Visible = false;
				return;
			}
			this.insertItemMenuItem.Enabled = false;
			this.insertItemMenuItem.Visible = false;
			this.appendItemMenuItem.Enabled = true;
			this.appendItemMenuItem.Visible = true;
			this.removeItemMenuItem.Enabled = false;
			this.removeItemMenuItem.Visible = false;
			return;
		}
		e.Cancel = true;
	}

	/// <undocumented />
	private void insertItemMenuItem_Click (object sender, EventArgs e)
	{
		// For an occupied slot this only raises the changed event with that item; an empty slot
		// does nothing.
		ChannelSettings item = this.book.GetItems ().FindByOrdinal (this.table.CurrentCell.RowIndex + 1);
		if (item != null) {
			this.OnPageChanged (this, new ResultEventArgs (item));
		}
	}

	/// <undocumented />
	private void appendItemMenuItem_Click (object sender, EventArgs e)
	{
		// A new item is created only for an empty slot. For row index 3 it gets channel 3, depth
		// 4, and a label made by formatting 4 with the group's display name. Events and redraw
		// follow only if Add returns true.
		ChannelSettings item = this.book.GetItems ().FindByOrdinal (this.table.CurrentCell.RowIndex + 1);
		if (item == null) {
			item = this.book.GetItems ().NewAutoNamedItem ();
			item.Channel (this.table.CurrentCell.RowIndex);
			item.Depth (this.table.CurrentCell.RowIndex + 1);
			int number = this.table.CurrentCell.RowIndex + 1;
			item.Label (number.ToString (this.book.GetGroup ().GetDisplayName ()));
			if (this.book.GetItems ().Add (item)) {
				this.OnPageRemoved (this);
				this.UpdateLayout ();
			}
		}
	}

	/// <undocumented />
	private void removeItemMenuItem_Click (object sender, EventArgs e)
	{
		// The remove permission is checked again at click time. When it is refused, a message is
		// shown and no item is touched.
		if (this.parent.DeviceInfo.Endpoints.CanRemoveItem (this.book)) {
			ChannelSettings item = this.book.GetItems ().FindByOrdinal (this.table.CurrentCell.RowIndex + 1);
			if (item != null) {
				// The item is detached, then the removed event is raised and the slots are
				// redrawn.
				item.Detach ();
				this.OnPageRemoved (this);
				this.UpdateLayout ();
			}
		} else {
			MessageBox.Show (this, LanguageManager.GetTextById (5672));
		}
	}

	/// <undocumented />
	private void table_MouseDoubleClick (object sender, MouseEventArgs e)
	{
		// Double-clicking an occupied slot raises the changed event for its item. An empty slot
		// gets a new item built as append does, and both removed and changed events are raised
		// without a redraw here.
		int rowIndex = this.table.HitTest (e.X, e.Y).RowIndex;
		if (rowIndex != -1) {
			ChannelSettings item = this.book.GetItems ().FindByOrdinal (rowIndex + 1);
			if (item != null) {
				this.OnPageChanged (this, new ResultEventArgs (item));
				return;
			}
			item = this.book.GetItems ().NewAutoNamedItem ();
			item.Channel (rowIndex);
			item.Depth (rowIndex + 1);
			item.Label ((rowIndex + 1).ToString (this.book.GetGroup ().GetDisplayName ()));
			if (this.book.GetItems ().Add (item)) {
				this.OnPageRemoved (this);
				this.OnPageChanged (this, new ResultEventArgs (item));
			}
		}
	}

	/// <undocumented />
	public void AddPageChanged (EventHandler<ResultEventArgs> value)
	{
		// Lock-free subscribe: a combined delegate is built from the value read, and the swap is
		// retried whenever another thread replaced the field in between.
		EventHandler<ResultEventArgs> handler1 = this.pageChanged;
		EventHandler<ResultEventArgs> handler2;
		do {
			handler2 = handler1;
			EventHandler<ResultEventArgs> handler3 = (EventHandler<ResultEventArgs>)Delegate.Combine (handler2, value);
			handler1 = Interlocked.CompareExchange (ref this.pageChanged, handler3, handler2);
		} while (handler1 != handler2);
	}

	/// <undocumented />
	public void RemovePageChanged (EventHandler<ResultEventArgs> value)
	{
		// Same retry loop, using Delegate.Remove. Removing a handler that is not subscribed leaves
		// the list unchanged.
		EventHandler<ResultEventArgs> handler1 = this.pageChanged;
		EventHandler<ResultEventArgs> handler2;
		do {
			handler2 = handler1;
			EventHandler<ResultEventArgs> handler3 = (EventHandler<ResultEventArgs>)Delegate.Remove (handler2, value);
			handler1 = Interlocked.CompareExchange (ref this.pageChanged, handler3, handler2);
		} while (handler1 != handler2);
	}

	/// <undocumented />
	public void AddPageAdded (EventHandler<ResultEventArgs> value)
	{
		EventHandler<ResultEventArgs> handler1 = this.pageAdded;
		EventHandler<ResultEventArgs> handler2;
		do {
			handler2 = handler1;
			EventHandler<ResultEventArgs> handler3 = (EventHandler<ResultEventArgs>)Delegate.Combine (handler2, value);
			handler1 = Interlocked.CompareExchange (ref this.pageAdded, handler3, handler2);
		} while (handler1 != handler2);
	}

	/// <undocumented />
	public void RemovePageAdded (EventHandler<ResultEventArgs> value)
	{
		EventHandler<ResultEventArgs> handler1 = this.pageAdded;
		EventHandler<ResultEventArgs> handler2;
		do {
			handler2 = handler1;
			EventHandler<ResultEventArgs> handler3 = (EventHandler<ResultEventArgs>)Delegate.Remove (handler2, value);
			handler1 = Interlocked.CompareExchange (ref this.pageAdded, handler3, handler2);
		} while (handler1 != handler2);
	}

	/// <undocumented />
	public void AddPageRemoved (EventHandler<ResultEventArgs> value)
	{
		EventHandler<ResultEventArgs> handler1 = this.pageRemoved;
		EventHandler<ResultEventArgs> handler2;
		do {
			handler2 = handler1;
			EventHandler<ResultEventArgs> handler3 = (EventHandler<ResultEventArgs>)Delegate.Combine (handler2, value);
			handler1 = Interlocked.CompareExchange (ref this.pageRemoved, handler3, handler2);
		} while (handler1 != handler2);
	}

	/// <undocumented />
	public void RemovePageRemoved (EventHandler<ResultEventArgs> value)
	{
		EventHandler<ResultEventArgs> handler1 = this.pageRemoved;
		EventHandler<ResultEventArgs> handler2;
		do {
			handler2 = handler1;
			EventHandler<ResultEventArgs> handler3 = (EventHandler<ResultEventArgs>)Delegate.Remove (handler2, value);
			handler1 = Interlocked.CompareExchange (ref this.pageRemoved, handler3, handler2);
		} while (handler1 != handler2);
	}

	/// <summary>
	/// 変更の通知を発生させる。
	/// </summary>
	///
	/// <param name="sender">
	/// オブジェクト
	/// </param>
	///
	/// <param name="e">
	/// イベント情報
	/// </param>
	protected void OnPageChanged (object sender, ResultEventArgs e)
	{
		// Subscribers run synchronously on the calling thread; with none subscribed nothing
		// happens.
		if (this.pageChanged != null) {
			this.pageChanged (sender, e);
		}
	}

	/// <summary>
	/// 追加の通知を発生させる。
	/// </summary>
	///
	/// <param name="sender">
	/// オブジェクト
	/// </param>
	///
	/// <param name="e">
	/// イベント情報
	/// </param>
	protected void OnPageAdded (object sender, ResultEventArgs e)
	{
		if (this.pageAdded != null) {
			this.pageAdded (sender, e);
		}
	}

	/// <summary>
	/// 削除の通知を発生させる。
	/// </summary>
	///
	/// <param name="sender">
	/// オブジェクト
	/// </param>
	protected void OnPageRemoved (object sender)
	{
		if (this.pageRemoved != null) {
			// Handlers of this event always receive null event arguments, so they must not use e.
			this.pageRemoved (sender, null);
		}
	}

	/// <summary>
	/// 使われているリソースを破棄する。
	/// </summary>
	///
	/// <param name="disposing">
	/// マネージド リソースは破棄されるなら 真、
	/// さもなくば 偽。
	/// </param>
	protected override void Dispose (bool disposing)
	{
		// The components container owns the context menu; base.Dispose disposes the child
		// controls.
		if (disposing && this.components != null) {
			this.components.Dispose ();
		}
		base.Dispose (disposing);
	}

	/// <summary>
	/// デザイナー サポートに必要なメソッド; 変更なし。
	/// </summary>
	private void InitializeComponent ()
	{
		this.components = new Container ();
		this.typeNameLabel = new Label ();
		this.table = new DataGridView ();
		this.tableContextMenuStrip = new ContextMenuStrip (this.components);
		this.insertItemMenuItem = new ToolStripMenuItem ();
		this.appendItemMenuItem = new ToolStripMenuItem ();
		this.removeItemMenuItem = new ToolStripMenuItem ();
		this.pageNumberColumn = new DataGridViewTextBoxColumn ();
		this.printedPageNumberOnPaperColumn = new DataGridViewTextBoxColumn ();
		this.printedPageNumberOfDocumentColumn = new DataGridViewTextBoxColumn ();
		((ISupportInitialize)this.table).BeginInit ();
		this.tableContextMenuStrip.SuspendLayout ();
		this.SuspendLayout ();
		this.typeNameLabel.BackColor = Color.Silver;
		this.typeNameLabel.Dock = DockStyle.Top;
		this.typeNameLabel.Font = new Font ("ＭＳ Ｐゴシック", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.typeNameLabel.Location = new Point (0, 0);
		this.typeNameLabel.Name = "miscellaneousDocumentTypeNameLabel";
		this.typeNameLabel.Size = new Size (603, 21);
		this.typeNameLabel.TabIndex = 0;
		this.typeNameLabel.Text = "xxx";
		this.typeNameLabel.TextAlign = ContentAlignment.MiddleCenter;
		// Users cannot add, delete or resize rows and cells are read-only. The slot count is
		// therefore set only by LoadResources, and items change only through the handlers.
		this.table.AllowUserToAddRows = false;
		this.table.AllowUserToDeleteRows = false;
		this.table.AllowUserToResizeColumns = false;
		this.table.AllowUserToResizeRows = false;
		this.table.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		this.table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.table.Columns.AddRange (new DataGridViewColumn[] {
					this.pageNumberColumn,
					this.printedPageNumberOnPaperColumn,
					this.printedPageNumberOfDocumentColumn});
		this.table.ContextMenuStrip = this.tableContextMenuStrip;
		this.table.Dock = DockStyle.Fill;
		this.table.EditMode = DataGridViewEditMode.EditProgrammatically;
		this.table.ImeMode = ImeMode.Disable;
		this.table.Location = new Point (0, 21);
		this.table.MultiSelect = false;
		this.table.Name = "table";
		this.table.ReadOnly = true;
		this.table.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		// This row height is the base of the auto-scroll zones in table_DragOver.
		this.table.RowTemplate.Height = 23;
		this.table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.table.Size = new Size (603, 281);
		this.table.TabIndex = 4;
		this.table.MouseDown += this.table_MouseDown;
		this.table.MouseMove += this.table_MouseMove;
		this.table.MouseDoubleClick += this.table_MouseDoubleClick;
		this.table.DragOver += this.table_DragOver;
		this.table.DragDrop += this.table_DragDrop;
		this.tableContextMenuStrip.Items.AddRange (new ToolStripItem[] {
					this.insertItemMenuItem,
					this.appendItemMenuItem,
					this.removeItemMenuItem});
		this.tableContextMenuStrip.Name = "tableContextMenuStrip";
		this.tableContextMenuStrip.Size = new Size (95, 70);
		this.tableContextMenuStrip.Opening += this.tableContextMenuStrip_Opening;
		this.insertItemMenuItem.Name = "insertItemMenuItem";
		this.insertItemMenuItem.Size = new Size (94, 22);
		// These texts are defaults; LoadResources replaces them when the control loads.
		this.insertItemMenuItem.Text = "挿入(&I)";
		this.insertItemMenuItem.Click += this.insertItemMenuItem_Click;
		this.appendItemMenuItem.Name = "appendItemMenuItem";
		this.appendItemMenuItem.Size = new Size (94, 22);
		this.appendItemMenuItem.Text = "追加(&A)";
		this.appendItemMenuItem.Click += this.appendItemMenuItem_Click;
		this.removeItemMenuItem.Name = "removeItemMenuItem";
		this.removeItemMenuItem.Size = new Size (94, 22);
		this.removeItemMenuItem.Text = "削除(&R)";
		this.removeItemMenuItem.Click += this.removeItemMenuItem_Click;
		this.pageNumberColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.pageNumberColumn.HeaderText = "印刷される頁番号";
		this.pageNumberColumn.MinimumWidth = 100;
		this.pageNumberColumn.Name = "pageNumberColumn";
		this.pageNumberColumn.ReadOnly = true;
		this.pageNumberColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.printedPageNumberOnPaperColumn.HeaderText = "用紙の頁番号";
		this.printedPageNumberOnPaperColumn.Name = "printedPageNumberOnPaperColumn";
		this.printedPageNumberOnPaperColumn.ReadOnly = true;
		this.printedPageNumberOnPaperColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.printedPageNumberOnPaperColumn.Width = 150;
		this.printedPageNumberOfDocumentColumn.HeaderText = "文書の頁番号";
		this.printedPageNumberOfDocumentColumn.Name = "printedPageNumberOfDocumentColumn";
		this.printedPageNumberOfDocumentColumn.ReadOnly = true;
		this.printedPageNumberOfDocumentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.printedPageNumberOfDocumentColumn.Width = 150;
		this.AutoScaleDimensions = new SizeF (6f, 12f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add (this.table);
		this.Controls.Add (this.typeNameLabel);
		this.DoubleBuffered = true;
		this.Name = "PaperPrintingLayoutSetting";
		this.Size = new Size (603, 302);
		// Load fills in texts and slots, and Validated writes the row order back into the items.
		this.Load += this.RowOrderGrid_Load;
		this.Validated += this.RowOrderGrid_Validated;
		((ISupportInitialize)this.table).EndInit ();
		this.tableContextMenuStrip.ResumeLayout (false);
		this.ResumeLayout (false);
	}
}
