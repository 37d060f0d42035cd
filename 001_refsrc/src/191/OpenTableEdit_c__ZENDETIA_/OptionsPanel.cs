using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALBETIX.Windows.Forms;

public sealed class OptionsPanel : UserControl
{
    private ProductFormBase owner;

    private FeatureFlags features;

    private DeviceRecord item;

    private List<Identifier> identifiers;

    private List<Identifier> displayIdentifiers;

    private bool includeSecondary;

    private bool hasIdentifiers;

    private IContainer components;

    private TableLayoutPanel tableLayoutPanel;

    private Label row1Label;

    private Label row2Label;

    private Label row3Label;

    private Label row4Label;

    private Label row5Label;

    private Label row6Label;

    private ComboBox row1ComboBox;

    private ComboBox row2ComboBox;

    private ComboBox row3ComboBox;

    private Label titleLabel;

    private ExNumericUpDown row4NumericUpDown;

    private ExNumericUpDown row5NumericUpDown;

    private ExNumericUpDown row6NumericUpDown;

    internal OptionsPanel(ref ProductFormBase owner)
    {
        this.owner = owner;
        features = this.owner.DeviceInfo().GetFeatureFlags();
        InitializeComponent();
    }

    internal DeviceRecord GetItem()
    {
        return item;
    }

    internal void BindItem(DeviceRecord value)
    {
        identifiers = owner.DeviceInfo().GetIdentifierCatalog().GetIdentifiers(owner.DeviceInfo().GetModelCode());
        includeSecondary = owner.DeviceInfo().GetIdentifierCatalog().IncludesSecondary(owner.DeviceInfo().GetModelCode());
        if (identifiers != null && identifiers.Count > 0)
        {
            hasIdentifiers = true;
        }
        else
        {
            hasIdentifiers = false;
        }
        item = value;
        BindControls();
    }

    /// <summary>
    /// ユーザーコントロールの初期化
    /// </summary>
    private void OptionsPanel_Load(object sender, EventArgs e)
    {
        InitializeControls();
    }

    private void OptionsPanel_Validated(object sender, EventArgs e)
    {
        SaveItem();
    }

