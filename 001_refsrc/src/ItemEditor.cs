/*
 * Edits one ConfigEntry through a table of label and editor pairs, where each pair appears only
 * when the device's entry feature flags allow it. The constructor takes a flag snapshot from the
 * owning form's device info. On Load, LoadTexts sets the captions, shows or hides each pair and
 * fills the drop-down lists. SetItem loads the identifier list for the current model and calls
 * ApplyItem to copy the entry's values into the controls; Validated calls SaveItem to copy them
 * back. Three SelectedIndexChanged handlers enable or disable dependent controls, and ApplyItem
 * calls them directly so the enabled state matches the loaded values.
 */
using JALBETIX.PO.UIText;
using JALBETIX.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// 测试项配置界面
/// </summary>
public sealed class ItemEditor : UserControl
{
    /// <summary>
    /// 界面主体
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Designer-created controls; LoadTexts shows or hides each label together with its editor,
    /// driven by a single feature flag per pair.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel;
    private Label titleLabel;
    private Label alignmentLabel;
    private Label paddingLabel;
    private Label retryCountLabel;
    private Label sortOrderLabel;
    private ComboBox alignmentComboBox;
    private ComboBox paddingComboBox;
    private ComboBox timeoutComboBox;
    private Label timeoutLabel;
    private ExNumericUpDown retryCountUpDown;
    private ExNumericUpDown sortOrderUpDown;
    private Label protocolHeaderLabel;
    private HexTextBox priorityTextBox;
    private ComboBox depthComboBox;
    private Label priorityLabel;
    private Label depthLabel;
    private Label endIndexLabel;
    private HexTextBox endIndexTextBox;
    private Label startIndexLabel;
    private Label stepSizeLabel;
    private ComboBox startIndexComboBox;
    private ExNumericUpDown stepSizeUpDown;
    private Label parameterHeaderLabel;
    private ComboBox bufferLengthComboBox;
    private Label bufferLengthLabel;
    private Label maxWidthLabel;
    private Label maxHeightLabel;
    private Label scaleFactorLabel;
    private ExNumericUpDown maxWidthUpDown;
    private ExNumericUpDown maxHeightUpDown;
    private ExNumericUpDown scaleFactorUpDown;

    /// <summary>
    /// 所属产品窗体
    /// </summary>
    private ProductFormBase productForm;

    /// <summary>
    /// 测试项功能配置
    /// </summary>
    private FeatureFlags3 featureFlags;

    /// <summary>
    /// 测试项管理对象
    /// </summary>
    private ConfigEntry configEntry;

    /// <summary>
    /// 标识集合
    /// </summary>
    private List<Identifier> identifiers;
    /// <summary>
    /// List bound as the DataSource of timeoutComboBox; it is created once and then cleared and
    /// refilled on every ApplyItem.
    /// </summary>
    private List<Identifier> identifierSource;
    /// <summary>
    /// When true, ApplyItem puts the secondary identifier ahead of the model's identifiers in
    /// identifierSource.
    /// </summary>
    private bool hasSecondary;
    /// <summary>
    /// True only when the model returned at least one identifier;
    /// AlignmentComboBox_SelectedIndexChanged uses it to decide whether timeoutComboBox may be
    /// enabled.
    /// </summary>
    private bool hasIdentifiers;

    /// <summary>
    /// 构造方法
    /// </summary>
    /// <param name="form">所属产品窗体</param>
    internal ItemEditor(ref ProductFormBase form)
    {
        // The flags are read once here, and LoadTexts, ApplyItem and SaveItem all consult this
        // same snapshot for the life of the editor.
        productForm = form;
        featureFlags = productForm.GetDeviceInfo().GetEntryFeatureFlags();
        InitializeComponent();
    }

    /// <summary>
    /// 获取测试项管理对象
    /// </summary>
    /// <returns>测试项管理对象</returns>
    internal ConfigEntry GetItem() => configEntry;

    /// <summary>
    /// 设置测试项管理对象
    /// </summary>
    /// <param name="entry">测试项管理对象</param>
    internal void SetItem(ConfigEntry entry)
    {
        // Identifiers are fetched again on every SetItem, so the lists reflect the model the
        // device reports at that moment.
        identifiers = productForm.GetDeviceInfo().GetIdentifierRegistry().GetIdentifiers(productForm.GetDeviceInfo().GetModel());
        hasSecondary = productForm.GetDeviceInfo().GetIdentifierRegistry().HasSecondary(productForm.GetDeviceInfo().GetModel());
        // Null and empty both count as having no identifiers; ApplyItem then disables alignment
        // and falls back to the primary identifier for the timeout list.
        hasIdentifiers = identifiers != null && identifiers.Count > 0;
        // The entry must be stored before ApplyItem runs, because ApplyItem reads every value from
        // configEntry.
        configEntry = entry;
        // ApplyItem does nothing if the handle is not yet created, so values set before that point
        // are not shown.
        ApplyItem();
    }

    /// <summary>
    /// 界面载入时的事件
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">相关数据</param>
    private void ItemEditor_Load(object sender, EventArgs e) => LoadTexts();

    /// <summary>
    /// 界面验证完成后的事件
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">相关数据</param>
    private void ItemEditor_Validated(object sender, EventArgs e) => SaveItem();

