/*
 * Edits a device's settings in a scrolling Windows Forms panel. A capability flag set, read from
 * the owning form's device info when the panel is built, decides which label-and-control rows are
 * shown, filled and written back. On load the panel localizes and fills the visible rows, copies
 * the device's value holder into the controls, registers LoadValues as the device's refresh
 * callback and starts a one-second timer that copies the local clock into the date and time
 * fields. When focus leaves the panel after validation, SaveValues writes the controls back into
 * the same holder. Validating handlers clamp and round frequency text, a key filter limits typing
 * in the three frequency boxes, and the master secret box adds or removes a third choice in both
 * secret combo boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// All child controls are created in InitializeComponent and placed in one table layout; the
/// methods below only show or hide them, fill them and read them back.
/// </summary>
public sealed class SettingsPanel : UserControl {
	private ProductFormBase productForm;
	/// <summary>
	/// Value holder shared by loading, saving and the clock. It stays null until LoadValues finds
	/// one, and UpdateClock and SaveValues do nothing while it is null.
	/// </summary>
	private ValueHolder values;
	/// <summary>
	/// Read once in the constructor. Most rows test the same predicate in RefreshLabels, LoadValues
	/// and SaveValues, so a row hidden on load is normally neither filled nor written back.
	/// </summary>
	private FlagSet flags;
	/// <summary>
	/// Holds the last start frequency, either read from the holder or accepted by
	/// OnFrequencyValidating, alongside the formatted text in its box; endFrequency works the same
	/// way for the end box.
	/// </summary>
	private Decimal startFrequency;
	private Decimal endFrequency;
	/// <summary>
	/// Created in OnPanelLoad. As a Windows Forms timer it ticks on the UI thread, so UpdateClock
	/// can set controls without marshalling.
	/// </summary>
	private Timer clockTimer;
	private IContainer components;
	private Label titleLabel;
	private Label idLabel;
	private JALBETIX.Windows.Forms.PasswordBox passwordBox;
	private Label passwordLabel;
	private TableLayoutPanel layoutPanel;
	private Label nameLabel;
	private Label firstTimeLabel;
	private Label secondTimeLabel;
	private Label thirdTimeLabel;
	private CheckBox firstOptionCheckBox;
	private CheckBox sectionOneMasterCheckBox;
	private CheckBox sectionOneFirstCheckBox;
	private CheckBox sectionOneThirdCheckBox;
	private Label sectionOneOffsetLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown sectionOneOffsetUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown thirdTimeUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown secondTimeUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown firstTimeUpDown;
	private TextBox nameTextBox;
	private Label sectionOneLabel;
	private Label secondModeLabel;
	private ComboBox secondModeComboBox;
	private Label sectionOneLimitLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown sectionOneLimitUpDown;
	private ComboBox sectionOneModeComboBox;
	private Label sectionOneModeLabel;
	private CheckBox firstSwitchCheckBox;
	private CheckBox automaticCheckBox;
	private Label manualValueLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown manualValueUpDown;
	private ComboBox thirdModeComboBox;
	private Label thirdModeLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown idUpDown;
	private Label modeLabel;
	private ComboBox modeComboBox;
	private ComboBox selectionComboBox;
	private Label selectionLabel;
	private Label secondIdLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown secondIdUpDown;
	private ComboBox lockModeComboBox;
	private Label lockModeLabel;
	private Label lockPasswordLabel;
	private JALBETIX.Windows.Forms.PasswordBox lockPasswordBox;
	private CheckBox secondOptionCheckBox;
	private CheckBox thirdOptionCheckBox;
	private CheckBox fourthOptionCheckBox;
	private CheckBox fifthOptionCheckBox;
	private Label levelLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown levelUpDown;
	private CheckBox sectionOneSecondCheckBox;
	private Label intervalLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown intervalUpDown;
	private JALBETIX.Windows.Forms.PasswordBox masterSecretBox;
	private Label masterSecretLabel;
	private Label frequencySectionLabel;
	private Label startFrequencyLabel;
	private Label endFrequencyLabel;
	private Label stepLabel;
	private Label frequencyOffsetLabel;
	private TextBox startFrequencyTextBox;
	private TextBox endFrequencyTextBox;
	private TextBox frequencyOffsetTextBox;
	private ComboBox stepComboBox;
	private CheckBox sixthOptionCheckBox;
	private Label sectionThreeLabel;
	private CheckBox sectionThreeCheckBox;
	private Label sectionThreeModeLabel;
	private ComboBox sectionThreeModeComboBox;
	private Label clockSectionLabel;
	private JALBETIX.Windows.Forms.ExNumericUpDown timeZoneHoursUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown timeZoneMinutesUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown yearUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown monthUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown dayUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown hourUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown minuteUpDown;
	private JALBETIX.Windows.Forms.ExNumericUpDown secondUpDown;
	private Label timeZoneHoursLabel;
	private Label timeZoneMinutesLabel;
	private Label yearLabel;
	private Label monthLabel;
	private Label dayLabel;
	private Label hourLabel;
	private Label minuteLabel;
	private Label secondLabel;
	private Label secretSectionLabel;
	private Label secondSecretLabel;
	private Label firstSecretLabel;
	private ComboBox firstSecretComboBox;
	private JALBETIX.Windows.Forms.PasswordBox firstSecretBox;
	private JALBETIX.Windows.Forms.PasswordBox secondSecretBox;
	private ComboBox secondSecretComboBox;
	private Label hiddenLabel;
	private ComboBox hiddenComboBox;
	/// <summary>
	/// Only reads the form reference. The flags are fetched before InitializeComponent, so the
	/// form's device info must already exist when the panel is constructed.
	/// </summary>
	internal SettingsPanel(ref ProductFormBase form) {
		productForm = form;
		flags = form.DeviceInfo().Flags;
		InitializeComponent();
	}
	/// <summary>
	/// Returns the default mode when the form, its device info or its model is missing, so the
	/// frequency validators still get bounds to clamp against.
	/// </summary>
	private DeviceMode CurrentDeviceMode() {
		if (productForm == null || productForm.DeviceInfo() == null || productForm.DeviceInfo().Model() == null) {
			return DeviceMode.Default();
		}
		return productForm.DeviceInfo().Model().GetDeviceMode();
	}
	/// <summary>
	/// RefreshLabels must run before LoadValues, because it fills the combo box item lists that
	/// LoadValues then selects by index. A SelectedIndex past the end of an empty list would throw.
	/// </summary>
	private void OnPanelLoad(object sender, EventArgs e) {
		RefreshLabels();
		LoadValues();
		// Later device refreshes repaint the controls through this callback. If the callback comes
		// from another thread, LoadValues re-invokes itself on the UI thread.
		productForm.DeviceInfo().AddRefreshHandler(new MethodInvoker(LoadValues));
		clockTimer = new Timer();
		// The timer fires every 1000 ms, so the clock fields lag the system clock by at most about
		// one second.
		clockTimer.Interval = 1000;
		clockTimer.Tick += OnClockTick;
		clockTimer.Start();
	}
	/// <summary>
	/// Raised after the panel's own validation succeeds as focus leaves it, so every field's
	/// Validating handler has already clamped its text before SaveValues reads it.
	/// </summary>
	private void OnPanelValidated(object sender, EventArgs e) {
		SaveValues();
	}
	private void OnClockTick(object sender, EventArgs e) {
		UpdateClock();
	}
	/// <summary>
	/// Copies the current local time into each clock field its flag enables, and into the holder,
	/// so a save always carries the latest time even though the fields are disabled for the user.
	/// </summary>
	private void UpdateClock() {
		DateTime now = DateTime.Now;
		if(values == null) {
			return;
		}
		// The year and month are set before the day on purpose. Both fire OnDateChanged, which
		// lowers the day maximum, so by the time the day is written its range already fits the
		// month.
		if(flags.BufferingThree()) {
			yearUpDown.Value = now.Year;
			values.Year((short)now.Year);
		}
		if(flags.ZippingOne()) {
			monthUpDown.Value = now.Month;
			values.Month((short)now.Month);
		}
		if(flags.ZippingTwo()) {
			dayUpDown.Value = now.Day;
			values.Day((short)now.Day);
		}
		if(flags.ZippingThree()) {
			hourUpDown.Value = now.Hour;
			values.Hour((short)now.Hour);
		}
		if(flags.ZippingFour()) {
			minuteUpDown.Value = now.Minute;
			values.Minute((short)now.Minute);
		}
		if(flags.CheckFallback()) {
			secondUpDown.Value = now.Second;
			values.Second((short)now.Second);
		}
	}
	/// <summary>
	/// Localizes and shows or hides each label-and-control pair from one flag each, and fills combo
	/// box lists. When called from a worker thread it re-enters itself through Invoke.
	/// </summary>
	private void RefreshLabels() {
		if(InvokeRequired) {
			MethodInvoker invoker = new MethodInvoker(RefreshLabels);
			Invoke(invoker);
			return;
		}
		// Without a window handle the whole pass is skipped, so nothing is localized or filled
		// until the handle exists.
		if(IsHandleCreated) {
			layoutPanel.SuspendLayout();
			SuspendLayout();
			titleLabel.Text = LanguageManager.GetTextById(1281);
			nameLabel.Visible = nameTextBox.Visible = flags.SupportsSorting();
			if(flags.SupportsSorting()) {
				nameLabel.Text = LanguageManager.GetTextById(1792);
			}
			idLabel.Visible = idUpDown.Visible = flags.SupportsPaging();
			if(flags.SupportsPaging()) {
				idLabel.Text = LanguageManager.GetTextById(1793);
			}
			secondIdLabel.Visible = secondIdUpDown.Visible = flags.SupportsSecondId();
			if(flags.SupportsSecondId()) {
				secondIdLabel.Text = LanguageManager.GetTextById(1831);
			}
			passwordLabel.Visible = passwordBox.Visible = flags.SupportsNesting();
			if(flags.SupportsNesting()) {
				passwordLabel.Text = LanguageManager.GetTextById(1794);
			}
			lockModeLabel.Visible = lockModeComboBox.Visible = flags.SupportsMerging();
			if(flags.SupportsMerging()) {
				lockModeLabel.Text = LanguageManager.GetTextById(1836);
				// OnLockModeChanged enables lockPasswordBox only for indexes above 0, so the first
				// entry in this list is the one that leaves the password disabled.
				lockModeComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(3659), LanguageManager.GetTextById(1863), LanguageManager.GetTextById(1864) });
			}
			lockPasswordLabel.Visible = lockPasswordBox.Visible = flags.SupportsLockPassword();
			if(flags.SupportsLockPassword()) {
				lockPasswordLabel.Text = LanguageManager.GetTextById(1865);
			}
			modeLabel.Visible = modeComboBox.Visible = flags.SupportsFraming();
			if(flags.SupportsFraming()) {
				modeLabel.Text = LanguageManager.GetTextById(1845);
				modeComboBox.Items.Clear();
				modeComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(1842), LanguageManager.GetTextById(1843) });
			}
			firstSwitchCheckBox.Visible = flags.SupportsBlending();
			if(flags.SupportsBlending()) {
				firstSwitchCheckBox.Text = LanguageManager.GetTextById(1848);
			}
			automaticCheckBox.Visible = flags.SupportsScaling();
			if(flags.SupportsScaling()) {
				automaticCheckBox.Text = LanguageManager.GetTextById(1849);
			}
			manualValueLabel.Visible = manualValueUpDown.Visible = flags.SupportsTiling();
			if(flags.SupportsTiling()) {
				manualValueLabel.Text = LanguageManager.GetTextById(1856);
			}
			secondModeLabel.Visible = secondModeComboBox.Visible = flags.SupportsMasking();
			if(flags.SupportsMasking()) {
				secondModeLabel.Text = LanguageManager.GetTextById(1838);
				secondModeComboBox.Items.Clear();
				secondModeComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(1839), LanguageManager.GetTextById(1840) });
			}
			thirdModeLabel.Visible = thirdModeComboBox.Visible = flags.SupportsRouting();
			if(flags.SupportsRouting()) {
				thirdModeLabel.Text = LanguageManager.GetTextById(1857);
				thirdModeComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(1858), LanguageManager.GetTextById(1859) });
			}
			firstTimeLabel.Visible = firstTimeUpDown.Visible = flags.SupportsPooling();
			if(flags.SupportsPooling()) {
				firstTimeLabel.Text = LanguageManager.GetTextById(1796);
			}
			secondTimeLabel.Visible = secondTimeUpDown.Visible = flags.SupportsLocking();
			if(flags.SupportsLocking()) {
				secondTimeLabel.Text = LanguageManager.GetTextById(1797);
			}
			thirdTimeLabel.Visible = thirdTimeUpDown.Visible = flags.SupportsQueuing();
			if(flags.SupportsQueuing()) {
				thirdTimeLabel.Text = LanguageManager.GetTextById(1798);
			}
			selectionLabel.Visible = selectionComboBox.Visible = flags.SupportsMapping();
			if(flags.SupportsMapping()) {
				selectionLabel.Text = LanguageManager.GetTextById(1799);
				selectionComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(3609), StringTable.Get(1259992956), StringTable.Get(1259992706), StringTable.Get(1259992712), StringTable.Get(1259992734) });
			}
			firstOptionCheckBox.Visible = flags.SupportsHashing();
			if(flags.SupportsHashing()) {
				firstOptionCheckBox.Text = LanguageManager.GetTextById(1800);
			}
			// This pair stays hidden whatever the flags are, and it is never loaded or saved.
			hiddenLabel.Visible = hiddenComboBox.Visible = false;
			secondOptionCheckBox.Visible = flags.SupportsSizing();
			if(flags.SupportsSizing()) {
				secondOptionCheckBox.Text = LanguageManager.GetTextById(1866);
			}
			thirdOptionCheckBox.Visible = flags.SupportsTiming();
			if(flags.SupportsTiming()) {
				thirdOptionCheckBox.Text = LanguageManager.GetTextById(1867);
			}
			fourthOptionCheckBox.Visible = flags.SupportsStreaming();
			if(flags.SupportsStreaming()) {
				fourthOptionCheckBox.Text = LanguageManager.GetTextById(1868);
			}
			fifthOptionCheckBox.Visible = flags.SupportsTracing();
			if(flags.SupportsTracing()) {
				fifthOptionCheckBox.Text = LanguageManager.GetTextById(1869);
			}
			levelLabel.Visible = levelUpDown.Visible = flags.SupportsLogging();
			if(flags.SupportsLogging()) {
				levelLabel.Text = LanguageManager.GetTextById(1837);
				levelUpDown.MinimumText = LanguageManager.GetTextById(3659);
			}
			intervalLabel.Visible = intervalUpDown.Visible = flags.SupportsPruning();
			if(flags.SupportsPruning()) {
				intervalLabel.Text = LanguageManager.GetTextById(1870);
			}
			sixthOptionCheckBox.Visible = flags.SupportsGrouping();
			if(flags.SupportsGrouping()) {
				sixthOptionCheckBox.Text = LanguageManager.GetTextById(1877);
			}
			secretSectionLabel.Visible = flags.SupportsPadding();
			masterSecretLabel.Visible = masterSecretBox.Visible = flags.SupportsPadding();
			if(flags.SupportsPadding()) {
				secretSectionLabel.Text = LanguageManager.GetTextById(1930);
				masterSecretLabel.Text = LanguageManager.GetTextById(1820);
			}
			// Each secret row needs both the padding flag and its own flag. OnMasterSecretChanged
			// and UpdateSecretChoices test the same pairs before touching these combo boxes.
			firstSecretLabel.Visible = firstSecretComboBox.Visible = firstSecretBox.Visible = flags.SupportsPadding() && flags.SupportsFolding();
			if(flags.SupportsPadding() && flags.SupportsFolding()) {
				firstSecretLabel.Text = LanguageManager.GetTextById(1821);
				firstSecretComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(1927), LanguageManager.GetTextById(1929) });
				// Index 0 clears the secret, index 1 allows a custom entry, and index 2, which
				// copies the master, is offered only while a master secret exists.
				// OnMasterSecretChanged adds or removes it later.
				if(masterSecretBox.Text != String.Empty) {
					firstSecretComboBox.Items.Add(LanguageManager.GetTextById(1928));
				}
			}
			secondSecretLabel.Visible = secondSecretComboBox.Visible = secondSecretBox.Visible = flags.SupportsPadding() && flags.SupportsTagging();
			if(flags.SupportsPadding() && flags.SupportsTagging()) {
				secondSecretLabel.Text = LanguageManager.GetTextById(1822);
				secondSecretComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(1927), LanguageManager.GetTextById(1929) });
				if(masterSecretBox.Text != String.Empty) {
					secondSecretComboBox.Items.Add(LanguageManager.GetTextById(1928));
				}
			}
			sectionOneLabel.Visible = flags.MatchesAnyRuleOne();
			if(flags.MatchesAnyRuleOne()) {
				sectionOneLabel.Text = LanguageManager.GetTextById(1801);
			}
			sectionOneMasterCheckBox.Visible = flags.MatchesFilterOne();
			if(flags.MatchesFilterOne()) {
				sectionOneMasterCheckBox.Text = LanguageManager.GetTextById(1802);
				// Applies the enable or disable rule to the dependent checkboxes straight away,
				// because CheckedChanged fires only on a change and may not fire during loading.
				UpdateSectionOneState();
			}
			sectionOneFirstCheckBox.Visible = flags.MatchesFilterTwo();
			if(flags.MatchesFilterTwo()) {
				sectionOneFirstCheckBox.Text = LanguageManager.GetTextById(1803);
			}
			sectionOneThirdCheckBox.Visible = flags.MatchesFilterThree();
			if(flags.MatchesFilterThree()) {
				sectionOneThirdCheckBox.Text = LanguageManager.GetTextById(1804);
			}
			sectionOneModeLabel.Visible = sectionOneModeComboBox.Visible = flags.MatchesFilterFour();
			if(flags.MatchesFilterFour()) {
				sectionOneModeLabel.Text = LanguageManager.GetTextById(1805);
				sectionOneModeComboBox.Items.Clear();
				sectionOneModeComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(3609), LanguageManager.GetTextById(1318), LanguageManager.GetTextById(1861), LanguageManager.GetTextById(1319) });
			}
			sectionOneOffsetLabel.Visible = sectionOneOffsetUpDown.Visible = flags.MatchesFilterFive();
			if(flags.MatchesFilterFive()) {
				sectionOneOffsetLabel.Text = LanguageManager.GetTextById(1806);
			}
			sectionOneLimitLabel.Visible = sectionOneLimitUpDown.Visible = flags.MatchesFilterSix();
			if(flags.MatchesFilterSix()) {
				sectionOneLimitLabel.Text = LanguageManager.GetTextById(1807);
			}
			sectionOneSecondCheckBox.Visible = flags.MatchesFallback();
			if(flags.MatchesFallback()) {
				sectionOneSecondCheckBox.Text = LanguageManager.GetTextById(1841);
			}
			frequencyOffsetLabel.Visible = frequencyOffsetTextBox.Visible = flags.ReadFlagValue();
			if(flags.ReadFlagValue()) {
				frequencyOffsetLabel.Text = LanguageManager.GetTextById(8197);
			}
			frequencySectionLabel.Visible = flags.CheckMode();
			if(flags.CheckMode()) {
				frequencySectionLabel.Text = LanguageManager.GetTextById(8193);
			}
			startFrequencyLabel.Visible = startFrequencyTextBox.Visible = flags.BindingOne();
			if(flags.BindingOne()) {
				startFrequencyLabel.Text = LanguageManager.GetTextById(8194);
			}
			endFrequencyLabel.Visible = endFrequencyTextBox.Visible = flags.BindingTwo();
			if(flags.BindingTwo()) {
				endFrequencyLabel.Text = LanguageManager.GetTextById(8195);
			}
			stepLabel.Visible = stepComboBox.Visible = flags.BindingThree();
			if(flags.BindingThree()) {
				stepLabel.Text = LanguageManager.GetTextById(8196);
				stepComboBox.Items.AddRange(new object[] { StringTable.Get(1259992740), StringTable.Get(1259992746), StringTable.Get(1259992754), StringTable.Get(1259992775), StringTable.Get(1259992782), StringTable.Get(1259992787), StringTable.Get(1259992794), StringTable.Get(1259992801) });
			}
			sectionThreeLabel.Visible = flags.CheckState();
			if(flags.CheckState()) {
				sectionThreeLabel.Text = LanguageManager.GetTextById(1878);
			}
			sectionThreeCheckBox.Visible = flags.IndexingOne();
			if(flags.IndexingOne()) {
				sectionThreeCheckBox.Text = LanguageManager.GetTextById(1879);
			}
			sectionThreeModeLabel.Visible = sectionThreeModeComboBox.Visible = flags.IndexingTwo();
			if(flags.IndexingTwo()) {
				sectionThreeModeLabel.Text = LanguageManager.GetTextById(1880);
				sectionThreeModeComboBox.Items.AddRange(new object[] { LanguageManager.GetTextById(1881), StringTable.Get(1259992823) });
				// Starts disabled. Only OnSectionThreeCheckedChanged enables it, once the section
				// checkbox becomes checked.
				sectionThreeModeComboBox.Enabled = false;
			}
			clockSectionLabel.Visible = flags.CheckExtended();
			if(flags.CheckExtended()) {
				clockSectionLabel.Text = LanguageManager.GetTextById(1918);
			}
			timeZoneHoursLabel.Visible = timeZoneHoursUpDown.Visible = flags.BufferingOne();
			if(flags.BufferingOne()) {
				timeZoneHoursLabel.Text = LanguageManager.GetTextById(1919);
			}
			timeZoneMinutesLabel.Visible = timeZoneMinutesUpDown.Visible = flags.BufferingTwo();
			if(flags.BufferingTwo()) {
				timeZoneMinutesLabel.Text = LanguageManager.GetTextById(1920);
			}
			yearLabel.Visible = yearUpDown.Visible = flags.BufferingThree();
			if(flags.BufferingThree()) {
				yearLabel.Text = LanguageManager.GetTextById(1921);
			}
			monthLabel.Visible = monthUpDown.Visible = flags.ZippingOne();
			if(flags.ZippingOne()) {
				monthLabel.Text = LanguageManager.GetTextById(1922);
			}
			dayLabel.Visible = dayUpDown.Visible = flags.ZippingTwo();
			if(flags.ZippingTwo()) {
				dayLabel.Text = LanguageManager.GetTextById(1923);
			}
			hourLabel.Visible = hourUpDown.Visible = flags.ZippingThree();
			if(flags.ZippingThree()) {
				hourLabel.Text = LanguageManager.GetTextById(1924);
			}
			minuteLabel.Visible = minuteUpDown.Visible = flags.ZippingFour();
			if(flags.ZippingFour()) {
				minuteLabel.Text = LanguageManager.GetTextById(1925);
			}
			secondLabel.Visible = secondUpDown.Visible = flags.CheckFallback();
			if(flags.CheckFallback()) {
				secondLabel.Text = LanguageManager.GetTextById(1926);
			}
			// Layout was suspended above so that the dozens of visibility changes cause a single
			// relayout here rather than one per control.
			layoutPanel.ResumeLayout(false);
			layoutPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
	/// <summary>
	/// Copies the holder into each flagged control. The order matters for the secret rows and for
	/// the handlers that are called by hand, as noted below.
	/// </summary>
	private void LoadValues() {
		// The field is assigned before the thread check, so a call from a worker thread stores the
		// holder and then reads it again on the UI thread.
		values = productForm.DeviceInfo().Values();
		if(values != null) {
			if(InvokeRequired) {
				MethodInvoker invoker = new MethodInvoker(LoadValues);
				Invoke(invoker);
				return;
			}
			if(IsHandleCreated) {
				if(flags.SupportsSorting()) {
					nameTextBox.Text = values.Name();
				}
				if(flags.SupportsPaging()) {
					idUpDown.Value = values.Id();
				}
				if(flags.SupportsSecondId()) {
					secondIdUpDown.Value = values.SecondId();
				}
				if(flags.SupportsNesting()) {
					passwordBox.Text = values.Password();
				}
				if(flags.SupportsMerging()) {
					lockModeComboBox.SelectedIndex = values.LockMode();
					// Called directly because setting SelectedIndex to its current value raises no
					// event, which would leave lockPasswordBox enabled or disabled from an earlier
					// state.
					OnLockModeChanged(lockModeComboBox, null);
				}
				if(flags.SupportsLockPassword()) {
					lockPasswordBox.Text = values.LockPassword();
				}
				if(flags.SupportsFraming()) {
					modeComboBox.SelectedIndex = values.Mode();
				}
				if(flags.SupportsBlending()) {
					firstSwitchCheckBox.Checked = values.FirstSwitch();
				}
				if(flags.SupportsScaling()) {
					automaticCheckBox.Checked = values.Automatic();
					// Same reason as for the lock mode: Checked raises CheckedChanged only when it
					// changes, so manualValueUpDown's enabled state is set explicitly.
					OnAutomaticCheckedChanged(automaticCheckBox, null);
				}
				if(flags.SupportsTiling()) {
					manualValueUpDown.Value = values.ManualValue();
				}
				if(flags.SupportsMasking()) {
					secondModeComboBox.SelectedIndex = values.SecondMode();
				}
				if(flags.SupportsRouting()) {
					thirdModeComboBox.SelectedIndex = values.ThirdMode();
				}
				if(flags.SupportsPooling()) {
					firstTimeUpDown.Value = values.FirstTime();
				}
				if(flags.SupportsLocking()) {
					secondTimeUpDown.Value = values.SecondTime();
				}
				if(flags.SupportsQueuing()) {
					thirdTimeUpDown.Value = values.ThirdTime();
				}
				if(flags.SupportsMapping()) {
					selectionComboBox.SelectedIndex = values.Selection();
				}
				if(flags.SupportsHashing()) {
					firstOptionCheckBox.Checked = values.FirstOption();
				}
				if(flags.SupportsSizing()) {
					secondOptionCheckBox.Checked = values.SecondOption();
				}
				if(flags.SupportsTiming()) {
					thirdOptionCheckBox.Checked = values.ThirdOption();
				}
				if(flags.SupportsStreaming()) {
					fourthOptionCheckBox.Checked = values.FourthOption();
				}
				if(flags.SupportsTracing()) {
					fifthOptionCheckBox.Checked = values.FifthOption();
				}
				if(flags.SupportsLogging()) {
					levelUpDown.Value = values.Level();
				}
				if(flags.SupportsPruning()) {
					intervalUpDown.Value = values.Interval();
				}
				if (flags.SupportsGrouping()) {
					sixthOptionCheckBox.Checked = values.SixthOption();
				}
				// The master box is filled before the secret combo boxes. Its TextChanged handler
				// appends the index-2 choice, and without that entry the SelectedIndex of 2 below
				// would be out of range.
				if(flags.SupportsPadding()) {
					if(values.MasterSecret() == null) {
						masterSecretBox.Text = String.Empty;
					} else {
						masterSecretBox.Text = values.MasterSecret();
					}
				} else {
					masterSecretBox.Text = String.Empty;
				}
				if (flags.SupportsFolding()) {
					// Maps the stored secret to a choice. An empty or null secret selects 0, a
					// secret equal to the master selects 2, and any other secret selects 1.
					if (String.IsNullOrEmpty(values.FirstSecret())) {
						firstSecretComboBox.SelectedIndex = 0;
					} else if (values.FirstSecret() == values.MasterSecret()) {
						firstSecretComboBox.SelectedIndex = 2;
					} else {
						firstSecretComboBox.SelectedIndex = 1;
					}
					// The text is set after the index because the choice handler has just cleared
					// the box (choices 0 and 1) or copied the master into it (choice 2).
					firstSecretBox.Text = values.FirstSecret();
				}
				if (flags.SupportsTagging()) {
					if (String.IsNullOrEmpty(values.SecondSecret())) {
						secondSecretComboBox.SelectedIndex = 0;
					} else if (values.SecondSecret() == values.MasterSecret()) {
						secondSecretComboBox.SelectedIndex = 2;
					} else {
						secondSecretComboBox.SelectedIndex = 1;
					}
					secondSecretBox.Text = values.SecondSecret();
				}
				if(flags.MatchesFilterOne()) {
					sectionOneMasterCheckBox.Checked = values.SectionOneMaster();
				}
				if(flags.MatchesFilterTwo()) {
					sectionOneFirstCheckBox.Checked = values.SectionOneFirst();
				}
				if(flags.MatchesFilterThree()) {
					sectionOneThirdCheckBox.Checked = values.SectionOneThird();
				}
				if(flags.MatchesFilterFour()) {
					sectionOneModeComboBox.SelectedIndex = values.SectionOneMode();
				}
				if(flags.MatchesFilterFive()) {
					sectionOneOffsetUpDown.Value = values.SectionOneOffset();
				}
				if(flags.MatchesFilterSix()) {
					sectionOneLimitUpDown.Value = values.SectionOneLimit();
				}
				if(flags.MatchesFallback()) {
					sectionOneSecondCheckBox.Checked = values.SectionOneSecond();
				}
				if(flags.BindingOne()) {
					startFrequency = values.StartFrequency();
					// Uses the same format as the Validating handlers, so loaded text looks the
					// same as text the user has already committed.
					startFrequencyTextBox.Text = values.StartFrequency().ToString(StringTable.Get(1259980207));
				}
				if(flags.BindingTwo()) {
					endFrequency = values.EndFrequency();
					endFrequencyTextBox.Text = values.EndFrequency().ToString(StringTable.Get(1259980207));
				}
				if(flags.BindingThree()) {
					stepComboBox.SelectedIndex = values.Step();
				}
				if(flags.ReadFlagValue()) {
					frequencyOffsetTextBox.Text = values.FrequencyOffset().ToString(StringTable.Get(1259980207));
				}
				if(flags.IndexingOne()) {
					sectionThreeCheckBox.Checked = values.SectionThreeEnabled();
				}
				if(flags.IndexingTwo()) {
					sectionThreeModeComboBox.SelectedIndex = values.SectionThreeMode();
				}
				// BaseUtcOffset ignores daylight saving. For -3:30, Hours is -3 and Minutes is
				// -30, and Math.Abs stores 30 in the minutes field.
				TimeZoneInfo zone = TimeZoneInfo.Local;
				TimeSpan offset = zone.BaseUtcOffset;
				// Clamped to the field's own range of -12 to 12, because assigning a Value outside
				// a NumericUpDown's range throws. An offset of +14:00 shows as 12.
				timeZoneHoursUpDown.Value = Math.Max(timeZoneHoursUpDown.Minimum, Math.Min(timeZoneHoursUpDown.Maximum, offset.Hours));
				timeZoneMinutesUpDown.Value = Math.Max(timeZoneMinutesUpDown.Minimum, Math.Min(timeZoneMinutesUpDown.Maximum, Math.Abs(offset.Minutes)));
				// Fills the clock fields right away instead of waiting up to a second for the
				// first timer tick.
				UpdateClock();
			}
		}
	}
	/// <summary>
	/// Writes each flagged control back into the holder. Does nothing before LoadValues has found a
	/// holder.
	/// </summary>
	private void SaveValues() {
		if(values != null) {
			if(flags.SupportsSorting()) {
				values.Name(nameTextBox.Text);
			}
			if(flags.SupportsPaging()) {
				values.Id((int)idUpDown.Value);
			}
			if(flags.SupportsSecondId()) {
				values.SecondId((int)secondIdUpDown.Value);
			}
			if(flags.SupportsNesting()) {
				values.Password(passwordBox.Text);
			}
			if(flags.SupportsMerging()) {
				values.LockMode(lockModeComboBox.SelectedIndex);
			}
			if(flags.SupportsLockPassword()) {
				values.LockPassword(lockPasswordBox.Text);
			}
			if(flags.SupportsFraming()) {
				values.Mode(modeComboBox.SelectedIndex);
			}
			if(flags.SupportsBlending()) {
				values.FirstSwitch(firstSwitchCheckBox.Checked);
			}
			if(flags.SupportsScaling()) {
				values.Automatic(automaticCheckBox.Checked);
			}
			if(flags.SupportsTiling()) {
				values.ManualValue((int)manualValueUpDown.Value);
			}
			if(flags.SupportsMasking()) {
				values.SecondMode(secondModeComboBox.SelectedIndex);
			}
			if(flags.SupportsRouting()) {
				values.ThirdMode(thirdModeComboBox.SelectedIndex);
			}
			if(flags.SupportsPooling()) {
				values.FirstTime((int)firstTimeUpDown.Value);
			}
			if(flags.SupportsLocking()) {
				values.SecondTime((int)secondTimeUpDown.Value);
			}
			if(flags.SupportsQueuing()) {
				values.ThirdTime((int)thirdTimeUpDown.Value);
			}
			if(flags.SupportsMapping()) {
				values.Selection(selectionComboBox.SelectedIndex);
			}
			if(flags.SupportsHashing()) {
				values.FirstOption(firstOptionCheckBox.Checked);
			}
			if(flags.SupportsSizing()) {
				values.SecondOption(secondOptionCheckBox.Checked);
			}
			if(flags.SupportsTiming()) {
				values.ThirdOption(thirdOptionCheckBox.Checked);
			}
			if(flags.SupportsStreaming()) {
				values.FourthOption(fourthOptionCheckBox.Checked);
			}
			if(flags.SupportsTracing()) {
				values.FifthOption(fifthOptionCheckBox.Checked);
			}
			if(flags.SupportsLogging()) {
				values.Level((int)levelUpDown.Value);
			}
			if(flags.SupportsPruning()) {
				values.Interval((int)intervalUpDown.Value);
			}
			if(flags.SupportsGrouping()) {
				values.SixthOption(sixthOptionCheckBox.Checked);
			}
			// An empty master box is stored as null, and when padding is not supported the master
			// is cleared whatever the box holds.
			if(flags.SupportsPadding()) {
				if(String.IsNullOrEmpty(masterSecretBox.Text)) {
					values.MasterSecret(null);
				} else {
					values.MasterSecret(masterSecretBox.Text);
				}
			} else {
				values.MasterSecret(null);
			}
			if(flags.SupportsFolding()) {
				values.FirstSecret(firstSecretBox.Text);
			}
			if(flags.SupportsTagging()) {
				values.SecondSecret(secondSecretBox.Text);
			}
			if(flags.MatchesFilterOne()) {
				values.SectionOneMaster(sectionOneMasterCheckBox.Checked);
			}
			if(flags.MatchesFilterTwo()) {
				values.SectionOneFirst(sectionOneFirstCheckBox.Checked);
			}
			if(flags.MatchesFilterThree()) {
				values.SectionOneThird(sectionOneThirdCheckBox.Checked);
			}
			if(flags.MatchesFilterFour()) {
				values.SectionOneMode(sectionOneModeComboBox.SelectedIndex);
			}
			if(flags.MatchesFilterFive()) {
				values.SectionOneOffset((int)sectionOneOffsetUpDown.Value);
			}
			if(flags.MatchesFilterSix()) {
				values.SectionOneLimit((int)sectionOneLimitUpDown.Value);
			}
			if(flags.MatchesFallback()) {
				values.SectionOneSecond(sectionOneSecondCheckBox.Checked);
			}
			if(flags.BindingOne()) {
				Decimal start = new Decimal(0);
				// When parsing fails the holder keeps its previous value. Normally the text is
				// already a formatted number after OnFrequencyValidating.
				if(Decimal.TryParse(startFrequencyTextBox.Text, out start) == true) {
					values.StartFrequency(start);
				}
			}
			if(flags.BindingTwo()) {
				Decimal end = new Decimal(0);
				if(Decimal.TryParse(endFrequencyTextBox.Text, out end) == true) {
					values.EndFrequency(end);
				}
			}
			if(flags.BindingThree()) {
				values.Step(stepComboBox.SelectedIndex);
			}
			if(flags.ReadFlagValue()) {
				Decimal offset = new Decimal(0);
				if(Decimal.TryParse(frequencyOffsetTextBox.Text, out offset) == true) {
					values.FrequencyOffset(offset);
				}
			}
			if(flags.IndexingOne()) {
				values.SectionThreeEnabled(sectionThreeCheckBox.Checked);
			}
			if(flags.IndexingTwo()) {
				values.SectionThreeMode(sectionThreeModeComboBox.SelectedIndex);
			}
			if (flags.BufferingOne()) {
				values.TimeZoneHours((int)timeZoneHoursUpDown.Value);
			}
			if (flags.BufferingTwo()) {
				values.TimeZoneMinutes((int)timeZoneMinutesUpDown.Value);
			}
			// These are the values UpdateClock writes every second, so what is saved is the time
			// of the most recent tick.
			if(flags.BufferingThree()) {
				values.Year((short)yearUpDown.Value);
			}
			if(flags.ZippingOne()) {
				values.Month((short)monthUpDown.Value);
			}
			if(flags.ZippingTwo()) {
				values.Day((short)dayUpDown.Value);
			}
			if(flags.ZippingThree()) {
				values.Hour((short)hourUpDown.Value);
			}
			if(flags.ZippingFour()) {
				values.Minute((short)minuteUpDown.Value);
			}
			if(flags.CheckFallback()) {
				values.Second((short)secondUpDown.Value);
			}
		}
	}
	private void OnMasterCheckedChanged(object sender, EventArgs e) {
		UpdateSectionOneState();
	}
	/// <summary>
	/// With the master checkbox checked, the other section-one controls are disabled but keep their
	/// values, and SaveValues still writes them.
	/// </summary>
	private void UpdateSectionOneState() {
		sectionOneFirstCheckBox.Enabled = !sectionOneMasterCheckBox.Checked;
		sectionOneThirdCheckBox.Enabled = !sectionOneMasterCheckBox.Checked;
		sectionOneModeComboBox.Enabled = !sectionOneMasterCheckBox.Checked;
		sectionOneSecondCheckBox.Enabled = !sectionOneMasterCheckBox.Checked;
	}
	/// <summary>
	/// Filters keys only for the three frequency boxes. Navigation and deletion keys, and any key
	/// pressed with Alt alone, always go to the default handling.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
		TextBox textBox;
		KeyEventArgs keyArgs = new KeyEventArgs(keyData);
		// Matches only when Alt is the sole modifier held; Ctrl+Alt or Shift+Alt fall through to
		// the checks below.
		if(ModifierKeys == Keys.Alt) {
			// Call base process cmd key with alt key
			return base.ProcessCmdKey(ref msg, keyData);
		} else {
			// Keys.End through Keys.Down covers End, Home and the four arrow keys.
			if(keyArgs.KeyCode >= Keys.End && keyArgs.KeyCode <= Keys.Down || keyArgs.KeyCode == Keys.Delete || keyArgs.KeyCode == Keys.Back) {
				// Allow navigation and deletion keys
				return base.ProcessCmdKey(ref msg, keyData);
			} else if(ActiveControl is TextBox) {
				textBox = ActiveControl as TextBox;
				// Any other text box, including the name box, gets no filtering and reaches the
				// default handling at the end of the method.
				if(textBox != null && (textBox == startFrequencyTextBox || textBox == endFrequencyTextBox || textBox == frequencyOffsetTextBox)) {
					if(keyArgs.KeyCode >= Keys.NumPad0 && keyArgs.KeyCode <= Keys.NumPad9 || keyArgs.KeyCode >= Keys.D0 && keyArgs.KeyCode <= Keys.D9) {
						// Allow numbers
						return base.ProcessCmdKey(ref msg, keyData);
					} else if(keyArgs.KeyCode == Keys.Decimal || keyArgs.KeyCode == Keys.OemPeriod) {
						// Insert decimal separator
						string remaining = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength);
						// A separator is inserted only if text would remain, the caret is not at
						// the start, no separator exists yet, and the remaining text parses. For
						// "145" with the caret at the end this gives "145" followed by the
						// separator.
						if(remaining.Length > 0) {
							double parsed;
							if(textBox.SelectionStart > 0 && remaining.IndexOf(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) < 0 && Double.TryParse(remaining, out parsed) == true) {
								// Dot is in middle of text & did not exist before
								textBox.SelectedText = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
							}
						}
						// Returning true drops the original key, so only the culture's separator
						// is inserted, never a literal period.
						return true;
					} else if(keyArgs.KeyCode == Keys.Subtract || keyArgs.KeyCode == Keys.OemMinus) {
						// Insert minus sign
						if(textBox == frequencyOffsetTextBox) {
							// Only the offset box accepts a minus sign. In the start and end boxes
							// the key falls through to the swallow below.
							return base.ProcessCmdKey(ref msg, keyData);
						}
					} else if(keyArgs.KeyCode == Keys.Tab || keyArgs.KeyCode == Keys.Enter) {
						// Allow focus to leave the field
						return base.ProcessCmdKey(ref msg, keyData);
					}
					// Swallow other keys
					return true;
				}
			}
			// Reached for controls other than the three frequency boxes.
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
	/// <summary>
	/// Rejects an empty name or one longer than 16 characters. Cancelling keeps focus in the box,
	/// which also holds back the panel's Validated save.
	/// </summary>
	private void OnNameValidating(object sender, CancelEventArgs e) {
		TextBox textBox = null;
		TextBox candidate = sender as TextBox;
		if(candidate != null) {
			textBox = candidate;
		}
		if(textBox != null) {
			if(textBox.TextLength == 0 || textBox.TextLength > 16) {
				MessageHelper.ShowMessage(this.ParentForm, LanguageManager.GetTextById(5645));
				e.Cancel = true;
			}
		}
	}
	/// <summary>
	/// Selecting the panel moves focus away from the field being edited, so that field's Validating
	/// handler runs when the user clicks blank space.
	/// </summary>
	private void OnLayoutPanelClick(object sender, EventArgs e) {
		TableLayoutPanel panel = null;
		TableLayoutPanel candidate = sender as TableLayoutPanel;
		if(candidate != null) {
			panel = candidate;
		}
		if(panel != null) {
			panel.Select();
		}
	}
	/// <summary>
	/// The manual value can be edited only while automatic is unchecked.
	/// </summary>
	private void OnAutomaticCheckedChanged(object sender, EventArgs e) {
		manualValueUpDown.Enabled = !automaticCheckBox.Checked;
	}
	/// <summary>
	/// Index 0 disables the lock password. Index -1, meaning no selection, also disables it.
	/// </summary>
	private void OnLockModeChanged(object sender, EventArgs e) {
		lockPasswordBox.Enabled = (lockModeComboBox.SelectedIndex > 0);
	}
	/// <summary>
	/// Clamps the offset to plus or minus the width of the current mode's frequency range and then
	/// truncates it to a multiple of 0.00005.
	/// </summary>
	private void OnOffsetValidating(object sender, CancelEventArgs e) {
		TextBox textBox = null;
		TextBox candidate = sender as TextBox;
		if(candidate != null) {
			textBox = candidate;
		}
		if(textBox != null) {
			Decimal offset = new Decimal(0);
			// TryParse sets offset to 0 when it fails, so unparsable text is rewritten as a
			// formatted zero.
			if(Decimal.TryParse(textBox.Text, out offset) != false) {
				// The limit is the span between the mode's maximum and minimum frequency, so the
				// offset can never move a frequency by more than the full range in either
				// direction.
				Decimal limit = (decimal)(CurrentDeviceMode().MaximumFrequency() - CurrentDeviceMode().MinimumFrequency());
				if(offset > limit) {
					offset = limit;
				} else if(offset < -limit) {
					offset = -limit;
				}
				// Decimal % keeps the sign, so truncation moves toward zero. For example, 0.12347
				// % 0.00005 = 0.00002 gives 0.12345, and -0.12347 gives -0.12345.
				if(offset % 0.00005M != 0) {
					offset -= offset % 0.00005M;
				}
			}
			textBox.Text = offset.ToString(StringTable.Get(1259980207));
		}
	}
	/// <summary>
	/// Rewrites the start or end box with its clamped, formatted value and stores the result in the
	/// matching field.
	/// </summary>
	private void OnFrequencyValidating(object sender, CancelEventArgs e) {
		TextBox textBox = null;
		TextBox candidate = sender as TextBox;
		if(candidate != null) {
			textBox = candidate;
		}
		if(textBox != null) {
			Decimal frequency = ClampFrequency(textBox.Text);
			textBox.Text = frequency.ToString(StringTable.Get(1259980207));
			// Any other sender is treated as the end box; only the start and end boxes are wired
			// to this handler.
			if(textBox == startFrequencyTextBox)
				startFrequency = frequency;
			else
				endFrequency = frequency;
		}
	}
	/// <summary>
	/// Parses the text, then clamps it into the current mode's range and snaps it to a channel
	/// grid.
	/// </summary>
	private Decimal ClampFrequency(string text) {
		Decimal frequency;
		if(Decimal.TryParse(text, out frequency) == false) {
			frequency = 0;
		}
		// Zero and unparsable text both return the mode minimum directly, without the grid step
		// below.
		if(frequency == 0) {
			return (decimal)CurrentDeviceMode().MinimumFrequency();
		} else if(frequency > (decimal)CurrentDeviceMode().MaximumFrequency()) {
			frequency = (decimal)CurrentDeviceMode().MaximumFrequency();
		} else if(frequency < (decimal)CurrentDeviceMode().MinimumFrequency()) {
			frequency = (decimal)CurrentDeviceMode().MinimumFrequency();
		}
		// A value that is already a multiple of 0.00625 or of 0.005 is kept. Otherwise it is cut
		// down to the 0.005 grid: 145.0037 becomes 145.000, while 145.00625 is kept.
		if(frequency % 0.00625M != 0 && frequency % 0.005M != 0) {
			frequency -= frequency % 0.005M;
		}
		return frequency;
	}
	/// <summary>
	/// Keeps the mode combo box disabled whenever the section is off.
	/// </summary>
	private void OnSectionThreeCheckedChanged(object sender, EventArgs e) {
		sectionThreeModeComboBox.Enabled = sectionThreeCheckBox.Checked;
	}
	/// <summary>
	/// Called when the year or month changes. It lowers or raises the day's Maximum, and a
	/// NumericUpDown clamps a Value above its new Maximum.
	/// </summary>
	private void OnDateChanged(object sender, EventArgs e) {
		int month = (int)monthUpDown.Value;
		switch (month) {
			case 1:
			case 3:
			case 5:
			case 7:
			case 8:
			case 10:
			case 12: {
				dayUpDown.Maximum = DaysInMonth(month);
				break;
			}
			case 4:
			case 6:
			case 9:
			case 11: {
				dayUpDown.Maximum = DaysInMonth(month);
				break;
			}
			case 2: {
				int year = (int)yearUpDown.Value;
				// Gregorian leap rule: 2024 and 2000 give 29 days, while 1900 and 2023 give 28.
				if((year % 4 == 0 && year % 100 != 0) || year % 400 == 0) {
					dayUpDown.Maximum = 29;
				} else {
					dayUpDown.Maximum = 28;
				}
				break;
			}
		}
	}
	/// <summary>
	/// OnDateChanged calls this only for the 31-day and 30-day months; February's length is decided
	/// there from the year.
	/// </summary>
	private int DaysInMonth(int month) {
		int days = 30;
		switch (month) {
			case 1:
			case 3:
			case 5:
			case 7:
			case 8:
			case 10:
			case 12: {
				days = 31;
				break;
			}
			case 4:
			case 6:
			case 9:
			case 11: {
				days = 30;
				break;
			}
			case 2: {
				days = 30;
				break;
			}
		}
		return days;
	}
	/// <summary>
	/// Public so the owner can re-apply permissions after they change. When a secret is not
	/// allowed, its row is forced to choice 0 with both controls disabled.
	/// </summary>
	public void UpdateSecretChoices() {
		if(flags.SupportsPadding() && flags.SupportsFolding()) {
			if(productForm.DeviceInfo().Permissions().AllowsFirstSecret()) {
				firstSecretComboBox.Enabled = true;
			} else {
				// Setting index 0 also runs OnFirstSecretChoiceChanged, which clears and disables
				// the box; the next lines repeat that for the case where the index was already 0.
				firstSecretComboBox.SelectedIndex = 0;
				firstSecretComboBox.Enabled = false;
				firstSecretBox.Text = String.Empty;
				firstSecretBox.Enabled = false;
			}
		}
		if(flags.SupportsPadding() && flags.SupportsTagging()) {
			if(productForm.DeviceInfo().Permissions().AllowsSecondSecret()) {
				secondSecretComboBox.Enabled = true;
			} else {
				secondSecretComboBox.SelectedIndex = 0;
				secondSecretComboBox.Enabled = false;
				secondSecretBox.Text = String.Empty;
				secondSecretBox.Enabled = false;
			}
		}
	}
	/// <summary>
	/// Choice 0 clears and locks the box, choice 1 unlocks it empty for a custom secret, and choice
	/// 2 locks it to a copy of the master.
	/// </summary>
	private void OnFirstSecretChoiceChanged(object sender, EventArgs e) {
		int choice = firstSecretComboBox.SelectedIndex;
		switch (choice) {
			case 0: {
				firstSecretBox.Text = String.Empty;
				firstSecretBox.Enabled = false;
				break;
			}
			case 1: {
				firstSecretBox.Enabled = true;
				firstSecretBox.Text = String.Empty;
				break;
			}
			case 2: {
				firstSecretBox.Enabled = false;
				firstSecretBox.Text = masterSecretBox.Text;
				break;
			}
			// Index -1, meaning nothing selected, clears the text but leaves the enabled state as
			// it was.
			default: {
				firstSecretBox.Text = String.Empty;
				break;
			}
		}
	}
	/// <summary>
	/// Mirrors OnFirstSecretChoiceChanged for the second secret's combo box and box.
	/// </summary>
	private void OnSecondSecretChoiceChanged(object sender, EventArgs e) {
		int choice = secondSecretComboBox.SelectedIndex;
		switch (choice) {
			case 0: {
				secondSecretBox.Text = String.Empty;
				secondSecretBox.Enabled = false;
				break;
			}
			case 1: {
				secondSecretBox.Enabled = true;
				secondSecretBox.Text = String.Empty;
				break;
			}
			case 2: {
				secondSecretBox.Enabled = false;
				secondSecretBox.Text = masterSecretBox.Text;
				break;
			}
			default: {
				secondSecretBox.Text = String.Empty;
				break;
			}
		}
	}
	/// <summary>
	/// Keeps both secret combo boxes in step with the master. A non-empty master makes the index-2
	/// choice available and updates boxes that mirror it; an empty master removes that choice and
	/// resets any row using it to 0.
	/// </summary>
	private void OnMasterSecretChanged(object sender, EventArgs e) {
		// FindString returns -1 when the item is missing, which tells whether the copy-master
		// choice has already been added.
		int firstSameIndex = firstSecretComboBox.FindString(LanguageManager.GetTextById(1928));
		int secondSameIndex = secondSecretComboBox.FindString(LanguageManager.GetTextById(1928));
		int firstChoice = firstSecretComboBox.SelectedIndex;
		int secondChoice = secondSecretComboBox.SelectedIndex;
		if(masterSecretBox.Text != String.Empty) {
			// The item is appended, so it lands at index 2 only because RefreshLabels put exactly
			// two items in the list before it.
			if(flags.SupportsFolding() && firstSameIndex == -1) {
				firstSecretComboBox.Items.Add(LanguageManager.GetTextById(1928));
			}
			if(flags.SupportsTagging() && secondSameIndex == -1) {
				secondSecretComboBox.Items.Add(LanguageManager.GetTextById(1928));
			}
			// A row already on choice 2 follows each edit of the master live and stays locked.
			if(firstChoice == 2) {
				firstSecretBox.Text = masterSecretBox.Text;
				firstSecretBox.Enabled = false;
			}
			if(secondChoice == 2) {
				secondSecretBox.Text = masterSecretBox.Text;
				secondSecretBox.Enabled = false;
				return;
			}
		} else {
			// Removes the copy-master choice once the master is empty, so a secret can no longer
			// refer to a blank master.
			if(flags.SupportsFolding() && firstSameIndex != -1) {
				firstSecretComboBox.Items.RemoveAt(firstSameIndex);
			}
			if(flags.SupportsTagging() && secondSameIndex != -1) {
				secondSecretComboBox.Items.RemoveAt(secondSameIndex);
			}
			// Uses the index captured before the removal, because removing the selected item
			// changes SelectedIndex.
			if(flags.SupportsFolding() && firstChoice == 2) {
				firstSecretComboBox.SelectedIndex = 0;
				firstSecretBox.Enabled = false;
			}
			if(flags.SupportsTagging() && secondChoice == 2) {
				secondSecretComboBox.SelectedIndex = 0;
				secondSecretBox.Enabled = false;
			}
		}
	}
	/// <summary>
	/// Disposes the designer container when disposing, then lets the base class release the child
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Creates every control and places it on a four-column table. The 50% columns on each side
	/// centre the label column and the control column. The numbered rows fix the visual order, and
	/// the event wiring for Load, Validated, the Validating checks and the change handlers is done
	/// here. In the decimal(int[]) constructors, -2147483648 in the fourth element is the sign bit,
	/// so those minimums are negative, such as -25, -20 and -12.
	/// </summary>
	private void InitializeComponent() {
		this.titleLabel = new System.Windows.Forms.Label();
		this.idLabel = new System.Windows.Forms.Label();
		this.passwordBox = new JALBETIX.Windows.Forms.PasswordBox();
		this.passwordLabel = new System.Windows.Forms.Label();
		this.sectionOneLabel = new System.Windows.Forms.Label();
		this.nameTextBox = new System.Windows.Forms.TextBox();
		this.sectionOneOffsetLabel = new System.Windows.Forms.Label();
		this.sectionOneThirdCheckBox = new System.Windows.Forms.CheckBox();
		this.sectionOneFirstCheckBox = new System.Windows.Forms.CheckBox();
		this.sectionOneMasterCheckBox = new System.Windows.Forms.CheckBox();
		this.firstOptionCheckBox = new System.Windows.Forms.CheckBox();
		this.thirdTimeLabel = new System.Windows.Forms.Label();
		this.secondTimeLabel = new System.Windows.Forms.Label();
		this.firstTimeLabel = new System.Windows.Forms.Label();
		this.nameLabel = new System.Windows.Forms.Label();
		this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.sectionOneLimitLabel = new System.Windows.Forms.Label();
		this.sectionOneLimitUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.sectionOneOffsetUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.sectionOneModeComboBox = new System.Windows.Forms.ComboBox();
		this.sectionOneModeLabel = new System.Windows.Forms.Label();
		this.firstSwitchCheckBox = new System.Windows.Forms.CheckBox();
		this.automaticCheckBox = new System.Windows.Forms.CheckBox();
		this.secondModeLabel = new System.Windows.Forms.Label();
		this.secondModeComboBox = new System.Windows.Forms.ComboBox();
		this.manualValueLabel = new System.Windows.Forms.Label();
		this.manualValueUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.thirdModeComboBox = new System.Windows.Forms.ComboBox();
		this.thirdModeLabel = new System.Windows.Forms.Label();
		this.firstTimeUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.secondTimeUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.thirdTimeUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.idUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.modeComboBox = new System.Windows.Forms.ComboBox();
		this.modeLabel = new System.Windows.Forms.Label();
		this.selectionComboBox = new System.Windows.Forms.ComboBox();
		this.selectionLabel = new System.Windows.Forms.Label();
		this.secondIdLabel = new System.Windows.Forms.Label();
		this.secondIdUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.lockModeComboBox = new System.Windows.Forms.ComboBox();
		this.lockModeLabel = new System.Windows.Forms.Label();
		this.lockPasswordLabel = new System.Windows.Forms.Label();
		this.lockPasswordBox = new JALBETIX.Windows.Forms.PasswordBox();
		this.secondOptionCheckBox = new System.Windows.Forms.CheckBox();
		this.thirdOptionCheckBox = new System.Windows.Forms.CheckBox();
		this.fourthOptionCheckBox = new System.Windows.Forms.CheckBox();
		this.fifthOptionCheckBox = new System.Windows.Forms.CheckBox();
		this.levelLabel = new System.Windows.Forms.Label();
		this.sectionOneSecondCheckBox = new System.Windows.Forms.CheckBox();
		this.intervalLabel = new System.Windows.Forms.Label();
		this.levelUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.intervalUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.frequencySectionLabel = new System.Windows.Forms.Label();
		this.startFrequencyLabel = new System.Windows.Forms.Label();
		this.endFrequencyLabel = new System.Windows.Forms.Label();
		this.stepLabel = new System.Windows.Forms.Label();
		this.startFrequencyTextBox = new System.Windows.Forms.TextBox();
		this.endFrequencyTextBox = new System.Windows.Forms.TextBox();
		this.stepComboBox = new System.Windows.Forms.ComboBox();
		this.frequencyOffsetTextBox = new System.Windows.Forms.TextBox();
		this.frequencyOffsetLabel = new System.Windows.Forms.Label();
		this.sixthOptionCheckBox = new System.Windows.Forms.CheckBox();
		this.sectionThreeLabel = new System.Windows.Forms.Label();
		this.sectionThreeCheckBox = new System.Windows.Forms.CheckBox();
		this.sectionThreeModeLabel = new System.Windows.Forms.Label();
		this.sectionThreeModeComboBox = new System.Windows.Forms.ComboBox();
		this.timeZoneHoursUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.clockSectionLabel = new System.Windows.Forms.Label();
		this.timeZoneMinutesUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.yearUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.monthUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.dayUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.hourUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.minuteUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.secondUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.timeZoneHoursLabel = new System.Windows.Forms.Label();
		this.timeZoneMinutesLabel = new System.Windows.Forms.Label();
		this.yearLabel = new System.Windows.Forms.Label();
		this.monthLabel = new System.Windows.Forms.Label();
		this.dayLabel = new System.Windows.Forms.Label();
		this.hourLabel = new System.Windows.Forms.Label();
		this.minuteLabel = new System.Windows.Forms.Label();
		this.secondLabel = new System.Windows.Forms.Label();
		this.secretSectionLabel = new System.Windows.Forms.Label();
		this.masterSecretLabel = new System.Windows.Forms.Label();
		this.firstSecretLabel = new System.Windows.Forms.Label();
		this.secondSecretLabel = new System.Windows.Forms.Label();
		this.masterSecretBox = new JALBETIX.Windows.Forms.PasswordBox();
		this.firstSecretComboBox = new System.Windows.Forms.ComboBox();
		this.firstSecretBox = new JALBETIX.Windows.Forms.PasswordBox();
		this.secondSecretComboBox = new System.Windows.Forms.ComboBox();
		this.secondSecretBox = new JALBETIX.Windows.Forms.PasswordBox();
		this.hiddenLabel = new System.Windows.Forms.Label();
		this.hiddenComboBox = new System.Windows.Forms.ComboBox();
		this.layoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.sectionOneLimitUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.sectionOneOffsetUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.manualValueUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.firstTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.secondTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.thirdTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.idUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.secondIdUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.levelUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.timeZoneHoursUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.timeZoneMinutesUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.monthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dayUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).BeginInit();
		this.SuspendLayout();
		this.titleLabel.BackColor = System.Drawing.Color.Silver;
		this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.titleLabel.Font = new System.Drawing.Font(StringTable.Get(1259979501), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.titleLabel.Location = new System.Drawing.Point(0, 0);
		this.titleLabel.Name = StringTable.Get(1259979506);
		this.titleLabel.Size = new System.Drawing.Size(351, 21);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringTable.Get(1259992829);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.idLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.idLabel.AutoSize = true;
		this.idLabel.Location = new System.Drawing.Point(105, 54);
		this.idLabel.Name = StringTable.Get(1259992590);
		this.idLabel.Size = new System.Drawing.Size(47, 12);
		this.idLabel.TabIndex = 1;
		this.idLabel.Text = StringTable.Get(1259992604);
		this.passwordBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.passwordBox.Location = new System.Drawing.Point(158, 104);
		this.passwordBox.MaxLength = 8;
		this.passwordBox.Name = StringTable.Get(1259992619);
		this.passwordBox.PasswordFixedLength = false;
		this.passwordBox.PasswordType = JALBETIX.Windows.Forms.PasswordTypes.Digits;
		this.passwordBox.ShortcutsEnabled = false;
		this.passwordBox.Size = new System.Drawing.Size(100, 21);
		this.passwordBox.TabIndex = 3;
		this.passwordBox.UseSystemPasswordChar = true;
		this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.passwordLabel.AutoSize = true;
		this.passwordLabel.Location = new System.Drawing.Point(99, 108);
		this.passwordLabel.Name = StringTable.Get(1259992633);
		this.passwordLabel.Size = new System.Drawing.Size(53, 12);
		this.passwordLabel.TabIndex = 7;
		this.passwordLabel.Text = StringTable.Get(1259992663);
		this.sectionOneLabel.AutoSize = true;
		this.sectionOneLabel.BackColor = System.Drawing.Color.Silver;
		this.layoutPanel.SetColumnSpan(this.sectionOneLabel, 2);
		this.sectionOneLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.sectionOneLabel.Font = new System.Drawing.Font(StringTable.Get(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.sectionOneLabel.Location = new System.Drawing.Point(3, 669);
		this.sectionOneLabel.Name = StringTable.Get(1259992664);
		this.sectionOneLabel.Size = new System.Drawing.Size(345, 19);
		this.sectionOneLabel.TabIndex = 24;
		this.sectionOneLabel.Text = StringTable.Get(1259992703);
		this.sectionOneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.nameTextBox.Location = new System.Drawing.Point(158, 23);
		this.nameTextBox.MaxLength = 16;
		this.nameTextBox.Name = StringTable.Get(1259992448);
		this.nameTextBox.ShortcutsEnabled = false;
		this.nameTextBox.Size = new System.Drawing.Size(100, 21);
		this.nameTextBox.TabIndex = 0;
		this.nameTextBox.Validating += this.OnNameValidating;
		this.sectionOneOffsetLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneOffsetLabel.AutoSize = true;
		this.sectionOneOffsetLabel.Location = new System.Drawing.Point(75, 809);
		this.sectionOneOffsetLabel.Name = StringTable.Get(1259992466);
		this.sectionOneOffsetLabel.Size = new System.Drawing.Size(77, 12);
		this.sectionOneOffsetLabel.TabIndex = 14;
		this.sectionOneOffsetLabel.Text = StringTable.Get(1259992492);
		this.sectionOneThirdCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneThirdCheckBox.AutoSize = true;
		this.sectionOneThirdCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.sectionOneThirdCheckBox.Location = new System.Drawing.Point(56, 757);
		this.sectionOneThirdCheckBox.Name = StringTable.Get(1259992517);
		this.sectionOneThirdCheckBox.Size = new System.Drawing.Size(96, 16);
		this.sectionOneThirdCheckBox.TabIndex = 28;
		this.sectionOneThirdCheckBox.Text = StringTable.Get(1259992550);
		this.sectionOneThirdCheckBox.UseVisualStyleBackColor = true;
		this.sectionOneFirstCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneFirstCheckBox.AutoSize = true;
		this.sectionOneFirstCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.sectionOneFirstCheckBox.Location = new System.Drawing.Point(68, 713);
		this.sectionOneFirstCheckBox.Name = StringTable.Get(1259992563);
		this.sectionOneFirstCheckBox.Size = new System.Drawing.Size(84, 16);
		this.sectionOneFirstCheckBox.TabIndex = 26;
		this.sectionOneFirstCheckBox.Text = StringTable.Get(1259992321);
		this.sectionOneFirstCheckBox.UseVisualStyleBackColor = true;
		this.sectionOneMasterCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneMasterCheckBox.AutoSize = true;
		this.sectionOneMasterCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.sectionOneMasterCheckBox.Location = new System.Drawing.Point(80, 691);
		this.sectionOneMasterCheckBox.Name = StringTable.Get(1259992336);
		this.sectionOneMasterCheckBox.Size = new System.Drawing.Size(72, 16);
		this.sectionOneMasterCheckBox.TabIndex = 25;
		this.sectionOneMasterCheckBox.Text = StringTable.Get(1259992375);
		this.sectionOneMasterCheckBox.UseVisualStyleBackColor = true;
		this.sectionOneMasterCheckBox.CheckedChanged += this.OnMasterCheckedChanged;
		this.firstOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.firstOptionCheckBox.AutoSize = true;
		this.firstOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.firstOptionCheckBox.Location = new System.Drawing.Point(56, 520);
		this.firstOptionCheckBox.Name = StringTable.Get(1259992376);
		this.firstOptionCheckBox.Size = new System.Drawing.Size(96, 16);
		this.firstOptionCheckBox.TabIndex = 19;
		this.firstOptionCheckBox.Text = StringTable.Get(1259992400);
		this.firstOptionCheckBox.UseVisualStyleBackColor = true;
		this.thirdTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.thirdTimeLabel.AutoSize = true;
		this.thirdTimeLabel.Location = new System.Drawing.Point(15, 445);
		this.thirdTimeLabel.Name = StringTable.Get(1259992425);
		this.thirdTimeLabel.Size = new System.Drawing.Size(137, 12);
		this.thirdTimeLabel.TabIndex = 6;
		this.thirdTimeLabel.Text = StringTable.Get(1259992204);
		this.secondTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondTimeLabel.AutoSize = true;
		this.secondTimeLabel.Location = new System.Drawing.Point(15, 418);
		this.secondTimeLabel.Name = StringTable.Get(1259992237);
		this.secondTimeLabel.Size = new System.Drawing.Size(137, 12);
		this.secondTimeLabel.TabIndex = 4;
		this.secondTimeLabel.Text = StringTable.Get(1259992258);
		this.firstTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.firstTimeLabel.AutoSize = true;
		this.firstTimeLabel.Location = new System.Drawing.Point(3, 391);
		this.firstTimeLabel.Name = StringTable.Get(1259992291);
		this.firstTimeLabel.Size = new System.Drawing.Size(149, 12);
		this.firstTimeLabel.TabIndex = 2;
		this.firstTimeLabel.Text = StringTable.Get(1259992316);
		this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.nameLabel.AutoSize = true;
		this.nameLabel.Location = new System.Drawing.Point(99, 27);
		this.nameLabel.Name = StringTable.Get(1259992091);
		this.nameLabel.Size = new System.Drawing.Size(53, 12);
		this.nameLabel.TabIndex = 0;
		this.nameLabel.Text = StringTable.Get(1259992109);
		this.layoutPanel.AutoScroll = true;
		this.layoutPanel.AutoSize = true;
		this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.layoutPanel.ColumnCount = 4;
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.layoutPanel.Controls.Add(this.sectionOneOffsetLabel, 1, 33);
		this.layoutPanel.Controls.Add(this.sectionOneLimitLabel, 1, 34);
		this.layoutPanel.Controls.Add(this.sectionOneLimitUpDown, 2, 34);
		this.layoutPanel.Controls.Add(this.sectionOneOffsetUpDown, 2, 33);
		this.layoutPanel.Controls.Add(this.nameTextBox, 2, 1);
		this.layoutPanel.Controls.Add(this.sectionOneLabel, 1, 27);
		this.layoutPanel.Controls.Add(this.nameLabel, 1, 1);
		this.layoutPanel.Controls.Add(this.sectionOneMasterCheckBox, 1, 28);
		this.layoutPanel.Controls.Add(this.sectionOneFirstCheckBox, 1, 29);
		this.layoutPanel.Controls.Add(this.sectionOneThirdCheckBox, 1, 31);
		this.layoutPanel.Controls.Add(this.sectionOneModeComboBox, 2, 32);
		this.layoutPanel.Controls.Add(this.sectionOneModeLabel, 1, 32);
		this.layoutPanel.Controls.Add(this.firstSwitchCheckBox, 1, 8);
		this.layoutPanel.Controls.Add(this.automaticCheckBox, 1, 9);
		this.layoutPanel.Controls.Add(this.secondModeLabel, 1, 11);
		this.layoutPanel.Controls.Add(this.secondModeComboBox, 2, 11);
		this.layoutPanel.Controls.Add(this.manualValueLabel, 1, 10);
		this.layoutPanel.Controls.Add(this.manualValueUpDown, 2, 10);
		this.layoutPanel.Controls.Add(this.thirdModeComboBox, 2, 14);
		this.layoutPanel.Controls.Add(this.thirdModeLabel, 1, 14);
		this.layoutPanel.Controls.Add(this.firstTimeLabel, 1, 15);
		this.layoutPanel.Controls.Add(this.secondTimeLabel, 1, 16);
		this.layoutPanel.Controls.Add(this.thirdTimeLabel, 1, 17);
		this.layoutPanel.Controls.Add(this.firstTimeUpDown, 2, 15);
		this.layoutPanel.Controls.Add(this.secondTimeUpDown, 2, 16);
		this.layoutPanel.Controls.Add(this.thirdTimeUpDown, 2, 17);
		this.layoutPanel.Controls.Add(this.firstOptionCheckBox, 1, 20);
		this.layoutPanel.Controls.Add(this.idLabel, 1, 2);
		this.layoutPanel.Controls.Add(this.idUpDown, 2, 2);
		this.layoutPanel.Controls.Add(this.modeComboBox, 2, 7);
		this.layoutPanel.Controls.Add(this.modeLabel, 1, 7);
		this.layoutPanel.Controls.Add(this.selectionComboBox, 2, 18);
		this.layoutPanel.Controls.Add(this.selectionLabel, 1, 18);
		this.layoutPanel.Controls.Add(this.secondIdLabel, 1, 3);
		this.layoutPanel.Controls.Add(this.secondIdUpDown, 2, 3);
		this.layoutPanel.Controls.Add(this.lockModeComboBox, 2, 5);
		this.layoutPanel.Controls.Add(this.lockModeLabel, 1, 5);
		this.layoutPanel.Controls.Add(this.lockPasswordLabel, 1, 6);
		this.layoutPanel.Controls.Add(this.lockPasswordBox, 2, 6);
		this.layoutPanel.Controls.Add(this.secondOptionCheckBox, 1, 21);
		this.layoutPanel.Controls.Add(this.thirdOptionCheckBox, 1, 22);
		this.layoutPanel.Controls.Add(this.fourthOptionCheckBox, 1, 23);
		this.layoutPanel.Controls.Add(this.fifthOptionCheckBox, 1, 24);
		this.layoutPanel.Controls.Add(this.levelLabel, 1, 12);
		this.layoutPanel.Controls.Add(this.sectionOneSecondCheckBox, 1, 30);
		this.layoutPanel.Controls.Add(this.intervalLabel, 1, 13);
		this.layoutPanel.Controls.Add(this.levelUpDown, 2, 12);
		this.layoutPanel.Controls.Add(this.intervalUpDown, 2, 13);
		this.layoutPanel.Controls.Add(this.frequencySectionLabel, 1, 42);
		this.layoutPanel.Controls.Add(this.startFrequencyLabel, 1, 43);
		this.layoutPanel.Controls.Add(this.endFrequencyLabel, 1, 44);
		this.layoutPanel.Controls.Add(this.stepLabel, 1, 46);
		this.layoutPanel.Controls.Add(this.startFrequencyTextBox, 2, 43);
		this.layoutPanel.Controls.Add(this.endFrequencyTextBox, 2, 44);
		this.layoutPanel.Controls.Add(this.stepComboBox, 2, 46);
		this.layoutPanel.Controls.Add(this.frequencyOffsetTextBox, 2, 45);
		this.layoutPanel.Controls.Add(this.frequencyOffsetLabel, 1, 45);
		this.layoutPanel.Controls.Add(this.sixthOptionCheckBox, 1, 25);
		this.layoutPanel.Controls.Add(this.sectionThreeLabel, 1, 48);
		this.layoutPanel.Controls.Add(this.sectionThreeCheckBox, 1, 49);
		this.layoutPanel.Controls.Add(this.sectionThreeModeLabel, 1, 50);
		this.layoutPanel.Controls.Add(this.sectionThreeModeComboBox, 2, 50);
		this.layoutPanel.Controls.Add(this.timeZoneHoursUpDown, 2, 53);
		this.layoutPanel.Controls.Add(this.clockSectionLabel, 1, 52);
		this.layoutPanel.Controls.Add(this.timeZoneMinutesUpDown, 2, 54);
		this.layoutPanel.Controls.Add(this.yearUpDown, 2, 55);
		this.layoutPanel.Controls.Add(this.monthUpDown, 2, 56);
		this.layoutPanel.Controls.Add(this.dayUpDown, 2, 57);
		this.layoutPanel.Controls.Add(this.hourUpDown, 2, 58);
		this.layoutPanel.Controls.Add(this.minuteUpDown, 2, 59);
		this.layoutPanel.Controls.Add(this.secondUpDown, 2, 60);
		this.layoutPanel.Controls.Add(this.timeZoneHoursLabel, 1, 53);
		this.layoutPanel.Controls.Add(this.timeZoneMinutesLabel, 1, 54);
		this.layoutPanel.Controls.Add(this.yearLabel, 1, 55);
		this.layoutPanel.Controls.Add(this.monthLabel, 1, 56);
		this.layoutPanel.Controls.Add(this.dayLabel, 1, 57);
		this.layoutPanel.Controls.Add(this.hourLabel, 1, 58);
		this.layoutPanel.Controls.Add(this.minuteLabel, 1, 59);
		this.layoutPanel.Controls.Add(this.secondLabel, 1, 60);
		this.layoutPanel.Controls.Add(this.passwordBox, 2, 4);
		this.layoutPanel.Controls.Add(this.passwordLabel, 1, 4);
		this.layoutPanel.Controls.Add(this.secretSectionLabel, 1, 36);
		this.layoutPanel.Controls.Add(this.masterSecretLabel, 1, 37);
		this.layoutPanel.Controls.Add(this.firstSecretLabel, 1, 38);
		this.layoutPanel.Controls.Add(this.secondSecretLabel, 1, 40);
		this.layoutPanel.Controls.Add(this.masterSecretBox, 2, 37);
		this.layoutPanel.Controls.Add(this.firstSecretComboBox, 2, 38);
		this.layoutPanel.Controls.Add(this.firstSecretBox, 2, 39);
		this.layoutPanel.Controls.Add(this.secondSecretComboBox, 2, 40);
		this.layoutPanel.Controls.Add(this.secondSecretBox, 2, 41);
		this.layoutPanel.Controls.Add(this.hiddenLabel, 1, 19);
		this.layoutPanel.Controls.Add(this.hiddenComboBox, 2, 19);
		this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutPanel.Location = new System.Drawing.Point(0, 21);
		this.layoutPanel.Name = StringTable.Get(1259979641);
		this.layoutPanel.RowCount = 62;
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.layoutPanel.Size = new System.Drawing.Size(351, 1506);
		this.layoutPanel.TabIndex = 0;
		this.layoutPanel.Click += this.OnLayoutPanelClick;
		this.sectionOneLimitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneLimitLabel.AutoSize = true;
		this.sectionOneLimitLabel.Location = new System.Drawing.Point(15, 836);
		this.sectionOneLimitLabel.Name = StringTable.Get(1259992126);
		this.sectionOneLimitLabel.Size = new System.Drawing.Size(137, 12);
		this.sectionOneLimitLabel.TabIndex = 15;
		this.sectionOneLimitLabel.Text = StringTable.Get(1259992144);
		this.sectionOneLimitUpDown.Arithmetic = true;
		this.sectionOneLimitUpDown.Increment = new decimal(new int[] {
		5,
		0,
		0,
		0});
		this.sectionOneLimitUpDown.Location = new System.Drawing.Point(158, 832);
		this.sectionOneLimitUpDown.Maximum = new decimal(new int[] {
		635,
		0,
		0,
		0});
		this.sectionOneLimitUpDown.MaximumText = null;
		this.sectionOneLimitUpDown.MinimumText = null;
		this.sectionOneLimitUpDown.Name = StringTable.Get(1259992177);
		this.sectionOneLimitUpDown.Size = new System.Drawing.Size(100, 21);
		this.sectionOneLimitUpDown.TabIndex = 31;
		this.sectionOneLimitUpDown.Value = new decimal(new int[] {
		120,
		0,
		0,
		0});
		this.sectionOneOffsetUpDown.Arithmetic = false;
		this.sectionOneOffsetUpDown.Location = new System.Drawing.Point(158, 805);
		this.sectionOneOffsetUpDown.Maximum = new decimal(new int[] {
		25,
		0,
		0,
		0});
		this.sectionOneOffsetUpDown.MaximumText = null;
		this.sectionOneOffsetUpDown.Minimum = new decimal(new int[] {
		25,
		0,
		0,
		-2147483648});
		this.sectionOneOffsetUpDown.MinimumText = null;
		this.sectionOneOffsetUpDown.Name = StringTable.Get(1259994003);
		this.sectionOneOffsetUpDown.Size = new System.Drawing.Size(100, 21);
		this.sectionOneOffsetUpDown.TabIndex = 30;
		this.sectionOneModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.sectionOneModeComboBox.FormattingEnabled = true;
		this.sectionOneModeComboBox.Location = new System.Drawing.Point(158, 779);
		this.sectionOneModeComboBox.Name = StringTable.Get(1259994029);
		this.sectionOneModeComboBox.Size = new System.Drawing.Size(150, 20);
		this.sectionOneModeComboBox.TabIndex = 29;
		this.sectionOneModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneModeLabel.AutoSize = true;
		this.sectionOneModeLabel.Location = new System.Drawing.Point(75, 783);
		this.sectionOneModeLabel.Name = StringTable.Get(1259994063);
		this.sectionOneModeLabel.Size = new System.Drawing.Size(77, 12);
		this.sectionOneModeLabel.TabIndex = 75;
		this.sectionOneModeLabel.Text = StringTable.Get(1259994081);
		this.firstSwitchCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.firstSwitchCheckBox.AutoSize = true;
		this.firstSwitchCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.firstSwitchCheckBox.Checked = true;
		this.firstSwitchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.firstSwitchCheckBox.Location = new System.Drawing.Point(110, 210);
		this.firstSwitchCheckBox.Name = StringTable.Get(1259994110);
		this.firstSwitchCheckBox.Size = new System.Drawing.Size(42, 16);
		this.firstSwitchCheckBox.TabIndex = 7;
		this.firstSwitchCheckBox.Text = StringTable.Get(1259993857);
		this.firstSwitchCheckBox.UseVisualStyleBackColor = true;
		this.automaticCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.automaticCheckBox.AutoSize = true;
		this.automaticCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.automaticCheckBox.Checked = true;
		this.automaticCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.automaticCheckBox.Location = new System.Drawing.Point(50, 232);
		this.automaticCheckBox.Name = StringTable.Get(1259993879);
		this.automaticCheckBox.Size = new System.Drawing.Size(102, 16);
		this.automaticCheckBox.TabIndex = 8;
		this.automaticCheckBox.Text = StringTable.Get(1259993889);
		this.automaticCheckBox.UseVisualStyleBackColor = true;
		this.automaticCheckBox.CheckedChanged += this.OnAutomaticCheckedChanged;
		this.secondModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondModeLabel.AutoSize = true;
		this.secondModeLabel.Location = new System.Drawing.Point(81, 285);
		this.secondModeLabel.Name = StringTable.Get(1259993914);
		this.secondModeLabel.Size = new System.Drawing.Size(71, 12);
		this.secondModeLabel.TabIndex = 66;
		this.secondModeLabel.Text = StringTable.Get(1259993943);
		this.secondModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.secondModeComboBox.FormattingEnabled = true;
		this.secondModeComboBox.Location = new System.Drawing.Point(158, 281);
		this.secondModeComboBox.Name = StringTable.Get(1259993966);
		this.secondModeComboBox.Size = new System.Drawing.Size(100, 20);
		this.secondModeComboBox.TabIndex = 10;
		this.manualValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.manualValueLabel.AutoSize = true;
		this.manualValueLabel.Location = new System.Drawing.Point(63, 258);
		this.manualValueLabel.Name = StringTable.Get(1259993979);
		this.manualValueLabel.Size = new System.Drawing.Size(89, 12);
		this.manualValueLabel.TabIndex = 78;
		this.manualValueLabel.Text = StringTable.Get(1259993738);
		this.manualValueUpDown.Arithmetic = true;
		this.manualValueUpDown.Location = new System.Drawing.Point(158, 254);
		this.manualValueUpDown.Maximum = new decimal(new int[] {
		20,
		0,
		0,
		0});
		this.manualValueUpDown.MaximumText = null;
		this.manualValueUpDown.Minimum = new decimal(new int[] {
		20,
		0,
		0,
		-2147483648});
		this.manualValueUpDown.MinimumText = null;
		this.manualValueUpDown.Name = StringTable.Get(1259993765);
		this.manualValueUpDown.Size = new System.Drawing.Size(100, 21);
		this.manualValueUpDown.TabIndex = 9;
		this.manualValueUpDown.Value = new decimal(new int[] {
		6,
		0,
		0,
		0});
		this.thirdModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.thirdModeComboBox.FormattingEnabled = true;
		this.thirdModeComboBox.Location = new System.Drawing.Point(158, 361);
		this.thirdModeComboBox.Name = StringTable.Get(1259993780);
		this.thirdModeComboBox.Size = new System.Drawing.Size(100, 20);
		this.thirdModeComboBox.TabIndex = 13;
		this.thirdModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.thirdModeLabel.AutoSize = true;
		this.thirdModeLabel.Location = new System.Drawing.Point(99, 365);
		this.thirdModeLabel.Name = StringTable.Get(1259993807);
		this.thirdModeLabel.Size = new System.Drawing.Size(53, 12);
		this.thirdModeLabel.TabIndex = 81;
		this.thirdModeLabel.Text = StringTable.Get(1259993818);
		this.firstTimeUpDown.Arithmetic = true;
		this.firstTimeUpDown.Increment = new decimal(new int[] {
		240,
		0,
		0,
		0});
		this.firstTimeUpDown.Location = new System.Drawing.Point(158, 387);
		this.firstTimeUpDown.Maximum = new decimal(new int[] {
		8640,
		0,
		0,
		0});
		this.firstTimeUpDown.MaximumText = null;
		this.firstTimeUpDown.MinimumText = null;
		this.firstTimeUpDown.Name = StringTable.Get(1259993835);
		this.firstTimeUpDown.Size = new System.Drawing.Size(100, 21);
		this.firstTimeUpDown.TabIndex = 14;
		this.secondTimeUpDown.Arithmetic = true;
		this.secondTimeUpDown.Increment = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.secondTimeUpDown.Location = new System.Drawing.Point(158, 414);
		this.secondTimeUpDown.Maximum = new decimal(new int[] {
		7000,
		0,
		0,
		0});
		this.secondTimeUpDown.MaximumText = null;
		this.secondTimeUpDown.MinimumText = null;
		this.secondTimeUpDown.Name = StringTable.Get(1259993604);
		this.secondTimeUpDown.Size = new System.Drawing.Size(100, 21);
		this.secondTimeUpDown.TabIndex = 15;
		this.thirdTimeUpDown.Arithmetic = true;
		this.thirdTimeUpDown.Increment = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.thirdTimeUpDown.Location = new System.Drawing.Point(158, 441);
		this.thirdTimeUpDown.Maximum = new decimal(new int[] {
		7000,
		0,
		0,
		0});
		this.thirdTimeUpDown.MaximumText = null;
		this.thirdTimeUpDown.MinimumText = null;
		this.thirdTimeUpDown.Name = StringTable.Get(1259993625);
		this.thirdTimeUpDown.Size = new System.Drawing.Size(100, 21);
		this.thirdTimeUpDown.TabIndex = 16;
		this.idUpDown.Arithmetic = true;
		this.idUpDown.Location = new System.Drawing.Point(158, 50);
		this.idUpDown.Maximum = new decimal(new int[] {
		16776415,
		0,
		0,
		0});
		this.idUpDown.MaximumText = null;
		this.idUpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.idUpDown.MinimumText = null;
		this.idUpDown.Name = StringTable.Get(1259993660);
		this.idUpDown.Size = new System.Drawing.Size(100, 21);
		this.idUpDown.TabIndex = 1;
		this.idUpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.modeComboBox.FormattingEnabled = true;
		this.modeComboBox.Location = new System.Drawing.Point(158, 184);
		this.modeComboBox.Name = StringTable.Get(1259993674);
		this.modeComboBox.Size = new System.Drawing.Size(100, 20);
		this.modeComboBox.TabIndex = 6;
		this.modeComboBox.Visible = false;
		this.modeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.modeLabel.AutoSize = true;
		this.modeLabel.Location = new System.Drawing.Point(99, 188);
		this.modeLabel.Name = StringTable.Get(1259993690);
		this.modeLabel.Size = new System.Drawing.Size(53, 12);
		this.modeLabel.TabIndex = 83;
		this.modeLabel.Text = StringTable.Get(1259993706);
		this.modeLabel.Visible = false;
		this.selectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.selectionComboBox.FormattingEnabled = true;
		this.selectionComboBox.Location = new System.Drawing.Point(158, 468);
		this.selectionComboBox.Name = StringTable.Get(1259993723);
		this.selectionComboBox.Size = new System.Drawing.Size(100, 20);
		this.selectionComboBox.TabIndex = 17;
		this.selectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.selectionLabel.AutoSize = true;
		this.selectionLabel.Location = new System.Drawing.Point(99, 472);
		this.selectionLabel.Name = StringTable.Get(1259993493);
		this.selectionLabel.Size = new System.Drawing.Size(53, 12);
		this.selectionLabel.TabIndex = 6;
		this.selectionLabel.Text = StringTable.Get(1259993519);
		this.secondIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondIdLabel.AutoSize = true;
		this.secondIdLabel.Location = new System.Drawing.Point(105, 81);
		this.secondIdLabel.Name = StringTable.Get(1259993520);
		this.secondIdLabel.Size = new System.Drawing.Size(47, 12);
		this.secondIdLabel.TabIndex = 1;
		this.secondIdLabel.Text = StringTable.Get(1259993548);
		this.secondIdUpDown.Arithmetic = true;
		this.secondIdUpDown.Location = new System.Drawing.Point(158, 77);
		this.secondIdUpDown.Maximum = new decimal(new int[] {
		16777215,
		0,
		0,
		0});
		this.secondIdUpDown.MaximumText = null;
		this.secondIdUpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.secondIdUpDown.MinimumText = null;
		this.secondIdUpDown.Name = StringTable.Get(1259993563);
		this.secondIdUpDown.Size = new System.Drawing.Size(100, 21);
		this.secondIdUpDown.TabIndex = 2;
		this.secondIdUpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.lockModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.lockModeComboBox.FormattingEnabled = true;
		this.lockModeComboBox.Location = new System.Drawing.Point(158, 131);
		this.lockModeComboBox.Name = StringTable.Get(1259993591);
		this.lockModeComboBox.Size = new System.Drawing.Size(100, 20);
		this.lockModeComboBox.TabIndex = 4;
		this.lockModeComboBox.SelectedIndexChanged += this.OnLockModeChanged;
		this.lockModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lockModeLabel.AutoSize = true;
		this.lockModeLabel.Location = new System.Drawing.Point(75, 135);
		this.lockModeLabel.Name = StringTable.Get(1259993354);
		this.lockModeLabel.Size = new System.Drawing.Size(77, 12);
		this.lockModeLabel.TabIndex = 83;
		this.lockModeLabel.Text = StringTable.Get(1259993389);
		this.lockPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lockPasswordLabel.AutoSize = true;
		this.lockPasswordLabel.Location = new System.Drawing.Point(75, 161);
		this.lockPasswordLabel.Name = StringTable.Get(1259993402);
		this.lockPasswordLabel.Size = new System.Drawing.Size(77, 12);
		this.lockPasswordLabel.TabIndex = 85;
		this.lockPasswordLabel.Text = StringTable.Get(1259993438);
		this.lockPasswordBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.lockPasswordBox.Location = new System.Drawing.Point(158, 157);
		this.lockPasswordBox.MaxLength = 10;
		this.lockPasswordBox.Name = StringTable.Get(1259993451);
		this.lockPasswordBox.PasswordFixedLength = true;
		this.lockPasswordBox.PasswordType = JALBETIX.Windows.Forms.PasswordTypes.Digits;
		this.lockPasswordBox.ShortcutsEnabled = false;
		this.lockPasswordBox.Size = new System.Drawing.Size(100, 21);
		this.lockPasswordBox.TabIndex = 5;
		this.lockPasswordBox.UseSystemPasswordChar = true;
		this.secondOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondOptionCheckBox.AutoSize = true;
		this.secondOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.secondOptionCheckBox.Location = new System.Drawing.Point(80, 542);
		this.secondOptionCheckBox.Name = StringTable.Get(1259993231);
		this.secondOptionCheckBox.Size = new System.Drawing.Size(72, 16);
		this.secondOptionCheckBox.TabIndex = 20;
		this.secondOptionCheckBox.Text = StringTable.Get(1259993242);
		this.secondOptionCheckBox.UseVisualStyleBackColor = true;
		this.thirdOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.thirdOptionCheckBox.AutoSize = true;
		this.thirdOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.thirdOptionCheckBox.Location = new System.Drawing.Point(56, 564);
		this.thirdOptionCheckBox.Name = StringTable.Get(1259993259);
		this.thirdOptionCheckBox.Size = new System.Drawing.Size(96, 16);
		this.thirdOptionCheckBox.TabIndex = 21;
		this.thirdOptionCheckBox.Text = StringTable.Get(1259993280);
		this.thirdOptionCheckBox.UseVisualStyleBackColor = true;
		this.fourthOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.fourthOptionCheckBox.AutoSize = true;
		this.fourthOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.fourthOptionCheckBox.Location = new System.Drawing.Point(80, 586);
		this.fourthOptionCheckBox.Name = StringTable.Get(1259993309);
		this.fourthOptionCheckBox.Size = new System.Drawing.Size(72, 16);
		this.fourthOptionCheckBox.TabIndex = 22;
		this.fourthOptionCheckBox.Text = StringTable.Get(1259993321);
		this.fourthOptionCheckBox.UseVisualStyleBackColor = true;
		this.fifthOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.fifthOptionCheckBox.AutoSize = true;
		this.fifthOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.fifthOptionCheckBox.Location = new System.Drawing.Point(68, 608);
		this.fifthOptionCheckBox.Name = StringTable.Get(1259993338);
		this.fifthOptionCheckBox.Size = new System.Drawing.Size(84, 16);
		this.fifthOptionCheckBox.TabIndex = 23;
		this.fifthOptionCheckBox.Text = StringTable.Get(1259993119);
		this.fifthOptionCheckBox.UseVisualStyleBackColor = true;
		this.levelLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.levelLabel.AutoSize = true;
		this.levelLabel.Location = new System.Drawing.Point(69, 311);
		this.levelLabel.Name = StringTable.Get(1259993134);
		this.levelLabel.Size = new System.Drawing.Size(83, 12);
		this.levelLabel.TabIndex = 86;
		this.levelLabel.Text = StringTable.Get(1259993150);
		this.sectionOneSecondCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionOneSecondCheckBox.AutoSize = true;
		this.sectionOneSecondCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.sectionOneSecondCheckBox.Location = new System.Drawing.Point(80, 735);
		this.sectionOneSecondCheckBox.Name = StringTable.Get(1259993173);
		this.sectionOneSecondCheckBox.Size = new System.Drawing.Size(72, 16);
		this.sectionOneSecondCheckBox.TabIndex = 27;
		this.sectionOneSecondCheckBox.Text = StringTable.Get(1259993196);
		this.sectionOneSecondCheckBox.UseVisualStyleBackColor = true;
		this.intervalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.intervalLabel.AutoSize = true;
		this.intervalLabel.Location = new System.Drawing.Point(63, 338);
		this.intervalLabel.Name = StringTable.Get(1259993213);
		this.intervalLabel.Size = new System.Drawing.Size(89, 12);
		this.intervalLabel.TabIndex = 86;
		this.intervalLabel.Text = StringTable.Get(1259995019);
		this.levelUpDown.Arithmetic = true;
		this.levelUpDown.Location = new System.Drawing.Point(158, 307);
		this.levelUpDown.Maximum = new decimal(new int[] {
		8,
		0,
		0,
		0});
		this.levelUpDown.MaximumText = null;
		this.levelUpDown.MinimumText = StringTable.Get(1259995044);
		this.levelUpDown.Name = StringTable.Get(1259995051);
		this.levelUpDown.Size = new System.Drawing.Size(100, 21);
		this.levelUpDown.TabIndex = 11;
		this.intervalUpDown.Arithmetic = true;
		this.intervalUpDown.Increment = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.intervalUpDown.Location = new System.Drawing.Point(158, 334);
		this.intervalUpDown.Maximum = new decimal(new int[] {
		10000,
		0,
		0,
		0});
		this.intervalUpDown.MaximumText = null;
		this.intervalUpDown.Minimum = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.intervalUpDown.MinimumText = null;
		this.intervalUpDown.Name = StringTable.Get(1259995067);
		this.intervalUpDown.Size = new System.Drawing.Size(100, 21);
		this.intervalUpDown.TabIndex = 12;
		this.intervalUpDown.Value = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.frequencySectionLabel.AutoSize = true;
		this.frequencySectionLabel.BackColor = System.Drawing.Color.Silver;
		this.layoutPanel.SetColumnSpan(this.frequencySectionLabel, 2);
		this.frequencySectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.frequencySectionLabel.Font = new System.Drawing.Font(StringTable.Get(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.frequencySectionLabel.Location = new System.Drawing.Point(3, 1028);
		this.frequencySectionLabel.Name = StringTable.Get(1259995081);
		this.frequencySectionLabel.Size = new System.Drawing.Size(345, 19);
		this.frequencySectionLabel.TabIndex = 89;
		this.frequencySectionLabel.Text = StringTable.Get(1259995106);
		this.frequencySectionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.startFrequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.startFrequencyLabel.AutoSize = true;
		this.startFrequencyLabel.Location = new System.Drawing.Point(99, 1054);
		this.startFrequencyLabel.Name = StringTable.Get(1259995123);
		this.startFrequencyLabel.Size = new System.Drawing.Size(53, 12);
		this.startFrequencyLabel.TabIndex = 90;
		this.startFrequencyLabel.Text = StringTable.Get(1259994893);
		this.endFrequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.endFrequencyLabel.AutoSize = true;
		this.endFrequencyLabel.Location = new System.Drawing.Point(99, 1081);
		this.endFrequencyLabel.Name = StringTable.Get(1259994910);
		this.endFrequencyLabel.Size = new System.Drawing.Size(53, 12);
		this.endFrequencyLabel.TabIndex = 91;
		this.endFrequencyLabel.Text = StringTable.Get(1259994920);
		this.stepLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.stepLabel.AutoSize = true;
		this.stepLabel.Location = new System.Drawing.Point(99, 1135);
		this.stepLabel.Name = StringTable.Get(1259994937);
		this.stepLabel.Size = new System.Drawing.Size(53, 12);
		this.stepLabel.TabIndex = 92;
		this.stepLabel.Text = StringTable.Get(1259994961);
		this.startFrequencyTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.startFrequencyTextBox.Location = new System.Drawing.Point(158, 1050);
		this.startFrequencyTextBox.MaxLength = 10;
		this.startFrequencyTextBox.Name = StringTable.Get(1259994978);
		this.startFrequencyTextBox.ShortcutsEnabled = false;
		this.startFrequencyTextBox.Size = new System.Drawing.Size(100, 21);
		this.startFrequencyTextBox.TabIndex = 37;
		this.startFrequencyTextBox.Validating += this.OnFrequencyValidating;
		this.endFrequencyTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.endFrequencyTextBox.Location = new System.Drawing.Point(158, 1077);
		this.endFrequencyTextBox.MaxLength = 10;
		this.endFrequencyTextBox.Name = StringTable.Get(1259995004);
		this.endFrequencyTextBox.ShortcutsEnabled = false;
		this.endFrequencyTextBox.Size = new System.Drawing.Size(100, 21);
		this.endFrequencyTextBox.TabIndex = 38;
		this.endFrequencyTextBox.Validating += this.OnFrequencyValidating;
		this.stepComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.stepComboBox.FormattingEnabled = true;
		this.stepComboBox.Location = new System.Drawing.Point(158, 1131);
		this.stepComboBox.Name = StringTable.Get(1259994774);
		this.stepComboBox.Size = new System.Drawing.Size(100, 20);
		this.stepComboBox.TabIndex = 40;
		this.frequencyOffsetTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.frequencyOffsetTextBox.Location = new System.Drawing.Point(158, 1104);
		this.frequencyOffsetTextBox.MaxLength = 10;
		this.frequencyOffsetTextBox.Name = StringTable.Get(1259994798);
		this.frequencyOffsetTextBox.ShortcutsEnabled = false;
		this.frequencyOffsetTextBox.Size = new System.Drawing.Size(100, 21);
		this.frequencyOffsetTextBox.TabIndex = 39;
		this.frequencyOffsetTextBox.Validating += this.OnOffsetValidating;
		this.frequencyOffsetLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.frequencyOffsetLabel.AutoSize = true;
		this.frequencyOffsetLabel.Location = new System.Drawing.Point(93, 1108);
		this.frequencyOffsetLabel.Name = StringTable.Get(1259994810);
		this.frequencyOffsetLabel.Size = new System.Drawing.Size(59, 12);
		this.frequencyOffsetLabel.TabIndex = 93;
		this.frequencyOffsetLabel.Text = StringTable.Get(1259994838);
		this.sixthOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sixthOptionCheckBox.AutoSize = true;
		this.sixthOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.sixthOptionCheckBox.Location = new System.Drawing.Point(32, 630);
		this.sixthOptionCheckBox.Name = StringTable.Get(1259994849);
		this.sixthOptionCheckBox.Size = new System.Drawing.Size(120, 16);
		this.sixthOptionCheckBox.TabIndex = 24;
		this.sixthOptionCheckBox.Text = StringTable.Get(1259994866);
		this.sixthOptionCheckBox.UseVisualStyleBackColor = true;
		this.sectionThreeLabel.AutoSize = true;
		this.sectionThreeLabel.BackColor = System.Drawing.Color.Silver;
		this.layoutPanel.SetColumnSpan(this.sectionThreeLabel, 2);
		this.sectionThreeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.sectionThreeLabel.Font = new System.Drawing.Font(StringTable.Get(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.sectionThreeLabel.Location = new System.Drawing.Point(3, 1174);
		this.sectionThreeLabel.Name = StringTable.Get(1259994633);
		this.sectionThreeLabel.Size = new System.Drawing.Size(345, 19);
		this.sectionThreeLabel.TabIndex = 95;
		this.sectionThreeLabel.Text = StringTable.Get(1259994649);
		this.sectionThreeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.sectionThreeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionThreeCheckBox.AutoSize = true;
		this.sectionThreeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.sectionThreeCheckBox.Location = new System.Drawing.Point(80, 1196);
		this.sectionThreeCheckBox.Name = StringTable.Get(1259994670);
		this.sectionThreeCheckBox.Size = new System.Drawing.Size(72, 16);
		this.sectionThreeCheckBox.TabIndex = 41;
		this.sectionThreeCheckBox.Text = StringTable.Get(1259994686);
		this.sectionThreeCheckBox.UseVisualStyleBackColor = true;
		this.sectionThreeCheckBox.CheckedChanged += this.OnSectionThreeCheckedChanged;
		this.sectionThreeModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.sectionThreeModeLabel.AutoSize = true;
		this.sectionThreeModeLabel.Location = new System.Drawing.Point(87, 1222);
		this.sectionThreeModeLabel.Name = StringTable.Get(1259994703);
		this.sectionThreeModeLabel.Size = new System.Drawing.Size(65, 12);
		this.sectionThreeModeLabel.TabIndex = 97;
		this.sectionThreeModeLabel.Text = StringTable.Get(1259994724);
		this.sectionThreeModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.sectionThreeModeComboBox.FormattingEnabled = true;
		this.sectionThreeModeComboBox.Location = new System.Drawing.Point(158, 1218);
		this.sectionThreeModeComboBox.Name = StringTable.Get(1259994739);
		this.sectionThreeModeComboBox.Size = new System.Drawing.Size(121, 20);
		this.sectionThreeModeComboBox.TabIndex = 42;
		this.timeZoneHoursUpDown.Arithmetic = false;
		this.timeZoneHoursUpDown.Enabled = false;
		this.timeZoneHoursUpDown.Location = new System.Drawing.Point(158, 1283);
		this.timeZoneHoursUpDown.Maximum = new decimal(new int[] {
		12,
		0,
		0,
		0});
		this.timeZoneHoursUpDown.MaximumText = null;
		this.timeZoneHoursUpDown.Minimum = new decimal(new int[] {
		12,
		0,
		0,
		-2147483648});
		this.timeZoneHoursUpDown.MinimumText = null;
		this.timeZoneHoursUpDown.Name = StringTable.Get(1259994504);
		this.timeZoneHoursUpDown.Size = new System.Drawing.Size(100, 21);
		this.timeZoneHoursUpDown.TabIndex = 43;
		this.clockSectionLabel.AutoSize = true;
		this.clockSectionLabel.BackColor = System.Drawing.Color.Silver;
		this.layoutPanel.SetColumnSpan(this.clockSectionLabel, 2);
		this.clockSectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.clockSectionLabel.Font = new System.Drawing.Font(StringTable.Get(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.clockSectionLabel.Location = new System.Drawing.Point(3, 1261);
		this.clockSectionLabel.Name = StringTable.Get(1259994521);
		this.clockSectionLabel.Size = new System.Drawing.Size(345, 19);
		this.clockSectionLabel.TabIndex = 99;
		this.clockSectionLabel.Text = StringTable.Get(1259994536);
		this.clockSectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.timeZoneMinutesUpDown.Arithmetic = false;
		this.timeZoneMinutesUpDown.Enabled = false;
		this.timeZoneMinutesUpDown.Location = new System.Drawing.Point(158, 1310);
		this.timeZoneMinutesUpDown.Maximum = new decimal(new int[] {
		59,
		0,
		0,
		0});
		this.timeZoneMinutesUpDown.MaximumText = null;
		this.timeZoneMinutesUpDown.MinimumText = null;
		this.timeZoneMinutesUpDown.Name = StringTable.Get(1259994553);
		this.timeZoneMinutesUpDown.Size = new System.Drawing.Size(100, 21);
		this.timeZoneMinutesUpDown.TabIndex = 44;
		this.yearUpDown.Arithmetic = false;
		this.yearUpDown.Enabled = false;
		this.yearUpDown.Location = new System.Drawing.Point(158, 1337);
		this.yearUpDown.Maximum = new decimal(new int[] {
		5000,
		0,
		0,
		0});
		this.yearUpDown.MaximumText = null;
		this.yearUpDown.Minimum = new decimal(new int[] {
		1970,
		0,
		0,
		0});
		this.yearUpDown.MinimumText = null;
		this.yearUpDown.Name = StringTable.Get(1259994570);
		this.yearUpDown.Size = new System.Drawing.Size(100, 21);
		this.yearUpDown.TabIndex = 45;
		this.yearUpDown.Value = new decimal(new int[] {
		1970,
		0,
		0,
		0});
		this.yearUpDown.ValueChanged += this.OnDateChanged;
		this.monthUpDown.Arithmetic = false;
		this.monthUpDown.Enabled = false;
		this.monthUpDown.Location = new System.Drawing.Point(158, 1364);
		this.monthUpDown.Maximum = new decimal(new int[] {
		12,
		0,
		0,
		0});
		this.monthUpDown.MaximumText = null;
		this.monthUpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.monthUpDown.MinimumText = null;
		this.monthUpDown.Name = StringTable.Get(1259994588);
		this.monthUpDown.Size = new System.Drawing.Size(100, 21);
		this.monthUpDown.TabIndex = 46;
		this.monthUpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.monthUpDown.ValueChanged += this.OnDateChanged;
		this.dayUpDown.Arithmetic = false;
		this.dayUpDown.Enabled = false;
		this.dayUpDown.Location = new System.Drawing.Point(158, 1391);
		this.dayUpDown.Maximum = new decimal(new int[] {
		31,
		0,
		0,
		0});
		this.dayUpDown.MaximumText = null;
		this.dayUpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.dayUpDown.MinimumText = null;
		this.dayUpDown.Name = StringTable.Get(1259994605);
		this.dayUpDown.Size = new System.Drawing.Size(100, 21);
		this.dayUpDown.TabIndex = 47;
		this.dayUpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.hourUpDown.Arithmetic = false;
		this.hourUpDown.Enabled = false;
		this.hourUpDown.Location = new System.Drawing.Point(158, 1418);
		this.hourUpDown.Maximum = new decimal(new int[] {
		23,
		0,
		0,
		0});
		this.hourUpDown.MaximumText = null;
		this.hourUpDown.MinimumText = null;
		this.hourUpDown.Name = StringTable.Get(1259994608);
		this.hourUpDown.Size = new System.Drawing.Size(100, 21);
		this.hourUpDown.TabIndex = 48;
		this.minuteUpDown.Arithmetic = false;
		this.minuteUpDown.Enabled = false;
		this.minuteUpDown.Location = new System.Drawing.Point(158, 1445);
		this.minuteUpDown.Maximum = new decimal(new int[] {
		59,
		0,
		0,
		0});
		this.minuteUpDown.MaximumText = null;
		this.minuteUpDown.MinimumText = null;
		this.minuteUpDown.Name = StringTable.Get(1259994370);
		this.minuteUpDown.Size = new System.Drawing.Size(100, 21);
		this.minuteUpDown.TabIndex = 49;
		this.secondUpDown.Arithmetic = false;
		this.secondUpDown.Enabled = false;
		this.secondUpDown.Location = new System.Drawing.Point(158, 1472);
		this.secondUpDown.Maximum = new decimal(new int[] {
		59,
		0,
		0,
		0});
		this.secondUpDown.MaximumText = null;
		this.secondUpDown.MinimumText = null;
		this.secondUpDown.Name = StringTable.Get(1259994386);
		this.secondUpDown.Size = new System.Drawing.Size(100, 21);
		this.secondUpDown.TabIndex = 50;
		this.timeZoneHoursLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.timeZoneHoursLabel.AutoSize = true;
		this.timeZoneHoursLabel.Location = new System.Drawing.Point(99, 1287);
		this.timeZoneHoursLabel.Name = StringTable.Get(1259994402);
		this.timeZoneHoursLabel.Size = new System.Drawing.Size(53, 12);
		this.timeZoneHoursLabel.TabIndex = 101;
		this.timeZoneHoursLabel.Text = StringTable.Get(1259994419);
		this.timeZoneMinutesLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.timeZoneMinutesLabel.AutoSize = true;
		this.timeZoneMinutesLabel.Location = new System.Drawing.Point(99, 1314);
		this.timeZoneMinutesLabel.Name = StringTable.Get(1259994436);
		this.timeZoneMinutesLabel.Size = new System.Drawing.Size(53, 12);
		this.timeZoneMinutesLabel.TabIndex = 102;
		this.timeZoneMinutesLabel.Text = StringTable.Get(1259994453);
		this.yearLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.yearLabel.AutoSize = true;
		this.yearLabel.Location = new System.Drawing.Point(123, 1341);
		this.yearLabel.Name = StringTable.Get(1259994470);
		this.yearLabel.Size = new System.Drawing.Size(29, 12);
		this.yearLabel.TabIndex = 103;
		this.yearLabel.Text = StringTable.Get(1259994472);
		this.monthLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.monthLabel.AutoSize = true;
		this.monthLabel.Location = new System.Drawing.Point(123, 1368);
		this.monthLabel.Name = StringTable.Get(1259994493);
		this.monthLabel.Size = new System.Drawing.Size(29, 12);
		this.monthLabel.TabIndex = 104;
		this.monthLabel.Text = StringTable.Get(1259994254);
		this.dayLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.dayLabel.AutoSize = true;
		this.dayLabel.Location = new System.Drawing.Point(123, 1395);
		this.dayLabel.Name = StringTable.Get(1259994259);
		this.dayLabel.Size = new System.Drawing.Size(29, 12);
		this.dayLabel.TabIndex = 105;
		this.dayLabel.Text = StringTable.Get(1259994278);
		this.hourLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.hourLabel.AutoSize = true;
		this.hourLabel.Location = new System.Drawing.Point(123, 1422);
		this.hourLabel.Name = StringTable.Get(1259994283);
		this.hourLabel.Size = new System.Drawing.Size(29, 12);
		this.hourLabel.TabIndex = 106;
		this.hourLabel.Text = StringTable.Get(1259994301);
		this.minuteLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.minuteLabel.AutoSize = true;
		this.minuteLabel.Location = new System.Drawing.Point(123, 1449);
		this.minuteLabel.Name = StringTable.Get(1259994306);
		this.minuteLabel.Size = new System.Drawing.Size(29, 12);
		this.minuteLabel.TabIndex = 107;
		this.minuteLabel.Text = StringTable.Get(1259994322);
		this.secondLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondLabel.AutoSize = true;
		this.secondLabel.Location = new System.Drawing.Point(135, 1476);
		this.secondLabel.Name = StringTable.Get(1259994343);
		this.secondLabel.Size = new System.Drawing.Size(17, 12);
		this.secondLabel.TabIndex = 108;
		this.secondLabel.Text = StringTable.Get(1259994359);
		this.secretSectionLabel.AutoSize = true;
		this.secretSectionLabel.BackColor = System.Drawing.Color.Silver;
		this.layoutPanel.SetColumnSpan(this.secretSectionLabel, 2);
		this.secretSectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.secretSectionLabel.Font = new System.Drawing.Font(StringTable.Get(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.secretSectionLabel.Location = new System.Drawing.Point(3, 876);
		this.secretSectionLabel.Name = StringTable.Get(1259994366);
		this.secretSectionLabel.Size = new System.Drawing.Size(345, 19);
		this.secretSectionLabel.TabIndex = 109;
		this.secretSectionLabel.Text = StringTable.Get(1259994124);
		this.secretSectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.masterSecretLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.masterSecretLabel.AutoSize = true;
		this.masterSecretLabel.Location = new System.Drawing.Point(99, 902);
		this.masterSecretLabel.Name = StringTable.Get(1259994129);
		this.masterSecretLabel.Size = new System.Drawing.Size(53, 12);
		this.masterSecretLabel.TabIndex = 7;
		this.masterSecretLabel.Text = StringTable.Get(1259994157);
		this.masterSecretLabel.Visible = false;
		this.firstSecretLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.firstSecretLabel.AutoSize = true;
		this.firstSecretLabel.Location = new System.Drawing.Point(75, 929);
		this.firstSecretLabel.Name = StringTable.Get(1259994174);
		this.firstSecretLabel.Size = new System.Drawing.Size(77, 12);
		this.firstSecretLabel.TabIndex = 112;
		this.firstSecretLabel.Text = StringTable.Get(1259994186);
		this.secondSecretLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondSecretLabel.AutoSize = true;
		this.secondSecretLabel.Location = new System.Drawing.Point(105, 982);
		this.secondSecretLabel.Name = StringTable.Get(1259994215);
		this.secondSecretLabel.Size = new System.Drawing.Size(47, 12);
		this.secondSecretLabel.TabIndex = 110;
		this.secondSecretLabel.Text = StringTable.Get(1259994229);
		this.masterSecretBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.masterSecretBox.Location = new System.Drawing.Point(158, 898);
		this.masterSecretBox.MaxLength = 6;
		this.masterSecretBox.Name = StringTable.Get(1259987846);
		this.masterSecretBox.PasswordFixedLength = true;
		this.masterSecretBox.PasswordType = JALBETIX.Windows.Forms.PasswordTypes.Advanced;
		this.masterSecretBox.ShortcutsEnabled = false;
		this.masterSecretBox.Size = new System.Drawing.Size(100, 21);
		this.masterSecretBox.TabIndex = 32;
		this.masterSecretBox.UseSystemPasswordChar = true;
		this.masterSecretBox.Visible = false;
		this.masterSecretBox.TextChanged += this.OnMasterSecretChanged;
		this.firstSecretComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.firstSecretComboBox.FormattingEnabled = true;
		this.firstSecretComboBox.Location = new System.Drawing.Point(158, 925);
		this.firstSecretComboBox.Name = StringTable.Get(1259987858);
		this.firstSecretComboBox.Size = new System.Drawing.Size(155, 20);
		this.firstSecretComboBox.TabIndex = 33;
		this.firstSecretComboBox.SelectedIndexChanged += this.OnFirstSecretChoiceChanged;
		this.firstSecretBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.firstSecretBox.Location = new System.Drawing.Point(158, 951);
		this.firstSecretBox.MaxLength = 6;
		this.firstSecretBox.Name = StringTable.Get(1259987886);
		this.firstSecretBox.PasswordFixedLength = true;
		this.firstSecretBox.PasswordType = JALBETIX.Windows.Forms.PasswordTypes.Advanced;
		this.firstSecretBox.ShortcutsEnabled = false;
		this.firstSecretBox.Size = new System.Drawing.Size(100, 21);
		this.firstSecretBox.TabIndex = 34;
		this.firstSecretBox.UseSystemPasswordChar = true;
		this.secondSecretComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.secondSecretComboBox.FormattingEnabled = true;
		this.secondSecretComboBox.Location = new System.Drawing.Point(158, 978);
		this.secondSecretComboBox.Name = StringTable.Get(1259987898);
		this.secondSecretComboBox.Size = new System.Drawing.Size(155, 20);
		this.secondSecretComboBox.TabIndex = 35;
		this.secondSecretComboBox.SelectedIndexChanged += this.OnSecondSecretChoiceChanged;
		this.secondSecretBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.secondSecretBox.Location = new System.Drawing.Point(158, 1004);
		this.secondSecretBox.MaxLength = 6;
		this.secondSecretBox.Name = StringTable.Get(1259987912);
		this.secondSecretBox.PasswordFixedLength = true;
		this.secondSecretBox.PasswordType = JALBETIX.Windows.Forms.PasswordTypes.Advanced;
		this.secondSecretBox.ShortcutsEnabled = false;
		this.secondSecretBox.Size = new System.Drawing.Size(100, 21);
		this.secondSecretBox.TabIndex = 36;
		this.secondSecretBox.UseSystemPasswordChar = true;
		this.hiddenLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.hiddenLabel.AutoSize = true;
		this.hiddenLabel.Location = new System.Drawing.Point(75, 498);
		this.hiddenLabel.Name = StringTable.Get(1259987942);
		this.hiddenLabel.Size = new System.Drawing.Size(77, 12);
		this.hiddenLabel.TabIndex = 114;
		this.hiddenLabel.Text = StringTable.Get(1259987953);
		this.hiddenComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.hiddenComboBox.FormattingEnabled = true;
		this.hiddenComboBox.Location = new System.Drawing.Point(158, 494);
		this.hiddenComboBox.Name = StringTable.Get(1259987726);
		this.hiddenComboBox.Size = new System.Drawing.Size(190, 20);
		this.hiddenComboBox.TabIndex = 18;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Controls.Add(this.layoutPanel);
		this.Controls.Add(this.titleLabel);
		this.DoubleBuffered = true;
		this.Name = StringTable.Get(1259987737);
		this.Size = new System.Drawing.Size(351, 1527);
		this.Load += this.OnPanelLoad;
		this.Validated += this.OnPanelValidated;
		this.layoutPanel.ResumeLayout(false);
		this.layoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.sectionOneLimitUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.sectionOneOffsetUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.manualValueUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.firstTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.secondTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.thirdTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.idUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.secondIdUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.levelUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.timeZoneHoursUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.timeZoneMinutesUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.monthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dayUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
