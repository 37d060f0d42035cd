/*
 * Edits a device's locale settings: a mode chosen from a list, width, height, scale, title and a
 * time zone picked from the system's zones. Load sets the texts, fills the controls from the
 * settings and registers RefreshDisplay for later device updates; validation writes every control
 * back. The mode index also gates the editors, since index 0 disables the other five inputs. The
 * system zone list captured at construction is both the combo box source and the basis for the
 * stored depth.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JALBETIX.IO;
using JALBETIX.PO.UIText;
using JALBETIX.Windows.Forms;

#endregion


/// <summary>
/// Region ブロック情報編集用のコントロール
/// </summary>
public sealed class TimeZonePanel : UserControl
{
	#region Field

	/// <summary>
	/// 編集対象を保持するフォーム
	/// </summary>
	private ProductFormBase form;

	/// <summary>
	/// 表示・編集対象の LocaleSettings
	/// </summary>
	private LocaleSettings settings;

	/// <summary>
	/// 表示オプション
	/// </summary>
	private DisplayOptions options;

	/// <summary>
	/// タイムゾーン一覧
	/// </summary>
	private ReadOnlyCollection<TimeZoneInfo> timeZones;

	private IContainer components;
	private TableLayoutPanel tableLayoutPanel;
	private Label headerLabel;
	private Label widthLabel;
	private Label heightLabel;
	private ExNumericUpDown widthNumeric;
	private ExNumericUpDown heightNumeric;
	private Label modeLabel;
	private ComboBox modeComboBox;
	private ExNumericUpDown scaleNumeric;
	private Label scaleLabel;
	private Label zoneLabel;
	private ComboBox zoneComboBox;
	private Label titleLabel;
	private TextBox titleTextBox;

	#endregion

	#region Constructor

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="form">編集対象を保持するフォーム</param>
	internal TimeZonePanel(ref ProductFormBase form)
	{
		// Captured once; ApplyValues relies on this same collection to compute the stored depth by
		// position.
		this.timeZones = TimeZoneInfo.GetSystemTimeZones();
		this.form = form;
		// Read once, so the mode list and the time zone visibility follow the options as they were
		// at construction.
		this.options = form.DeviceInfo().GetDisplayOptions();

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

		this.form.DeviceInfo().AddUpdateHandler(new MethodInvoker(this.RefreshDisplay));
	}

	/// <summary>
	/// 検証後に値を反映する
	/// </summary>
	/// <param name="sender">sender</param>
	/// <param name="e">EventArgs</param>
	private void OnPanelValidated(object sender, EventArgs e)
	{
		this.ApplyValues();
	}

	/// <summary>
	/// Load
	/// </summary>
	private void InitializeTexts()
	{
		if (this.InvokeRequired)
		{
			MethodInvoker del = new MethodInvoker(this.InitializeTexts);
			this.Invoke(del);
			return;
		}

		if (this.IsHandleCreated)
		{
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			this.headerLabel.Text = LanguageManager.GetTextById(1310);
			this.modeLabel.Text = LanguageManager.GetTextById(2561);
			this.widthLabel.Text = LanguageManager.GetTextById(5893);
			this.heightLabel.Text = LanguageManager.GetTextById(5894);
			this.scaleLabel.Text = LanguageManager.GetTextById(5895);
			this.titleLabel.Text = LanguageManager.GetTextById(5896);
			this.zoneLabel.Text = LanguageManager.GetTextById(5897);

			this.modeComboBox.Items.Clear();
			// The stored mode is the selected index, so the two-entry list allows only 0 or 1, and
			// the three-entry list also allows 2.
			if (this.options.HasExtendedModes())
			{
				this.modeComboBox.Items.AddRange(new object[]
					{
						LanguageManager.GetTextById(5890),
						LanguageManager.GetTextById(5891),
						LanguageManager.GetTextById(5892)
					});
			}
			else
			{
				this.modeComboBox.Items.AddRange(new object[]
					{
						LanguageManager.GetTextById(5890),
						LanguageManager.GetTextById(5898)
					});
			}

			// Binding by Id lets RefreshDisplay select a zone by assigning its Id to
			// SelectedValue.
			this.zoneComboBox.DisplayMember = "DisplayName";
			this.zoneComboBox.ValueMember = "Id";
			this.zoneComboBox.DataSource = this.timeZones;

			this.zoneLabel.Visible = this.zoneComboBox.Visible = this.options.ShowsTimeZone();

			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// 表示を更新する
	/// </summary>
	private void RefreshDisplay()
	{
		this.settings = this.form.DeviceInfo().GetLocaleSettings();
		// With no settings nothing on screen changes, and because the field is now null,
		// ApplyValues writes nothing.
		if (this.settings == null)
		{
			return;
		}

		if (this.InvokeRequired)
		{
			MethodInvoker del = new MethodInvoker(this.RefreshDisplay);
			this.Invoke(del);
			return;
		}

		if (this.IsHandleCreated)
		{
			this.modeComboBox.SelectedIndex = this.settings.GetMode();
			// Called explicitly because SelectedIndexChanged, which also runs it, is not raised
			// when the index already equals the stored mode.
			this.UpdateEnabledState();
			// The designer limits width and height to 0..255 and scale to 1..16776415.
			this.widthNumeric.Value = this.settings.GetWidth();
			this.heightNumeric.Value = this.settings.GetHeight();
			this.scaleNumeric.Value = this.settings.GetScale();
			this.titleTextBox.Text = this.settings.GetTitle();
			// A null zone leaves the previous combo selection in place.
			if (this.settings.GetZone() != null)
			{
				this.zoneComboBox.SelectedValue = this.settings.GetZone().Id;
			}
		}
	}

	/// <summary>
	/// フィールドの値を settings に反映
	/// </summary>
	private void ApplyValues()
	{
		if (this.settings != null)
		{
			this.settings.SetMode(this.modeComboBox.SelectedIndex);
			this.settings.SetWidth((int)this.widthNumeric.Value);
			this.settings.SetHeight((int)this.heightNumeric.Value);
			this.settings.SetScale((int)this.scaleNumeric.Value);

			this.settings.SetTitle(this.titleTextBox.Text);

			// The depth is the position in the system list of the zone read back from settings,
			// e.g. the fourth zone gives depth 3; a zone not in the list, such as null, gives -1.
			this.settings.SetZone(this.zoneComboBox.SelectedItem as TimeZoneInfo);
			this.settings.SetDepth(this.timeZones.IndexOf(this.settings.GetZone()));
		}
	}

	/// <summary>
	/// ブロック移動時に選択
	/// </summary>
	/// <param name="sender">sender</param>
	/// <param name="e">EventArgs</param>
	private void OnTableClick(object sender, EventArgs e)
	{
		var panel = sender as TableLayoutPanel;
		if (panel != null)
		{
			// Lets a click on the table's empty area take focus.
			panel.Select();
		}
	}

	/// <summary>
	/// 選択変更で有効化判定をする
	/// </summary>
	/// <param name="sender">sender</param>
	/// <param name="e">EventArgs</param>
	private void OnSelectionChanged(object sender, EventArgs e)
	{
		// Both combo boxes raise this, but only the mode index affects the result.
		this.UpdateEnabledState();
	}

	/// <summary>
	/// 選択状態で有効化判定をする
	/// </summary>
	private void UpdateEnabledState()
	{
		// Index 0 and no selection (-1) disable width, height, scale, title and zone; any later
		// index enables them.
		var value = this.modeComboBox.SelectedIndex > 0;
		this.widthNumeric.Enabled = value;
		this.heightNumeric.Enabled = value;
		this.scaleNumeric.Enabled = value;
		this.titleTextBox.Enabled = value;
		this.zoneComboBox.Enabled = value;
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

	/// <summary>
	/// Title text is limited to 24 characters with IME and shortcut keys off; editors sit in column
	/// 3 beside labels in column 2, rows 1 to 6, framed by fixed margin rows and columns.
	/// </summary>
	private void InitializeComponent()
	{
		this.tableLayoutPanel = new TableLayoutPanel();
		this.modeComboBox = new ComboBox();
		this.modeLabel = new Label();
		this.titleTextBox = new TextBox();
		this.zoneLabel = new Label();
		this.titleLabel = new Label();
		this.widthNumeric = new ExNumericUpDown();
		this.scaleNumeric = new ExNumericUpDown();
		this.heightNumeric = new ExNumericUpDown();
		this.widthLabel = new Label();
		this.scaleLabel = new Label();
		this.heightLabel = new Label();
		this.zoneComboBox = new ComboBox();
		this.headerLabel = new Label();
		this.tableLayoutPanel.SuspendLayout();
		((ISupportInitialize)(this.widthNumeric)).BeginInit();
		((ISupportInitialize)(this.scaleNumeric)).BeginInit();
		((ISupportInitialize)(this.heightNumeric)).BeginInit();
		this.SuspendLayout();
		// 
		// tableLayoutPanel
		// 
		this.tableLayoutPanel.AutoScroll = true;
		this.tableLayoutPanel.ColumnCount = 6;
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
		this.tableLayoutPanel.Controls.Add(this.modeComboBox, 3, 1);
		this.tableLayoutPanel.Controls.Add(this.modeLabel, 2, 1);
		this.tableLayoutPanel.Controls.Add(this.titleTextBox, 3, 5);
		this.tableLayoutPanel.Controls.Add(this.zoneLabel, 2, 6);
		this.tableLayoutPanel.Controls.Add(this.titleLabel, 2, 5);
		this.tableLayoutPanel.Controls.Add(this.widthNumeric, 3, 2);
		this.tableLayoutPanel.Controls.Add(this.scaleNumeric, 3, 4);
		this.tableLayoutPanel.Controls.Add(this.heightNumeric, 3, 3);
		this.tableLayoutPanel.Controls.Add(this.widthLabel, 2, 2);
		this.tableLayoutPanel.Controls.Add(this.scaleLabel, 2, 4);
		this.tableLayoutPanel.Controls.Add(this.heightLabel, 2, 3);
		this.tableLayoutPanel.Controls.Add(this.zoneComboBox, 3, 6);
		this.tableLayoutPanel.Dock = DockStyle.Fill;
		this.tableLayoutPanel.Location = new Point(0, 21);
		this.tableLayoutPanel.Name = StringTable.GetString(1259979641);
		this.tableLayoutPanel.RowCount = 8;
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.tableLayoutPanel.Size = new Size(460, 212);
		this.tableLayoutPanel.TabIndex = 0;
		this.tableLayoutPanel.Click += new EventHandler(this.OnTableClick);
		// 
		// modeComboBox
		// 
		this.modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.modeComboBox.FormattingEnabled = true;
		this.modeComboBox.Location = new Point(164, 23);
		this.modeComboBox.Name = StringTable.GetString(1259991195);
		this.modeComboBox.Size = new Size(120, 20);
		this.modeComboBox.TabIndex = 0;
		this.modeComboBox.SelectedIndexChanged += new EventHandler(this.OnSelectionChanged);
		// 
		// modeLabel
		// 
		this.modeLabel.Anchor = AnchorStyles.Right;
		this.modeLabel.AutoSize = true;
		this.modeLabel.Location = new Point(129, 27);
		this.modeLabel.Name = StringTable.GetString(1259991488);
		this.modeLabel.Size = new Size(29, 12);
		this.modeLabel.TabIndex = 6;
		this.modeLabel.Text = StringTable.GetString(1259991506);
		// 
		// titleTextBox
		// 
		this.titleTextBox.ImeMode = ImeMode.Disable;
		this.titleTextBox.Location = new Point(164, 130);
		this.titleTextBox.MaxLength = 24;
		this.titleTextBox.Name = StringTable.GetString(1259991114);
		this.titleTextBox.ShortcutsEnabled = false;
		this.titleTextBox.Size = new Size(200, 21);
		this.titleTextBox.TabIndex = 4;
		// 
		// zoneLabel
		// 
		this.zoneLabel.Anchor = AnchorStyles.Right;
		this.zoneLabel.AutoSize = true;
		this.zoneLabel.Location = new Point(129, 161);
		this.zoneLabel.Name = StringTable.GetString(1259991129);
		this.zoneLabel.Size = new Size(29, 12);
		this.zoneLabel.TabIndex = 11;
		this.zoneLabel.Text = StringTable.GetString(1259991159);
		// 
		// titleLabel
		// 
		this.titleLabel.Anchor = AnchorStyles.Right;
		this.titleLabel.AutoSize = true;
		this.titleLabel.Location = new Point(105, 134);
		this.titleLabel.Name = StringTable.GetString(1259991164);
		this.titleLabel.Size = new Size(53, 12);
		this.titleLabel.TabIndex = 10;
		this.titleLabel.Text = StringTable.GetString(1259992971);
		// 
		// widthNumeric
		// 
		this.widthNumeric.Arithmetic = false;
		this.widthNumeric.Location = new Point(164, 49);
		this.widthNumeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.widthNumeric.MaximumText = null;
		this.widthNumeric.MinimumText = null;
		this.widthNumeric.Name = StringTable.GetString(1259992988);
		this.widthNumeric.Size = new Size(120, 21);
		this.widthNumeric.TabIndex = 1;
		this.widthNumeric.Value = new decimal(new int[] { 8, 0, 0, 0 });
		// 
		// scaleNumeric
		// 
		this.scaleNumeric.Arithmetic = true;
		this.scaleNumeric.Location = new Point(164, 103);
		this.scaleNumeric.Maximum = new decimal(new int[] { 16776415, 0, 0, 0 });
		this.scaleNumeric.MaximumText = null;
		this.scaleNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		this.scaleNumeric.MinimumText = null;
		this.scaleNumeric.Name = StringTable.GetString(1259993014);
		this.scaleNumeric.Size = new Size(120, 21);
		this.scaleNumeric.TabIndex = 3;
		this.scaleNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
		// 
		// heightNumeric
		// 
		this.heightNumeric.Arithmetic = false;
		this.heightNumeric.Location = new Point(164, 76);
		this.heightNumeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.heightNumeric.MaximumText = string.Empty;
		this.heightNumeric.MinimumText = null;
		this.heightNumeric.Name = StringTable.GetString(1259993028);
		this.heightNumeric.Size = new Size(120, 21);
		this.heightNumeric.TabIndex = 2;
		this.heightNumeric.Value = new decimal(new int[] { 10, 0, 0, 0 });
		// 
		// widthLabel
		// 
		this.widthLabel.Anchor = AnchorStyles.Right;
		this.widthLabel.AutoSize = true;
		this.widthLabel.Location = new Point(105, 53);
		this.widthLabel.Name = StringTable.GetString(1259993042);
		this.widthLabel.Size = new Size(53, 12);
		this.widthLabel.TabIndex = 7;
		this.widthLabel.Text = StringTable.GetString(1259993068);
		// 
		// scaleLabel
		// 
		this.scaleLabel.Anchor = AnchorStyles.Right;
		this.scaleLabel.AutoSize = true;
		this.scaleLabel.Location = new Point(93, 107);
		this.scaleLabel.Name = StringTable.GetString(1259993085);
		this.scaleLabel.Size = new Size(65, 12);
		this.scaleLabel.TabIndex = 9;
		this.scaleLabel.Text = StringTable.GetString(1259992843);
		// 
		// heightLabel
		// 
		this.heightLabel.Anchor = AnchorStyles.Right;
		this.heightLabel.AutoSize = true;
		this.heightLabel.Location = new Point(111, 80);
		this.heightLabel.Name = StringTable.GetString(1259992856);
		this.heightLabel.Size = new Size(47, 12);
		this.heightLabel.TabIndex = 8;
		this.heightLabel.Text = StringTable.GetString(1259992886);
		// 
		// zoneComboBox
		// 
		this.zoneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.zoneComboBox.DropDownWidth = 500;
		this.zoneComboBox.FormattingEnabled = true;
		this.zoneComboBox.Location = new Point(164, 157);
		this.zoneComboBox.Name = StringTable.GetString(1259992901);
		this.zoneComboBox.Size = new Size(200, 20);
		this.zoneComboBox.TabIndex = 5;
		this.zoneComboBox.SelectedIndexChanged += new EventHandler(this.OnSelectionChanged);
		// 
		// headerLabel
		// 
		this.headerLabel.BackColor = Color.Silver;
		this.headerLabel.Dock = DockStyle.Top;
		this.headerLabel.Font = new Font(StringTable.GetString(1259979501), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.headerLabel.Location = new Point(0, 0);
		this.headerLabel.Name = StringTable.GetString(1259979506);
		this.headerLabel.Size = new Size(460, 21);
		this.headerLabel.TabIndex = 0;
		this.headerLabel.Text = StringTable.GetString(1259992915);
		this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// TimeZonePanel
		// 
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.Controls.Add(this.headerLabel);
		this.DoubleBuffered = true;
		this.Name = StringTable.GetString(1259992930);
		this.Size = new Size(460, 233);
		this.Load += new EventHandler(this.OnPanelLoad);
		this.Validated += new EventHandler(this.OnPanelValidated);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		((ISupportInitialize)(this.widthNumeric)).EndInit();
		((ISupportInitialize)(this.scaleNumeric)).EndInit();
		((ISupportInitialize)(this.heightNumeric)).EndInit();
		this.ResumeLayout(false);
	}

	#endregion
}