    /// <summary>
    /// ユーザーコントロールの初期化
    /// </summary>
    private void InitializeControls()
    {
        if (InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(InitializeControls);
            Invoke(invoker);
            return;
        }
        if (IsHandleCreated)
        {
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            row1Label.Visible = row1ComboBox.Enabled = row1ComboBox.Visible = features.IsOption4Enabled();
            if (features.IsOption4Enabled())
            {
                row1Label.Text = LanguageManager.GetTextById(2560);
                row1ComboBox.Items.Clear();
                row1ComboBox.Items.AddRange(new object[]
                {
                    LanguageManager.GetTextById(2566),
                    LanguageManager.GetTextById(2567),
                    LanguageManager.GetTextById(2568),
                    LanguageManager.GetTextById(2569)
                });
            }
            row2Label.Visible = row2ComboBox.Enabled = row2ComboBox.Visible = features.IsOption5Enabled();
            if (features.IsOption5Enabled())
            {
                row2Label.Text = LanguageManager.GetTextById(2561);
                row2ComboBox.Items.Clear();
                row2ComboBox.Items.AddRange(new object[]
                {
                    LanguageManager.GetTextById(2570),
                    LanguageManager.GetTextById(2571),
                    LanguageManager.GetTextById(2572)
                });
            }
            row3Label.Visible = row3ComboBox.Enabled = row3ComboBox.Visible = features.IsOption6Enabled();
            if (features.IsOption6Enabled())
            {
                row3Label.Text = LanguageManager.GetTextById(2562);
                row3ComboBox.DisplayMember = StringTable.GetString(1259979629);
                row3ComboBox.ValueMember = StringTable.GetString(1259979634);
            }
            row4Label.Visible = row4NumericUpDown.Enabled = row4NumericUpDown.Visible = features.IsOption7Enabled();
            if (features.IsOption7Enabled())
            {
                row4Label.Text = LanguageManager.GetTextById(2563);
            }
            row5Label.Visible = row5NumericUpDown.Enabled = row5NumericUpDown.Visible = features.IsOption8Enabled();
            if (features.IsOption8Enabled())
            {
                row5Label.Text = LanguageManager.GetTextById(2564);
                row5NumericUpDown.MaximumText = LanguageManager.GetTextById(2573);
            }
            row6Label.Visible = row6NumericUpDown.Enabled = row6NumericUpDown.Visible = features.IsOption9Enabled();
            if (features.IsOption9Enabled())
            {
                row6Label.Text = LanguageManager.GetTextById(2565);
            }
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    private void BindControls()
    {
        if (InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(BindControls);
            Invoke(invoker);
            return;
        }
        if (!IsHandleCreated)
        {
            return;
        }
        titleLabel.Text = item.Name;
        if (features.IsOption4Enabled())
        {
            row1ComboBox.SelectedIndex = item.GetOption4();
            Row1ComboBox_SelectedIndexChanged(row1ComboBox, null);
        }
        if (features.IsOption5Enabled())
        {
            row2ComboBox.SelectedIndex = item.Option5();
            Row2ComboBox_SelectedIndexChanged(row2ComboBox, null);
        }
        if (features.IsOption6Enabled())
        {
            if (displayIdentifiers == null)
            {
                displayIdentifiers = new List<Identifier>();
            }
            displayIdentifiers.Clear();
            if (identifiers != null && identifiers.Count > 0)
            {
                if (includeSecondary)
                {
                    displayIdentifiers.Add(Identifier.GetSecondary());
                }
                displayIdentifiers.AddRange(identifiers);
            }
            else
            {
                displayIdentifiers.Add(Identifier.GetPrimary());
            }
            row3ComboBox.DataSource = displayIdentifiers;
            ((CurrencyManager)row3ComboBox.BindingContext[row3ComboBox.DataSource]).Refresh();
            row3ComboBox.SelectedValue = item.Option6();
            if (row3ComboBox.SelectedValue == null)
            {
                row3ComboBox.SelectedIndex = 0;
                item.Option6((int)row3ComboBox.SelectedValue);
            }
        }
        if (features.IsOption7Enabled())
        {
            row4NumericUpDown.Value = item.Option7();
        }
        if (features.IsOption8Enabled())
        {
            row5NumericUpDown.Value = item.Option8();
        }
        if (features.IsOption9Enabled())
        {
            row6NumericUpDown.Value = item.Option9();
        }
    }

    private void SaveItem()
    {
        if (item != null)
        {
            if (features.IsOption4Enabled())
            {
                item.SetOption4(row1ComboBox.SelectedIndex);
            }
            if (features.IsOption5Enabled())
            {
                item.Option5(row2ComboBox.SelectedIndex);
            }
            if (features.IsOption6Enabled())
            {
                if (row3ComboBox.SelectedValue is int)
                {
                    item.Option6((int)row3ComboBox.SelectedValue);
                }
                else
                {
                    item.Option6(ChannelSettings.MaxValue());
                }
            }
            if (features.IsOption7Enabled())
            {
                item.Option7((int)row4NumericUpDown.Value);
            }
            if (features.IsOption8Enabled())
            {
                item.Option8((int)row5NumericUpDown.Value);
            }
            if (features.IsOption9Enabled())
            {
                item.Option9((int)row6NumericUpDown.Value);
            }
        }
    }

    private void Row1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (row1ComboBox.SelectedIndex == 0)
        {
            row2ComboBox.Enabled = false;
            row3ComboBox.Enabled = false;
            row4NumericUpDown.Enabled = false;
            row5NumericUpDown.Enabled = false;
            row6NumericUpDown.Enabled = false;
            return;
        }
        row2ComboBox.Enabled = true;
        row3ComboBox.Enabled = hasIdentifiers;
        row4NumericUpDown.Enabled = true;
        Row2ComboBox_SelectedIndexChanged(row2ComboBox, null);
    }

    private void Row2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (row1ComboBox.SelectedIndex == 0)
        {
            return;
        }
        if (row2ComboBox.SelectedIndex == 2)
        {
            row5NumericUpDown.Enabled = false;
            row6NumericUpDown.Enabled = true;
            return;
        }
        row5NumericUpDown.Enabled = true;
        row6NumericUpDown.Enabled = false;
    }

