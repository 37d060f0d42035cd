/*
 * Shows the device's text entries in a one-column grid, one numbered row per entry, and writes
 * edits back to the channel list when the control is validated. On load it sets the labels and row
 * count, copies the texts into cells, and registers RefreshDisplay with the device info so later
 * updates refill the grid. The channels field is shared: RefreshDisplay fetches it and ApplyValues
 * writes into it. After the write-back, if the device supports one-touch calls, any one-touch call
 * whose chosen message is no longer active is reset.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JALBETIX.IO;
using JALBETIX.PO.UIText;

#endregion


/// <summary>
/// テキスト情報編集用のコントロール
/// </summary>
public sealed class SpeedDialPanel : UserControl
{
	#region Field

	/// <summary>
	/// 編集対象を保持するフォーム
	/// </summary>
	private ProductFormBase form;

	/// <summary>
	/// 表示・編集対象のテキスト一覧
	/// </summary>
	private ChannelList channels;

	private IContainer components;
	private Label headerLabel;
	private DataGridView textGridView;
	private DataGridViewTextBoxColumn textColumn;

	#endregion

	#region Constructor

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="form">編集対象を保持するフォーム</param>
	internal SpeedDialPanel(ref ProductFormBase form)
	{
		this.form = form;

		this.InitializeComponent();
	}

	#endregion

	#region Event

	/// <summary>
	/// Load
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnPanelLoad(object sender, EventArgs e)
	{
		this.InitializeTexts();
		this.RefreshDisplay();

		// Registered after the first fill, so every later device-data update re-reads the channel
		// list into the grid.
		this.form.DeviceInfo().AddUpdateHandler(new MethodInvoker(this.RefreshDisplay));
	}

	/// <summary>
	/// 検証後に値を反映する
	/// </summary>
	/// <param name="sender">sender</param>
	/// <param name="e">EventArgs</param>
	private void OnPanelValidated(object sender, EventArgs e)
	{
		// Edits reach the channel list only here, when the control passes validation, not as each
		// cell changes.
		this.ApplyValues();
	}

	/// <summary>
	/// Load
	/// </summary>
	private void InitializeTexts()
	{
		// When called off the UI thread, the method re-runs itself on that thread through Invoke
		// and returns.
		if (this.InvokeRequired)
		{
			MethodInvoker del = new MethodInvoker(this.InitializeTexts);
			this.Invoke(del);
			return;
		}

		if (this.IsHandleCreated)
		{
			this.SuspendLayout();

			this.headerLabel.Text = LanguageManager.GetTextById(2104);
			this.textColumn.HeaderText = LanguageManager.GetTextById(2328);

			// RefreshDisplay and ApplyValues index cells by this same count, so it must not grow
			// after load. Headers count from 1, e.g. three texts give rows "1", "2", "3".
			this.textGridView.RowCount = this.form.DeviceInfo().GetTextCount();
			var n = 1;
			foreach (DataGridViewRow row in this.textGridView.Rows)
			{
				if (row.IsNewRow)
				{
					continue;
				}

				row.HeaderCell.Value = n.ToString();
				++n;
			}
			this.textGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// 表示を更新する
	/// </summary>
	private void RefreshDisplay()
	{
		// Fetched before the thread check, so a marshalled call fetches it again on the UI thread.
		this.channels = this.form.DeviceInfo().GetChannelList();

		if (this.InvokeRequired)
		{
			MethodInvoker del = new MethodInvoker(this.RefreshDisplay);
			this.Invoke(del);
			return;
		}

		if (this.IsHandleCreated)
		{
			for (int i = 0; i < this.form.DeviceInfo().GetTextCount(); i++)
			{
				var info = this.channels.GetChannel(i);
				if (info != null)
				{
					this.textGridView[0, i].Value = info.Text;
				}
				else
				{
					this.textGridView[0, i].Value = null;
				}
			}
		}
	}

	/// <summary>
	/// フィールドの値を channels に反映
	/// </summary>
	private void ApplyValues()
	{
		if (this.channels != null)
		{
			for (int i = 0; i < this.form.DeviceInfo().GetTextCount(); i++)
			{
				var info = this.channels.GetChannel(i);
				if (info != null)
				{
					// An empty cell stores null text; an index with no channel is skipped.
					if (this.textGridView[0, i].Value != null)
					{
						info.Text = (string)this.textGridView[0, i].Value;
					}
					else
					{
						info.Text = null;
					}
				}
			}

			if (this.form.DeviceInfo().GetDisplayOptions().SupportsOneTouchCall())
			{
				this.ValidateOneTouchCalls();
			}
		}
	}

	/// <summary>
	/// 選択制御メッセージの設定判定
	/// </summary>
	private void ValidateOneTouchCalls()
	{
		var messageInfo = this.channels.GetActiveChannels();

		bool flag = false;
		for (int i = 0; i < this.form.DeviceInfo().GetSignalTable().GetOneTouchCalls().Length; i++)
		{
			OneTouchCallConfig a = this.form.DeviceInfo().GetSignalTable().GetOneTouchCalls()[i];
			// With no active channels at all, every one-touch call gets the MaxByteValue priority,
			// whatever it held.
			if (messageInfo.Count <= 0)
			{
				a.Priority(TextRecord.MaxByteValue());
			}
			else
			{
				flag = false;
				// MaxByteValue marks an unset priority, so calls already at it are left alone.
				// Example: with active IDs 0 and 2, a call with priority 5 finds no match and is
				// reset, while one with priority 2 is kept.
				if (a.Priority() != TextRecord.MaxByteValue())
				{
					// 設定されているメッセージが存在するか
					foreach (var info in messageInfo)
					{
						if (info.ID == a.Priority())
						{
							flag = true;
							break;
						}
					}
					// 該当メッセージがなれば「送信しない」を設定
					if (!flag)
					{
						a.Priority(TextRecord.MaxByteValue());
						// After the reset, the call type follows the digital signal with the
						// call's identifier: private and group map directly, while any other type
						// or a missing signal sets the identifier to SignalInfo.GetMaxId() with a
						// group call.
						var statusMessage = this.form.DeviceInfo().GetSignalTable().FindSignal(JALBETIX.DP015.BaseClass.Datas.SignalTypes.Digital, a.Identifier());
						if (statusMessage != null)
						{
							if (statusMessage.GetCallType() == JALBETIX.DP015.BaseClass.Datas.CallTypes.Private)
							{
								a.CallType(JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.PrivateCall);
							}
							else if (statusMessage.GetCallType() == JALBETIX.DP015.BaseClass.Datas.CallTypes.Group)
							{
								a.CallType(JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall);
							}
							else
							{
								a.Identifier(SignalInfo.GetMaxId());
								a.CallType(JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall);
							}
						}
						else
						{
							a.Identifier(SignalInfo.GetMaxId());
							a.CallType(JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall);
						}
					}
				}
			}
		}
	}

	#endregion

	#region Override

	/// <summary>
	/// Dispose
	/// </summary>
	/// <param name="disposing"></param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion

	#region Designer

	private void InitializeComponent()
	{
		DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
		this.headerLabel = new Label();
		this.textGridView = new DataGridView();
		this.textColumn = new DataGridViewTextBoxColumn();
		((ISupportInitialize)(this.textGridView)).BeginInit();
		this.SuspendLayout();
		// 
		// headerLabel
		// 
		this.headerLabel.BackColor = Color.Silver;
		this.headerLabel.Dock = DockStyle.Top;
		this.headerLabel.Font = new Font(StringTable.GetString(1259979501), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.headerLabel.Location = new Point(0, 0);
		this.headerLabel.Name = StringTable.GetString(1259979506);
		this.headerLabel.Size = new Size(300, 21);
		this.headerLabel.TabIndex = 0;
		this.headerLabel.Text = StringTable.GetString(1259979000);
		this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// textGridView
		// 
		this.textGridView.AllowUserToAddRows = false;
		this.textGridView.AllowUserToDeleteRows = false;
		this.textGridView.AllowUserToResizeColumns = false;
		this.textGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
		this.textGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.textGridView.Columns.AddRange(new DataGridViewColumn[] { this.textColumn });
		defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		defaultCellStyle.BackColor = SystemColors.Window;
		defaultCellStyle.Font = new Font(StringTable.GetString(1259979501), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		defaultCellStyle.ForeColor = SystemColors.ControlText;
		defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
		defaultCellStyle.WrapMode = DataGridViewTriState.True;
		this.textGridView.DefaultCellStyle = defaultCellStyle;
		this.textGridView.Dock = DockStyle.Fill;
		this.textGridView.EditMode = DataGridViewEditMode.EditOnEnter;
		this.textGridView.Location = new Point(0, 21);
		this.textGridView.MultiSelect = false;
		this.textGridView.Name = StringTable.GetString(1259990789);
		this.textGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		rowsCellStyle.WrapMode = DataGridViewTriState.True;
		this.textGridView.RowsDefaultCellStyle = rowsCellStyle;
		this.textGridView.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		this.textGridView.RowTemplate.Height = 39;
		this.textGridView.Size = new Size(300, 261);
		this.textGridView.TabIndex = 4;
		// 
		// textColumn
		// 
		this.textColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.textColumn.HeaderText = StringTable.GetString(1259979000);
		this.textColumn.MaxInputLength = 140;
		this.textColumn.MinimumWidth = 100;
		this.textColumn.Name = StringTable.GetString(1259978765);
		this.textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		// 
		// SpeedDialPanel
		// 
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.textGridView);
		this.Controls.Add(this.headerLabel);
		this.DoubleBuffered = true;
		this.Name = StringTable.GetString(1259990815);
		this.Size = new Size(300, 282);
		this.Load += new EventHandler(this.OnPanelLoad);
		this.Validated += new EventHandler(this.OnPanelValidated);
		((ISupportInitialize)(this.textGridView)).EndInit();
		this.ResumeLayout(false);
	}

	#endregion
}
