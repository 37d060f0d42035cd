/*
 * Edits the settings of one channel (a ChannelSettings object) in a Windows Forms user control
 * whose visible fields depend on the signal type and on the device's capability sets. The
 * constructor picks the digital, analog or composite capability set; Load fills texts and item
 * lists, then shows or hides controls. SetSignalData stores the settings object and copies its
 * values into the controls, and the Validated event copies them back, using the same capability
 * checks so each field is read and written under the same condition. Changing the signal-type
 * combo switches capability set, lays out and reloads the controls, then raises the
 * settings-changed event. Receive and transmit frequencies are kept as decimals and clamped to the
 * range that PORef reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.Windows.Forms;

/// <summary>
/// 用于编辑一个信道的设定的界面。
/// </summary>
public sealed class SettingsPanel3 : UserControl
{
    #region Fields
    /// <summary>
    /// 设定值改变后通知外部调用者的事件。
    /// </summary>
    private event EventHandler<ResultEventArgs> settingsChanged;

    /// <summary>
    /// 所属的产品窗体对象。
    /// </summary>
    private ProductFormBase productForm;

    /// <summary>
    /// 当前信号类型允许的设定项。
    /// </summary>
    private CapabilityFlags capabilities;

    /// <summary>
    /// 数字信号类型允许的设定项。
    /// </summary>
    private CapabilityDefaults2 digitalCapabilities;

    /// <summary>
    /// 模拟信号类型允许的设定项。
    /// </summary>
    private CapabilityDefaults analogCapabilities;

    /// <summary>
    /// 混合信号类型允许的设定项。
    /// </summary>
    private FieldMask compositeCapabilities;

    /// <summary>
    /// 设定值对象。
    /// </summary>
    private ChannelSettings config;

    /// <summary>
    /// 空的信道项。
    /// </summary>
    private Channel noneChannel;

    /// <summary>
    /// 空的许可项。
    /// </summary>
    private LicenseRecord noneLicenseRecord;

    /// <summary>
    /// 空的信令项。
    /// </summary>
    private SignalInfo noneSignalInfo;

    /// <summary>
    /// 空的配置项。
    /// </summary>
    private ConfigEntry noneConfigEntry;

    /// <summary>
    /// 空的设备记录项。
    /// </summary>
    private DeviceRecord noneDeviceRecord;

    /// <summary>
    /// Binding sources for the list combo boxes. Each refresh clears and refills the same list
    /// instance, with the matching "none" item first, so the list object bound to each combo stays
    /// the same.
    /// </summary>
    private List<Channel> channels = new List<Channel>();
    private List<LicenseRecord> licenseRecords = new List<LicenseRecord>();
    private List<SignalInfo> signalInfos = new List<SignalInfo>();
    /// <summary>
    /// The tier and batch lists hold the same entries but are separate instances: two combos bound
    /// to one list object share a CurrencyManager through the BindingContext, and choosing in one
    /// would move the other.
    /// </summary>
    private List<ConfigEntry> tierEntries = new List<ConfigEntry>();
    private List<ConfigEntry> batchEntries = new List<ConfigEntry>();
    private List<DeviceRecord> deviceRecords = new List<DeviceRecord>();
    /// <summary>
    /// Refilled with the primary and secondary identifiers first, then the device's own
    /// identifiers; save falls back to the primary identifier's ID.
    /// </summary>
    private List<Identifier> identifiers = new List<Identifier>();

    /// <summary>
    /// 接收频率。
    /// </summary>
    private decimal frequency;

    /// <summary>
    /// 偏移后的发射频率。
    /// </summary>
    private decimal frequencyOffset;

    /// <summary>
    /// Rebuilt by FillRateItems with values 0, 1 and 2, where 0 or 1 may be left out depending on
    /// the signal type, template lock and mute state.
    /// </summary>
    private List<LookupEntry> rateItems = new List<LookupEntry>();

    /// <summary>
    /// 发射亚音类型是否可用。
    /// </summary>
    private bool transmitToneKindAllowed;

    /// <summary>
    /// Disposed in Dispose when it is not null.
    /// </summary>
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private Label labelTitle;
    private Label labelContact;
    private Label labelBias;
    private Label labelLevel;
    private Label labelReceiveHeader;
    private Label labelTransmitHeader;
    private Button buttonApplyOffset;
    private Label labelReceiveFrequency;
    private Label labelTransmitFrequency;
    private Label labelPriority;
    private Label labelLicense;
    private Label labelSlot;
    private Label labelSignalInfo;
    private Label labelDeviceRecord;
    private Label labelPort;
    private Label labelGain;
    private Label labelOffsetLevel;
    private Label labelRate;
    private ComboBox comboBoxPriority;
    private ComboBox comboBoxLicense;
    private CheckBox checkBoxSilent;
    private CheckBox checkBoxHidden;
    private CheckBox checkBoxPaused;
    private ComboBox comboBoxSlot;
    private ComboBox comboBoxSignalInfo;
    private ComboBox comboBoxDeviceRecord;
    private ComboBox comboBoxPort;
    private ComboBox comboBoxRate;
    private ComboBox comboBoxContact;
    private ComboBox comboBoxLevel;
    private CheckBox checkBoxActive;
    private CheckBox checkBoxEnabled;
    private Label labelFrequencyOffset;
    private TextBox textBoxReceiveFrequency;
    private TextBox textBoxTransmitFrequency;
    private ExNumericUpDown numericBias;
    private ExNumericUpDown numericGain;
    private ExNumericUpDown numericOffsetLevel;
    private Label labelMode;
    private ComboBox comboBoxMode;
    private TextBox textBoxFrequencyOffset;
    private CheckBox checkBoxLocked;
    private CheckBox checkBoxRecording;
    private Label labelPhase;
    private Label labelTimeout;
    private ComboBox comboBoxPhase;
    private ComboBox comboBoxTimeout;
    private Label labelReceiveTone;
    private ComboBox comboBoxReceiveTone;
    private Label labelTier;
    private ComboBox comboBoxTier;
    private Label labelTransmitTone;
    private ComboBox comboBoxTransmitTone;
    private Label labelBatch;
    private ComboBox comboBoxBatch;
    private Label labelWeight;
    private ComboBox comboBoxWeight;
    private CheckBox checkBoxCompressed;
    private Label labelPitch;
    private CheckBox checkBoxReversed;
    private ComboBox comboBoxPitch;
    private CheckBox checkBoxLast;
    private CheckBox checkBoxFrozen;
    private ExNumericUpDown numericInterval;
    private CheckBox checkBoxBypassed;
    private CheckBox checkBoxMuted;
    private Label labelRetries;
    private ComboBox comboBoxRetries;
    private Label labelOrder;
    private Label labelBurst;
    private ComboBox comboBoxOrder;
    private ComboBox comboBoxBurst;
    private Label labelSignalType;
    private ComboBox comboBoxSignalType;
    private Label labelReceiveToneKind;
    private Label labelTransmitToneKind;
    private ComboBox comboBoxReceiveToneKind;
    private ComboBox comboBoxTransmitToneKind;
    private CheckBox checkBoxInverted;
    private CheckBox checkBoxLooped;
    private ComboBox comboBoxSequence;
    private Label labelSequence;
    private Label labelStep;
    private ComboBox comboBoxStep;
    private Label labelDelay;
    private ComboBox comboBoxDelay;
    private CheckBox checkBoxVisible;
    private Label labelSampling;
    private ComboBox comboBoxSampling;
    private CheckBox checkBoxLinked;
    private CheckBox checkBoxDirty;

    /// <summary>
    /// 当前信号类型。
    /// </summary>
    private SignalTypes signalType;
    #endregion

    #region Construction
    /// <summary>
    ///  用 signalType 与 productForm 初始化界面的新实例。
    /// </summary>
    internal SettingsPanel3(SignalTypes signalType, ref ProductFormBase productForm)
    {
        // Stored before anything else because the capability sets, and later PORef and the record
        // lists, are all read through productForm.DeviceInfo.
        this.productForm = productForm;
        // Set before InitializeComponent and before Load, because InitializeLayout and the refresh
        // and save methods branch on SignalType.
        SignalType = signalType;
        // All three capability sets are cached so SignalTypeChange can switch between them without
        // reading DeviceInfo again.
        this.compositeCapabilities = productForm.DeviceInfo.CompositeCapabilities;
        this.digitalCapabilities = productForm.DeviceInfo.DigitalCapabilities;
        this.analogCapabilities = productForm.DeviceInfo.AnalogCapabilities;

        // Every value other than Digital or Analog, that is both composite types, uses the
        // composite set. Each of the three objects is assignable to the CapabilityFlags field, so
        // the common CapabilityFlagNN checks work whichever set is current.
        if (SignalType == SignalTypes.Digital)
            capabilities = digitalCapabilities;
        else if (SignalType == SignalTypes.Analog)
            capabilities = analogCapabilities;
        else
            capabilities = compositeCapabilities;

        // Only builds the controls; texts, item lists and visibility are applied later in
        // Page_Load, once the handle exists.
        InitializeComponent();
    }

    /// <summary>
    /// 添加用于在本对象内的属性值改变后、通知外部调用者的函数。
    /// </summary>
    public void AddSettingsChanged(EventHandler<ResultEventArgs> handler)
    {
        // The event is private, so this and RemoveSettingsChanged are the only ways to subscribe;
        // it is raised only from SignalTypeChange.
        this.settingsChanged += handler;
    }

    /// <summary>
    /// 取消先前添加的函数。
    /// </summary>
    public void RemoveSettingsChanged(EventHandler<ResultEventArgs> handler)
    {
        this.settingsChanged -= handler;
    }
    #endregion

    #region Properties
    /// <summary>
    /// 当前设备的频率范围信息。
    /// </summary>
    private DeviceMode PORef
    {
        get
        {
            // Falls back to DeviceMode.GetDefault when the form, its DeviceInfo or ModelSettings
            // is null, so frequency clamping still has a range before device data is available.
            if (this.productForm == null || this.productForm.DeviceInfo == null
                || this.productForm.DeviceInfo.ModelSettings == null)
                return DeviceMode.GetDefault();

            return this.productForm.DeviceInfo.ModelSettings.GetDeviceMode();
        }
    }

    /// <summary>
    /// 获取设定值对象。
    /// </summary>
    internal ChannelSettings GetSignalData()
    {
        // Control values reach this object only when SaveSettingsData runs, on the Validated
        // event, so a caller reading it before focus leaves the control sees the values from the
        // last save or load.
        return config;
    }

    /// <summary>
    /// 设置设定值对象，并刷新界面。
    /// </summary>
    internal void SetSignalData(ChannelSettings value)
    {
        config = value;
        // RefreshValues does nothing until the window handle exists, so a call before the control
        // is shown only stores the object.
        RefreshValues();
    }

    /// <summary>
    /// 当前信号类型。
    /// </summary>
    private SignalTypes SignalType
    {
        get { return signalType; }
        set { signalType = value; }
    }
    #endregion

    #region Event Handler
    private void Page_Load(object sender, EventArgs e)
    {
        // Texts and item lists must be filled before InitializeLayout, because FillToneItems and
        // the later SelectedIndex assignments need the combo items to exist.
        InitializeTexts();
        InitializeLayout();
    }

    private void Page_Validated(object sender, EventArgs e)
    {
        // Writes every visible field back into config once validation of the control and its
        // children has finished.
        SaveSettingsData();
    }

    private void TableLayoutPanel1_Click(object sender, EventArgs e)
    {
        // Clicking empty space in the panel moves focus to the panel, so the editor that had focus
        // loses it and its Validating handler runs (for example, a frequency box is clamped).
        TableLayoutPanel tPanel = sender as TableLayoutPanel;
        if (tPanel != null) tPanel.Select();
    }

    /// <summary>
    /// 选择不同的信号类型，则初始化页面的布局，显示相应类型的设置项
    /// </summary>
    private void SignalTypeChange(object sender, EventArgs e)
    {
        // The cast relies on the combo's item index matching the numeric value of SignalTypes;
        // InitializeTexts adds two or four items in that order.
        SignalType = (SignalTypes)comboBoxSignalType.SelectedIndex;
        config.SignalType((SignalTypes)comboBoxSignalType.SelectedIndex);

        // Each branch swaps the capability set before InitializeLayout, because the visibility
        // methods read capabilities.
        switch (SignalType)
        {
            case SignalTypes.Digital:
                capabilities = digitalCapabilities;
                InitializeLayout();
                RefreshDigitalValues();
                break;

            case SignalTypes.Analog:
                capabilities = analogCapabilities;
                InitializeLayout();
                // The timeout combo may have no items (InitializeTexts adds none when neither
                // playback nor CapabilityFlag08 is supported), and setting SelectedIndex on an
                // empty combo throws ArgumentOutOfRangeException.
                if (comboBoxTimeout.Items.Count > 0)
                    comboBoxTimeout.SelectedIndex = config.Timeout();
                RefreshAnalogValues();
                break;

            case SignalTypes.DigitalCompAnalog:
            case SignalTypes.AnalogCompDigital:
                capabilities = compositeCapabilities;
                InitializeLayout();
                if (comboBoxTimeout.Items.Count > 0)
                    comboBoxTimeout.SelectedIndex = config.Timeout();
                RefreshCompositeValues();
                break;
        }
        // Subscribers receive the same config object after the type switch and reload.
        OnSettingsChanged(this, new ResultEventArgs(config));
    }

    private void OnSettingsChanged(object sender, ResultEventArgs e)
    {
        // Null until a handler has been added with AddSettingsChanged.
        if (settingsChanged != null)
            settingsChanged(sender, e);
    }

    private void comboBoxContact_SelectedChanged(object sender, EventArgs e)
    {
        UpdateContactState();
    }

    private void checkBoxMuted_CheckedChanged(object sender, EventArgs e)
    {
        UpdateMutedState();
    }

    private void checkBoxVisible_CheckedChanged(object sender, EventArgs e)
    {
        UpdateVisibleState();
    }

    private void checkBoxDirty_CheckedChanged(object sender, EventArgs e)
    {
        // Rebinding selects config.Frames(), the contact stored in config, and updates the
        // contact-dependent check boxes.
        RefreshContactList();
    }

    private void comboBoxReceiveTone_TextChanged(object sender, EventArgs e)
    {
        // Wired to both SelectedIndexChanged and TextChanged, so picking or typing a tone updates
        // the weight combo and enables the receive tone kind only when IsValidFrequency accepts
        // the text.
        UpdateWeightEnabled();
        if (ToneOptionsBase.IsValidFrequency(comboBoxReceiveTone.Text))
        {
            comboBoxReceiveToneKind.Enabled = true;
        }
        else
        {
            comboBoxReceiveToneKind.Enabled = false;
        }
    }

    private void comboBoxTransmitTone_TextChanged(object sender, EventArgs e)
    {
        // While Visible is checked the transmit tone kind stays disabled and
        // transmitToneKindAllowed keeps its earlier value.
        if (checkBoxVisible.Checked)
        {
            comboBoxTransmitToneKind.Enabled = false;
            return;
        }
        if (ToneOptionsBase.IsValidFrequency(comboBoxTransmitTone.Text))
        {
            comboBoxTransmitToneKind.Enabled = true;
            // Remembered so UpdateVisibleState can restore the tone-kind enable state when Visible
            // is unchecked again.
            transmitToneKindAllowed = true;
        }
        else
        {
            comboBoxTransmitToneKind.Enabled = false;
            transmitToneKindAllowed = false;
        }
    }

    private void comboBoxTier_SelectedValueChanged(object sender, EventArgs e)
    {
        // SelectedValue can be null or not an int while the list is being bound. The "none" entry
        // carries ConfigEntry.MaxValue() as its ID, so choosing it disables Compressed.
        if (comboBoxTier.SelectedValue is int)
            checkBoxCompressed.Enabled = (int)comboBoxTier.SelectedValue != ConfigEntry.MaxValue();
    }

    private void checkBoxRecording_CheckedChanged(object sender, EventArgs e)
    {
        // Pitch is usable only when Recording is checked and the device's signal infos support
        // identifiers. When disabled it is reset to index 0, which is the primary identifier once
        // the identifier list has been bound.
        comboBoxPitch.Enabled = checkBoxRecording.Checked & productForm.DeviceInfo.SignalInfos.SupportsIdentifiers;
        if (!comboBoxPitch.Enabled)
            comboBoxPitch.SelectedIndex = 0;
    }

    private void checkBoxSilent_CheckedChanged(object sender, EventArgs e)
    {
        // Hidden can be changed only while Silent is checked; unchecking Silent does not clear
        // Hidden's checked state.
        CheckBox box = sender as CheckBox;
        if (box != null)
            checkBoxHidden.Enabled = box.Checked;
    }

    /// <summary>
    /// 事件激发函数：频率偏移量失去焦点后，将偏移后的频率限制在设备允许的范围内。
    /// </summary>
    private void textBoxFrequencyOffset_Validating(object sender, CancelEventArgs e)
    {
        // Keeps receive frequency plus offset inside the device range. Example: frequency 400,
        // range 350 to 480, offset -60 gives 340, below 350, so the offset becomes 350 - 400 =
        // -50.
        TextBox box = sender as TextBox;
        if (box == null)
            return;

        decimal offset;
        if (decimal.TryParse(box.Text, out offset))
        {
            if (frequency + offset < (decimal)PORef.GetMinFrequency())
                offset = (decimal)PORef.GetMinFrequency() - frequency;
            else if (frequency + offset > (decimal)PORef.GetMaxFrequency())
                offset = (decimal)PORef.GetMaxFrequency() - frequency;
        }
        // When parsing fails offset stays 0, and the "#" format writes nothing for zero, so
        // unparsable text clears the box. Otherwise trailing zeros are dropped and at most ten
        // decimals are kept.
        box.Text = offset.ToString("#.##########");
    }

    /// <summary>
    /// 事件激发函数：点击“应用”按钮，按偏移量计算发射频率。
    /// </summary>
    private void buttonApplyOffset_Click(object sender, EventArgs e)
    {
        // An empty or unparsable offset counts as 0, which makes the transmit frequency equal the
        // receive frequency.
        decimal offset;
        if (!decimal.TryParse(textBoxFrequencyOffset.Text, out offset))
            offset = 0;

        frequencyOffset = frequency + offset;
        // The sum is clamped by a round trip through text, and the offset box is then rewritten
        // with the offset actually applied. Example: frequency 470, offset 15, maximum 480 gives
        // 485, clamped to 480, so the offset box shows 10.
        frequencyOffset = ClampFrequency(frequencyOffset.ToString("#.##########"));
        textBoxTransmitFrequency.Text = frequencyOffset.ToString("#.##########");
        textBoxFrequencyOffset.Text = (frequencyOffset - frequency).ToString("#.##########");
        // Equal frequencies disable and clear Active and Dirty and enable Looped; different ones
        // do the reverse.
        UpdateSameFrequencyState(frequencyOffset == frequency);

        // For every type except Digital, when the analog template is locked the transmit tone is
        // copied from the receive tone.
        if (SignalType != SignalTypes.Digital)
        {
            if (analogCapabilities.IsTemplateLocked())
                comboBoxTransmitTone.Text = comboBoxReceiveTone.Text;
        }
    }

    /// <summary>
    /// 事件激发函数：接收或发射频率失去焦点后发生的事件处理函数。
    /// </summary>
    private void FrequencyTextBox_Validating(object sender, CancelEventArgs e)
    {
        TextBox box = sender as TextBox;
        if (box == null)
            return;

        // Unparsable, empty or zero text becomes the minimum frequency and anything outside the
        // range is pulled to the nearest limit; the cleaned value is written back to the box.
        decimal value = ClampFrequency(box.Text);
        box.Text = value.ToString("#.##########");
        // The decimal field matching the box is updated, because SaveCommonValues stores these
        // fields and not the box texts.
        if (box == textBoxReceiveFrequency)
            frequency = value;
        else
            frequencyOffset = value;

        UpdateSameFrequencyState(frequencyOffset == frequency);
    }

    private void numericGain_ValueChanged(object sender, EventArgs e)
    {
        // Offset level is disabled while Visible is checked. Otherwise, when config's stored
        // signal type is Analog, it is disabled only when gain sits at its maximum (510 outside
        // the digital type), and for other types it is enabled.
        if (!checkBoxVisible.Checked)
        {
            if (config.SignalType() == SignalTypes.Analog)
            {
                numericOffsetLevel.Enabled = numericGain.Value != numericGain.Maximum;
                return;
            }
            numericOffsetLevel.Enabled = true;
            return;
        }
        numericOffsetLevel.Enabled = false;
    }

    private void ToneComboBox_Validating(object sender, CancelEventArgs e)
    {
        ComboBox box = sender as ComboBox;
        if (box == null)
            return;

        // Hidden tone combos are skipped; visible ones have their text replaced by NormalizeTone
        // from the analog tone options.
        if (box.Visible)
            box.Text = analogCapabilities.ToneOptions().NormalizeTone(box.Text);
    }

    private void checkBoxFrozen_CheckedChanged(object sender, EventArgs e)
    {
        UpdateIntervalEnabled();
    }

    private void comboBoxSequence_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 2 is the third Sequence item added in InitializeTexts; only that choice enables
        // Step, and any other choice resets Step to its first item.
        if (comboBoxSequence.SelectedIndex == 2)
        {
            comboBoxStep.Enabled = true;
        }
        else
        {
            comboBoxStep.Enabled = false;
            comboBoxStep.SelectedIndex = 0;
        }
    }

    private void checkBoxLooped_CheckedChanged(object sender, EventArgs e)
    {
        // Checking Looped enables Sampling, loads it from config and lowers the bias maximum to
        // 14.
        if (checkBoxLooped.Checked)
        {
            comboBoxSampling.Enabled = true;
            comboBoxSampling.SelectedIndex = config.Sampling();
            // The bias is reset before Maximum is lowered: setting a NumericUpDown Maximum below
            // its Value pulls the Value to the new Maximum, so a 15 would silently become 14
            // instead of the 0 written here and into config.
            if (numericBias.Value == 15)
            {
                MessageBox.Show(this, LanguageManager.GetTextById(5682));
                numericBias.Value = 0;
                config.Bias(0);
            }
            numericBias.Maximum = 14;
        }
        else
        {
            // Unchecking resets Sampling to its first item and restores the bias maximum to 15.
            comboBoxSampling.Enabled = false;
            comboBoxSampling.SelectedIndex = 0;
            numericBias.Maximum = 15;
        }
    }

    /// <summary>
    /// 防止输入框中输入非法字符
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Filters keystrokes for the three frequency boxes and the two tone combos before those
        // controls see them; returning true consumes the key. KeyCode carries the key without
        // modifiers.
        KeyEventArgs e = new KeyEventArgs(keyData);
        // “Alt”组合键不介入
        if (ModifierKeys == Keys.Alt)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // Keys.End through Keys.Down covers End, Home and the four arrows; with Delete and
        // Backspace these pass for every control.
        if ((e.KeyCode >= Keys.End && e.KeyCode <= Keys.Down)
            || (e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        if (ActiveControl is TextBox)
        {
            TextBox txtBox = ActiveControl as TextBox;
            if (txtBox != null && (txtBox == textBoxReceiveFrequency || txtBox == textBoxTransmitFrequency || txtBox == textBoxFrequencyOffset))
            {
                // Frequency boxes take top-row and numeric-pad digits as typed.
                if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9))
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod)
                {
                    // The text as it would be with the current selection removed, used to decide
                    // whether a decimal separator may go in.
                    string originVal = txtBox.Text.Remove(txtBox.SelectionStart, txtBox.SelectionLength);

                    double val;
                    // The culture's decimal separator is inserted only when that text is
                    // non-empty, the caret is past the first character, no separator is present
                    // yet and the text parses as a number. Example: "435" with the caret at 3
                    // becomes "435."; in "435.5" the key is ignored.
                    if (originVal.Length > 0 && txtBox.SelectionStart > 0 &&
                        originVal.IndexOf(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0 &&
                        double.TryParse(originVal, out val))
                        txtBox.SelectedText = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;

                    return true;
                }
                if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                {
                    // A minus sign is let through only in the offset box, since only an offset can
                    // be negative.
                    if (txtBox == textBoxFrequencyOffset)
                        return base.ProcessCmdKey(ref msg, keyData);
                }
                if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                    return base.ProcessCmdKey(ref msg, keyData);

                // Any other key is consumed in the frequency boxes.
                return true;
            }
        }
        else if (ActiveControl is ComboBox)
        {
            ComboBox comBox = ActiveControl as ComboBox;
            if (comBox != null && (comBox == comboBoxReceiveTone || comBox == comboBoxTransmitTone))
            {
                //原值
                string originVal = comBox.Text.Remove(comBox.SelectionStart, comBox.SelectionLength);
                if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9))
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                // "D" may be typed only at the very start and only when neither a "D" nor a
                // decimal separator is present.
                if (e.KeyCode == Keys.D)
                {
                    if (originVal.Length == 0 || comBox.SelectionStart == 0)
                    {
                        if (originVal.IndexOf('D') < 0 && originVal.IndexOf(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0)
                            comBox.SelectedText = "D";
                    }
                    return true;
                }
                if (e.KeyCode == Keys.N)
                {
                    // "N" or "I" may be added only to text of more than two characters that begins
                    // with "D" and has no "N" or "I" yet, with the caret past the second
                    // character. Example: "D02" with the caret at 3 becomes "D02N".
                    if (originVal.Length > 2 && comBox.SelectionStart > 1 && originVal.IndexOf('N') < 0 && originVal.IndexOf('I') < 0 && originVal.IndexOf('D') == 0)
                        comBox.SelectedText = "N";

                    return true;
                }
                if (e.KeyCode == Keys.I)
                {
                    if (originVal.Length > 2 && comBox.SelectionStart > 1 && originVal.IndexOf('N') < 0 && originVal.IndexOf('I') < 0 && originVal.IndexOf('D') == 0)
                        comBox.SelectedText = "I";

                    return true;
                }
                // Same decimal-separator rule as for the frequency boxes.
                if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod)
                {
                    double val;
                    if (originVal.Length > 0 && comBox.SelectionStart > 0 && originVal.IndexOf(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0 &&
                        double.TryParse(originVal, out val))
                        comBox.SelectedText = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                    return true;
                }
                return true;
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion

    #region Layout
    /// <summary>
    /// 设置界面文字及各组合框的可选项。
    /// </summary>
    private void InitializeTexts()
    {
        // Re-invokes itself on the UI thread when called from another thread, and skips all work
        // until the window handle exists.
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(InitializeTexts));
            return;
        }
        if (!IsHandleCreated)
            return;

        // Layout is suspended while dozens of texts and item lists change and resumed once at the
        // end, so the table is laid out one time.
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();

        labelFrequencyOffset.Text = LanguageManager.GetTextById(3598);
        buttonApplyOffset.Text = LanguageManager.GetTextById(3599);
        labelSignalType.Text = LanguageManager.GetTextById(3663);
        labelMode.Text = LanguageManager.GetTextById(3618);
        checkBoxEnabled.Text = LanguageManager.GetTextById(3585);
        labelBias.Text = LanguageManager.GetTextById(2343);
        labelLevel.Text = LanguageManager.GetTextById(3588);
        labelTimeout.Text = LanguageManager.GetTextById(3635);
        labelPhase.Text = LanguageManager.GetTextById(3638);
        checkBoxRecording.Text = LanguageManager.GetTextById(3632);
        checkBoxLocked.Text = LanguageManager.GetTextById(3633);
        checkBoxActive.Text = LanguageManager.GetTextById(3589);
        checkBoxVisible.Text = LanguageManager.GetTextById(3590);
        checkBoxReversed.Text = LanguageManager.GetTextById(3651);
        checkBoxFrozen.Text = LanguageManager.GetTextById(3642);
        checkBoxLast.Text = LanguageManager.GetTextById(3643);
        checkBoxMuted.Text = LanguageManager.GetTextById(3625);
        labelRetries.Text = LanguageManager.GetTextById(3626);
        comboBoxRetries.Items.Add(LanguageManager.GetTextById(3627));
        comboBoxRetries.Items.Add(LanguageManager.GetTextById(3628));
        labelOrder.Text = LanguageManager.GetTextById(3657);
        comboBoxOrder.Items.Add(LanguageManager.GetTextById(3659));
        comboBoxOrder.Items.Add(LanguageManager.GetTextById(3658));
        labelBurst.Text = LanguageManager.GetTextById(3660);
        comboBoxBurst.Items.Add(LanguageManager.GetTextById(3659));
        comboBoxBurst.Items.Add(LanguageManager.GetTextById(3661));
        comboBoxBurst.Items.Add(LanguageManager.GetTextById(3656));
        checkBoxInverted.Text = LanguageManager.GetTextById(3670);
        checkBoxLooped.Text = LanguageManager.GetTextById(3671);
        labelSequence.Text = LanguageManager.GetTextById(3672);
        labelStep.Text = LanguageManager.GetTextById(3673);
        labelDelay.Text = LanguageManager.GetTextById(3674);
        // Three Sequence items; SequenceChanged and the refresh methods treat index 2 as the one
        // that enables Step.
        comboBoxSequence.Items.AddRange(new object[] {
            StringTable.GetString(1259980413),
            StringTable.GetString(1259980165),
            LanguageManager.GetTextById(3675)});
        comboBoxStep.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3609),
            StringTable.GetString(1259980413),
            StringTable.GetString(1259980165)});
        comboBoxDelay.Items.AddRange(new object[] {
            StringTable.GetString(1259986774),
            StringTable.GetString(1259980413),
            StringTable.GetString(1259980165),
            StringTable.GetString(1259980173)});
        labelSampling.Text = LanguageManager.GetTextById(3676);
        comboBoxSampling.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3677),
            LanguageManager.GetTextById(3678),
            LanguageManager.GetTextById(3679)});
        checkBoxLinked.Text = LanguageManager.GetTextById(3680);
        checkBoxDirty.Text = LanguageManager.GetTextById(3681);
        labelReceiveHeader.Text = LanguageManager.GetTextById(3591);
        labelReceiveFrequency.Text = LanguageManager.GetTextById(3330);
        labelReceiveTone.Text = LanguageManager.GetTextById(3640);
        labelTier.Text = LanguageManager.GetTextById(3645);
        labelPriority.Text = LanguageManager.GetTextById(3593);
        labelLicense.Text = LanguageManager.GetTextById(3594);
        labelWeight.Text = LanguageManager.GetTextById(3646);
        checkBoxSilent.Text = LanguageManager.GetTextById(3595);
        checkBoxHidden.Text = LanguageManager.GetTextById(3596);
        checkBoxPaused.Text = LanguageManager.GetTextById(3597);
        checkBoxCompressed.Text = LanguageManager.GetTextById(3650);
        labelTransmitHeader.Text = LanguageManager.GetTextById(3600);
        labelTransmitFrequency.Text = LanguageManager.GetTextById(3331);
        labelTransmitTone.Text = LanguageManager.GetTextById(3641);
        labelBatch.Text = LanguageManager.GetTextById(3645);
        labelSlot.Text = LanguageManager.GetTextById(3602);
        labelSignalInfo.Text = LanguageManager.GetTextById(3603);
        labelDeviceRecord.Text = LanguageManager.GetTextById(3604);
        labelPort.Text = LanguageManager.GetTextById(3605);
        labelGain.Text = LanguageManager.GetTextById(3606);
        labelOffsetLevel.Text = LanguageManager.GetTextById(3607);
        labelRate.Text = LanguageManager.GetTextById(3608);
        labelPitch.Text = LanguageManager.GetTextById(3634);
        checkBoxBypassed.Text = LanguageManager.GetTextById(3652);

        // noneText labels every "none" entry; displayMember and valueMember are the property names
        // given to each bound combo, and the value member is what the save methods read back as an
        // int.
        string noneText = LanguageManager.GetTextById(3609);
        string displayMember = StringTable.GetString(1259979629);
        string valueMember = StringTable.GetString(1259979634);

        // Only devices with CapabilityFlag01 on the composite set get the two composite types;
        // otherwise the combo has two items and indexes 2 and 3 do not exist.
        if (compositeCapabilities.CapabilityFlag01())
        {
            comboBoxSignalType.Items.AddRange(new object[] {
                LanguageManager.GetTextById(1322),
                LanguageManager.GetTextById(1323),
                LanguageManager.GetTextById(1324),
                LanguageManager.GetTextById(1325)});
        }
        else
        {
            comboBoxSignalType.Items.AddRange(new object[] {
                LanguageManager.GetTextById(1322),
                LanguageManager.GetTextById(1323)});
        }

        comboBoxMode.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3619),
            LanguageManager.GetTextById(3620)});

        // The none channel uses Channel.GetMaxId() as its ID; UpdateContactState treats that ID as
        // "no contact" and SaveCommonValues writes it when nothing usable is selected.
        noneChannel = new Channel();
        noneChannel.ID = Channel.GetMaxId();
        noneChannel.Name = noneText;
        comboBoxContact.DisplayMember = displayMember;
        comboBoxContact.ValueMember = valueMember;

        // With CapabilityFlag08 the timeout combo gets the characters '0' to '9', so each item's
        // index equals its digit. With playback only it gets two texts, and with neither it stays
        // empty.
        if (analogCapabilities.SupportsPlayback() || analogCapabilities.CapabilityFlag08())
        {
            if (analogCapabilities.CapabilityFlag08())
            {
                comboBoxTimeout.Items.AddRange(new object[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
            }
            else
            {
                comboBoxTimeout.Items.AddRange(new object[] {
                    LanguageManager.GetTextById(3636),
                    LanguageManager.GetTextById(3637)});
            }
        }

        comboBoxPhase.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3609),
            LanguageManager.GetTextById(3639)});

        // One none entry is shared by the tier and batch lists; its ID ConfigEntry.MaxValue() is
        // also the value saved when those combos hold no int.
        noneConfigEntry = new ConfigEntry();
        noneConfigEntry.ID = ConfigEntry.MaxValue();
        noneConfigEntry.Name = noneText;
        comboBoxTier.DisplayMember = displayMember;
        comboBoxTier.ValueMember = valueMember;
        comboBoxBatch.DisplayMember = displayMember;
        comboBoxBatch.ValueMember = valueMember;

        // The same three entries are added to the priority and slot combos, so both map index to
        // value the same way.
        object[] priorityItems = new object[] {
            LanguageManager.GetTextById(3610),
            LanguageManager.GetTextById(3611),
            LanguageManager.GetTextById(3612)};
        comboBoxPriority.Items.AddRange(priorityItems);
        comboBoxSlot.Items.AddRange(priorityItems);

        // The none license uses LicenseRecord.GetMaxCodeValue() as its ID, the same value
        // SaveDigitalValues and SaveCompositeValues write when no int is selected.
        noneLicenseRecord = new LicenseRecord();
        noneLicenseRecord.ID = LicenseRecord.GetMaxCodeValue();
        noneLicenseRecord.Name = noneText;
        comboBoxLicense.DisplayMember = displayMember;
        comboBoxLicense.ValueMember = valueMember;

        comboBoxWeight.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3647),
            LanguageManager.GetTextById(3648),
            LanguageManager.GetTextById(3649)});

        // Built through the device's factory so it has the same type as the device's entries, then
        // given SignalInfo.GetMaxId() as its ID.
        noneSignalInfo = productForm.DeviceInfo.SignalInfos.CreateSignalInfo(SignalTypes.Digital, CallTypes.None);
        noneSignalInfo.ID = SignalInfo.GetMaxId();
        noneSignalInfo.Name = noneText;
        comboBoxSignalInfo.DisplayMember = displayMember;
        comboBoxSignalInfo.ValueMember = valueMember;

        noneDeviceRecord = new DeviceRecord();
        noneDeviceRecord.ID = DeviceRecord.GetMaxId();
        noneDeviceRecord.Name = noneText;
        comboBoxDeviceRecord.DisplayMember = displayMember;
        comboBoxDeviceRecord.ValueMember = valueMember;

        comboBoxPort.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3613),
            LanguageManager.GetTextById(3614)});

        comboBoxPitch.DisplayMember = displayMember;
        comboBoxPitch.ValueMember = valueMember;

        labelReceiveToneKind.Text = LanguageManager.GetTextById(3664);
        // The receive and transmit tone kinds get three items each and differ only in their first
        // entry; their indexes are stored through config.Code and config.Marker.
        comboBoxReceiveToneKind.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3666),
            LanguageManager.GetTextById(3668),
            LanguageManager.GetTextById(3669)});
        labelTransmitToneKind.Text = LanguageManager.GetTextById(3665);
        comboBoxTransmitToneKind.Items.AddRange(new object[] {
            LanguageManager.GetTextById(3667),
            LanguageManager.GetTextById(3668),
            LanguageManager.GetTextById(3669)});

        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// 根据信号类型显示页面控件
    /// </summary>
    private void InitializeLayout()
    {
        // Common visibility is applied first. For Digital and Analog both type-specific methods
        // run, and each hides its own controls unless the type matches; composite types use their
        // own field mask.
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();

        SetCommonVisibility();
        if (SignalType == SignalTypes.Digital || SignalType == SignalTypes.Analog)
        {
            SetAnalogVisibility();
            SetDigitalVisibility();
        }
        else
        {
            SetCompositeVisibility();
        }

        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// 设置各信号类型共有控件的可见性
    /// </summary>
    private void SetCommonVisibility()
    {
        bool isDigital = SignalType == SignalTypes.Digital;

        // Each common control's visibility comes straight from the current capability set; the
        // refresh and save methods test the same flags.
        labelSignalType.Visible = comboBoxSignalType.Visible = capabilities.CapabilityFlag03();
        // Contact also shows for the digital type when the digital set has CapabilityFlag17, even
        // if the current set lacks CapabilityFlag04.
        labelContact.Visible = comboBoxContact.Visible = capabilities.CapabilityFlag04() || (digitalCapabilities.CapabilityFlag17() & isDigital);
        checkBoxEnabled.Visible = capabilities.CapabilityFlag05();
        checkBoxLocked.Visible = capabilities.CapabilityFlag06();
        checkBoxVisible.Visible = capabilities.CapabilityFlag07();
        labelTimeout.Visible = capabilities.CapabilityFlag08();
        comboBoxTimeout.Visible = capabilities.CapabilityFlag08();
        checkBoxActive.Visible = capabilities.CapabilityFlag09();
        labelReceiveFrequency.Visible = textBoxReceiveFrequency.Visible = capabilities.CapabilityFlag10();
        labelPriority.Visible = comboBoxPriority.Visible = capabilities.CapabilityFlag11();
        labelTransmitFrequency.Visible = textBoxTransmitFrequency.Visible = capabilities.CapabilityFlag12();
        labelSlot.Visible = comboBoxSlot.Visible = capabilities.CapabilityFlag13();
        labelGain.Visible = numericGain.Visible = capabilities.CapabilityFlag15();
        labelOffsetLevel.Visible = numericOffsetLevel.Visible = capabilities.CapabilityFlag16();

        // Gain tops out at 495 for digital and 510 otherwise, with a text for the top value
        // outside the digital type. Lowering Maximum below the current Value pulls the value down,
        // so a gain of 510 becomes 495 on switching to digital.
        if (SignalType == SignalTypes.Digital)
        {
            numericGain.MaximumText = string.Empty;
            numericGain.Maximum = 495;
        }
        else
        {
            numericGain.MaximumText = LanguageManager.GetTextById(3655);
            numericGain.Maximum = 510;
        }

        // The rate combo's display and value members are set here on every layout, before
        // FillRateItems binds LookupEntry items to it.
        comboBoxRate.DisplayMember = StringTable.GetString(1259980181);
        comboBoxRate.ValueMember = StringTable.GetString(1259980185);
        labelPort.Visible = comboBoxPort.Visible = capabilities.CapabilityFlag14();

        // Contact gets a different label only for the digital type when the digital set has both
        // CapabilityFlag04 and CapabilityFlag17.
        if (SignalType == SignalTypes.Digital && digitalCapabilities.CapabilityFlag04() && digitalCapabilities.CapabilityFlag17())
            labelContact.Text = LanguageManager.GetTextById(3682);
        else
            labelContact.Text = LanguageManager.GetTextById(3584);

        checkBoxLinked.Visible = capabilities.CapabilityFlag18();
        checkBoxDirty.Visible = capabilities.CapabilityFlag19();
    }

    /// <summary>
    /// 设置数字信号控件的可见性
    /// </summary>
    private void SetDigitalVisibility()
    {
        // Passing false sets the bias maximum from config's looped flag without touching the
        // value; the null check inside covers layout running on Load before any settings object is
        // set.
        bool isDigital = SignalType == SignalTypes.Digital;
        UpdateBiasMaximum(false);

        // The non-short-circuit & with isDigital hides every digital control while the type is
        // Analog, even when the device supports the field.
        labelBias.Visible = numericBias.Visible = digitalCapabilities.Supports01() & isDigital;
        labelLevel.Visible = comboBoxLevel.Visible = digitalCapabilities.Supports02() & isDigital;
        checkBoxRecording.Visible = digitalCapabilities.Supports03() & isDigital;
        checkBoxMuted.Visible = digitalCapabilities.Supports04() & isDigital;
        labelRetries.Visible = comboBoxRetries.Visible = digitalCapabilities.Supports05() & isDigital;
        checkBoxInverted.Visible = digitalCapabilities.Supports06() & isDigital;
        checkBoxLooped.Visible = digitalCapabilities.Supports07() & isDigital;
        labelSequence.Visible = comboBoxSequence.Visible = digitalCapabilities.Supports08() & isDigital;
        labelStep.Visible = comboBoxStep.Visible = digitalCapabilities.Supports09() & isDigital;
        labelDelay.Visible = comboBoxDelay.Visible = digitalCapabilities.Supports10() & isDigital;
        labelSampling.Visible = comboBoxSampling.Visible = digitalCapabilities.Supports11() & isDigital;
        labelLicense.Visible = comboBoxLicense.Visible = digitalCapabilities.Supports12() & isDigital;
        checkBoxSilent.Visible = digitalCapabilities.Supports13() & isDigital;
        checkBoxHidden.Visible = digitalCapabilities.Supports14() & isDigital;
        checkBoxPaused.Visible = digitalCapabilities.Supports15() & isDigital;
        labelSignalInfo.Visible = comboBoxSignalInfo.Visible = digitalCapabilities.Supports16() & isDigital;
        labelDeviceRecord.Visible = comboBoxDeviceRecord.Visible = digitalCapabilities.Supports17() & isDigital;
        labelPitch.Visible = comboBoxPitch.Visible = digitalCapabilities.Supports18() & isDigital;
        checkBoxBypassed.Visible = digitalCapabilities.Supports19() & isDigital;
        labelRate.Visible = comboBoxRate.Visible = digitalCapabilities.Supports20() & isDigital;
    }

    /// <summary>
    /// 设置模拟信号控件的可见性
    /// </summary>
    private void SetAnalogVisibility()
    {
        bool isAnalog = SignalType == SignalTypes.Analog;

        // The same pattern with isAnalog hides analog controls while the type is Digital.
        labelMode.Visible = comboBoxMode.Visible = analogCapabilities.SupportsRecording() & isAnalog;
        labelPhase.Visible = comboBoxPhase.Visible = analogCapabilities.SupportsMute() & isAnalog;
        checkBoxFrozen.Visible = numericInterval.Visible = analogCapabilities.SupportsTimer() & isAnalog;
        checkBoxLast.Visible = analogCapabilities.AllowsRedial() & isAnalog;
        labelOrder.Visible = comboBoxOrder.Visible = analogCapabilities.IsReadOnlyMode() & isAnalog;
        labelBurst.Visible = comboBoxBurst.Visible = analogCapabilities.SupportsRemoteControl() & isAnalog;
        // IsTemplateLocked drives all four tone controls: both tones and both tone kinds.
        labelReceiveTone.Visible = comboBoxReceiveTone.Visible = analogCapabilities.IsTemplateLocked() & isAnalog;
        labelTier.Visible = comboBoxTier.Visible = analogCapabilities.HasExtendedRange() & isAnalog;
        labelWeight.Visible = comboBoxWeight.Visible = analogCapabilities.AllowsMultiSelect() & isAnalog;
        checkBoxCompressed.Visible = analogCapabilities.IsLegacyFormat() & isAnalog;
        labelReceiveToneKind.Visible = comboBoxReceiveToneKind.Visible = analogCapabilities.IsTemplateLocked() & isAnalog;
        labelTransmitTone.Visible = comboBoxTransmitTone.Visible = analogCapabilities.IsTemplateLocked() & isAnalog;
        labelBatch.Visible = comboBoxBatch.Visible = analogCapabilities.SupportsScheduling() & isAnalog;
        checkBoxReversed.Visible = analogCapabilities.HasEmergencyOverride() & isAnalog;
        labelTransmitToneKind.Visible = comboBoxTransmitToneKind.Visible = analogCapabilities.IsTemplateLocked() & isAnalog;

        // Tone items are refilled whenever the template is locked, including under the digital
        // type, because this method also runs for Digital.
        if (analogCapabilities.IsTemplateLocked())
            FillToneItems(analogCapabilities.ToneOptions());
    }

    /// <summary>
    /// 设置混合信号控件的可见性
    /// </summary>
    private void SetCompositeVisibility()
    {
        UpdateBiasMaximum(false);

        // Composite types take each control's visibility from the composite field mask, with no
        // type test, since this method runs only for the two composite types.
        labelBias.Visible = numericBias.Visible = compositeCapabilities.Field01();
        labelLevel.Visible = comboBoxLevel.Visible = compositeCapabilities.Field02();
        checkBoxRecording.Visible = compositeCapabilities.Field03();
        checkBoxMuted.Visible = compositeCapabilities.Field04();
        labelRetries.Visible = comboBoxRetries.Visible = compositeCapabilities.Field05();
        checkBoxInverted.Visible = compositeCapabilities.Field06();
        checkBoxLooped.Visible = compositeCapabilities.Field07();
        labelSequence.Visible = comboBoxSequence.Visible = compositeCapabilities.Field08();
        labelStep.Visible = comboBoxStep.Visible = compositeCapabilities.Field09();
        labelDelay.Visible = comboBoxDelay.Visible = compositeCapabilities.Field10();
        labelSampling.Visible = comboBoxSampling.Visible = compositeCapabilities.Field11();
        labelLicense.Visible = comboBoxLicense.Visible = compositeCapabilities.Field12();
        checkBoxSilent.Visible = compositeCapabilities.Field13();
        checkBoxHidden.Visible = compositeCapabilities.Field14();
        checkBoxPaused.Visible = compositeCapabilities.Field15();
        labelSignalInfo.Visible = comboBoxSignalInfo.Visible = compositeCapabilities.Field16();
        labelDeviceRecord.Visible = comboBoxDeviceRecord.Visible = compositeCapabilities.Field17();
        labelPitch.Visible = comboBoxPitch.Visible = compositeCapabilities.Field18();
        checkBoxBypassed.Visible = compositeCapabilities.Field19();
        labelRate.Visible = comboBoxRate.Visible = compositeCapabilities.Field20();
        labelMode.Visible = comboBoxMode.Visible = compositeCapabilities.Field21();
        labelPhase.Visible = comboBoxPhase.Visible = compositeCapabilities.Field22();
        checkBoxFrozen.Visible = numericInterval.Visible = compositeCapabilities.Field23();
        checkBoxLast.Visible = compositeCapabilities.Field24();
        labelOrder.Visible = comboBoxOrder.Visible = compositeCapabilities.Field25();
        labelBurst.Visible = comboBoxBurst.Visible = compositeCapabilities.Field26();
        labelReceiveTone.Visible = comboBoxReceiveTone.Visible = compositeCapabilities.Field27();
        labelTier.Visible = comboBoxTier.Visible = compositeCapabilities.Field28();
        labelWeight.Visible = comboBoxWeight.Visible = compositeCapabilities.Field29();
        checkBoxCompressed.Visible = compositeCapabilities.Field30();
        labelReceiveToneKind.Visible = comboBoxReceiveToneKind.Visible = compositeCapabilities.Field27();
        labelTransmitTone.Visible = comboBoxTransmitTone.Visible = compositeCapabilities.Field27();
        labelBatch.Visible = comboBoxBatch.Visible = compositeCapabilities.Field31();
        checkBoxReversed.Visible = compositeCapabilities.Field32();
        labelTransmitToneKind.Visible = comboBoxTransmitToneKind.Visible = compositeCapabilities.Field27();

        // Field27 drives the same four tone controls as IsTemplateLocked does for analog.
        if (compositeCapabilities.Field27())
            FillToneItems(compositeCapabilities.ToneOptions());
    }

    /// <summary>
    /// 向接收、发射亚音组合框添加可选项
    /// </summary>
    private void FillToneItems(ToneOptionsBase toneOptions)
    {
        // Both tone combos are cleared and refilled from the same options, so a refill after a
        // type switch does not stack old items.
        comboBoxReceiveTone.Items.Clear();
        comboBoxReceiveTone.Items.AddRange((object[])toneOptions.GetToneOptions());
        comboBoxTransmitTone.Items.Clear();
        comboBoxTransmitTone.Items.AddRange((object[])toneOptions.GetToneOptions());

        // DropDown lets the user type a tone that is not in the list; DropDownList limits the
        // choice to the listed tones.
        if (toneOptions.CustomizeEnable)
        {
            comboBoxReceiveTone.DropDownStyle = ComboBoxStyle.DropDown;
            comboBoxTransmitTone.DropDownStyle = ComboBoxStyle.DropDown;
        }
        else
        {
            comboBoxReceiveTone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTransmitTone.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    /// <summary>
    /// 重新填写速率组合框的可选项，并选中 selected 对应的项
    /// </summary>
    private void FillRateItems(int selected)
    {
        rateItems.Clear();
        // Analog lists value 0 only when the template is locked, followed by 1 and 2.
        if (SignalType == SignalTypes.Analog)
        {
            if (analogCapabilities.IsTemplateLocked())
                rateItems.Add(new LookupEntry(0, LanguageManager.GetTextById(3656)));
            rateItems.Add(new LookupEntry(1, LanguageManager.GetTextById(3616)));
            rateItems.Add(new LookupEntry(2, LanguageManager.GetTextById(3617)));
        }
        else
        {
            rateItems.Add(new LookupEntry(0, LanguageManager.GetTextById(3615)));
            // Other types always list 0 and 2, and drop 1 when the digital set supports Muted and
            // Muted is checked. Example: Muted checked gives values [0, 2]; asking for 1 finds
            // nothing, so BindComboBox falls back to the first item and 0 is selected.
            if (!digitalCapabilities.Supports04() || !checkBoxMuted.Checked)
                rateItems.Add(new LookupEntry(1, LanguageManager.GetTextById(3616)));
            rateItems.Add(new LookupEntry(2, LanguageManager.GetTextById(3617)));
        }
        BindComboBox(comboBoxRate, rateItems, selected);
    }

    /// <summary>
    /// 为组合框绑定数据源并选中指定值，找不到时选中第一项
    /// </summary>
    private static void BindComboBox(ComboBox comboBox, object dataSource, object selectedValue)
    {
        // The same list instance is often reassigned after being refilled in place, so the
        // CurrencyManager is refreshed to make the combo reread its items.
        comboBox.DataSource = dataSource;
        ((CurrencyManager)comboBox.BindingContext[comboBox.DataSource]).Refresh();
        // If no item carries the requested value and nothing ends up selected, the first item is
        // chosen; for the record lists that is the "none" entry.
        comboBox.SelectedValue = selectedValue;
        if (comboBox.SelectedValue == null && comboBox.Items.Count > 0)
            comboBox.SelectedIndex = 0;
    }
    #endregion

    #region Refresh
    /// <summary>
    /// 根据设定值对象，接入这些设定值到界面上。
    /// </summary>
    private void RefreshValues()
    {
        // Marshals to the UI thread, and returns without effect before the handle exists, so
        // values set early are shown only on a later call.
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(RefreshValues));
            return;
        }
        if (!IsHandleCreated)
            return;

        RefreshCommonValues();
        if (SignalType == SignalTypes.Digital)
            RefreshDigitalValues();
        else if (SignalType == SignalTypes.Analog)
            RefreshAnalogValues();
        else
            RefreshCompositeValues();
        // The contact list is rebound last, after the common and type-specific values.
        RefreshContactList();
    }

    private void RefreshCommonValues()
    {
        labelTitle.Text = config.Label();
        if (capabilities.CapabilityFlag03())
            comboBoxSignalType.SelectedIndex = Convert.ToInt32(config.SignalType());
        if (capabilities.CapabilityFlag05())
            checkBoxEnabled.Checked = config.IsEnabled();
        if (capabilities.CapabilityFlag06())
            checkBoxLocked.Checked = config.IsLocked();
        if (capabilities.CapabilityFlag07())
        {
            // UpdateVisibleState is called directly because CheckedChanged fires only when the
            // checked state actually changes.
            checkBoxVisible.Checked = config.IsVisible();
            UpdateVisibleState();
        }
        if (capabilities.CapabilityFlag08())
            comboBoxTimeout.SelectedIndex = config.Timeout();
        if (capabilities.CapabilityFlag09())
            checkBoxActive.Checked = config.IsActive();
        if (capabilities.CapabilityFlag10())
        {
            // The decimal fields are loaded with the text boxes, since UpdateSameFrequencyState
            // and SaveCommonValues compare and store the fields.
            frequency = config.CurrentLevel();
            textBoxReceiveFrequency.Text = frequency.ToString("#.##########");
        }
        if (capabilities.CapabilityFlag11())
            comboBoxPriority.SelectedIndex = config.Priority();
        if (capabilities.CapabilityFlag12())
        {
            frequencyOffset = config.TargetLevel();
            textBoxTransmitFrequency.Text = frequencyOffset.ToString("#.##########");
        }
        if (capabilities.CapabilityFlag13())
            comboBoxSlot.SelectedIndex = config.Slot();
        if (capabilities.CapabilityFlag14())
            comboBoxPort.SelectedIndex = config.Port();
        else
            config.Port(0);
        if (capabilities.CapabilityFlag15())
            numericGain.Value = config.Gain();
        if (capabilities.CapabilityFlag16())
            numericOffsetLevel.Value = config.Offset();
        // The offset box is filled from the application settings rather than from config, so one
        // stored offset is shared by every channel edited here.
        if (capabilities.CapabilityFlag02())
            textBoxFrequencyOffset.Text = JALBETIX.DP015.Properties.Settings.Default.FrequencyOffset.ToString("#.##########");

        UpdateSameFrequencyState(frequencyOffset == frequency);

        if (capabilities.CapabilityFlag18())
            checkBoxLinked.Checked = config.IsReady();
        if (capabilities.CapabilityFlag19())
            checkBoxDirty.Checked = config.IsDirty();
    }

    private void RefreshDigitalValues()
    {
        if (digitalCapabilities.Supports12())
        {
            licenseRecords.Clear();
            licenseRecords.Add(noneLicenseRecord);
            licenseRecords.AddRange(productForm.DeviceInfo.LicenseRecords.GetLicenseRecords());
            // Selects config.Length() among the license IDs, or the none entry when no ID matches.
            BindComboBox(comboBoxLicense, licenseRecords, config.Length());
        }
        if (digitalCapabilities.Supports16())
        {
            signalInfos.Clear();
            signalInfos.Add(noneSignalInfo);
            signalInfos.AddRange(productForm.DeviceInfo.SignalInfos.GetSignalInfos());
            BindComboBox(comboBoxSignalInfo, signalInfos, config.Width());
        }
        if (digitalCapabilities.Supports17())
        {
            deviceRecords.Clear();
            deviceRecords.Add(noneDeviceRecord);
            deviceRecords.AddRange(productForm.DeviceInfo.Records.GetDeviceRecords());
            BindComboBox(comboBoxDeviceRecord, deviceRecords, config.Height());
        }
        if (digitalCapabilities.Supports18())
        {
            identifiers.Clear();
            identifiers.Add(Identifier.GetPrimary());
            identifiers.Add(Identifier.GetSecondary());
            identifiers.AddRange(productForm.DeviceInfo.Identifiers.GetIdentifiers());
            BindComboBox(comboBoxPitch, identifiers, config.Pitch());
        }
        // With Looped supported, RefreshLoopedOption sets the looped state, the bias maximum and
        // the bias value; otherwise the bias is loaded directly when supported.
        if (digitalCapabilities.Supports07())
            RefreshLoopedOption(digitalCapabilities.Supports01());
        else if (digitalCapabilities.Supports01())
            numericBias.Value = config.Bias();
        if (digitalCapabilities.Supports02())
            comboBoxLevel.SelectedIndex = config.Reserved();
        if (digitalCapabilities.Supports03())
        {
            checkBoxRecording.Checked = config.IsRecording();
            // The handler is run directly so the pitch enable state is right even when Checked did
            // not change.
            checkBoxRecording_CheckedChanged(checkBoxRecording, null);
        }
        if (digitalCapabilities.Supports04())
        {
            checkBoxMuted.Checked = config.IsMuted();
            UpdateMutedState();
        }
        if (digitalCapabilities.CapabilityFlag09())
            checkBoxActive.Checked = config.IsActive();
        if (digitalCapabilities.Supports05())
            comboBoxRetries.SelectedIndex = config.Retries();
        if (digitalCapabilities.Supports06())
            checkBoxInverted.Checked = config.IsInverted();
        if (digitalCapabilities.Supports08())
            comboBoxSequence.SelectedIndex = config.Sequence();
        // Mirrors comboBoxSequence_SelectedIndexChanged, then loads Step from config only when
        // Sequence index 2 is selected.
        if (digitalCapabilities.Supports09())
        {
            if (comboBoxSequence.SelectedIndex == 2)
            {
                comboBoxStep.Enabled = true;
                comboBoxStep.SelectedIndex = config.Step();
            }
            else
            {
                comboBoxStep.Enabled = false;
                comboBoxStep.SelectedIndex = 0;
            }
        }
        if (digitalCapabilities.Supports10())
            comboBoxDelay.SelectedIndex = config.Delay();
        if (digitalCapabilities.Supports11())
        {
            // Depends on the looped state already set by RefreshLoopedOption earlier in this
            // method.
            if (checkBoxLooped.Checked)
            {
                comboBoxSampling.Enabled = true;
                comboBoxSampling.SelectedIndex = config.Sampling();
            }
            else
            {
                comboBoxSampling.Enabled = false;
                comboBoxSampling.SelectedIndex = 0;
            }
        }
        if (digitalCapabilities.Supports13())
        {
            checkBoxSilent.Checked = config.IsSilent();
            // Disables Hidden when config is not silent; when it is, enabling comes from Silent's
            // CheckedChanged.
            if (!config.IsSilent())
                checkBoxHidden.Enabled = false;
        }
        if (digitalCapabilities.Supports14())
            checkBoxHidden.Checked = config.IsHidden();
        if (digitalCapabilities.Supports15())
            checkBoxPaused.Checked = config.IsPaused();
        if (digitalCapabilities.Supports19())
            checkBoxBypassed.Checked = config.IsBypassed();
        // Rebuilds the rate list under the current mute state and selects config.Rate(), or the
        // first item when that value is missing.
        if (digitalCapabilities.Supports20())
            FillRateItems(config.Rate());
    }

    private void RefreshAnalogValues()
    {
        if (analogCapabilities.HasExtendedRange())
        {
            tierEntries.Clear();
            tierEntries.Add(noneConfigEntry);
            tierEntries.AddRange(productForm.DeviceInfo.Records.GetConfigEntries());
            BindComboBox(comboBoxTier, tierEntries, config.Tier());
            // Runs the tier handler directly so Compressed's enable state matches the bound
            // selection.
            comboBoxTier_SelectedValueChanged(comboBoxTier, null);
        }
        if (analogCapabilities.SupportsScheduling())
        {
            batchEntries.Clear();
            batchEntries.Add(noneConfigEntry);
            batchEntries.AddRange(productForm.DeviceInfo.Records.GetConfigEntries());
            BindComboBox(comboBoxBatch, batchEntries, config.Batch());
        }
        if (analogCapabilities.SupportsRecording())
            comboBoxMode.SelectedIndex = config.Mode();
        if (analogCapabilities.SupportsPlayback())
            comboBoxTimeout.SelectedIndex = config.Timeout();
        if (analogCapabilities.SupportsMute())
            comboBoxPhase.SelectedIndex = config.Phase();
        if (analogCapabilities.SupportsTimer())
        {
            checkBoxFrozen.Checked = config.IsFrozen();
            numericInterval.Value = config.Index();
            UpdateIntervalEnabled();
        }
        if (analogCapabilities.AllowsRedial())
            checkBoxLast.Checked = config.IsLast();
        if (analogCapabilities.IsReadOnlyMode())
            comboBoxOrder.SelectedIndex = config.Order();
        if (analogCapabilities.SupportsRemoteControl())
            comboBoxBurst.SelectedIndex = config.Burst();
        if (analogCapabilities.IsTemplateLocked())
        {
            // A customizable tone is normalized. A fixed-list tone that is blank or not among the
            // items falls back to ToneOptionsBase.defaultTone; otherwise the stored text is shown.
            if (analogCapabilities.ToneOptions().CustomizeEnable)
                comboBoxReceiveTone.Text = analogCapabilities.ToneOptions().NormalizeTone(config.Tag());
            else if (string.IsNullOrWhiteSpace(config.Tag()) || !comboBoxReceiveTone.Items.Contains(config.Tag()))
                comboBoxReceiveTone.Text = ToneOptionsBase.defaultTone;
            else
                comboBoxReceiveTone.Text = config.Tag();
            // The tone kind index comes from config.Code(); UpdateWeightEnabled then applies the
            // receive tone just shown.
            comboBoxReceiveToneKind.SelectedIndex = config.Code();
            UpdateWeightEnabled();
        }
        if (analogCapabilities.AllowsMultiSelect())
            comboBoxWeight.SelectedIndex = config.Weight();
        if (analogCapabilities.IsLegacyFormat())
            checkBoxCompressed.Checked = config.IsCompressed();
        if (analogCapabilities.IsTemplateLocked())
        {
            // Same rules for the transmit tone, using config.Name() and config.Marker().
            if (analogCapabilities.ToneOptions().CustomizeEnable)
                comboBoxTransmitTone.Text = analogCapabilities.ToneOptions().NormalizeTone(config.Name());
            else if (string.IsNullOrWhiteSpace(config.Name()) || !comboBoxTransmitTone.Items.Contains(config.Name()))
                comboBoxTransmitTone.Text = ToneOptionsBase.defaultTone;
            else
                comboBoxTransmitTone.Text = config.Name();
            comboBoxTransmitToneKind.SelectedIndex = config.Marker();
        }
        if (analogCapabilities.HasEmergencyOverride())
            checkBoxReversed.Checked = config.IsReversed();
    }

    /// <summary>
    /// Covers both composite types, loading the digital-style fields and then the analog-style ones
    /// through the composite field mask.
    /// </summary>
    private void RefreshCompositeValues()
    {
        if (compositeCapabilities.Field12())
        {
            licenseRecords.Clear();
            licenseRecords.Add(noneLicenseRecord);
            licenseRecords.AddRange(productForm.DeviceInfo.LicenseRecords.GetLicenseRecords());
            BindComboBox(comboBoxLicense, licenseRecords, config.Length());
        }
        if (compositeCapabilities.Field16())
        {
            signalInfos.Clear();
            signalInfos.Add(noneSignalInfo);
            signalInfos.AddRange(productForm.DeviceInfo.SignalInfos.GetSignalInfos());
            BindComboBox(comboBoxSignalInfo, signalInfos, config.Width());
        }
        if (compositeCapabilities.Field17())
        {
            deviceRecords.Clear();
            deviceRecords.Add(noneDeviceRecord);
            deviceRecords.AddRange(productForm.DeviceInfo.Records.GetDeviceRecords());
            BindComboBox(comboBoxDeviceRecord, deviceRecords, config.Height());
        }
        if (compositeCapabilities.Field18())
        {
            identifiers.Clear();
            identifiers.Add(Identifier.GetPrimary());
            identifiers.Add(Identifier.GetSecondary());
            identifiers.AddRange(productForm.DeviceInfo.Identifiers.GetIdentifiers());
            BindComboBox(comboBoxPitch, identifiers, config.Pitch());
        }
        if (compositeCapabilities.Field07())
            RefreshLoopedOption(compositeCapabilities.Field01());
        else if (compositeCapabilities.Field01())
            numericBias.Value = config.Bias();
        if (compositeCapabilities.Field02())
            comboBoxLevel.SelectedIndex = config.Reserved();
        if (compositeCapabilities.Field03())
        {
            checkBoxRecording.Checked = config.IsRecording();
            checkBoxRecording_CheckedChanged(checkBoxRecording, null);
        }
        if (compositeCapabilities.Field04())
        {
            checkBoxMuted.Checked = config.IsMuted();
            UpdateMutedState();
        }
        if (compositeCapabilities.CapabilityFlag09())
            checkBoxActive.Checked = config.IsActive();
        if (compositeCapabilities.Field05())
            comboBoxRetries.SelectedIndex = config.Retries();
        if (compositeCapabilities.Field06())
            checkBoxInverted.Checked = config.IsInverted();
        if (compositeCapabilities.Field08())
            comboBoxSequence.SelectedIndex = config.Sequence();
        if (compositeCapabilities.Field09())
        {
            if (comboBoxSequence.SelectedIndex == 2)
            {
                comboBoxStep.Enabled = true;
                comboBoxStep.SelectedIndex = config.Step();
            }
            else
            {
                comboBoxStep.Enabled = false;
                comboBoxStep.SelectedIndex = 0;
            }
        }
        if (compositeCapabilities.Field10())
            comboBoxDelay.SelectedIndex = config.Delay();
        if (compositeCapabilities.Field11())
        {
            if (checkBoxLooped.Checked)
            {
                comboBoxSampling.SelectedIndex = config.Sampling();
            }
            else
            {
                comboBoxSampling.Enabled = false;
                comboBoxSampling.SelectedIndex = 0;
            }
        }
        if (compositeCapabilities.Field13())
        {
            checkBoxSilent.Checked = config.IsSilent();
            if (!config.IsSilent())
                checkBoxHidden.Enabled = false;
        }
        if (compositeCapabilities.Field14())
            checkBoxHidden.Checked = config.IsHidden();
        if (compositeCapabilities.Field15())
            checkBoxPaused.Checked = config.IsPaused();
        if (compositeCapabilities.Field19())
            checkBoxBypassed.Checked = config.IsBypassed();
        if (compositeCapabilities.Field20())
            FillRateItems(config.Rate());
        if (compositeCapabilities.Field28())
        {
            tierEntries.Clear();
            tierEntries.Add(noneConfigEntry);
            tierEntries.AddRange(productForm.DeviceInfo.Records.GetConfigEntries());
            BindComboBox(comboBoxTier, tierEntries, config.Tier());
            comboBoxTier_SelectedValueChanged(comboBoxTier, null);
        }
        if (compositeCapabilities.Field31())
        {
            batchEntries.Clear();
            batchEntries.Add(noneConfigEntry);
            batchEntries.AddRange(productForm.DeviceInfo.Records.GetConfigEntries());
            BindComboBox(comboBoxBatch, batchEntries, config.Batch());
        }
        if (compositeCapabilities.Field21())
            comboBoxMode.SelectedIndex = config.Mode();
        // The composite set gates timeout with its own Field33, separate from the common
        // CapabilityFlag08 check.
        if (compositeCapabilities.Field33())
            comboBoxTimeout.SelectedIndex = config.Timeout();
        if (compositeCapabilities.Field22())
            comboBoxPhase.SelectedIndex = config.Phase();
        if (compositeCapabilities.Field23())
        {
            checkBoxFrozen.Checked = config.IsFrozen();
            numericInterval.Value = config.Index();
            UpdateIntervalEnabled();
        }
        if (compositeCapabilities.Field24())
            checkBoxLast.Checked = config.IsLast();
        if (compositeCapabilities.Field25())
            comboBoxOrder.SelectedIndex = config.Order();
        if (compositeCapabilities.Field26())
            comboBoxBurst.SelectedIndex = config.Burst();
        if (compositeCapabilities.Field27())
        {
            if (compositeCapabilities.ToneOptions().CustomizeEnable)
            {
                comboBoxReceiveTone.Text = compositeCapabilities.ToneOptions().NormalizeTone(config.Tag());
            }
            else
            {
                // In the fixed-list case a blank tone, one not in the list, or one equal to
                // defaultTone is replaced in config itself by a value from StringTable, and that
                // value is then shown.
                if (string.IsNullOrWhiteSpace(config.Tag()) || !comboBoxReceiveTone.Items.Contains(config.Tag()) || config.Tag() == ToneOptionsBase.defaultTone)
                    config.Tag(StringTable.GetString(1259980214));
                comboBoxReceiveTone.Text = config.Tag();
            }
            comboBoxReceiveToneKind.SelectedIndex = config.Code();
            UpdateWeightEnabled();
        }
        if (compositeCapabilities.Field29())
            comboBoxWeight.SelectedIndex = config.Weight();
        if (compositeCapabilities.Field30())
            checkBoxCompressed.Checked = config.IsCompressed();
        if (compositeCapabilities.Field27())
        {
            if (compositeCapabilities.ToneOptions().CustomizeEnable)
            {
                comboBoxTransmitTone.Text = compositeCapabilities.ToneOptions().NormalizeTone(config.Name());
            }
            else
            {
                if (string.IsNullOrWhiteSpace(config.Name()) || !comboBoxTransmitTone.Items.Contains(config.Name()) || config.Name() == ToneOptionsBase.defaultTone)
                    config.Name(StringTable.GetString(1259980214));
                comboBoxTransmitTone.Text = config.Name();
            }
            comboBoxTransmitToneKind.SelectedIndex = config.Marker();
        }
        if (compositeCapabilities.Field32())
            checkBoxReversed.Checked = config.IsReversed();
    }

    /// <summary>
    /// 刷新信道列表
    /// </summary>
    private void RefreshContactList()
    {
        // Does nothing unless the current set has CapabilityFlag04.
        if (!capabilities.CapabilityFlag04())
            return;

        channels.Clear();
        List<Channel> channelList = productForm.DeviceInfo.Channels.GetChannels();
        channels.Add(noneChannel);
        channels.AddRange(channelList);
        // Selects config.Frames(), or the none channel when no ID matches.
        BindComboBox(comboBoxContact, channels, config.Frames());
        UpdateContactState();
    }
    #endregion

    #region Save
    /// <summary>
    /// 写入设定值对象
    /// </summary>
    private void SaveSettingsData()
    {
        // Nothing is saved while no settings object has been set.
        if (config == null)
            return;

        // Common values are saved first, then the same type dispatch as RefreshValues, so each
        // field is written under the flag it was loaded under.
        SaveCommonValues();
        if (SignalType == SignalTypes.Digital)
            SaveDigitalValues();
        else if (SignalType == SignalTypes.Analog)
            SaveAnalogValues();
        else
            SaveCompositeValues();
    }

    private void SaveCommonValues()
    {
        if (capabilities.CapabilityFlag04())
        {
            // When SelectedValue is not an int, as when the list was never bound, the none
            // channel's ID is stored and IsTriggered is cleared.
            if (comboBoxContact.SelectedValue is int)
            {
                config.Frames((int)comboBoxContact.SelectedValue);
            }
            else
            {
                config.Frames(Channel.GetMaxId());
                config.IsTriggered(false);
            }
        }
        if (capabilities.CapabilityFlag03())
            config.SignalType((SignalTypes)comboBoxSignalType.SelectedIndex);
        if (capabilities.CapabilityFlag05())
            config.IsEnabled(checkBoxEnabled.Checked);
        if (capabilities.CapabilityFlag06())
            config.IsLocked(checkBoxLocked.Checked);
        if (capabilities.CapabilityFlag07())
            config.IsVisible(checkBoxVisible.Checked);
        if (capabilities.CapabilityFlag08())
            config.Timeout(comboBoxTimeout.SelectedIndex);
        if (capabilities.CapabilityFlag09())
            config.IsActive(checkBoxActive.Checked);
        // Frequencies are saved from the decimal fields, which the Validating handlers and the
        // apply button keep in step with the boxes.
        if (capabilities.CapabilityFlag10())
            config.CurrentLevel(frequency);
        if (capabilities.CapabilityFlag11())
            config.Priority(comboBoxPriority.SelectedIndex);
        if (capabilities.CapabilityFlag12())
            config.TargetLevel(frequencyOffset);
        if (capabilities.CapabilityFlag13())
            config.Slot(comboBoxSlot.SelectedIndex);
        if (capabilities.CapabilityFlag14())
            config.Port(comboBoxPort.SelectedIndex);
        // The cast drops any fraction of the NumericUpDown value.
        if (capabilities.CapabilityFlag15())
            config.Gain((int)numericGain.Value);
        if (capabilities.CapabilityFlag16())
            config.Offset((int)numericOffsetLevel.Value);
        // The offset goes to the application settings and is saved there at once, only when it
        // parses; config does not hold it.
        if (capabilities.CapabilityFlag02())
        {
            decimal offset;
            if (decimal.TryParse(textBoxFrequencyOffset.Text, out offset))
            {
                JALBETIX.DP015.Properties.Settings.Default.FrequencyOffset = offset;
                JALBETIX.DP015.Properties.Settings.Default.Save();
            }
        }
        if (capabilities.CapabilityFlag18())
            config.IsReady(checkBoxLinked.Checked);
        if (capabilities.CapabilityFlag19())
            config.IsDirty(checkBoxDirty.Checked);
    }

    private void SaveDigitalValues()
    {
        if (digitalCapabilities.Supports12())
        {
            // Each record combo saves its selected ID, or the matching "none" ID when
            // SelectedValue is not an int.
            if (comboBoxLicense.SelectedValue is int)
                config.Length((int)comboBoxLicense.SelectedValue);
            else
                config.Length(LicenseRecord.GetMaxCodeValue());
        }
        if (digitalCapabilities.Supports16())
        {
            if (comboBoxSignalInfo.SelectedValue is int)
                config.Width((int)comboBoxSignalInfo.SelectedValue);
            else
                config.Width(SignalInfo.GetMaxId());
        }
        if (digitalCapabilities.Supports17())
        {
            if (comboBoxDeviceRecord.SelectedValue is int)
                config.Height((int)comboBoxDeviceRecord.SelectedValue);
            else
                config.Height(DeviceRecord.GetMaxId());
        }
        if (digitalCapabilities.Supports18())
        {
            if (comboBoxPitch.SelectedValue is int)
                config.Pitch((int)comboBoxPitch.SelectedValue);
            else
                config.Pitch(Identifier.GetPrimary().ID);
        }
        if (digitalCapabilities.Supports01())
            config.Bias((int)numericBias.Value);
        if (digitalCapabilities.Supports02())
            config.Reserved(comboBoxLevel.SelectedIndex);
        if (digitalCapabilities.Supports03())
            config.IsRecording(checkBoxRecording.Checked);
        if (digitalCapabilities.Supports04())
            config.IsMuted(checkBoxMuted.Checked);
        if (digitalCapabilities.Supports05())
            config.Retries(comboBoxRetries.SelectedIndex);
        if (digitalCapabilities.Supports06())
            config.IsInverted(checkBoxInverted.Checked);
        if (digitalCapabilities.Supports07())
            config.IsLooped(checkBoxLooped.Checked);
        if (digitalCapabilities.Supports08())
            config.Sequence(comboBoxSequence.SelectedIndex);
        if (digitalCapabilities.Supports09())
            config.Step(comboBoxStep.SelectedIndex);
        if (digitalCapabilities.Supports10())
            config.Delay(comboBoxDelay.SelectedIndex);
        if (digitalCapabilities.Supports11())
            config.Sampling(comboBoxSampling.SelectedIndex);
        if (digitalCapabilities.Supports13())
            config.IsSilent(checkBoxSilent.Checked);
        if (digitalCapabilities.Supports14())
            config.IsHidden(checkBoxHidden.Checked);
        if (digitalCapabilities.Supports15())
            config.IsPaused(checkBoxPaused.Checked);
        if (digitalCapabilities.Supports19())
            config.IsBypassed(checkBoxBypassed.Checked);
        // Uses the LookupEntry value when bound; otherwise the item index.
        if (digitalCapabilities.Supports20())
            config.Rate(comboBoxRate.SelectedValue is int ? (int)comboBoxRate.SelectedValue : comboBoxRate.SelectedIndex);
    }

    private void SaveAnalogValues()
    {
        if (analogCapabilities.HasExtendedRange())
        {
            if (comboBoxTier.SelectedValue is int)
                config.Tier((int)comboBoxTier.SelectedValue);
            else
                config.Tier(ConfigEntry.MaxValue());
        }
        if (analogCapabilities.SupportsScheduling())
        {
            if (comboBoxBatch.SelectedValue is int)
                config.Batch((int)comboBoxBatch.SelectedValue);
            else
                config.Batch(ConfigEntry.MaxValue());
        }
        if (analogCapabilities.SupportsRecording())
            config.Mode(comboBoxMode.SelectedIndex);
        if (analogCapabilities.SupportsPlayback())
            config.Timeout(comboBoxTimeout.SelectedIndex);
        if (analogCapabilities.SupportsMute())
            config.Phase(comboBoxPhase.SelectedIndex);
        if (analogCapabilities.SupportsTimer())
        {
            config.IsFrozen(checkBoxFrozen.Checked);
            // The interval is written only while Frozen is checked; otherwise config keeps its
            // earlier Index.
            if (config.IsFrozen())
                config.Index((int)numericInterval.Value);
        }
        if (analogCapabilities.AllowsRedial())
            config.IsLast(checkBoxLast.Checked);
        if (analogCapabilities.IsReadOnlyMode())
            config.Order(comboBoxOrder.SelectedIndex);
        if (analogCapabilities.SupportsRemoteControl())
            config.Burst(comboBoxBurst.SelectedIndex);
        if (analogCapabilities.IsTemplateLocked())
        {
            // Tone texts are stored as shown; normalization happened earlier in
            // ToneComboBox_Validating or during refresh.
            config.Tag(comboBoxReceiveTone.Text);
            config.Code(comboBoxReceiveToneKind.SelectedIndex);
        }
        if (analogCapabilities.AllowsMultiSelect())
            config.Weight(comboBoxWeight.SelectedIndex);
        if (analogCapabilities.IsLegacyFormat())
            config.IsCompressed(checkBoxCompressed.Checked);
        if (analogCapabilities.IsTemplateLocked())
        {
            config.Name(comboBoxTransmitTone.Text);
            config.Marker(comboBoxTransmitToneKind.SelectedIndex);
        }
        if (analogCapabilities.HasEmergencyOverride())
            config.IsReversed(checkBoxReversed.Checked);
    }

    /// <summary>
    /// Mirrors SaveDigitalValues and SaveAnalogValues, gated by the composite field mask.
    /// </summary>
    private void SaveCompositeValues()
    {
        if (compositeCapabilities.Field12())
        {
            if (comboBoxLicense.SelectedValue is int)
                config.Length((int)comboBoxLicense.SelectedValue);
            else
                config.Length(LicenseRecord.GetMaxCodeValue());
        }
        if (compositeCapabilities.Field16())
        {
            if (comboBoxSignalInfo.SelectedValue is int)
                config.Width((int)comboBoxSignalInfo.SelectedValue);
            else
                config.Width(SignalInfo.GetMaxId());
        }
        if (compositeCapabilities.Field17())
        {
            if (comboBoxDeviceRecord.SelectedValue is int)
                config.Height((int)comboBoxDeviceRecord.SelectedValue);
            else
                config.Height(DeviceRecord.GetMaxId());
        }
        if (compositeCapabilities.Field18())
        {
            if (comboBoxPitch.SelectedValue is int)
                config.Pitch((int)comboBoxPitch.SelectedValue);
            else
                config.Pitch(Identifier.GetPrimary().ID);
        }
        if (compositeCapabilities.Field01())
            config.Bias((int)numericBias.Value);
        if (compositeCapabilities.Field02())
            config.Reserved(comboBoxLevel.SelectedIndex);
        if (compositeCapabilities.Field03())
            config.IsRecording(checkBoxRecording.Checked);
        if (compositeCapabilities.Field04())
            config.IsMuted(checkBoxMuted.Checked);
        if (compositeCapabilities.Field05())
            config.Retries(comboBoxRetries.SelectedIndex);
        if (compositeCapabilities.Field06())
            config.IsInverted(checkBoxInverted.Checked);
        if (compositeCapabilities.Field07())
            config.IsLooped(checkBoxLooped.Checked);
        if (compositeCapabilities.Field08())
            config.Sequence(comboBoxSequence.SelectedIndex);
        if (compositeCapabilities.Field09())
            config.Step(comboBoxStep.SelectedIndex);
        if (compositeCapabilities.Field10())
            config.Delay(comboBoxDelay.SelectedIndex);
        if (compositeCapabilities.Field11())
            config.Sampling(comboBoxSampling.SelectedIndex);
        if (compositeCapabilities.Field13())
            config.IsSilent(checkBoxSilent.Checked);
        if (compositeCapabilities.Field14())
            config.IsHidden(checkBoxHidden.Checked);
        if (compositeCapabilities.Field15())
            config.IsPaused(checkBoxPaused.Checked);
        if (compositeCapabilities.Field19())
            config.IsBypassed(checkBoxBypassed.Checked);
        if (compositeCapabilities.Field20())
            config.Rate(comboBoxRate.SelectedValue is int ? (int)comboBoxRate.SelectedValue : comboBoxRate.SelectedIndex);
        if (compositeCapabilities.Field28())
        {
            if (comboBoxTier.SelectedValue is int)
                config.Tier((int)comboBoxTier.SelectedValue);
            else
                config.Tier(ConfigEntry.MaxValue());
        }
        if (compositeCapabilities.Field31())
        {
            if (comboBoxBatch.SelectedValue is int)
                config.Batch((int)comboBoxBatch.SelectedValue);
            else
                config.Batch(ConfigEntry.MaxValue());
        }
        if (compositeCapabilities.Field21())
            config.Mode(comboBoxMode.SelectedIndex);
        // Timeout is gated by Field33, matching RefreshCompositeValues.
        if (compositeCapabilities.Field33())
            config.Timeout(comboBoxTimeout.SelectedIndex);
        if (compositeCapabilities.Field22())
            config.Phase(comboBoxPhase.SelectedIndex);
        if (compositeCapabilities.Field23())
        {
            config.IsFrozen(checkBoxFrozen.Checked);
            if (config.IsFrozen())
                config.Index((int)numericInterval.Value);
        }
        if (compositeCapabilities.Field24())
            config.IsLast(checkBoxLast.Checked);
        if (compositeCapabilities.Field25())
            config.Order(comboBoxOrder.SelectedIndex);
        if (compositeCapabilities.Field26())
            config.Burst(comboBoxBurst.SelectedIndex);
        if (compositeCapabilities.Field27())
        {
            config.Tag(comboBoxReceiveTone.Text);
            config.Code(comboBoxReceiveToneKind.SelectedIndex);
        }
        if (compositeCapabilities.Field29())
            config.Weight(comboBoxWeight.SelectedIndex);
        if (compositeCapabilities.Field30())
            config.IsCompressed(checkBoxCompressed.Checked);
        if (compositeCapabilities.Field27())
        {
            config.Name(comboBoxTransmitTone.Text);
            config.Marker(comboBoxTransmitToneKind.SelectedIndex);
        }
        if (compositeCapabilities.Field32())
            config.IsReversed(checkBoxReversed.Checked);
    }
    #endregion

    #region State
    /// <summary>
    /// 根据所选信道设置相关控件是否可用
    /// </summary>
    private void UpdateContactState()
    {
        // Enabled and Linked are usable only when a real channel is selected: an int value other
        // than Channel.GetMaxId().
        if (comboBoxContact.SelectedValue is int && (int)comboBoxContact.SelectedValue != Channel.GetMaxId())
        {
            checkBoxEnabled.Enabled = true;
            checkBoxLinked.Enabled = true;
        }
        else
        {
            checkBoxEnabled.Enabled = false;
            checkBoxLinked.Enabled = false;
        }
    }

    private void UpdateMutedState()
    {
        // Muted and Visible exclude each other: checking Muted disables Visible, and
        // UpdateVisibleState does the reverse.
        checkBoxVisible.Enabled = !checkBoxMuted.Checked;
        // The rate list is rebuilt because the mute state decides whether value 1 is offered; the
        // current value is kept when still present.
        if (comboBoxRate.SelectedValue is int)
            FillRateItems((int)comboBoxRate.SelectedValue);
        else
            FillRateItems(0);
    }

    private void UpdateVisibleState()
    {
        bool enabled = !checkBoxVisible.Checked;
        checkBoxMuted.Enabled = enabled;
        // Dirty can be enabled only when the frequencies differ. Example: both 435 leaves it
        // disabled whatever Visible is.
        if (frequencyOffset == frequency)
            checkBoxDirty.Enabled = false;
        else
            checkBoxDirty.Enabled = enabled;
        // Checking Visible clears Muted and Dirty, which fires their CheckedChanged handlers: the
        // rate list is rebuilt and the contact list rebound.
        if (!enabled)
            checkBoxMuted.Checked = false;
        if (!enabled)
            checkBoxDirty.Checked = false;

        // Checking Visible disables the offset, the transmit frequency and tone, and the other
        // transmit-side fields listed below.
        textBoxFrequencyOffset.Enabled = enabled;
        buttonApplyOffset.Enabled = enabled;
        textBoxTransmitFrequency.Enabled = enabled;
        comboBoxTransmitTone.Enabled = enabled;
        comboBoxBatch.Enabled = enabled;
        comboBoxSlot.Enabled = enabled;
        comboBoxBurst.Enabled = enabled;
        checkBoxReversed.Enabled = enabled;
        comboBoxPort.Enabled = enabled;
        numericGain.Enabled = enabled;
        numericOffsetLevel.Enabled = enabled;
        comboBoxRate.Enabled = enabled;
        comboBoxPitch.Enabled = enabled;
        comboBoxSignalInfo.Enabled = enabled;
        comboBoxDeviceRecord.Enabled = enabled;
        checkBoxBypassed.Enabled = enabled;

        // When re-enabled, the transmit tone kind follows the validity last recorded by
        // comboBoxTransmitTone_TextChanged.
        if (enabled)
            comboBoxTransmitToneKind.Enabled = transmitToneKindAllowed;
        else
            comboBoxTransmitToneKind.Enabled = false;
    }

    private void UpdateWeightEnabled()
    {
        // Weight can be chosen only when the receive tone is not the default tone.
        comboBoxWeight.Enabled = !ToneOptionsBase.IsDefaultTone(comboBoxReceiveTone.Text);
    }

    private void UpdateIntervalEnabled()
    {
        // The interval is editable only while Frozen is checked, matching the save rule that
        // writes it only then.
        numericInterval.Enabled = checkBoxFrozen.Checked;
    }

    /// <summary>
    /// 将频率限制在设备允许的范围内，无效或为零时取最小频率
    /// </summary>
    private decimal ClampFrequency(string text)
    {
        decimal value;
        // Unparsable text counts as 0, and 0 returns the minimum frequency.
        if (!decimal.TryParse(text, out value))
            value = 0;

        if (value == 0)
            return (decimal)PORef.GetMinFrequency();

        // Example with a range of 400 to 470: "480" gives 470, "390" and "-5" give 400, "abc"
        // gives 400.
        if (value > (decimal)PORef.GetMaxFrequency())
            value = (decimal)PORef.GetMaxFrequency();
        else if (value < (decimal)PORef.GetMinFrequency())
            value = (decimal)PORef.GetMinFrequency();
        return value;
    }

    /// <summary>
    /// 根据收发频率是否相同设置相关控件
    /// </summary>
    private void UpdateSameFrequencyState(bool same)
    {
        // Clearing Dirty or Looped here fires their handlers: the contact list is rebound, and
        // Sampling is reset with the bias maximum restored to 15.
        if (same)
        {
            checkBoxActive.Checked = false;
            checkBoxActive.Enabled = false;
            checkBoxDirty.Checked = false;
            checkBoxDirty.Enabled = false;
            checkBoxLooped.Enabled = true;
        }
        else
        {
            checkBoxActive.Enabled = true;
            checkBoxDirty.Enabled = true;
            checkBoxLooped.Enabled = false;
            checkBoxLooped.Checked = false;
        }
    }

    private void RefreshLoopedOption(bool applyValue)
    {
        // Looped is allowed when the device's signal infos ignore frequency matching, or when
        // config's receive and transmit levels are equal.
        if (productForm.DeviceInfo.SignalInfos.IgnoresFrequencyMatch || config.CurrentLevel() == config.TargetLevel())
        {
            // The bias maximum is set from config before Looped is checked, and the bias value is
            // loaded only when applyValue is true.
            UpdateBiasMaximum(applyValue);
            checkBoxLooped.Enabled = true;
            checkBoxLooped.Checked = config.IsLooped();
            return;
        }

        checkBoxLooped.Enabled = false;
        checkBoxLooped.Checked = false;
        // Maximum is raised to 15 before the value is loaded so a stored 15 is not clamped.
        numericBias.Maximum = 15;
        numericBias.Value = config.Bias();
    }

    private void UpdateBiasMaximum(bool applyValue)
    {
        // 14 while config is looped, 15 otherwise or when no settings object is set yet.
        if (config != null && config.IsLooped())
            numericBias.Maximum = 14;
        else
            numericBias.Maximum = 15;

        // Reads config.Bias() when applyValue is true.
        if (applyValue)
            numericBias.Value = config.Bias();
    }
    #endregion

    #region Component Designer generated
    /// <summary>
    /// 释放所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only when disposing is true and it has been created.
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the 7-column, 49-row table and wires Load, Validated and the control handlers; the
    /// signal-type combo's SelectedIndexChanged runs SignalTypeChange. Initial limits are bias at
    /// most 15, gain 15 to 495 in steps of 15, offset level at most 255 and interval at most 6000,
    /// and Dirty starts disabled.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.labelWeight = new Label();
        this.comboBoxSignalInfo = new ComboBox();
        this.labelSignalInfo = new Label();
        this.labelDeviceRecord = new Label();
        this.comboBoxSlot = new ComboBox();
        this.labelSlot = new Label();
        this.labelLicense = new Label();
        this.comboBoxWeight = new ComboBox();
        this.labelBatch = new Label();
        this.comboBoxDeviceRecord = new ComboBox();
        this.labelPriority = new Label();
        this.comboBoxLicense = new ComboBox();
        this.labelTransmitTone = new Label();
        this.comboBoxBatch = new ComboBox();
        this.comboBoxPriority = new ComboBox();
        this.labelContact = new Label();
        this.comboBoxTransmitTone = new ComboBox();
        this.comboBoxTier = new ComboBox();
        this.labelTransmitFrequency = new Label();
        this.comboBoxReceiveTone = new ComboBox();
        this.textBoxTransmitFrequency = new TextBox();
        this.labelReceiveFrequency = new Label();
        this.labelBias = new Label();
        this.textBoxReceiveFrequency = new TextBox();
        this.labelLevel = new Label();
        this.labelReceiveHeader = new Label();
        this.labelTransmitHeader = new Label();
        this.comboBoxContact = new ComboBox();
        this.comboBoxLevel = new ComboBox();
        this.checkBoxEnabled = new CheckBox();
        this.numericBias = new ExNumericUpDown();
        this.labelMode = new Label();
        this.comboBoxMode = new ComboBox();
        this.labelPhase = new Label();
        this.labelTimeout = new Label();
        this.comboBoxPhase = new ComboBox();
        this.comboBoxTimeout = new ComboBox();
        this.labelReceiveTone = new Label();
        this.labelTier = new Label();
        this.labelFrequencyOffset = new Label();
        this.textBoxFrequencyOffset = new TextBox();
        this.buttonApplyOffset = new Button();
        this.comboBoxPort = new ComboBox();
        this.checkBoxMuted = new CheckBox();
        this.numericGain = new ExNumericUpDown();
        this.numericOffsetLevel = new ExNumericUpDown();
        this.comboBoxRate = new ComboBox();
        this.comboBoxPitch = new ComboBox();
        this.labelPort = new Label();
        this.labelGain = new Label();
        this.labelOffsetLevel = new Label();
        this.labelRate = new Label();
        this.labelPitch = new Label();
        this.checkBoxReversed = new CheckBox();
        this.numericInterval = new ExNumericUpDown();
        this.checkBoxRecording = new CheckBox();
        this.checkBoxLocked = new CheckBox();
        this.checkBoxLast = new CheckBox();
        this.checkBoxFrozen = new CheckBox();
        this.checkBoxBypassed = new CheckBox();
        this.labelRetries = new Label();
        this.comboBoxRetries = new ComboBox();
        this.labelOrder = new Label();
        this.comboBoxOrder = new ComboBox();
        this.labelBurst = new Label();
        this.comboBoxBurst = new ComboBox();
        this.checkBoxCompressed = new CheckBox();
        this.checkBoxPaused = new CheckBox();
        this.checkBoxHidden = new CheckBox();
        this.checkBoxSilent = new CheckBox();
        this.labelSignalType = new Label();
        this.comboBoxSignalType = new ComboBox();
        this.labelReceiveToneKind = new Label();
        this.labelTransmitToneKind = new Label();
        this.comboBoxReceiveToneKind = new ComboBox();
        this.comboBoxTransmitToneKind = new ComboBox();
        this.checkBoxInverted = new CheckBox();
        this.checkBoxLooped = new CheckBox();
        this.comboBoxSequence = new ComboBox();
        this.labelSequence = new Label();
        this.labelStep = new Label();
        this.comboBoxStep = new ComboBox();
        this.labelDelay = new Label();
        this.comboBoxDelay = new ComboBox();
        this.labelSampling = new Label();
        this.comboBoxSampling = new ComboBox();
        this.checkBoxLinked = new CheckBox();
        this.checkBoxDirty = new CheckBox();
        this.checkBoxActive = new CheckBox();
        this.checkBoxVisible = new CheckBox();
        this.labelTitle = new Label();
        this.tableLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)(this.numericBias)).BeginInit();
        ((ISupportInitialize)(this.numericGain)).BeginInit();
        ((ISupportInitialize)(this.numericOffsetLevel)).BeginInit();
        ((ISupportInitialize)(this.numericInterval)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoScroll = true;
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 7;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.labelWeight, 1, 38);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxSignalInfo, 5, 37);
        this.tableLayoutPanel1.Controls.Add(this.labelSignalInfo, 4, 37);
        this.tableLayoutPanel1.Controls.Add(this.labelDeviceRecord, 4, 38);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxSlot, 5, 36);
        this.tableLayoutPanel1.Controls.Add(this.labelSlot, 4, 36);
        this.tableLayoutPanel1.Controls.Add(this.labelLicense, 1, 37);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxWeight, 2, 38);
        this.tableLayoutPanel1.Controls.Add(this.labelBatch, 4, 33);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxDeviceRecord, 5, 38);
        this.tableLayoutPanel1.Controls.Add(this.labelPriority, 1, 36);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxLicense, 2, 37);
        this.tableLayoutPanel1.Controls.Add(this.labelTransmitTone, 4, 31);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxBatch, 5, 33);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxPriority, 2, 36);
        this.tableLayoutPanel1.Controls.Add(this.labelContact, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxTransmitTone, 5, 31);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxTier, 2, 33);
        this.tableLayoutPanel1.Controls.Add(this.labelTransmitFrequency, 4, 30);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxReceiveTone, 2, 31);
        this.tableLayoutPanel1.Controls.Add(this.textBoxTransmitFrequency, 5, 30);
        this.tableLayoutPanel1.Controls.Add(this.labelReceiveFrequency, 1, 30);
        this.tableLayoutPanel1.Controls.Add(this.labelBias, 2, 6);
        this.tableLayoutPanel1.Controls.Add(this.textBoxReceiveFrequency, 2, 30);
        this.tableLayoutPanel1.Controls.Add(this.labelLevel, 2, 7);
        this.tableLayoutPanel1.Controls.Add(this.labelReceiveHeader, 1, 29);
        this.tableLayoutPanel1.Controls.Add(this.labelTransmitHeader, 4, 29);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxContact, 4, 3);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxLevel, 4, 7);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxEnabled, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.numericBias, 4, 6);
        this.tableLayoutPanel1.Controls.Add(this.labelMode, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxMode, 4, 2);
        this.tableLayoutPanel1.Controls.Add(this.labelPhase, 2, 9);
        this.tableLayoutPanel1.Controls.Add(this.labelTimeout, 2, 8);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxPhase, 4, 9);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxTimeout, 4, 8);
        this.tableLayoutPanel1.Controls.Add(this.labelReceiveTone, 1, 31);
        this.tableLayoutPanel1.Controls.Add(this.labelTier, 1, 33);
        this.tableLayoutPanel1.Controls.Add(this.labelFrequencyOffset, 3, 29);
        this.tableLayoutPanel1.Controls.Add(this.textBoxFrequencyOffset, 3, 30);
        this.tableLayoutPanel1.Controls.Add(this.buttonApplyOffset, 3, 31);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxPort, 5, 39);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxMuted, 3, 14);
        this.tableLayoutPanel1.Controls.Add(this.numericGain, 5, 40);
        this.tableLayoutPanel1.Controls.Add(this.numericOffsetLevel, 5, 41);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxRate, 5, 42);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxPitch, 5, 43);
        this.tableLayoutPanel1.Controls.Add(this.labelPort, 4, 39);
        this.tableLayoutPanel1.Controls.Add(this.labelGain, 4, 40);
        this.tableLayoutPanel1.Controls.Add(this.labelOffsetLevel, 4, 41);
        this.tableLayoutPanel1.Controls.Add(this.labelRate, 4, 42);
        this.tableLayoutPanel1.Controls.Add(this.labelPitch, 4, 43);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxReversed, 4, 45);
        this.tableLayoutPanel1.Controls.Add(this.numericInterval, 4, 10);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxRecording, 2, 12);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxLocked, 2, 13);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxLast, 2, 11);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxFrozen, 2, 10);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxBypassed, 4, 46);
        this.tableLayoutPanel1.Controls.Add(this.labelRetries, 3, 25);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxRetries, 4, 25);
        this.tableLayoutPanel1.Controls.Add(this.labelOrder, 3, 26);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxOrder, 4, 26);
        this.tableLayoutPanel1.Controls.Add(this.labelBurst, 4, 44);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxBurst, 5, 44);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxCompressed, 1, 43);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxPaused, 1, 42);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxHidden, 1, 41);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxSilent, 1, 40);
        this.tableLayoutPanel1.Controls.Add(this.labelSignalType, 3, 1);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxSignalType, 4, 1);
        this.tableLayoutPanel1.Controls.Add(this.labelReceiveToneKind, 1, 32);
        this.tableLayoutPanel1.Controls.Add(this.labelTransmitToneKind, 4, 32);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxReceiveToneKind, 2, 32);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxTransmitToneKind, 5, 32);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxInverted, 3, 19);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxLooped, 3, 20);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxSequence, 4, 22);
        this.tableLayoutPanel1.Controls.Add(this.labelSequence, 3, 22);
        this.tableLayoutPanel1.Controls.Add(this.labelStep, 3, 23);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxStep, 4, 23);
        this.tableLayoutPanel1.Controls.Add(this.labelDelay, 3, 24);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxDelay, 4, 24);
        this.tableLayoutPanel1.Controls.Add(this.labelSampling, 3, 21);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxSampling, 4, 21);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxLinked, 3, 5);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxDirty, 3, 15);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxActive, 3, 16);
        this.tableLayoutPanel1.Controls.Add(this.checkBoxVisible, 3, 17);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 21);
        this.tableLayoutPanel1.Name = StringTable.GetString(1259979641);
        this.tableLayoutPanel1.RowCount = 49;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        this.tableLayoutPanel1.Size = new Size(663, 1048);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new EventHandler(this.TableLayoutPanel1_Click);
        // 
        // labelWeight
        // 
        this.labelWeight.Anchor = AnchorStyles.Right;
        this.labelWeight.AutoSize = true;
        this.labelWeight.Location = new Point(57, 811);
        this.labelWeight.Name = StringTable.GetString(1259980219);
        this.labelWeight.Size = new Size(53, 12);
        this.labelWeight.TabIndex = 73;
        this.labelWeight.Text = StringTable.GetString(1259980232);
        // 
        // comboBoxSignalInfo
        // 
        this.comboBoxSignalInfo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSignalInfo.FormattingEnabled = true;
        this.comboBoxSignalInfo.Location = new Point(510, 781);
        this.comboBoxSignalInfo.Name = StringTable.GetString(1259980249);
        this.comboBoxSignalInfo.Size = new Size(150, 20);
        this.comboBoxSignalInfo.TabIndex = 1;
        // 
        // labelSignalInfo
        // 
        this.labelSignalInfo.Anchor = AnchorStyles.Right;
        this.labelSignalInfo.AutoSize = true;
        this.labelSignalInfo.Location = new Point(427, 785);
        this.labelSignalInfo.Name = StringTable.GetString(1259980273);
        this.labelSignalInfo.Size = new Size(77, 12);
        this.labelSignalInfo.TabIndex = 21;
        this.labelSignalInfo.Text = StringTable.GetString(1259980041);
        // 
        // labelDeviceRecord
        // 
        this.labelDeviceRecord.Anchor = AnchorStyles.Right;
        this.labelDeviceRecord.AutoSize = true;
        this.labelDeviceRecord.Location = new Point(451, 811);
        this.labelDeviceRecord.Name = StringTable.GetString(1259980070);
        this.labelDeviceRecord.Size = new Size(53, 12);
        this.labelDeviceRecord.TabIndex = 22;
        this.labelDeviceRecord.Text = StringTable.GetString(1259980094);
        // 
        // comboBoxSlot
        // 
        this.comboBoxSlot.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSlot.FormattingEnabled = true;
        this.comboBoxSlot.Location = new Point(510, 755);
        this.comboBoxSlot.Name = StringTable.GetString(1259980111);
        this.comboBoxSlot.Size = new Size(100, 20);
        this.comboBoxSlot.TabIndex = 0;
        // 
        // labelSlot
        // 
        this.labelSlot.Anchor = AnchorStyles.Right;
        this.labelSlot.AutoSize = true;
        this.labelSlot.Location = new Point(421, 759);
        this.labelSlot.Name = StringTable.GetString(1259980135);
        this.labelSlot.Size = new Size(83, 12);
        this.labelSlot.TabIndex = 20;
        this.labelSlot.Text = StringTable.GetString(1259980159);
        // 
        // labelLicense
        // 
        this.labelLicense.Anchor = AnchorStyles.Right;
        this.labelLicense.AutoSize = true;
        this.labelLicense.Location = new Point(45, 785);
        this.labelLicense.Name = StringTable.GetString(1259979926);
        this.labelLicense.Size = new Size(65, 12);
        this.labelLicense.TabIndex = 16;
        this.labelLicense.Text = StringTable.GetString(1259979937);
        // 
        // comboBoxWeight
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxWeight, 2);
        this.comboBoxWeight.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxWeight.FormattingEnabled = true;
        this.comboBoxWeight.Location = new Point(116, 807);
        this.comboBoxWeight.Name = StringTable.GetString(1259979952);
        this.comboBoxWeight.Size = new Size(200, 20);
        this.comboBoxWeight.TabIndex = 2;
        // 
        // labelBatch
        // 
        this.labelBatch.Anchor = AnchorStyles.Right;
        this.labelBatch.AutoSize = true;
        this.labelBatch.Location = new Point(451, 733);
        this.labelBatch.Name = StringTable.GetString(1259979981);
        this.labelBatch.Size = new Size(53, 12);
        this.labelBatch.TabIndex = 76;
        this.labelBatch.Text = StringTable.GetString(1259980002);
        // 
        // comboBoxDeviceRecord
        // 
        this.comboBoxDeviceRecord.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxDeviceRecord.FormattingEnabled = true;
        this.comboBoxDeviceRecord.Location = new Point(510, 807);
        this.comboBoxDeviceRecord.Name = StringTable.GetString(1259980019);
        this.comboBoxDeviceRecord.Size = new Size(150, 20);
        this.comboBoxDeviceRecord.TabIndex = 2;
        // 
        // labelPriority
        // 
        this.labelPriority.Anchor = AnchorStyles.Right;
        this.labelPriority.AutoSize = true;
        this.labelPriority.Location = new Point(57, 759);
        this.labelPriority.Name = StringTable.GetString(1259979787);
        this.labelPriority.Size = new Size(53, 12);
        this.labelPriority.TabIndex = 15;
        this.labelPriority.Text = StringTable.GetString(1259979811);
        // 
        // comboBoxLicense
        // 
        this.comboBoxLicense.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxLicense.FormattingEnabled = true;
        this.comboBoxLicense.Location = new Point(116, 781);
        this.comboBoxLicense.Name = StringTable.GetString(1259979828);
        this.comboBoxLicense.Size = new Size(100, 20);
        this.comboBoxLicense.TabIndex = 1;
        // 
        // labelTransmitTone
        // 
        this.labelTransmitTone.Anchor = AnchorStyles.Right;
        this.labelTransmitTone.AutoSize = true;
        this.labelTransmitTone.Location = new Point(475, 681);
        this.labelTransmitTone.Name = StringTable.GetString(1259979855);
        this.labelTransmitTone.Size = new Size(29, 12);
        this.labelTransmitTone.TabIndex = 72;
        this.labelTransmitTone.Text = StringTable.GetString(1259979871);
        // 
        // comboBoxBatch
        // 
        this.comboBoxBatch.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxBatch.FormattingEnabled = true;
        this.comboBoxBatch.Location = new Point(510, 729);
        this.comboBoxBatch.Name = StringTable.GetString(1259979876);
        this.comboBoxBatch.Size = new Size(150, 20);
        this.comboBoxBatch.TabIndex = 6;
        // 
        // comboBoxPriority
        // 
        this.comboBoxPriority.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxPriority.FormattingEnabled = true;
        this.comboBoxPriority.Location = new Point(116, 755);
        this.comboBoxPriority.Name = StringTable.GetString(1259979897);
        this.comboBoxPriority.Size = new Size(100, 20);
        this.comboBoxPriority.TabIndex = 0;
        // 
        // labelContact
        // 
        this.labelContact.Anchor = AnchorStyles.Right;
        this.labelContact.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.labelContact, 2);
        this.labelContact.Location = new Point(320, 79);
        this.labelContact.Name = StringTable.GetString(1259981713);
        this.labelContact.Size = new Size(53, 12);
        this.labelContact.TabIndex = 0;
        this.labelContact.Text = StringTable.GetString(1259981743);
        // 
        // comboBoxTransmitTone
        // 
        this.comboBoxTransmitTone.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxTransmitTone.Location = new Point(510, 677);
        this.comboBoxTransmitTone.MaxLength = 5;
        this.comboBoxTransmitTone.Name = StringTable.GetString(1259981744);
        this.comboBoxTransmitTone.Size = new Size(100, 20);
        this.comboBoxTransmitTone.TabIndex = 1;
        this.comboBoxTransmitTone.SelectedIndexChanged += new EventHandler(this.comboBoxTransmitTone_TextChanged);
        this.comboBoxTransmitTone.TextChanged += new EventHandler(this.comboBoxTransmitTone_TextChanged);
        this.comboBoxTransmitTone.Validating += new CancelEventHandler(this.ToneComboBox_Validating);
        // 
        // comboBoxTier
        // 
        this.comboBoxTier.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxTier.FormattingEnabled = true;
        this.comboBoxTier.Location = new Point(116, 729);
        this.comboBoxTier.Name = StringTable.GetString(1259981760);
        this.comboBoxTier.Size = new Size(150, 20);
        this.comboBoxTier.TabIndex = 6;
        this.comboBoxTier.SelectedValueChanged += new EventHandler(this.comboBoxTier_SelectedValueChanged);
        // 
        // labelTransmitFrequency
        // 
        this.labelTransmitFrequency.Anchor = AnchorStyles.Right;
        this.labelTransmitFrequency.AutoSize = true;
        this.labelTransmitFrequency.Font = new Font(StringTable.GetString(1259979501), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labelTransmitFrequency.Location = new Point(397, 653);
        this.labelTransmitFrequency.Name = StringTable.GetString(1259981797);
        this.labelTransmitFrequency.Size = new Size(107, 14);
        this.labelTransmitFrequency.TabIndex = 12;
        this.labelTransmitFrequency.Text = StringTable.GetString(1259981808);
        // 
        // comboBoxReceiveTone
        // 
        this.comboBoxReceiveTone.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxReceiveTone.Location = new Point(116, 677);
        this.comboBoxReceiveTone.MaxLength = 5;
        this.comboBoxReceiveTone.Name = StringTable.GetString(1259981591);
        this.comboBoxReceiveTone.Size = new Size(100, 20);
        this.comboBoxReceiveTone.TabIndex = 1;
        this.comboBoxReceiveTone.SelectedIndexChanged += new EventHandler(this.comboBoxReceiveTone_TextChanged);
        this.comboBoxReceiveTone.TextChanged += new EventHandler(this.comboBoxReceiveTone_TextChanged);
        this.comboBoxReceiveTone.Validating += new CancelEventHandler(this.ToneComboBox_Validating);
        // 
        // textBoxTransmitFrequency
        // 
        this.textBoxTransmitFrequency.Anchor = AnchorStyles.Left;
        this.textBoxTransmitFrequency.ImeMode = ImeMode.Disable;
        this.textBoxTransmitFrequency.Location = new Point(510, 650);
        this.textBoxTransmitFrequency.MaxLength = 10;
        this.textBoxTransmitFrequency.Name = StringTable.GetString(1259981607);
        this.textBoxTransmitFrequency.ShortcutsEnabled = false;
        this.textBoxTransmitFrequency.Size = new Size(100, 21);
        this.textBoxTransmitFrequency.TabIndex = 0;
        this.textBoxTransmitFrequency.Validating += new CancelEventHandler(this.FrequencyTextBox_Validating);
        // 
        // labelReceiveFrequency
        // 
        this.labelReceiveFrequency.Anchor = AnchorStyles.Right;
        this.labelReceiveFrequency.AutoSize = true;
        this.labelReceiveFrequency.Font = new Font(StringTable.GetString(1259979501), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labelReceiveFrequency.Location = new Point(3, 653);
        this.labelReceiveFrequency.Name = StringTable.GetString(1259981618);
        this.labelReceiveFrequency.Size = new Size(107, 14);
        this.labelReceiveFrequency.TabIndex = 11;
        this.labelReceiveFrequency.Text = StringTable.GetString(1259981645);
        // 
        // labelBias
        // 
        this.labelBias.Anchor = AnchorStyles.Right;
        this.labelBias.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.labelBias, 2);
        this.labelBias.Location = new Point(332, 149);
        this.labelBias.Name = StringTable.GetString(1259981668);
        this.labelBias.Size = new Size(41, 12);
        this.labelBias.TabIndex = 2;
        this.labelBias.Text = StringTable.GetString(1259981681);
        // 
        // textBoxReceiveFrequency
        // 
        this.textBoxReceiveFrequency.Anchor = AnchorStyles.Left;
        this.textBoxReceiveFrequency.ImeMode = ImeMode.Disable;
        this.textBoxReceiveFrequency.Location = new Point(116, 650);
        this.textBoxReceiveFrequency.MaxLength = 10;
        this.textBoxReceiveFrequency.Name = StringTable.GetString(1259981444);
        this.textBoxReceiveFrequency.ShortcutsEnabled = false;
        this.textBoxReceiveFrequency.Size = new Size(100, 21);
        this.textBoxReceiveFrequency.TabIndex = 0;
        this.textBoxReceiveFrequency.Validating += new CancelEventHandler(this.FrequencyTextBox_Validating);
        // 
        // labelLevel
        // 
        this.labelLevel.Anchor = AnchorStyles.Right;
        this.labelLevel.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.labelLevel, 2);
        this.labelLevel.Location = new Point(308, 176);
        this.labelLevel.Name = StringTable.GetString(1259981471);
        this.labelLevel.Size = new Size(65, 12);
        this.labelLevel.TabIndex = 3;
        this.labelLevel.Text = StringTable.GetString(1259981481);
        // 
        // labelReceiveHeader
        // 
        this.labelReceiveHeader.AutoSize = true;
        this.labelReceiveHeader.BackColor = Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.labelReceiveHeader, 2);
        this.labelReceiveHeader.Dock = DockStyle.Fill;
        this.labelReceiveHeader.Font = new Font(StringTable.GetString(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labelReceiveHeader.Location = new Point(3, 628);
        this.labelReceiveHeader.Name = StringTable.GetString(1259981496);
        this.labelReceiveHeader.Size = new Size(263, 19);
        this.labelReceiveHeader.TabIndex = 6;
        this.labelReceiveHeader.Text = StringTable.GetString(1259981527);
        this.labelReceiveHeader.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelTransmitHeader
        // 
        this.labelTransmitHeader.AutoSize = true;
        this.labelTransmitHeader.BackColor = Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.labelTransmitHeader, 2);
        this.labelTransmitHeader.Dock = DockStyle.Fill;
        this.labelTransmitHeader.Font = new Font(StringTable.GetString(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labelTransmitHeader.Location = new Point(379, 628);
        this.labelTransmitHeader.Name = StringTable.GetString(1259981532);
        this.labelTransmitHeader.Size = new Size(281, 19);
        this.labelTransmitHeader.TabIndex = 7;
        this.labelTransmitHeader.Text = StringTable.GetString(1259981547);
        this.labelTransmitHeader.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // comboBoxContact
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxContact, 2);
        this.comboBoxContact.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxContact.FormattingEnabled = true;
        this.comboBoxContact.Location = new Point(379, 75);
        this.comboBoxContact.Name = StringTable.GetString(1259981552);
        this.comboBoxContact.Size = new Size(150, 20);
        this.comboBoxContact.TabIndex = 1;
        this.comboBoxContact.SelectedIndexChanged += new EventHandler(this.comboBoxContact_SelectedChanged);
        this.comboBoxContact.SelectedValueChanged += new EventHandler(this.comboBoxContact_SelectedChanged);
        // 
        // comboBoxLevel
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxLevel, 2);
        this.comboBoxLevel.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxLevel.FormattingEnabled = true;
        this.comboBoxLevel.Items.AddRange(new object[] {
            StringTable.GetString(1259980413),
            StringTable.GetString(1259980165)});
        this.comboBoxLevel.Location = new Point(379, 172);
        this.comboBoxLevel.Name = StringTable.GetString(1259981326);
        this.comboBoxLevel.Size = new Size(100, 20);
        this.comboBoxLevel.TabIndex = 4;
        // 
        // checkBoxEnabled
        // 
        this.checkBoxEnabled.Anchor = AnchorStyles.Right;
        this.checkBoxEnabled.AutoSize = true;
        this.checkBoxEnabled.CheckAlign = ContentAlignment.MiddleRight;
        this.tableLayoutPanel1.SetColumnSpan(this.checkBoxEnabled, 2);
        this.checkBoxEnabled.Location = new Point(301, 101);
        this.checkBoxEnabled.Name = StringTable.GetString(1259981336);
        this.checkBoxEnabled.Size = new Size(72, 16);
        this.checkBoxEnabled.TabIndex = 2;
        this.checkBoxEnabled.Text = StringTable.GetString(1259981366);
        this.checkBoxEnabled.UseVisualStyleBackColor = true;
        // 
        // numericBias
        // 
        this.numericBias.Arithmetic = false;
        this.tableLayoutPanel1.SetColumnSpan(this.numericBias, 2);
        this.numericBias.Location = new Point(379, 145);
        this.numericBias.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.numericBias.MaximumText = null;
        this.numericBias.MinimumText = null;
        this.numericBias.Name = StringTable.GetString(1259981383);
        this.numericBias.Size = new Size(100, 21);
        this.numericBias.TabIndex = 3;
        // 
        // labelMode
        // 
        this.labelMode.Anchor = AnchorStyles.Right;
        this.labelMode.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.labelMode, 2);
        this.labelMode.Location = new Point(344, 53);
        this.labelMode.Name = StringTable.GetString(1259981396);
        this.labelMode.Size = new Size(29, 12);
        this.labelMode.TabIndex = 58;
        this.labelMode.Text = StringTable.GetString(1259981409);
        // 
        // comboBoxMode
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxMode, 2);
        this.comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxMode.FormattingEnabled = true;
        this.comboBoxMode.Location = new Point(379, 49);
        this.comboBoxMode.Name = StringTable.GetString(1259981430);
        this.comboBoxMode.Size = new Size(100, 20);
        this.comboBoxMode.TabIndex = 0;
        // 
        // labelPhase
        // 
        this.labelPhase.Anchor = AnchorStyles.Right;
        this.labelPhase.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.labelPhase, 2);
        this.labelPhase.Location = new Point(344, 228);
        this.labelPhase.Name = StringTable.GetString(1259981187);
        this.labelPhase.Size = new Size(29, 12);
        this.labelPhase.TabIndex = 67;
        this.labelPhase.Text = StringTable.GetString(1259981213);
        // 
        // labelTimeout
        // 
        this.labelTimeout.Anchor = AnchorStyles.Right;
        this.labelTimeout.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.labelTimeout, 2);
        this.labelTimeout.Location = new Point(344, 202);
        this.labelTimeout.Name = StringTable.GetString(1259981218);
        this.labelTimeout.Size = new Size(29, 12);
        this.labelTimeout.TabIndex = 68;
        this.labelTimeout.Text = StringTable.GetString(1259981233);
        // 
        // comboBoxPhase
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxPhase, 2);
        this.comboBoxPhase.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxPhase.FormattingEnabled = true;
        this.comboBoxPhase.Location = new Point(379, 224);
        this.comboBoxPhase.Name = StringTable.GetString(1259981254);
        this.comboBoxPhase.Size = new Size(200, 20);
        this.comboBoxPhase.TabIndex = 6;
        // 
        // comboBoxTimeout
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxTimeout, 2);
        this.comboBoxTimeout.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxTimeout.FormattingEnabled = true;
        this.comboBoxTimeout.Location = new Point(379, 198);
        this.comboBoxTimeout.Name = StringTable.GetString(1259981264);
        this.comboBoxTimeout.Size = new Size(100, 20);
        this.comboBoxTimeout.TabIndex = 5;
        // 
        // labelReceiveTone
        // 
        this.labelReceiveTone.Anchor = AnchorStyles.Right;
        this.labelReceiveTone.AutoSize = true;
        this.labelReceiveTone.Location = new Point(81, 681);
        this.labelReceiveTone.Name = StringTable.GetString(1259981295);
        this.labelReceiveTone.Size = new Size(29, 12);
        this.labelReceiveTone.TabIndex = 72;
        this.labelReceiveTone.Text = StringTable.GetString(1259981311);
        // 
        // labelTier
        // 
        this.labelTier.Anchor = AnchorStyles.Right;
        this.labelTier.AutoSize = true;
        this.labelTier.Location = new Point(57, 733);
        this.labelTier.Name = StringTable.GetString(1259981060);
        this.labelTier.Size = new Size(53, 12);
        this.labelTier.TabIndex = 76;
        this.labelTier.Text = StringTable.GetString(1259980002);
        // 
        // labelFrequencyOffset
        // 
        this.labelFrequencyOffset.Anchor = AnchorStyles.Bottom;
        this.labelFrequencyOffset.AutoSize = true;
        this.labelFrequencyOffset.Location = new Point(293, 635);
        this.labelFrequencyOffset.Name = StringTable.GetString(1259981081);
        this.labelFrequencyOffset.Size = new Size(59, 12);
        this.labelFrequencyOffset.TabIndex = 45;
        this.labelFrequencyOffset.Text = StringTable.GetString(1259981097);
        // 
        // textBoxFrequencyOffset
        // 
        this.textBoxFrequencyOffset.Anchor = AnchorStyles.Top;
        this.textBoxFrequencyOffset.ImeMode = ImeMode.Disable;
        this.textBoxFrequencyOffset.Location = new Point(272, 650);
        this.textBoxFrequencyOffset.MaxLength = 10;
        this.textBoxFrequencyOffset.Name = StringTable.GetString(1259981124);
        this.textBoxFrequencyOffset.ShortcutsEnabled = false;
        this.textBoxFrequencyOffset.Size = new Size(100, 21);
        this.textBoxFrequencyOffset.TabIndex = 15;
        this.textBoxFrequencyOffset.Validating += new CancelEventHandler(this.textBoxFrequencyOffset_Validating);
        // 
        // buttonApplyOffset
        // 
        this.buttonApplyOffset.Anchor = AnchorStyles.Top;
        this.buttonApplyOffset.AutoSize = true;
        this.buttonApplyOffset.Location = new Point(285, 677);
        this.buttonApplyOffset.Name = StringTable.GetString(1259981140);
        this.tableLayoutPanel1.SetRowSpan(this.buttonApplyOffset, 5);
        this.buttonApplyOffset.Size = new Size(75, 22);
        this.buttonApplyOffset.TabIndex = 16;
        this.buttonApplyOffset.Text = StringTable.GetString(1259981155);
        this.buttonApplyOffset.UseVisualStyleBackColor = true;
        this.buttonApplyOffset.Click += new EventHandler(this.buttonApplyOffset_Click);
        // 
        // comboBoxPort
        // 
        this.comboBoxPort.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxPort.FormattingEnabled = true;
        this.comboBoxPort.Location = new Point(510, 833);
        this.comboBoxPort.Name = StringTable.GetString(1259981178);
        this.comboBoxPort.Size = new Size(150, 20);
        this.comboBoxPort.TabIndex = 5;
        // 
        // checkBoxMuted
        // 
        this.checkBoxMuted.Anchor = AnchorStyles.Right;
        this.checkBoxMuted.AutoSize = true;
        this.checkBoxMuted.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxMuted.Location = new Point(301, 343);
        this.checkBoxMuted.Name = StringTable.GetString(1259980936);
        this.checkBoxMuted.Size = new Size(72, 16);
        this.checkBoxMuted.TabIndex = 14;
        this.checkBoxMuted.Text = StringTable.GetString(1259980962);
        this.checkBoxMuted.UseVisualStyleBackColor = true;
        this.checkBoxMuted.CheckedChanged += new EventHandler(this.checkBoxMuted_CheckedChanged);
        // 
        // numericGain
        // 
        this.numericGain.Arithmetic = true;
        this.numericGain.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.numericGain.Location = new Point(510, 859);
        this.numericGain.Maximum = new decimal(new int[] {
            495,
            0,
            0,
            0});
        this.numericGain.MaximumText = null;
        this.numericGain.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.numericGain.MinimumText = null;
        this.numericGain.Name = StringTable.GetString(1259980979);
        this.numericGain.Size = new Size(100, 21);
        this.numericGain.TabIndex = 6;
        this.numericGain.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
        this.numericGain.ValueChanged += new EventHandler(this.numericGain_ValueChanged);
        // 
        // numericOffsetLevel
        // 
        this.numericOffsetLevel.Arithmetic = false;
        this.numericOffsetLevel.Location = new Point(510, 886);
        this.numericOffsetLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.numericOffsetLevel.MaximumText = null;
        this.numericOffsetLevel.MinimumText = null;
        this.numericOffsetLevel.Name = StringTable.GetString(1259980998);
        this.numericOffsetLevel.Size = new Size(100, 21);
        this.numericOffsetLevel.TabIndex = 7;
        // 
        // comboBoxRate
        // 
        this.comboBoxRate.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxRate.FormattingEnabled = true;
        this.comboBoxRate.Location = new Point(510, 913);
        this.comboBoxRate.Name = StringTable.GetString(1259981023);
        this.comboBoxRate.Size = new Size(150, 20);
        this.comboBoxRate.TabIndex = 8;
        // 
        // comboBoxPitch
        // 
        this.comboBoxPitch.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxPitch.FormattingEnabled = true;
        this.comboBoxPitch.Location = new Point(510, 939);
        this.comboBoxPitch.Name = StringTable.GetString(1259981032);
        this.comboBoxPitch.Size = new Size(150, 20);
        this.comboBoxPitch.TabIndex = 9;
        // 
        // labelPort
        // 
        this.labelPort.Anchor = AnchorStyles.Right;
        this.labelPort.AutoSize = true;
        this.labelPort.Location = new Point(451, 837);
        this.labelPort.Name = StringTable.GetString(1259980805);
        this.labelPort.Size = new Size(53, 12);
        this.labelPort.TabIndex = 23;
        this.labelPort.Text = StringTable.GetString(1259980819);
        // 
        // labelGain
        // 
        this.labelGain.Anchor = AnchorStyles.Right;
        this.labelGain.AutoSize = true;
        this.labelGain.Location = new Point(415, 863);
        this.labelGain.Name = StringTable.GetString(1259980836);
        this.labelGain.Size = new Size(89, 12);
        this.labelGain.TabIndex = 24;
        this.labelGain.Text = StringTable.GetString(1259980855);
        // 
        // labelOffsetLevel
        // 
        this.labelOffsetLevel.Anchor = AnchorStyles.Right;
        this.labelOffsetLevel.AutoSize = true;
        this.labelOffsetLevel.Location = new Point(379, 890);
        this.labelOffsetLevel.Name = StringTable.GetString(1259980864);
        this.labelOffsetLevel.Size = new Size(125, 12);
        this.labelOffsetLevel.TabIndex = 25;
        this.labelOffsetLevel.Text = StringTable.GetString(1259980889);
        // 
        // labelRate
        // 
        this.labelRate.Anchor = AnchorStyles.Right;
        this.labelRate.AutoSize = true;
        this.labelRate.Location = new Point(451, 917);
        this.labelRate.Name = StringTable.GetString(1259980920);
        this.labelRate.Size = new Size(53, 12);
        this.labelRate.TabIndex = 26;
        this.labelRate.Text = StringTable.GetString(1259982737);
        // 
        // labelPitch
        // 
        this.labelPitch.Anchor = AnchorStyles.Right;
        this.labelPitch.AutoSize = true;
        this.labelPitch.Location = new Point(451, 943);
        this.labelPitch.Name = StringTable.GetString(1259982754);
        this.labelPitch.Size = new Size(53, 12);
        this.labelPitch.TabIndex = 79;
        this.labelPitch.Text = StringTable.GetString(1259982783);
        // 
        // checkBoxReversed
        // 
        this.checkBoxReversed.Anchor = AnchorStyles.Right;
        this.checkBoxReversed.AutoSize = true;
        this.checkBoxReversed.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxReversed.Location = new Point(432, 991);
        this.checkBoxReversed.Name = StringTable.GetString(1259982796);
        this.checkBoxReversed.Size = new Size(72, 16);
        this.checkBoxReversed.TabIndex = 3;
        this.checkBoxReversed.Text = StringTable.GetString(1259982808);
        this.checkBoxReversed.UseVisualStyleBackColor = true;
        // 
        // numericInterval
        // 
        this.numericInterval.Arithmetic = true;
        this.tableLayoutPanel1.SetColumnSpan(this.numericInterval, 2);
        this.numericInterval.Location = new Point(379, 250);
        this.numericInterval.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
        this.numericInterval.MaximumText = null;
        this.numericInterval.MinimumText = null;
        this.numericInterval.Name = StringTable.GetString(1259982825);
        this.numericInterval.Size = new Size(100, 21);
        this.numericInterval.TabIndex = 3;
        // 
        // checkBoxRecording
        // 
        this.checkBoxRecording.Anchor = AnchorStyles.Right;
        this.checkBoxRecording.AutoSize = true;
        this.checkBoxRecording.CheckAlign = ContentAlignment.MiddleRight;
        this.tableLayoutPanel1.SetColumnSpan(this.checkBoxRecording, 2);
        this.checkBoxRecording.Location = new Point(331, 299);
        this.checkBoxRecording.Name = StringTable.GetString(1259982598);
        this.checkBoxRecording.Size = new Size(42, 16);
        this.checkBoxRecording.TabIndex = 7;
        this.checkBoxRecording.Text = StringTable.GetString(1259982601);
        this.checkBoxRecording.UseVisualStyleBackColor = true;
        this.checkBoxRecording.CheckedChanged += new EventHandler(this.checkBoxRecording_CheckedChanged);
        // 
        // checkBoxLocked
        // 
        this.checkBoxLocked.Anchor = AnchorStyles.Right;
        this.checkBoxLocked.AutoSize = true;
        this.checkBoxLocked.CheckAlign = ContentAlignment.MiddleRight;
        this.tableLayoutPanel1.SetColumnSpan(this.checkBoxLocked, 2);
        this.checkBoxLocked.Location = new Point(313, 321);
        this.checkBoxLocked.Name = StringTable.GetString(1259982623);
        this.checkBoxLocked.Size = new Size(60, 16);
        this.checkBoxLocked.TabIndex = 8;
        this.checkBoxLocked.Text = StringTable.GetString(1259982636);
        this.checkBoxLocked.UseVisualStyleBackColor = true;
        // 
        // checkBoxLast
        // 
        this.checkBoxLast.Anchor = AnchorStyles.Right;
        this.checkBoxLast.AutoSize = true;
        this.checkBoxLast.CheckAlign = ContentAlignment.MiddleRight;
        this.tableLayoutPanel1.SetColumnSpan(this.checkBoxLast, 2);
        this.checkBoxLast.Location = new Point(325, 277);
        this.checkBoxLast.Name = StringTable.GetString(1259982655);
        this.checkBoxLast.Size = new Size(48, 16);
        this.checkBoxLast.TabIndex = 2;
        this.checkBoxLast.Text = StringTable.GetString(1259982668);
        this.checkBoxLast.UseVisualStyleBackColor = true;
        // 
        // checkBoxFrozen
        // 
        this.checkBoxFrozen.Anchor = AnchorStyles.Right;
        this.checkBoxFrozen.AutoSize = true;
        this.checkBoxFrozen.CheckAlign = ContentAlignment.MiddleRight;
        this.tableLayoutPanel1.SetColumnSpan(this.checkBoxFrozen, 2);
        this.checkBoxFrozen.Location = new Point(325, 252);
        this.checkBoxFrozen.Name = StringTable.GetString(1259982673);
        this.checkBoxFrozen.Size = new Size(48, 16);
        this.checkBoxFrozen.TabIndex = 2;
        this.checkBoxFrozen.Text = StringTable.GetString(1259982702);
        this.checkBoxFrozen.UseVisualStyleBackColor = true;
        this.checkBoxFrozen.CheckedChanged += new EventHandler(this.checkBoxFrozen_CheckedChanged);
        // 
        // checkBoxBypassed
        // 
        this.checkBoxBypassed.Anchor = AnchorStyles.Right;
        this.checkBoxBypassed.AutoSize = true;
        this.checkBoxBypassed.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxBypassed.Location = new Point(432, 1013);
        this.checkBoxBypassed.Name = StringTable.GetString(1259982707);
        this.checkBoxBypassed.Size = new Size(72, 16);
        this.checkBoxBypassed.TabIndex = 80;
        this.checkBoxBypassed.Text = StringTable.GetString(1259982475);
        this.checkBoxBypassed.UseVisualStyleBackColor = true;
        // 
        // labelRetries
        // 
        this.labelRetries.Anchor = AnchorStyles.Right;
        this.labelRetries.AutoSize = true;
        this.labelRetries.Location = new Point(320, 583);
        this.labelRetries.Name = StringTable.GetString(1259982492);
        this.labelRetries.Size = new Size(53, 12);
        this.labelRetries.TabIndex = 67;
        this.labelRetries.Text = StringTable.GetString(1259982504);
        // 
        // comboBoxRetries
        // 
        this.comboBoxRetries.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxRetries.FormattingEnabled = true;
        this.comboBoxRetries.Location = new Point(379, 579);
        this.comboBoxRetries.Name = StringTable.GetString(1259982521);
        this.comboBoxRetries.Size = new Size(100, 20);
        this.comboBoxRetries.TabIndex = 5;
        // 
        // labelOrder
        // 
        this.labelOrder.Anchor = AnchorStyles.Right;
        this.labelOrder.AutoSize = true;
        this.labelOrder.Location = new Point(344, 609);
        this.labelOrder.Name = StringTable.GetString(1259982549);
        this.labelOrder.Size = new Size(29, 12);
        this.labelOrder.TabIndex = 67;
        this.labelOrder.Text = StringTable.GetString(1259982566);
        // 
        // comboBoxOrder
        // 
        this.comboBoxOrder.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxOrder.FormattingEnabled = true;
        this.comboBoxOrder.Location = new Point(379, 605);
        this.comboBoxOrder.Name = StringTable.GetString(1259982571);
        this.comboBoxOrder.Size = new Size(100, 20);
        this.comboBoxOrder.TabIndex = 5;
        // 
        // labelBurst
        // 
        this.labelBurst.Anchor = AnchorStyles.Right;
        this.labelBurst.AutoSize = true;
        this.labelBurst.Location = new Point(427, 969);
        this.labelBurst.Name = StringTable.GetString(1259982588);
        this.labelBurst.Size = new Size(77, 12);
        this.labelBurst.TabIndex = 67;
        this.labelBurst.Text = StringTable.GetString(1259982351);
        // 
        // comboBoxBurst
        // 
        this.comboBoxBurst.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxBurst.FormattingEnabled = true;
        this.comboBoxBurst.Location = new Point(510, 965);
        this.comboBoxBurst.Name = StringTable.GetString(1259982364);
        this.comboBoxBurst.Size = new Size(100, 20);
        this.comboBoxBurst.TabIndex = 5;
        // 
        // checkBoxCompressed
        // 
        this.checkBoxCompressed.Anchor = AnchorStyles.Right;
        this.checkBoxCompressed.AutoSize = true;
        this.checkBoxCompressed.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxCompressed.Location = new Point(44, 941);
        this.checkBoxCompressed.Name = StringTable.GetString(1259982383);
        this.checkBoxCompressed.Size = new Size(66, 16);
        this.checkBoxCompressed.TabIndex = 6;
        this.checkBoxCompressed.Text = StringTable.GetString(1259982399);
        this.checkBoxCompressed.UseVisualStyleBackColor = true;
        // 
        // checkBoxPaused
        // 
        this.checkBoxPaused.Anchor = AnchorStyles.Right;
        this.checkBoxPaused.AutoSize = true;
        this.checkBoxPaused.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxPaused.Location = new Point(14, 915);
        this.checkBoxPaused.Name = StringTable.GetString(1259982414);
        this.checkBoxPaused.Size = new Size(96, 16);
        this.checkBoxPaused.TabIndex = 5;
        this.checkBoxPaused.Text = StringTable.GetString(1259982436);
        this.checkBoxPaused.UseVisualStyleBackColor = true;
        // 
        // checkBoxHidden
        // 
        this.checkBoxHidden.Anchor = AnchorStyles.Right;
        this.checkBoxHidden.AutoSize = true;
        this.checkBoxHidden.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxHidden.Location = new Point(14, 888);
        this.checkBoxHidden.Name = StringTable.GetString(1259982449);
        this.checkBoxHidden.Size = new Size(96, 16);
        this.checkBoxHidden.TabIndex = 4;
        this.checkBoxHidden.Text = StringTable.GetString(1259982221);
        this.checkBoxHidden.UseVisualStyleBackColor = true;
        // 
        // checkBoxSilent
        // 
        this.checkBoxSilent.Anchor = AnchorStyles.Right;
        this.checkBoxSilent.AutoSize = true;
        this.checkBoxSilent.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxSilent.Location = new Point(14, 861);
        this.checkBoxSilent.Name = StringTable.GetString(1259982234);
        this.checkBoxSilent.Size = new Size(96, 16);
        this.checkBoxSilent.TabIndex = 3;
        this.checkBoxSilent.Text = StringTable.GetString(1259982271);
        this.checkBoxSilent.UseVisualStyleBackColor = true;
        this.checkBoxSilent.CheckedChanged += new EventHandler(this.checkBoxSilent_CheckedChanged);
        // 
        // labelSignalType
        // 
        this.labelSignalType.Anchor = AnchorStyles.Right;
        this.labelSignalType.AutoSize = true;
        this.labelSignalType.Location = new Point(320, 27);
        this.labelSignalType.Name = StringTable.GetString(1259982284);
        this.labelSignalType.Size = new Size(53, 12);
        this.labelSignalType.TabIndex = 81;
        this.labelSignalType.Text = StringTable.GetString(1259982311);
        // 
        // comboBoxSignalType
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.comboBoxSignalType, 2);
        this.comboBoxSignalType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSignalType.FormattingEnabled = true;
        this.comboBoxSignalType.Location = new Point(379, 23);
        this.comboBoxSignalType.Name = StringTable.GetString(1259982312);
        this.comboBoxSignalType.Size = new Size(150, 20);
        this.comboBoxSignalType.TabIndex = 82;
        this.comboBoxSignalType.SelectedIndexChanged += new EventHandler(this.SignalTypeChange);
        // 
        // labelReceiveToneKind
        // 
        this.labelReceiveToneKind.Anchor = AnchorStyles.Right;
        this.labelReceiveToneKind.AutoSize = true;
        this.labelReceiveToneKind.Location = new Point(57, 707);
        this.labelReceiveToneKind.Name = StringTable.GetString(1259982083);
        this.labelReceiveToneKind.Size = new Size(53, 12);
        this.labelReceiveToneKind.TabIndex = 83;
        this.labelReceiveToneKind.Text = StringTable.GetString(1259982110);
        // 
        // labelTransmitToneKind
        // 
        this.labelTransmitToneKind.Anchor = AnchorStyles.Right;
        this.labelTransmitToneKind.AutoSize = true;
        this.labelTransmitToneKind.Location = new Point(463, 707);
        this.labelTransmitToneKind.Name = StringTable.GetString(1259982127);
        this.labelTransmitToneKind.Size = new Size(41, 12);
        this.labelTransmitToneKind.TabIndex = 84;
        this.labelTransmitToneKind.Text = StringTable.GetString(1259982142);
        // 
        // comboBoxReceiveToneKind
        // 
        this.comboBoxReceiveToneKind.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxReceiveToneKind.FormattingEnabled = true;
        this.comboBoxReceiveToneKind.Location = new Point(116, 703);
        this.comboBoxReceiveToneKind.Name = StringTable.GetString(1259982145);
        this.comboBoxReceiveToneKind.Size = new Size(150, 20);
        this.comboBoxReceiveToneKind.TabIndex = 85;
        // 
        // comboBoxTransmitToneKind
        // 
        this.comboBoxTransmitToneKind.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxTransmitToneKind.FormattingEnabled = true;
        this.comboBoxTransmitToneKind.Location = new Point(510, 703);
        this.comboBoxTransmitToneKind.Name = StringTable.GetString(1259982172);
        this.comboBoxTransmitToneKind.Size = new Size(150, 20);
        this.comboBoxTransmitToneKind.TabIndex = 86;
        // 
        // checkBoxInverted
        // 
        this.checkBoxInverted.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.checkBoxInverted.AutoSize = true;
        this.checkBoxInverted.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxInverted.Location = new Point(277, 431);
        this.checkBoxInverted.Name = StringTable.GetString(1259982187);
        this.checkBoxInverted.Size = new Size(96, 16);
        this.checkBoxInverted.TabIndex = 87;
        this.checkBoxInverted.Text = StringTable.GetString(1259981958);
        this.checkBoxInverted.UseVisualStyleBackColor = true;
        // 
        // checkBoxLooped
        // 
        this.checkBoxLooped.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.checkBoxLooped.AutoSize = true;
        this.checkBoxLooped.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxLooped.Location = new Point(277, 453);
        this.checkBoxLooped.Name = StringTable.GetString(1259981971);
        this.checkBoxLooped.Size = new Size(96, 16);
        this.checkBoxLooped.TabIndex = 88;
        this.checkBoxLooped.Text = StringTable.GetString(1259981989);
        this.checkBoxLooped.UseVisualStyleBackColor = true;
        this.checkBoxLooped.CheckedChanged += new EventHandler(this.checkBoxLooped_CheckedChanged);
        // 
        // comboBoxSequence
        // 
        this.comboBoxSequence.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSequence.FormattingEnabled = true;
        this.comboBoxSequence.Location = new Point(379, 501);
        this.comboBoxSequence.Name = StringTable.GetString(1259982014);
        this.comboBoxSequence.Size = new Size(100, 20);
        this.comboBoxSequence.TabIndex = 89;
        this.comboBoxSequence.SelectedIndexChanged += new EventHandler(this.comboBoxSequence_SelectedIndexChanged);
        // 
        // labelSequence
        // 
        this.labelSequence.Anchor = AnchorStyles.Right;
        this.labelSequence.AutoSize = true;
        this.labelSequence.Location = new Point(344, 505);
        this.labelSequence.Name = StringTable.GetString(1259982029);
        this.labelSequence.Size = new Size(29, 12);
        this.labelSequence.TabIndex = 90;
        this.labelSequence.Text = StringTable.GetString(1259982044);
        // 
        // labelStep
        // 
        this.labelStep.Anchor = AnchorStyles.Right;
        this.labelStep.AutoSize = true;
        this.labelStep.Location = new Point(272, 531);
        this.labelStep.Name = StringTable.GetString(1259982049);
        this.labelStep.Size = new Size(101, 12);
        this.labelStep.TabIndex = 91;
        this.labelStep.Text = StringTable.GetString(1259981827);
        // 
        // comboBoxStep
        // 
        this.comboBoxStep.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxStep.FormattingEnabled = true;
        this.comboBoxStep.Location = new Point(379, 527);
        this.comboBoxStep.Name = StringTable.GetString(1259981852);
        this.comboBoxStep.Size = new Size(100, 20);
        this.comboBoxStep.TabIndex = 92;
        // 
        // labelDelay
        // 
        this.labelDelay.Anchor = AnchorStyles.Right;
        this.labelDelay.AutoSize = true;
        this.labelDelay.Location = new Point(308, 557);
        this.labelDelay.Name = StringTable.GetString(1259981886);
        this.labelDelay.Size = new Size(65, 12);
        this.labelDelay.TabIndex = 93;
        this.labelDelay.Text = StringTable.GetString(1259981911);
        // 
        // comboBoxDelay
        // 
        this.comboBoxDelay.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxDelay.FormattingEnabled = true;
        this.comboBoxDelay.Location = new Point(379, 553);
        this.comboBoxDelay.Name = StringTable.GetString(1259981926);
        this.comboBoxDelay.Size = new Size(100, 20);
        this.comboBoxDelay.TabIndex = 94;
        // 
        // labelSampling
        // 
        this.labelSampling.Anchor = AnchorStyles.Right;
        this.labelSampling.AutoSize = true;
        this.labelSampling.Location = new Point(284, 479);
        this.labelSampling.Name = StringTable.GetString(1259981951);
        this.labelSampling.Size = new Size(89, 12);
        this.labelSampling.TabIndex = 96;
        this.labelSampling.Text = StringTable.GetString(1259991948);
        // 
        // comboBoxSampling
        // 
        this.comboBoxSampling.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSampling.FormattingEnabled = true;
        this.comboBoxSampling.Location = new Point(379, 475);
        this.comboBoxSampling.Name = StringTable.GetString(1259991975);
        this.comboBoxSampling.Size = new Size(100, 20);
        this.comboBoxSampling.TabIndex = 97;
        // 
        // checkBoxLinked
        // 
        this.checkBoxLinked.Anchor = AnchorStyles.Right;
        this.checkBoxLinked.AutoSize = true;
        this.checkBoxLinked.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxLinked.Location = new Point(301, 123);
        this.checkBoxLinked.Name = StringTable.GetString(1259991988);
        this.checkBoxLinked.Size = new Size(72, 16);
        this.checkBoxLinked.TabIndex = 2;
        this.checkBoxLinked.Text = StringTable.GetString(1259992002);
        this.checkBoxLinked.UseVisualStyleBackColor = true;
        // 
        // checkBoxDirty
        // 
        this.checkBoxDirty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.checkBoxDirty.AutoSize = true;
        this.checkBoxDirty.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxDirty.Enabled = false;
        this.checkBoxDirty.Location = new Point(289, 365);
        this.checkBoxDirty.Name = StringTable.GetString(1259992019);
        this.checkBoxDirty.Size = new Size(84, 16);
        this.checkBoxDirty.TabIndex = 95;
        this.checkBoxDirty.Text = StringTable.GetString(1259992032);
        this.checkBoxDirty.UseVisualStyleBackColor = true;
        this.checkBoxDirty.CheckedChanged += new EventHandler(this.checkBoxDirty_CheckedChanged);
        // 
        // checkBoxActive
        // 
        this.checkBoxActive.Anchor = AnchorStyles.Right;
        this.checkBoxActive.AutoSize = true;
        this.checkBoxActive.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxActive.Location = new Point(301, 387);
        this.checkBoxActive.Name = StringTable.GetString(1259992061);
        this.checkBoxActive.Size = new Size(72, 16);
        this.checkBoxActive.TabIndex = 9;
        this.checkBoxActive.Text = StringTable.GetString(1259991828);
        this.checkBoxActive.UseVisualStyleBackColor = true;
        // 
        // checkBoxVisible
        // 
        this.checkBoxVisible.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.checkBoxVisible.AutoSize = true;
        this.checkBoxVisible.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxVisible.Location = new Point(313, 409);
        this.checkBoxVisible.Name = StringTable.GetString(1259991845);
        this.checkBoxVisible.Size = new Size(60, 16);
        this.checkBoxVisible.TabIndex = 95;
        this.checkBoxVisible.Text = StringTable.GetString(1259991856);
        this.checkBoxVisible.UseVisualStyleBackColor = true;
        this.checkBoxVisible.CheckedChanged += new EventHandler(this.checkBoxVisible_CheckedChanged);
        // 
        // labelTitle
        // 
        this.labelTitle.BackColor = Color.Silver;
        this.labelTitle.Dock = DockStyle.Top;
        this.labelTitle.Font = new Font(StringTable.GetString(1259979501), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labelTitle.Location = new Point(0, 0);
        this.labelTitle.Name = StringTable.GetString(1259979506);
        this.labelTitle.Size = new Size(663, 21);
        this.labelTitle.TabIndex = 0;
        this.labelTitle.Text = StringTable.GetString(1259991875);
        this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SettingsPanel3
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.labelTitle);
        this.DoubleBuffered = true;
        this.Name = StringTable.GetString(1259991880);
        this.Size = new Size(663, 1069);
        this.Load += new EventHandler(this.Page_Load);
        this.Validated += new EventHandler(this.Page_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((ISupportInitialize)(this.numericBias)).EndInit();
        ((ISupportInitialize)(this.numericGain)).EndInit();
        ((ISupportInitialize)(this.numericOffsetLevel)).EndInit();
        ((ISupportInitialize)(this.numericInterval)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