    /// <summary>
    /// 加载测试项
    /// </summary>
    private void LoadTexts()
    {
        // Called off the UI thread, the method re-invokes itself synchronously on the control's
        // thread and returns, so the remaining code always runs on the UI thread.
        if (InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(LoadTexts);
            Invoke(invoker);
            return;
        }
        // Before the handle exists nothing is touched.
        if (IsHandleCreated)
        {
            // Layout is suspended so that the many visibility and text changes below cause one
            // layout pass instead of one per change.
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // A pair is shown exactly when its flag returns true, and its caption is set only in
            // that case.
            priorityLabel.Visible = priorityTextBox.Visible = featureFlags.IsUnsupported04();
            if (featureFlags.IsUnsupported04())
            {
                priorityLabel.Text = LanguageManager.GetTextById(2578);
            }
            endIndexLabel.Visible = endIndexTextBox.Visible = featureFlags.IsUnsupported07();
            if (featureFlags.IsUnsupported07())
            {
                endIndexLabel.Text = LanguageManager.GetTextById(2579);
            }
            depthLabel.Visible = depthComboBox.Visible = featureFlags.IsUnsupported05();
            if (featureFlags.IsUnsupported05())
            {
                depthLabel.Text = LanguageManager.GetTextById(2580);
                // Items are cleared before AddRange, so calling LoadTexts again does not duplicate
                // entries. The four items give the indexes 0 to 3 that
                // DepthComboBox_SelectedIndexChanged and ApplyItem rely on.
                depthComboBox.Items.Clear();
                depthComboBox.Items.AddRange(new object[4]
                {
                    LanguageManager.GetTextById(3609),
                    LanguageManager.GetTextById(2593),
                    LanguageManager.GetTextById(2594),
                    LanguageManager.GetTextById(2595)
                });
            }
            startIndexLabel.Visible = startIndexComboBox.Visible = featureFlags.IsUnsupported06();
            if (featureFlags.IsUnsupported06())
            {
                startIndexLabel.Text = LanguageManager.GetTextById(2581);
                // ApplyItem assigns SelectedIndex from the entry on these lists, which throws
                // ArgumentOutOfRangeException unless the items were added here first.
                startIndexComboBox.Items.Clear();
                startIndexComboBox.Items.AddRange(new object[3]
                {
                    LanguageManager.GetTextById(3609),
                    LanguageManager.GetTextById(2583),
                    LanguageManager.GetTextById(2584)
                });
            }
            stepSizeLabel.Visible = stepSizeUpDown.Visible = featureFlags.IsUnsupported08();
            if (featureFlags.IsUnsupported08())
            {
                stepSizeLabel.Text = LanguageManager.GetTextById(2596);
            }
            // Section headers get their text whatever the flags say; only the rows under them are
            // conditional.
            parameterHeaderLabel.Text = LanguageManager.GetTextById(2585);
            bufferLengthLabel.Visible = bufferLengthComboBox.Visible = featureFlags.IsUnsupported09();
            if (featureFlags.IsUnsupported09())
            {
                bufferLengthLabel.Text = LanguageManager.GetTextById(2586);
                bufferLengthComboBox.Items.Clear();
                bufferLengthComboBox.Items.AddRange(new object[2]
                {
                    LanguageManager.GetTextById(2587),
                    LanguageManager.GetTextById(2588)
                });
            }
            maxWidthLabel.Visible = maxWidthUpDown.Visible = featureFlags.IsUnsupported10();
            if (featureFlags.IsUnsupported10())
            {
                maxWidthLabel.Text = LanguageManager.GetTextById(2589);
            }
            maxHeightLabel.Visible = maxHeightUpDown.Visible = featureFlags.IsUnsupported11();
            if (featureFlags.IsUnsupported11())
            {
                maxHeightLabel.Text = LanguageManager.GetTextById(2590);
            }
            scaleFactorLabel.Visible = scaleFactorUpDown.Visible = featureFlags.IsUnsupported12();
            if (featureFlags.IsUnsupported12())
            {
                scaleFactorLabel.Text = LanguageManager.GetTextById(2591);
            }
            protocolHeaderLabel.Text = LanguageManager.GetTextById(2592);
            alignmentLabel.Visible = alignmentComboBox.Visible = featureFlags.IsUnsupported13();
            if (featureFlags.IsUnsupported13())
            {
                alignmentLabel.Text = LanguageManager.GetTextById(2560);
                alignmentComboBox.Items.Clear();
                // Index 0 of this list is treated by AlignmentComboBox_SelectedIndexChanged as the
                // state that disables the protocol rows below it.
                alignmentComboBox.Items.AddRange(new object[4]
                {
                    LanguageManager.GetTextById(2566),
                    LanguageManager.GetTextById(2567),
                    LanguageManager.GetTextById(2568),
                    LanguageManager.GetTextById(2569)
                });
            }
            paddingLabel.Visible = paddingComboBox.Visible = featureFlags.IsUnsupported14();
            if (featureFlags.IsUnsupported14())
            {
                paddingLabel.Text = LanguageManager.GetTextById(2561);
                paddingComboBox.Items.Clear();
                // PaddingComboBox_SelectedIndexChanged treats index 2 of these three items as the
                // choice that disables sortOrderUpDown.
                paddingComboBox.Items.AddRange(new object[3]
                {
                    LanguageManager.GetTextById(2570),
                    LanguageManager.GetTextById(2571),
                    LanguageManager.GetTextById(2572)
                });
            }
            timeoutLabel.Visible = timeoutComboBox.Visible = featureFlags.IsUnsupported15();
            if (featureFlags.IsUnsupported15())
            {
                timeoutLabel.Text = LanguageManager.GetTextById(2562);
                // No fixed items are added here: ApplyItem binds this combo to Identifier objects.
                // These two members choose what is displayed and what becomes SelectedValue.
                timeoutComboBox.DisplayMember = StringTable.GetString(1259979629);
                timeoutComboBox.ValueMember = StringTable.GetString(1259979634);
            }
            retryCountLabel.Visible = retryCountUpDown.Visible = featureFlags.IsUnsupported16();
            if (featureFlags.IsUnsupported16())
            {
                retryCountLabel.Text = LanguageManager.GetTextById(2563);
            }
            sortOrderLabel.Visible = sortOrderUpDown.Visible = featureFlags.IsUnsupported17();
            if (featureFlags.IsUnsupported17())
            {
                sortOrderLabel.Text = LanguageManager.GetTextById(2564);
                sortOrderUpDown.MaximumText = LanguageManager.GetTextById(2573);
            }
            // Layout is resumed with false and then performed explicitly, so a single layout pass
            // covers all the changes above.
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// 应用测试项
    /// </summary>
    private void ApplyItem()
    {
        // Same UI-thread marshalling and handle check as in LoadTexts.
        if (InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(ApplyItem);
            Invoke(invoker);
            return;
        }
        if (IsHandleCreated)
        {
            titleLabel.Text = configEntry.Name;
            if (featureFlags.IsUnsupported04())
            {
                // The entry's numbers are written out with a StringTable format string; SaveItem
                // later parses these two text boxes back as hexadecimal.
                priorityTextBox.Text = configEntry.GetPriority().ToString(StringTable.GetString(1259987775));
            }
            if (featureFlags.IsUnsupported07())
            {
                endIndexTextBox.Text = configEntry.GetEndIndex().ToString(StringTable.GetString(1259987782));
            }
            if (featureFlags.IsUnsupported05())
            {
                // The handler is called by hand because setting SelectedIndex to the value it
                // already has raises no SelectedIndexChanged. Without this call,
                // startIndexComboBox could keep a stale enabled state.
                depthComboBox.SelectedIndex = configEntry.GetDepth();
                DepthComboBox_SelectedIndexChanged(depthComboBox, null);
            }
            if (featureFlags.IsUnsupported06())
            {
                startIndexComboBox.SelectedIndex = configEntry.GetStartIndex();
            }
            if (featureFlags.IsUnsupported08())
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored number lies
                // outside the control's Minimum and Maximum, and the same holds for the other
                // up-down assignments below.
                stepSizeUpDown.Value = configEntry.GetStepSize();
            }
            if (featureFlags.IsUnsupported09())
            {
                bufferLengthComboBox.SelectedIndex = configEntry.GetBufferLength();
            }
            if (featureFlags.IsUnsupported10())
            {
                maxWidthUpDown.Value = configEntry.GetMaxWidth();
            }
            if (featureFlags.IsUnsupported11())
            {
                maxHeightUpDown.Value = configEntry.GetMaxHeight();
            }
            if (featureFlags.IsUnsupported12())
            {
                scaleFactorUpDown.Value = configEntry.GetScaleFactor();
            }
            if (featureFlags.IsUnsupported13())
            {
                // With no identifiers, alignment is forced to index 0 and locked. The handler call
                // below then disables padding, timeout, retry count and sort order.
                if (identifiers == null || identifiers.Count == 0)
                {
                    alignmentComboBox.SelectedIndex = 0;
                    alignmentComboBox.Enabled = false;
                }
                else
                {
                    alignmentComboBox.Enabled = true;
                    alignmentComboBox.SelectedIndex = configEntry.GetAlignment();
                }
                AlignmentComboBox_SelectedIndexChanged(alignmentComboBox, null);
            }
            if (featureFlags.IsUnsupported14())
            {
                paddingComboBox.SelectedIndex = configEntry.GetPadding();
                PaddingComboBox_SelectedIndexChanged(paddingComboBox, null);
            }
            if (featureFlags.IsUnsupported15())
            {
                if (identifierSource == null)
                {
                    identifierSource = new List<Identifier>();
                }
                // Example: with three identifiers and hasSecondary true, the list holds four
                // items, the secondary one first. With no identifiers it holds only the primary
                // one.
                identifierSource.Clear();
                if (identifiers != null && identifiers.Count > 0)
                {
                    if (hasSecondary)
                    {
                        identifierSource.Add(Identifier.GetSecondary());
                    }
                    identifierSource.AddRange(identifiers);
                }
                else
                {
                    identifierSource.Add(Identifier.GetPrimary());
                }
                // The same list object is reassigned on every call, so its CurrencyManager is
                // refreshed to make the combo reread the cleared and refilled contents.
                timeoutComboBox.DataSource = identifierSource;
                ((CurrencyManager)timeoutComboBox.BindingContext[timeoutComboBox.DataSource]).Refresh();
                // If the entry's stored timeout matches no item's value member, SelectedValue
                // stays null. The first item is then selected and its value is written back into
                // the entry, which corrects the entry without waiting for SaveItem.
                timeoutComboBox.SelectedValue = configEntry.GetTimeout();
                if (timeoutComboBox.SelectedValue == null)
                {
                    timeoutComboBox.SelectedIndex = 0;
                    configEntry.SetTimeout((int)timeoutComboBox.SelectedValue);
                }
            }
            if (featureFlags.IsUnsupported16())
            {
                retryCountUpDown.Value = configEntry.GetRetryCount();
            }
            if (featureFlags.IsUnsupported17())
            {
                sortOrderUpDown.Value = configEntry.GetSortOrder();
            }
        }
    }

    /// <summary>
    /// 保存测试项修改
    /// </summary>
    private void SaveItem()
    {
        // Before SetItem has run there is no entry, and a validation does nothing.
        if (configEntry != null)
        {
            if (featureFlags.IsUnsupported04())
            {
                // HexNumber parsing reads the text as base 16, so "1F" gives 31. MaxLength 4 caps
                // input at "FFFF", which is 65535. On a parse failure, such as empty text, a
                // message is shown, the entry keeps its old value and the fields below are still
                // saved.
                if (int.TryParse(priorityTextBox.Text, NumberStyles.HexNumber, null, out var result))
                {
                    configEntry.SetPriority(result);
                }
                else
                {
                    MessageBox.Show(this, LanguageManager.GetTextById(5670));
                }
            }
            if (featureFlags.IsUnsupported07())
            {
                // Same hex parsing as above, with MaxLength 3, so the largest accepted value is
                // "FFF", which is 4095.
                if (int.TryParse(endIndexTextBox.Text, NumberStyles.HexNumber, null, out var result2))
                {
                    configEntry.SetEndIndex(result2);
                }
                else
                {
                    MessageBox.Show(this, LanguageManager.GetTextById(5671));
                }
            }
            if (featureFlags.IsUnsupported05())
            {
                // Combo-backed settings are stored as item indexes, not as text. An empty
                // selection stores -1.
                configEntry.SetDepth(depthComboBox.SelectedIndex);
            }
            if (featureFlags.IsUnsupported06())
            {
                configEntry.SetStartIndex(startIndexComboBox.SelectedIndex);
            }
            if (featureFlags.IsUnsupported08())
            {
                // Value is decimal, so the cast to int drops any fraction. Scale factor below
                // keeps its decimal value, with one decimal place.
                configEntry.SetStepSize((int)stepSizeUpDown.Value);
            }
            if (featureFlags.IsUnsupported09())
            {
                configEntry.SetBufferLength(bufferLengthComboBox.SelectedIndex);
            }
            if (featureFlags.IsUnsupported10())
            {
                configEntry.SetMaxWidth((int)maxWidthUpDown.Value);
            }
            if (featureFlags.IsUnsupported11())
            {
                configEntry.SetMaxHeight((int)maxHeightUpDown.Value);
            }
            if (featureFlags.IsUnsupported12())
            {
                configEntry.SetScaleFactor(scaleFactorUpDown.Value);
            }
            if (featureFlags.IsUnsupported13())
            {
                configEntry.SetAlignment(alignmentComboBox.SelectedIndex);
            }
            if (featureFlags.IsUnsupported14())
            {
                configEntry.SetPadding(paddingComboBox.SelectedIndex);
            }
            if (featureFlags.IsUnsupported15())
            {
                // SelectedValue is not an int when nothing is selected, and
                // ChannelSettings.MaxValue() is stored in that case.
                if (timeoutComboBox.SelectedValue is int)
                {
                    configEntry.SetTimeout((int)timeoutComboBox.SelectedValue);
                }
                else
                {
                    configEntry.SetTimeout(ChannelSettings.MaxValue());
                }
            }
            if (featureFlags.IsUnsupported16())
            {
                configEntry.SetRetryCount((int)retryCountUpDown.Value);
            }
            if (featureFlags.IsUnsupported17())
            {
                configEntry.SetSortOrder((int)sortOrderUpDown.Value);
            }
        }
    }

    /// <summary>
    /// 切换NT码界面
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">相关数据</param>
    private void DepthComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Start index can be edited only for depth items 1 and 3. Items 0 and 2, and the
        // unselected state -1, disable it.
        if (depthComboBox.SelectedIndex == 1 || depthComboBox.SelectedIndex == 3)
        {
            startIndexComboBox.Enabled = true;
        }
        else
        {
            startIndexComboBox.Enabled = false;
        }
    }