    private void TableLayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
        {
            panel.Select();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        tableLayoutPanel = new TableLayoutPanel();
        row1Label = new Label();
        row2Label = new Label();
        row3Label = new Label();
        row4Label = new Label();
        row5Label = new Label();
        row6Label = new Label();
        row1ComboBox = new ComboBox();
        row2ComboBox = new ComboBox();
        row3ComboBox = new ComboBox();
        row6NumericUpDown = new ExNumericUpDown();
        row5NumericUpDown = new ExNumericUpDown();
        row4NumericUpDown = new ExNumericUpDown();
        titleLabel = new Label();
        tableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)row6NumericUpDown).BeginInit();
        ((ISupportInitialize)row5NumericUpDown).BeginInit();
        ((ISupportInitialize)row4NumericUpDown).BeginInit();
        SuspendLayout();
        tableLayoutPanel.AutoScroll = true;
        tableLayoutPanel.AutoSize = true;
        tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel.ColumnCount = 4;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.Controls.Add(row1Label, 1, 1);
        tableLayoutPanel.Controls.Add(row2Label, 1, 2);
        tableLayoutPanel.Controls.Add(row3Label, 1, 3);
        tableLayoutPanel.Controls.Add(row4Label, 1, 4);
        tableLayoutPanel.Controls.Add(row5Label, 1, 5);
        tableLayoutPanel.Controls.Add(row6Label, 1, 6);
        tableLayoutPanel.Controls.Add(row1ComboBox, 2, 1);
        tableLayoutPanel.Controls.Add(row2ComboBox, 2, 2);
        tableLayoutPanel.Controls.Add(row3ComboBox, 2, 3);
        tableLayoutPanel.Controls.Add(row6NumericUpDown, 2, 6);
        tableLayoutPanel.Controls.Add(row5NumericUpDown, 2, 5);
        tableLayoutPanel.Controls.Add(row4NumericUpDown, 2, 4);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(0, 21);
        tableLayoutPanel.Name = StringTable.GetString(1259979641);
        tableLayoutPanel.RowCount = 8;
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.Size = new Size(246, 199);
        tableLayoutPanel.TabIndex = 0;
        tableLayoutPanel.Click += new EventHandler(TableLayoutPanel_Click);
        row1Label.Anchor = AnchorStyles.Right;
        row1Label.AutoSize = true;
        row1Label.Location = new Point(63, 27);
        row1Label.Name = StringTable.GetString(1259991458);
        row1Label.Size = new Size(53, 12);
        row1Label.TabIndex = 0;
        row1Label.Text = StringTable.GetString(1259991487);
        row2Label.Anchor = AnchorStyles.Right;
        row2Label.AutoSize = true;
        row2Label.Location = new Point(87, 53);
        row2Label.Name = StringTable.GetString(1259991488);
        row2Label.Size = new Size(29, 12);
        row2Label.TabIndex = 1;
        row2Label.Text = StringTable.GetString(1259991506);
        row3Label.Anchor = AnchorStyles.Right;
        row3Label.AutoSize = true;
        row3Label.Location = new Point(63, 79);
        row3Label.Name = StringTable.GetString(1259991527);
        row3Label.Size = new Size(53, 12);
        row3Label.TabIndex = 2;
        row3Label.Text = StringTable.GetString(1259991536);
        row4Label.Anchor = AnchorStyles.Right;
        row4Label.AutoSize = true;
        row4Label.Location = new Point(51, 105);
        row4Label.Name = StringTable.GetString(1259991297);
        row4Label.Size = new Size(65, 12);
        row4Label.TabIndex = 3;
        row4Label.Text = StringTable.GetString(1259991320);
        row5Label.Anchor = AnchorStyles.Right;
        row5Label.AutoSize = true;
        row5Label.Location = new Point(63, 132);
        row5Label.Name = StringTable.GetString(1259991351);
        row5Label.Size = new Size(53, 12);
        row5Label.TabIndex = 4;
        row5Label.Text = StringTable.GetString(1259991360);
        row6Label.Anchor = AnchorStyles.Right;
        row6Label.AutoSize = true;
        row6Label.Location = new Point(3, 159);
        row6Label.Name = StringTable.GetString(1259991377);
        row6Label.Size = new Size(113, 12);
        row6Label.TabIndex = 5;
        row6Label.Text = StringTable.GetString(1259991401);
        row1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        row1ComboBox.FormattingEnabled = true;
        row1ComboBox.Location = new Point(122, 23);
        row1ComboBox.Name = StringTable.GetString(1259991182);
        row1ComboBox.Size = new Size(121, 20);
        row1ComboBox.TabIndex = 0;
        row1ComboBox.SelectedIndexChanged += new EventHandler(Row1ComboBox_SelectedIndexChanged);
        row2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        row2ComboBox.FormattingEnabled = true;
        row2ComboBox.Location = new Point(122, 49);
        row2ComboBox.Name = StringTable.GetString(1259991195);
        row2ComboBox.Size = new Size(121, 20);
        row2ComboBox.TabIndex = 1;
        row2ComboBox.SelectedIndexChanged += new EventHandler(Row2ComboBox_SelectedIndexChanged);
        row3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        row3ComboBox.FormattingEnabled = true;
        row3ComboBox.Location = new Point(122, 75);
        row3ComboBox.Name = StringTable.GetString(1259991213);
        row3ComboBox.Size = new Size(121, 20);
        row3ComboBox.TabIndex = 2;
        row6NumericUpDown.Arithmetic = true;
        row6NumericUpDown.Increment = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        row6NumericUpDown.Location = new Point(122, 155);
        row6NumericUpDown.Maximum = new decimal(new int[]
        {
            120,
            0,
            0,
            0
        });
        row6NumericUpDown.MaximumText = null;
        row6NumericUpDown.Minimum = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        row6NumericUpDown.MinimumText = null;
        row6NumericUpDown.Name = StringTable.GetString(1259991238);
        row6NumericUpDown.Size = new Size(120, 21);
        row6NumericUpDown.TabIndex = 5;
        row6NumericUpDown.Value = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        row5NumericUpDown.Arithmetic = false;
        row5NumericUpDown.Location = new Point(122, 128);
        row5NumericUpDown.Maximum = new decimal(new int[]
        {
            15,
            0,
            0,
            0
        });
        row5NumericUpDown.MaximumText = string.Empty;
        row5NumericUpDown.MinimumText = null;
        row5NumericUpDown.Name = StringTable.GetString(1259991262);
        row5NumericUpDown.Size = new Size(120, 21);
        row5NumericUpDown.TabIndex = 4;
        row5NumericUpDown.Value = new decimal(new int[]
        {
            5,
            0,
            0,
            0
        });
        row4NumericUpDown.Arithmetic = false;
        row4NumericUpDown.Location = new Point(122, 101);
        row4NumericUpDown.Maximum = new decimal(new int[]
        {
            15,
            0,
            0,
            0
        });
        row4NumericUpDown.MaximumText = null;
        row4NumericUpDown.Minimum = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        row4NumericUpDown.MinimumText = null;
        row4NumericUpDown.Name = StringTable.GetString(1259991287);
        row4NumericUpDown.Size = new Size(120, 21);
        row4NumericUpDown.TabIndex = 3;
        row4NumericUpDown.Value = new decimal(new int[]
        {
            15,
            0,
            0,
            0
        });
        titleLabel.BackColor = Color.Silver;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font(StringTable.GetString(1259979501), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = StringTable.GetString(1259979506);
        titleLabel.Size = new Size(246, 21);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.GetString(1259991054);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(tableLayoutPanel);
        Controls.Add(titleLabel);
        DoubleBuffered = true;
        Name = StringTable.GetString(1259991071);
        Size = new Size(246, 220);
        Load += new EventHandler(OptionsPanel_Load);
        Validated += new EventHandler(OptionsPanel_Validated);
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((ISupportInitialize)row6NumericUpDown).EndInit();
        ((ISupportInitialize)row5NumericUpDown).EndInit();
        ((ISupportInitialize)row4NumericUpDown).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