    /// <summary>
    /// 切换协议选择界面
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">相关数据</param>
    private void AlignmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 turns off every protocol row below alignment. Any other index turns padding and
        // retry count back on, while timeout follows hasIdentifiers.
        if (alignmentComboBox.SelectedIndex == 0)
        {
            paddingComboBox.Enabled = false;
            timeoutComboBox.Enabled = false;
            retryCountUpDown.Enabled = false;
            sortOrderUpDown.Enabled = false;
        }
        else
        {
            paddingComboBox.Enabled = true;
            timeoutComboBox.Enabled = hasIdentifiers;
            retryCountUpDown.Enabled = true;
            // Sort order is not enabled directly here; the padding handler decides it, so padding
            // index 2 keeps it disabled even after alignment changes.
            PaddingComboBox_SelectedIndexChanged(paddingComboBox, null);
        }
    }

    /// <summary>
    /// 切换最大循环次数设置界面
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">相关数据</param>
    private void PaddingComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With alignment at index 0, sort order has already been disabled by the alignment
        // handler, so this handler leaves it untouched.
        if (alignmentComboBox.SelectedIndex != 0)
        {
            if (paddingComboBox.SelectedIndex == 2)
            {
                sortOrderUpDown.Enabled = false;
            }
            else
            {
                sortOrderUpDown.Enabled = true;
            }
        }
    }

    /// <summary>
    /// 触发点击面板时也能获取到验证事件
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">相关数据</param>
    private void TableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Clicking empty space on the panel gives it focus, which takes focus away from the active
        // input so that input's validation can run.
        if (sender is TableLayoutPanel panel)
        {
            panel.Select();
        }
    }

    /// <summary>
    /// 清除组件
    /// </summary>
    /// <param name="disposing">清除方式</param>
    protected override void Dispose(bool disposing)
    {
        // components is never assigned in InitializeComponent, so here it stays null and only the
        // base dispose runs. The child controls are released through the base class's control
        // collection.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 安装界面组件
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel = new TableLayoutPanel();
        protocolHeaderLabel = new Label();
        alignmentLabel = new Label();
        paddingLabel = new Label();
        timeoutLabel = new Label();
        retryCountLabel = new Label();
        sortOrderLabel = new Label();
        alignmentComboBox = new ComboBox();
        paddingComboBox = new ComboBox();
        timeoutComboBox = new ComboBox();
        sortOrderUpDown = new ExNumericUpDown();
        retryCountUpDown = new ExNumericUpDown();
        priorityTextBox = new HexTextBox();
        priorityLabel = new Label();
        stepSizeLabel = new Label();
        stepSizeUpDown = new ExNumericUpDown();
        endIndexLabel = new Label();
        endIndexTextBox = new HexTextBox();
        depthComboBox = new ComboBox();
        startIndexComboBox = new ComboBox();
        startIndexLabel = new Label();
        depthLabel = new Label();
        parameterHeaderLabel = new Label();
        bufferLengthComboBox = new ComboBox();
        bufferLengthLabel = new Label();
        maxWidthLabel = new Label();
        maxHeightLabel = new Label();
        scaleFactorLabel = new Label();
        maxWidthUpDown = new ExNumericUpDown();
        maxHeightUpDown = new ExNumericUpDown();
        scaleFactorUpDown = new ExNumericUpDown();
        titleLabel = new Label();
        tableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)sortOrderUpDown).BeginInit();
        ((ISupportInitialize)retryCountUpDown).BeginInit();
        ((ISupportInitialize)stepSizeUpDown).BeginInit();
        ((ISupportInitialize)maxWidthUpDown).BeginInit();
        ((ISupportInitialize)maxHeightUpDown).BeginInit();
        ((ISupportInitialize)scaleFactorUpDown).BeginInit();
        SuspendLayout();
        tableLayoutPanel.AutoScroll = true;
        tableLayoutPanel.AutoSize = true;
        tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel.ColumnCount = 4;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel.Controls.Add(protocolHeaderLabel, 1, 14);
        tableLayoutPanel.Controls.Add(alignmentLabel, 1, 16);
        tableLayoutPanel.Controls.Add(paddingLabel, 1, 17);
        tableLayoutPanel.Controls.Add(timeoutLabel, 1, 18);
        tableLayoutPanel.Controls.Add(retryCountLabel, 1, 19);
        tableLayoutPanel.Controls.Add(sortOrderLabel, 1, 20);
        tableLayoutPanel.Controls.Add(alignmentComboBox, 2, 16);
        tableLayoutPanel.Controls.Add(paddingComboBox, 2, 17);
        tableLayoutPanel.Controls.Add(timeoutComboBox, 2, 18);
        tableLayoutPanel.Controls.Add(sortOrderUpDown, 2, 20);
        tableLayoutPanel.Controls.Add(retryCountUpDown, 2, 19);
        tableLayoutPanel.Controls.Add(priorityTextBox, 2, 1);
        tableLayoutPanel.Controls.Add(priorityLabel, 1, 1);
        tableLayoutPanel.Controls.Add(stepSizeLabel, 1, 5);
        tableLayoutPanel.Controls.Add(stepSizeUpDown, 2, 5);
        tableLayoutPanel.Controls.Add(endIndexLabel, 1, 2);
        tableLayoutPanel.Controls.Add(endIndexTextBox, 2, 2);
        tableLayoutPanel.Controls.Add(depthComboBox, 2, 3);
        tableLayoutPanel.Controls.Add(startIndexComboBox, 2, 4);
        tableLayoutPanel.Controls.Add(startIndexLabel, 1, 4);
        tableLayoutPanel.Controls.Add(depthLabel, 1, 3);
        tableLayoutPanel.Controls.Add(parameterHeaderLabel, 1, 7);
        tableLayoutPanel.Controls.Add(bufferLengthComboBox, 2, 9);
        tableLayoutPanel.Controls.Add(bufferLengthLabel, 1, 9);
        tableLayoutPanel.Controls.Add(maxWidthLabel, 1, 10);
        tableLayoutPanel.Controls.Add(maxHeightLabel, 1, 11);
        tableLayoutPanel.Controls.Add(scaleFactorLabel, 1, 12);
        tableLayoutPanel.Controls.Add(maxWidthUpDown, 2, 10);
        tableLayoutPanel.Controls.Add(maxHeightUpDown, 2, 11);
        tableLayoutPanel.Controls.Add(scaleFactorUpDown, 2, 12);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(0, 21);
        tableLayoutPanel.Name = StringTable.GetString(1259979641);
        tableLayoutPanel.RowCount = 22;
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel.Size = new Size(270, 532);
        tableLayoutPanel.TabIndex = 0;
        tableLayoutPanel.Click += TableLayoutPanel_Click;

        protocolHeaderLabel.AutoSize = true;
        protocolHeaderLabel.BackColor = Color.Silver;
        tableLayoutPanel.SetColumnSpan(protocolHeaderLabel, 2);
        protocolHeaderLabel.Dock = DockStyle.Fill;
        protocolHeaderLabel.Font = new Font(StringTable.GetString(1259979501), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        protocolHeaderLabel.Location = new Point(3, 340);
        protocolHeaderLabel.Name = StringTable.GetString(1259987789);
        protocolHeaderLabel.Size = new Size(264, 20);
        protocolHeaderLabel.TabIndex = 1;
        protocolHeaderLabel.Text = StringTable.GetString(1259987814);
        protocolHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;

        alignmentLabel.Anchor = AnchorStyles.Right;
        alignmentLabel.AutoSize = true;
        alignmentLabel.Location = new Point(87, 387);
        alignmentLabel.Name = StringTable.GetString(1259991458);
        alignmentLabel.Size = new Size(53, 12);
        alignmentLabel.TabIndex = 0;
        alignmentLabel.Text = StringTable.GetString(1259991487);

        paddingLabel.Anchor = AnchorStyles.Right;
        paddingLabel.AutoSize = true;
        paddingLabel.Location = new Point(111, 413);
        paddingLabel.Name = StringTable.GetString(1259991488);
        paddingLabel.Size = new Size(29, 12);
        paddingLabel.TabIndex = 1;
        paddingLabel.Text = StringTable.GetString(1259991506);

        timeoutLabel.Anchor = AnchorStyles.Right;
        timeoutLabel.AutoSize = true;
        timeoutLabel.Location = new Point(87, 439);
        timeoutLabel.Name = StringTable.GetString(1259991527);
        timeoutLabel.Size = new Size(53, 12);
        timeoutLabel.TabIndex = 2;
        timeoutLabel.Text = StringTable.GetString(1259991536);

        retryCountLabel.Anchor = AnchorStyles.Right;
        retryCountLabel.AutoSize = true;
        retryCountLabel.Location = new Point(75, 465);
        retryCountLabel.Name = StringTable.GetString(1259991297);
        retryCountLabel.Size = new Size(65, 12);
        retryCountLabel.TabIndex = 3;
        retryCountLabel.Text = StringTable.GetString(1259991320);

        sortOrderLabel.Anchor = AnchorStyles.Right;
        sortOrderLabel.AutoSize = true;
        sortOrderLabel.Location = new Point(87, 492);
        sortOrderLabel.Name = StringTable.GetString(1259991351);
        sortOrderLabel.Size = new Size(53, 12);
        sortOrderLabel.TabIndex = 4;
        sortOrderLabel.Text = StringTable.GetString(1259991360);

        alignmentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        alignmentComboBox.FormattingEnabled = true;
        alignmentComboBox.Location = new Point(146, 383);
        alignmentComboBox.Name = StringTable.GetString(1259991182);
        alignmentComboBox.Size = new Size(121, 20);
        alignmentComboBox.TabIndex = 0;
        alignmentComboBox.SelectedIndexChanged += AlignmentComboBox_SelectedIndexChanged;

        paddingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        paddingComboBox.FormattingEnabled = true;
        paddingComboBox.Location = new Point(146, 409);
        paddingComboBox.Name = StringTable.GetString(1259991195);
        paddingComboBox.Size = new Size(121, 20);
        paddingComboBox.TabIndex = 1;
        paddingComboBox.SelectedIndexChanged += PaddingComboBox_SelectedIndexChanged;

        timeoutComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        timeoutComboBox.FormattingEnabled = true;
        timeoutComboBox.Location = new Point(146, 435);
        timeoutComboBox.Name = StringTable.GetString(1259991213);
        timeoutComboBox.Size = new Size(121, 20);
        timeoutComboBox.TabIndex = 2;

        sortOrderUpDown.Arithmetic = false;
        sortOrderUpDown.Location = new Point(146, 488);
        sortOrderUpDown.Maximum = new decimal(new int[4]
        {
            15,
            0,
            0,
            0
        });
        sortOrderUpDown.MaximumText = string.Empty;
        sortOrderUpDown.MinimumText = null;
        sortOrderUpDown.Name = StringTable.GetString(1259991262);
        sortOrderUpDown.Size = new Size(120, 21);
        sortOrderUpDown.TabIndex = 4;
        sortOrderUpDown.Value = new decimal(new int[4]
        {
            5,
            0,
            0,
            0
        });

        retryCountUpDown.Arithmetic = false;
        retryCountUpDown.Location = new Point(146, 461);
        retryCountUpDown.Maximum = new decimal(new int[4]
        {
            15,
            0,
            0,
            0
        });
        retryCountUpDown.MaximumText = null;
        retryCountUpDown.Minimum = new decimal(new int[4]
        {
            1,
            0,
            0,
            0
        });
        retryCountUpDown.MinimumText = null;
        retryCountUpDown.Name = StringTable.GetString(1259991287);
        retryCountUpDown.Size = new Size(120, 21);
        retryCountUpDown.TabIndex = 3;
        retryCountUpDown.Value = new decimal(new int[4]
        {
            15,
            0,
            0,
            0
        });

        priorityTextBox.Location = new Point(146, 23);
        priorityTextBox.MaxLength = 4;
        priorityTextBox.Name = StringTable.GetString(1259987831);
        priorityTextBox.ShortcutsEnabled = false;
        priorityTextBox.Size = new Size(120, 21);
        priorityTextBox.TabIndex = 5;
        priorityTextBox.WildcardEnable = false;

        priorityLabel.Anchor = AnchorStyles.Right;
        priorityLabel.AutoSize = true;
        priorityLabel.Location = new Point(105, 27);
        priorityLabel.Name = StringTable.GetString(1259987833);
        priorityLabel.Size = new Size(35, 12);
        priorityLabel.TabIndex = 8;
        priorityLabel.Text = StringTable.GetString(1259987593);

        stepSizeLabel.Anchor = AnchorStyles.Right;
        stepSizeLabel.AutoSize = true;
        stepSizeLabel.Location = new Point(51, 133);
        stepSizeLabel.Name = StringTable.GetString(1259987610);
        stepSizeLabel.Size = new Size(89, 12);
        stepSizeLabel.TabIndex = 11;
        stepSizeLabel.Text = StringTable.GetString(1259987625);

        stepSizeUpDown.Arithmetic = true;
        stepSizeUpDown.Increment = new decimal(new int[4]
        {
            25,
            0,
            0,
            0
        });
        stepSizeUpDown.Location = new Point(146, 129);
        stepSizeUpDown.Maximum = new decimal(new int[4]
        {
            4500,
            0,
            0,
            0
        });
        stepSizeUpDown.MaximumText = null;
        stepSizeUpDown.MinimumText = null;
        stepSizeUpDown.Name = StringTable.GetString(1259987650);
        stepSizeUpDown.Size = new Size(120, 21);
        stepSizeUpDown.TabIndex = 14;
        stepSizeUpDown.Value = new decimal(new int[4]
        {
            500,
            0,
            0,
            0
        });

        endIndexLabel.Anchor = AnchorStyles.Right;
        endIndexLabel.AutoSize = true;
        endIndexLabel.Location = new Point(105, 54);
        endIndexLabel.Name = StringTable.GetString(1259987665);
        endIndexLabel.Size = new Size(35, 12);
        endIndexLabel.TabIndex = 9;
        endIndexLabel.Text = StringTable.GetString(1259987680);

        endIndexTextBox.Location = new Point(146, 50);
        endIndexTextBox.MaxLength = 3;
        endIndexTextBox.Name = StringTable.GetString(1259987697);
        endIndexTextBox.ShortcutsEnabled = false;
        endIndexTextBox.Size = new Size(120, 21);
        endIndexTextBox.TabIndex = 10;
        endIndexTextBox.WildcardEnable = false;

        depthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        depthComboBox.FormattingEnabled = true;
        depthComboBox.Location = new Point(146, 77);
        depthComboBox.Name = StringTable.GetString(1259987458);
        depthComboBox.Size = new Size(121, 20);
        depthComboBox.TabIndex = 6;
        depthComboBox.SelectedIndexChanged += DepthComboBox_SelectedIndexChanged;

        startIndexComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        startIndexComboBox.FormattingEnabled = true;
        startIndexComboBox.Location = new Point(146, 103);
        startIndexComboBox.Name = StringTable.GetString(1259987487);
        startIndexComboBox.Size = new Size(121, 20);
        startIndexComboBox.TabIndex = 13;

        startIndexLabel.Anchor = AnchorStyles.Right;
        startIndexLabel.AutoSize = true;
        startIndexLabel.Location = new Point(93, 107);
        startIndexLabel.Name = StringTable.GetString(1259987498);
        startIndexLabel.Size = new Size(47, 12);
        startIndexLabel.TabIndex = 12;
        startIndexLabel.Text = StringTable.GetString(1259987525);

        depthLabel.Anchor = AnchorStyles.Right;
        depthLabel.AutoSize = true;
        depthLabel.Location = new Point(75, 81);
        depthLabel.Name = StringTable.GetString(1259987540);
        depthLabel.Size = new Size(65, 12);
        depthLabel.TabIndex = 7;
        depthLabel.Text = StringTable.GetString(1259987553);

        parameterHeaderLabel.AutoSize = true;
        parameterHeaderLabel.BackColor = Color.Silver;
        tableLayoutPanel.SetColumnSpan(parameterHeaderLabel, 2);
        parameterHeaderLabel.Dock = DockStyle.Fill;
        parameterHeaderLabel.Font = new Font(StringTable.GetString(1259979501), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        parameterHeaderLabel.Location = new Point(3, 173);
        parameterHeaderLabel.Name = StringTable.GetString(1259987578);
        parameterHeaderLabel.Size = new Size(264, 20);
        parameterHeaderLabel.TabIndex = 15;
        parameterHeaderLabel.Text = StringTable.GetString(1259987346);
        parameterHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;

        bufferLengthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        bufferLengthComboBox.FormattingEnabled = true;
        bufferLengthComboBox.Location = new Point(146, 216);
        bufferLengthComboBox.Name = StringTable.GetString(1259987363);
        bufferLengthComboBox.Size = new Size(121, 20);
        bufferLengthComboBox.TabIndex = 16;

        bufferLengthLabel.Anchor = AnchorStyles.Right;
        bufferLengthLabel.AutoSize = true;
        bufferLengthLabel.Location = new Point(87, 220);
        bufferLengthLabel.Name = StringTable.GetString(1259987388);
        bufferLengthLabel.Size = new Size(53, 12);
        bufferLengthLabel.TabIndex = 19;
        bufferLengthLabel.Text = StringTable.GetString(1259987413);

        maxWidthLabel.Anchor = AnchorStyles.Right;
        maxWidthLabel.AutoSize = true;
        maxWidthLabel.Location = new Point(27, 246);
        maxWidthLabel.Name = StringTable.GetString(1259987430);
        maxWidthLabel.Size = new Size(113, 12);
        maxWidthLabel.TabIndex = 20;
        maxWidthLabel.Text = StringTable.GetString(1259987454);

        maxHeightLabel.Anchor = AnchorStyles.Right;
        maxHeightLabel.AutoSize = true;
        maxHeightLabel.Location = new Point(3, 273);
        maxHeightLabel.Name = StringTable.GetString(1259987219);
        maxHeightLabel.Size = new Size(137, 12);
        maxHeightLabel.TabIndex = 18;
        maxHeightLabel.Text = StringTable.GetString(1259987241);

        scaleFactorLabel.Anchor = AnchorStyles.Right;
        scaleFactorLabel.AutoSize = true;
        scaleFactorLabel.Location = new Point(15, 300);
        scaleFactorLabel.Name = StringTable.GetString(1259987274);
        scaleFactorLabel.Size = new Size(125, 12);
        scaleFactorLabel.TabIndex = 17;
        scaleFactorLabel.Text = StringTable.GetString(1259987310);

        maxWidthUpDown.Arithmetic = true;
        maxWidthUpDown.Increment = new decimal(new int[4]
        {
            25,
            0,
            0,
            0
        });
        maxWidthUpDown.Location = new Point(146, 242);
        maxWidthUpDown.Maximum = new decimal(new int[4]
        {
            500,
            0,
            0,
            0
        });
        maxWidthUpDown.MaximumText = null;
        maxWidthUpDown.MinimumText = null;
        maxWidthUpDown.Name = StringTable.GetString(1259987073);
        maxWidthUpDown.Size = new Size(120, 21);
        maxWidthUpDown.TabIndex = 23;
        maxWidthUpDown.Value = new decimal(new int[4]
        {
            100,
            0,
            0,
            0
        });

        maxHeightUpDown.Arithmetic = true;
        maxHeightUpDown.Increment = new decimal(new int[4]
        {
            25,
            0,
            0,
            0
        });
        maxHeightUpDown.Location = new Point(146, 269);
        maxHeightUpDown.Maximum = new decimal(new int[4]
        {
            4500,
            0,
            0,
            0
        });
        maxHeightUpDown.MaximumText = null;
        maxHeightUpDown.MinimumText = null;
        maxHeightUpDown.Name = StringTable.GetString(1259987097);
        maxHeightUpDown.Size = new Size(120, 21);
        maxHeightUpDown.TabIndex = 22;
        maxHeightUpDown.Value = new decimal(new int[4]
        {
            500,
            0,
            0,
            0
        });

        scaleFactorUpDown.Arithmetic = true;
        scaleFactorUpDown.DecimalPlaces = 1;
        scaleFactorUpDown.Increment = new decimal(new int[4]
        {
            1,
            0,
            0,
            65536
        });
        scaleFactorUpDown.Location = new Point(146, 296);
        scaleFactorUpDown.Maximum = new decimal(new int[4]
        {
            17,
            0,
            0,
            0
        });
        scaleFactorUpDown.MaximumText = null;
        scaleFactorUpDown.MinimumText = null;
        scaleFactorUpDown.Name = StringTable.GetString(1259987135);
        scaleFactorUpDown.Size = new Size(120, 21);
        scaleFactorUpDown.TabIndex = 21;

        titleLabel.BackColor = Color.Silver;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font(StringTable.GetString(1259979501), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = StringTable.GetString(1259979506);
        titleLabel.Size = new Size(270, 21);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.GetString(1259987155);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(tableLayoutPanel);
        Controls.Add(titleLabel);
        DoubleBuffered = true;
        Name = StringTable.GetString(1259987161);
        Size = new Size(270, 553);
        Load += ItemEditor_Load;
        Validated += ItemEditor_Validated;

        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((ISupportInitialize)sortOrderUpDown).EndInit();
        ((ISupportInitialize)retryCountUpDown).EndInit();
        ((ISupportInitialize)stepSizeUpDown).EndInit();
        ((ISupportInitialize)maxWidthUpDown).EndInit();
        ((ISupportInitialize)maxHeightUpDown).EndInit();
        ((ISupportInitialize)scaleFactorUpDown).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
