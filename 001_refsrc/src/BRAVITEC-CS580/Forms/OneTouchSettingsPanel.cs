/*
 * Lets the user edit one device's signal settings in a panel of label and combo box rows plus a
 * six-row grid, and writes the choices back into the device's signal map. The constructor caches
 * the rule set and boolean defaults. On Load, InitializeControls shows or hides each row and binds
 * option lists to the combo boxes, then ApplyStoredSelections is registered to run when device
 * data is loaded. ApplyStoredSelections copies values from the signal map into the controls, and
 * the Validated event calls SaveSelections to copy them back, using the same gates so hidden rows
 * are never read or written. The grid's editing handlers keep each row's call type and message
 * cells matched to the signal the user picked, and the SelectedValueChanged handlers keep each
 * main/sub combo pair in step.
 */
#pragma warning disable 1591

public sealed class OneTouchSettingsPanel : System.Windows.Forms.UserControl
{

    #region 字段
    /// <summary>
    /// Owner passed to the constructor; every device lookup (defaults, rule set, signal map, signal
    /// bank, text table, data-loaded registration) goes through its DeviceInfo().
    /// </summary>
    private ProductFormBase business;
    /// <summary>
    /// Cached in the constructor; its flags gate the duration box, the whole auxiliary section and
    /// the one-touch grid, in InitializeControls and again in the load and save paths.
    /// </summary>
    private BooleanDefaults booleanDefaults;
    /// <summary>
    /// Cached in the constructor; supplies the per-row states whose IsSupported/HasSubOption
    /// results decide which rows are shown, loaded and saved, and supplies the option lists and the
    /// linked-value rule used by the combo pair handlers.
    /// </summary>
    private RuleSetBase ruleSet;
    /// <summary>
    /// Stays null until ApplyStoredSelections first runs, so SaveSelections does nothing when the
    /// panel is validated before device data has arrived.
    /// </summary>
    private SignalMap signalMap;
    /// <summary>
    /// Used to build the grid's signal list and, in SignalCell_SelectionChangeCommitted, to look up
    /// the signal the user just picked.
    /// </summary>
    private SignalBank signalBank;
    /// <summary>
    /// Set in InitializeOneTouchGrid and always placed first in signalList, so index 0 of the
    /// signal column is this entry.
    /// </summary>
    private SignalInfo defaultSignal;
    /// <summary>
    /// Data source of the signal column; the same list object is cleared and refilled on each load
    /// instead of being replaced.
    /// </summary>
    private System.Collections.Generic.List<SignalInfo> signalList;
    /// <summary>
    /// Call type choices offered when a row's signal is a private-call signal; filled in
    /// LoadOneTouchList.
    /// </summary>
    private System.Collections.Generic.List<CallTypeItem> privateCallTypes;
    /// <summary>
    /// Call type choices offered when a row's signal is a group-call signal; filled in
    /// LoadOneTouchList.
    /// </summary>
    private System.Collections.Generic.List<CallTypeItem> groupCallTypes;
    private System.Collections.Generic.List<CallTypeItem> repeaterCallTypes;
    /// <summary>
    /// Message choices for rows whose call type is ShortMessage; also decides, by being empty or
    /// not, the flag passed to the signal bank and call type queries.
    /// </summary>
    private System.Collections.Generic.List<TextRecord> textRecords;
    /// <summary>
    /// Built in InitializeControls when the grid is shown; its background and selection colors all
    /// equal the panel's BackColor, so a read-only cell blends into the panel even when selected.
    /// </summary>
    private System.Windows.Forms.DataGridViewCellStyle readOnlyCellStyle;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label lblTitle;
    private JALBETIX.Windows.Forms.ExNumericUpDown nudDuration;
    private System.Windows.Forms.Label lblCall;
    private System.Windows.Forms.ComboBox cboCallMain;
    private System.Windows.Forms.ComboBox cboCallSub;
    private System.Windows.Forms.Label lblMainHeader;
    private System.Windows.Forms.Label lblSubHeader;
    private System.Windows.Forms.Label lblChannel1;
    private System.Windows.Forms.Label lblChannel2;
    private System.Windows.Forms.ComboBox cboChannel1Main;
    private System.Windows.Forms.ComboBox cboChannel2Main;
    private System.Windows.Forms.ComboBox cboChannel1Sub;
    private System.Windows.Forms.ComboBox cboChannel2Sub;
    private System.Windows.Forms.Label lblOneTouch;
    private System.Windows.Forms.DataGridView dgvOneTouch;
    private System.Windows.Forms.Label lblChannel3;
    private System.Windows.Forms.ComboBox cboChannel3Main;
    private System.Windows.Forms.ComboBox cboChannel3Sub;
    private System.Windows.Forms.ComboBox cboChannel4Sub;
    private System.Windows.Forms.ComboBox cboChannel4Main;
    private System.Windows.Forms.Label lblChannel4;
    private System.Windows.Forms.Label lblDuration;
    private System.Windows.Forms.DataGridViewComboBoxColumn colSignal;
    private System.Windows.Forms.DataGridViewComboBoxColumn colCallType;
    private System.Windows.Forms.DataGridViewComboBoxColumn colMessage;
    private System.Windows.Forms.Label lblAuxiliary;
    private System.Windows.Forms.Label lblChannel5;
    private System.Windows.Forms.ComboBox cboChannel5Main;
    private System.Windows.Forms.ComboBox cboChannel5Sub;
    private System.Windows.Forms.Label lblAuxCall;
    private System.Windows.Forms.ComboBox cboAuxCallMain;
    private System.Windows.Forms.ComboBox cboAuxCallSub;
    private System.Windows.Forms.Label lblAuxChannel1;
    private System.Windows.Forms.Label lblAuxChannel2;
    private System.Windows.Forms.Label lblAuxChannel3;
    private System.Windows.Forms.ComboBox cboAuxChannel1Main;
    private System.Windows.Forms.ComboBox cboAuxChannel2Main;
    private System.Windows.Forms.ComboBox cboAuxChannel1Sub;
    private System.Windows.Forms.ComboBox cboAuxChannel2Sub;
    private System.Windows.Forms.ComboBox cboAuxChannel3Main;
    private System.Windows.Forms.ComboBox cboAuxChannel3Sub;
    private System.Windows.Forms.Label lblAuxMainHeader;
    private System.Windows.Forms.Label lblAuxSubHeader;
    #endregion

    #region 构造函数
    /// <summary>
    /// Caches the boolean defaults and the rule set before InitializeComponent; the controls are
    /// only filled later in the Load handler, once a window handle exists.
    /// </summary>
    internal OneTouchSettingsPanel(ref ProductFormBase _business)
    {
        this.business = _business;
        this.booleanDefaults = _business.DeviceInfo().GetBooleanDefaults();
        this.ruleSet = _business.DeviceInfo().GetRuleSet();

        this.InitializeComponent();
    }
    #endregion

    #region 事件
    /// <summary>
    /// UserControl重载_系统"载入"事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UserControl_Load(object sender, System.EventArgs e)
    {
        // Binds option lists before any stored value can be applied, because setting SelectedValue
        // only works once a combo box has its DataSource and ValueMember.
        this.InitializeControls();
        // Hands ApplyStoredSelections to the device info as a callback, so stored values are
        // pushed into the controls when device data is loaded rather than here.
        this.business.DeviceInfo().RegisterDataLoaded(new System.Windows.Forms.MethodInvoker(this.ApplyStoredSelections));
    }

    private void UserControl_Validated(object sender, System.EventArgs e)
    {
        // Runs when focus leaves the whole panel after validation, which is the only point where
        // edits are copied back into the signal map.
        this.SaveSelections();
    }

    private void InitializeControls()
    {
        #region 属性
        // Re-runs the method on the UI thread when called from another thread, since control
        // properties may only be changed on the thread that owns the handle.
        if (this.InvokeRequired)
        {
            System.Windows.Forms.MethodInvoker _del = new System.Windows.Forms.MethodInvoker(this.InitializeControls);
            this.Invoke(_del);
            return;
        }

        // Without a handle nothing can be shown yet, so the method leaves every control as the
        // designer left it.
        if (!this.IsHandleCreated)
        {
            return;
        }

        // Layout is suspended while many rows change visibility, so the table is measured once at
        // the end instead of after each change.
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();

        this.lblTitle.Text = LanguageManager.GetTextById(1282);
        // 管理单呼仅在功能模式处于"单呼组呼"模式时有效
        if (this.ruleSet.HasPendingWork())
        {
            // Within this branch the duration label and box follow the feature flag, while the
            // column headers are always shown; outside it all three are hidden.
            this.lblDuration.Visible = this.nudDuration.Visible = this.booleanDefaults.IsFeatureAvailable();
            if (this.booleanDefaults.IsFeatureAvailable())
            {
                this.lblDuration.Text = LanguageManager.GetTextById(2048);
            }

            this.lblMainHeader.Visible = true;
            this.lblMainHeader.Text = LanguageManager.GetTextById(2049);

            this.lblSubHeader.Visible = true;
            this.lblSubHeader.Text = LanguageManager.GetTextById(2050);
        }
        else
        {
            this.lblDuration.Visible = this.nudDuration.Visible = false;
            this.lblMainHeader.Visible = false;
            this.lblSubHeader.Visible = false;
        }
        #endregion

        #region 可编辑的ComboBox
        // Every row below uses the same pattern: IsSupported shows the label and main combo and
        // binds its options, HasSubOption also shows and binds the sub combo, and otherwise the
        // row or its sub combo is hidden.
        if (this.ruleSet.GetPrimaryState().IsSupported())
        {
            this.lblCall.Visible = true;
            this.cboCallMain.Visible = true;
            this.lblCall.Text = LanguageManager.GetTextById(2051);
            // DataSource is set before DisplayMember and ValueMember, so SelectedValueChanged
            // fires while ValueMember is still empty; the pair handlers check for an empty
            // ValueMember for exactly this window.
            this.cboCallMain.DataSource = this.ruleSet.GetOptions(QueryFilter.PrimaryMain);
            // Every combo box here and the grid's signal column use the same two StringTable names
            // as display and value members, so all option lists must expose those two members.
            this.cboCallMain.DisplayMember = StringTable.GetString(1259979629);
            this.cboCallMain.ValueMember = StringTable.GetString(1259979634);
            if (this.ruleSet.GetPrimaryState().HasSubOption())
            {
                this.cboCallSub.Visible = true;
                this.cboCallSub.DataSource = this.ruleSet.GetOptions(QueryFilter.PrimarySub);
                this.cboCallSub.DisplayMember = StringTable.GetString(1259979629);
                this.cboCallSub.ValueMember = StringTable.GetString(1259979634);
            }
            else
            {
                this.cboCallSub.Visible = false;
            }
        }
        else
        {
            this.lblCall.Visible = false;
            this.cboCallMain.Visible = false;
            this.cboCallSub.Visible = false;
        }

        // Channel rows one to five all draw their main and sub options from the same ChannelMain
        // and ChannelSub filters and differ only in which rule set state gates them.
        if (this.ruleSet.GetSecondaryState().IsSupported())
        {
            this.lblChannel1.Visible = true;
            this.cboChannel1Main.Visible = true;
            this.lblChannel1.Text = LanguageManager.GetTextById(2052);
            this.cboChannel1Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
            this.cboChannel1Main.DisplayMember = StringTable.GetString(1259979629);
            this.cboChannel1Main.ValueMember = StringTable.GetString(1259979634);
            if (this.ruleSet.GetSecondaryState().HasSubOption())
            {
                this.cboChannel1Sub.Visible = true;
                this.cboChannel1Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                this.cboChannel1Sub.DisplayMember = StringTable.GetString(1259979629);
                this.cboChannel1Sub.ValueMember = StringTable.GetString(1259979634);
            }
            else
            {
                this.cboChannel1Sub.Visible = false;
            }
        }
        else
        {
            this.lblChannel1.Visible = false;
            this.cboChannel1Main.Visible = false;
            this.cboChannel1Sub.Visible = false;
        }

        if (this.ruleSet.GetTertiaryState().IsSupported())
        {
            this.lblChannel2.Visible = this.cboChannel2Main.Visible = true;

            this.lblChannel2.Text = LanguageManager.GetTextById(2053);
            this.cboChannel2Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
            this.cboChannel2Main.DisplayMember = StringTable.GetString(1259979629);
            this.cboChannel2Main.ValueMember = StringTable.GetString(1259979634);
            if (this.ruleSet.GetTertiaryState().HasSubOption())
            {
                this.cboChannel2Sub.Visible = true;
                this.cboChannel2Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                this.cboChannel2Sub.DisplayMember = StringTable.GetString(1259979629);
                this.cboChannel2Sub.ValueMember = StringTable.GetString(1259979634);
            }
            else
            {
                this.cboChannel2Sub.Visible = false;
            }
        }
        else
        {
            this.lblChannel2.Visible = this.cboChannel2Main.Visible = this.cboChannel2Sub.Visible = false;
        }

        if (this.ruleSet.GetQuaternaryState().IsSupported())
        {
            this.lblChannel3.Visible = this.cboChannel3Main.Visible = true;

            this.lblChannel3.Text = LanguageManager.GetTextById(2054);
            this.cboChannel3Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
            this.cboChannel3Main.DisplayMember = StringTable.GetString(1259979629);
            this.cboChannel3Main.ValueMember = StringTable.GetString(1259979634);
            if (this.ruleSet.GetQuaternaryState().HasSubOption())
            {
                this.cboChannel3Sub.Visible = true;
                this.cboChannel3Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                this.cboChannel3Sub.DisplayMember = StringTable.GetString(1259979629);
                this.cboChannel3Sub.ValueMember = StringTable.GetString(1259979634);
            }
            else
            {
                this.cboChannel3Sub.Visible = false;
            }
        }
        else
        {
            this.lblChannel3.Visible = this.cboChannel3Main.Visible = this.cboChannel3Sub.Visible = false;
        }

        if (this.ruleSet.GetQuinaryState().IsSupported())
        {
            this.lblChannel4.Visible = this.cboChannel4Main.Visible = true;

            this.lblChannel4.Text = LanguageManager.GetTextById(2055);
            this.cboChannel4Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
            this.cboChannel4Main.DisplayMember = StringTable.GetString(1259979629);
            this.cboChannel4Main.ValueMember = StringTable.GetString(1259979634);
            if (this.ruleSet.GetQuinaryState().HasSubOption())
            {
                this.cboChannel4Sub.Visible = true;
                this.cboChannel4Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                this.cboChannel4Sub.DisplayMember = StringTable.GetString(1259979629);
                this.cboChannel4Sub.ValueMember = StringTable.GetString(1259979634);
            }
            else
            {
                this.cboChannel4Sub.Visible = false;
            }
        }
        else
        {
            this.lblChannel4.Visible = this.cboChannel4Main.Visible = this.cboChannel4Sub.Visible = false;
        }

        if (this.ruleSet.GetSenaryState().IsSupported())
        {
            this.lblChannel5.Visible = this.cboChannel5Main.Visible = true;

            this.lblChannel5.Text = LanguageManager.GetTextById(2056);
            this.cboChannel5Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
            this.cboChannel5Main.DisplayMember = StringTable.GetString(1259979629);
            this.cboChannel5Main.ValueMember = StringTable.GetString(1259979634);
            if (this.ruleSet.GetSenaryState().HasSubOption())
            {
                this.cboChannel5Sub.Visible = true;
                this.cboChannel5Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                this.cboChannel5Sub.DisplayMember = StringTable.GetString(1259979629);
                this.cboChannel5Sub.ValueMember = StringTable.GetString(1259979634);
            }
            else
            {
                this.cboChannel5Sub.Visible = false;
            }
        }
        else
        {
            this.lblChannel5.Visible = this.cboChannel5Main.Visible = this.cboChannel5Sub.Visible = false;
        }
        #endregion

        #region 辅助通话参数
        // The auxiliary block is shown only when IsStateChanged is true; its else branch hides
        // every auxiliary label and combo, so none of them can show stale content.
        if (this.booleanDefaults.IsStateChanged())
        {
            this.lblAuxiliary.Visible = true;
            this.lblAuxiliary.Text = LanguageManager.GetTextById(2057);

            // The auxiliary column headers follow the same HasPendingWork test as the main headers
            // above.
            if (this.ruleSet.HasPendingWork())
            {
                this.lblAuxMainHeader.Visible = true;
                this.lblAuxMainHeader.Text = LanguageManager.GetTextById(2049);
                this.lblAuxSubHeader.Visible = true;
                this.lblAuxSubHeader.Text = LanguageManager.GetTextById(2050);
            }
            else
            {
                this.lblAuxMainHeader.Visible = false;
                this.lblAuxSubHeader.Visible = false;
            }

            // The auxiliary combos have no SelectedValueChanged handlers, so unlike the main rows
            // their main and sub values are not linked to each other.
            if (this.ruleSet.GetAuxiliaryState().IsSupported())
            {
                this.lblAuxCall.Visible = this.cboAuxCallMain.Visible = true;

                this.lblAuxCall.Text = LanguageManager.GetTextById(2051);
                this.cboAuxCallMain.DataSource = this.ruleSet.GetOptions(QueryFilter.PrimaryMain);
                this.cboAuxCallMain.DisplayMember = StringTable.GetString(1259979629);
                this.cboAuxCallMain.ValueMember = StringTable.GetString(1259979634);
                if (this.ruleSet.GetAuxiliaryState().HasSubOption())
                {
                    this.cboAuxCallSub.Visible = true;
                    this.cboAuxCallSub.DataSource = this.ruleSet.GetOptions(QueryFilter.PrimarySub);
                    this.cboAuxCallSub.DisplayMember = StringTable.GetString(1259979629);
                    this.cboAuxCallSub.ValueMember = StringTable.GetString(1259979634);
                }
                else
                {
                    this.cboAuxCallSub.Visible = false;
                }
            }
            else
            {
                this.lblAuxCall.Visible = this.cboAuxCallMain.Visible = this.cboAuxCallSub.Visible = false;
            }

            if (this.ruleSet.GetAuxiliaryChannelState().IsSupported())
            {
                this.lblAuxChannel1.Visible = this.cboAuxChannel1Main.Visible = true;

                this.lblAuxChannel1.Text = LanguageManager.GetTextById(2052);
                this.cboAuxChannel1Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
                this.cboAuxChannel1Main.DisplayMember = StringTable.GetString(1259979629);
                this.cboAuxChannel1Main.ValueMember = StringTable.GetString(1259979634);
                if (this.ruleSet.GetAuxiliaryChannelState().HasSubOption())
                {
                    this.cboAuxChannel1Sub.Visible = true;
                    this.cboAuxChannel1Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                    this.cboAuxChannel1Sub.DisplayMember = StringTable.GetString(1259979629);
                    this.cboAuxChannel1Sub.ValueMember = StringTable.GetString(1259979634);
                }
                else
                {
                    this.cboAuxChannel1Sub.Visible = false;
                }
            }
            else
            {
                this.lblAuxChannel1.Visible = this.cboAuxChannel1Main.Visible = this.cboAuxChannel1Sub.Visible = false;
            }

            if (this.ruleSet.GetRootState().IsSupported())
            {
                this.lblAuxChannel2.Visible = this.cboAuxChannel2Main.Visible = true;

                this.lblAuxChannel2.Text = LanguageManager.GetTextById(2053);
                this.cboAuxChannel2Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
                this.cboAuxChannel2Main.DisplayMember = StringTable.GetString(1259979629);
                this.cboAuxChannel2Main.ValueMember = StringTable.GetString(1259979634);
                if (this.ruleSet.GetRootState().HasSubOption())
                {
                    this.cboAuxChannel2Sub.Visible = true;
                    this.cboAuxChannel2Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                    this.cboAuxChannel2Sub.DisplayMember = StringTable.GetString(1259979629);
                    this.cboAuxChannel2Sub.ValueMember = StringTable.GetString(1259979634);
                }
                else
                {
                    this.cboAuxChannel2Sub.Visible = false;
                }
            }
            else
            {
                this.lblAuxChannel2.Visible = this.cboAuxChannel2Main.Visible = this.cboAuxChannel2Sub.Visible = false;
            }

            if (this.ruleSet.GetFallbackState().IsSupported())
            {
                this.lblAuxChannel3.Visible = this.cboAuxChannel3Main.Visible = true;

                this.lblAuxChannel3.Text = LanguageManager.GetTextById(2054);
                this.cboAuxChannel3Main.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelMain);
                this.cboAuxChannel3Main.DisplayMember = StringTable.GetString(1259979629);
                this.cboAuxChannel3Main.ValueMember = StringTable.GetString(1259979634);
                if (this.ruleSet.GetFallbackState().HasSubOption())
                {
                    this.cboAuxChannel3Sub.Visible = true;
                    this.cboAuxChannel3Sub.DataSource = this.ruleSet.GetOptions(QueryFilter.ChannelSub);
                    this.cboAuxChannel3Sub.DisplayMember = StringTable.GetString(1259979629);
                    this.cboAuxChannel3Sub.ValueMember = StringTable.GetString(1259979634);
                }
                else
                {
                    this.cboAuxChannel3Sub.Visible = false;
                }
            }
            else
            {
                this.lblAuxChannel3.Visible = this.cboAuxChannel3Main.Visible = this.cboAuxChannel3Sub.Visible = false;
            }
        }
        else
        {
            this.lblAuxiliary.Visible = false;
            this.lblAuxMainHeader.Visible = false;
            this.lblAuxSubHeader.Visible = false;
            this.lblAuxCall.Visible = this.cboAuxCallMain.Visible = this.cboAuxCallSub.Visible = false;
            this.lblAuxChannel1.Visible = this.cboAuxChannel1Main.Visible = this.cboAuxChannel1Sub.Visible = false;
            this.lblAuxChannel2.Visible = this.cboAuxChannel2Main.Visible = this.cboAuxChannel2Sub.Visible = false;
            this.lblAuxChannel3.Visible = this.cboAuxChannel3Main.Visible = this.cboAuxChannel3Sub.Visible = false;
        }
        #endregion

        #region 一键通参数
        // The grid and its title appear only when IsModeEnabled is true; the same flag gates
        // LoadOneTouchList and SaveOneTouchList, so a hidden grid is never read or written.
        if (this.booleanDefaults.IsModeEnabled())
        {
            this.lblOneTouch.Visible = true;
            this.dgvOneTouch.Visible = true;

            this.lblOneTouch.Text = LanguageManager.GetTextById(2101);

            this.colSignal.HeaderText = LanguageManager.GetTextById(2102);
            this.colCallType.HeaderText = LanguageManager.GetTextById(2103);
            this.colMessage.HeaderText = LanguageManager.GetTextById(2104);

            // Cloned so the read-only look can be changed without touching the grid's shared
            // default row style, which editable cells switch back to.
            this.readOnlyCellStyle = this.dgvOneTouch.RowsDefaultCellStyle.Clone();
            this.readOnlyCellStyle.BackColor = this.BackColor;
            this.readOnlyCellStyle.SelectionBackColor = this.BackColor;
            // The selection foreground also equals the background, so any text left in a read-only
            // cell is invisible.
            this.readOnlyCellStyle.SelectionForeColor = this.BackColor;

            // Called only here, so the six rows and defaultSignal exist only when the grid is
            // enabled.
            this.InitializeOneTouchGrid();
        }
        else
        {
            this.lblOneTouch.Visible = false;
            this.dgvOneTouch.Visible = false;
        }
        #endregion

        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void InitializeOneTouchGrid()
    {
        #region 一键通列表
        // The grid has a fixed six rows; AllowUserToAddRows is false, so no extra new row is
        // appended.
        this.dgvOneTouch.RowCount = 6;
        int _iNum = 1;
        foreach (System.Windows.Forms.DataGridViewRow _row in this.dgvOneTouch.Rows)
        {
            // Skipping the new row keeps the numbering to real rows only, for example headers 1 to
            // 6.
            if (_row.IsNewRow)
            {
                continue;
            }

            _row.HeaderCell.Value = _iNum.ToString();
            _iNum++;
        }

        // Resized after the header texts are set so the widest number fits.
        this.dgvOneTouch.AutoResizeRowHeadersWidth(System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        this.colMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

        // Fetched once here and reused on every later load of the grid.
        this.defaultSignal = SignalInfo.GetDefault();
        #endregion
    }

    /// <summary>
    /// Copies the stored values into the controls using the same gates as InitializeControls, so
    /// only visible rows are set; Channels indices 0 to 4 feed channel rows one to five and
    /// Alternates indices 0 to 2 feed auxiliary channel rows one to three.
    /// </summary>
    public void ApplyStoredSelections()
    {
        #region 数据
        // Both objects are fetched before the thread check, so a call from another thread fetches
        // them and then fetches them again in the marshalled call.
        this.signalMap = this.business.DeviceInfo().GetSignalMap();
        this.signalBank = this.business.DeviceInfo().GetSignalBank();

        if (this.InvokeRequired)
        {
            System.Windows.Forms.MethodInvoker _del = new System.Windows.Forms.MethodInvoker(this.ApplyStoredSelections);
            this.Invoke(_del);
            return;
        }

        if (!this.IsHandleCreated)
        {
            return;
        }
        #endregion

        #region 属性
        if (this.booleanDefaults.IsFeatureAvailable())
        {
            // The stored value must lie in the box's range set in InitializeComponent, 250 to 3750
            // in steps of 250.
            this.nudDuration.Value = this.signalMap.Identifier();
        }

        if (this.ruleSet.GetPrimaryState().IsSupported())
        {
            // Each SelectedValue assignment raises the pair handler, so the main/sub linkage rule
            // may adjust the paired sub combo right after a main value is applied.
            this.cboCallMain.SelectedValue = this.signalMap.Primary().MainValue();
            if (this.ruleSet.GetPrimaryState().HasSubOption())
            {
                this.cboCallSub.SelectedValue = this.signalMap.Primary().SubValue();
            }
        }
        if (this.ruleSet.GetSecondaryState().IsSupported())
        {
            this.cboChannel1Main.SelectedValue = this.signalMap.Channels()[0].MainValue();
            if (this.ruleSet.GetSecondaryState().HasSubOption())
            {
                this.cboChannel1Sub.SelectedValue = this.signalMap.Channels()[0].SubValue();
            }
        }
        if (this.ruleSet.GetTertiaryState().IsSupported())
        {
            this.cboChannel2Main.SelectedValue = this.signalMap.Channels()[1].MainValue();
            if (this.ruleSet.GetTertiaryState().HasSubOption())
            {
                this.cboChannel2Sub.SelectedValue = this.signalMap.Channels()[1].SubValue();
            }
        }
        if (this.ruleSet.GetQuaternaryState().IsSupported())
        {
            this.cboChannel3Main.SelectedValue = this.signalMap.Channels()[2].MainValue();
            if (this.ruleSet.GetQuaternaryState().HasSubOption())
            {
                this.cboChannel3Sub.SelectedValue = this.signalMap.Channels()[2].SubValue();
            }
        }
        if (this.ruleSet.GetQuinaryState().IsSupported())
        {
            this.cboChannel4Main.SelectedValue = this.signalMap.Channels()[3].MainValue();
            if (this.ruleSet.GetQuinaryState().HasSubOption())
            {
                this.cboChannel4Sub.SelectedValue = this.signalMap.Channels()[3].SubValue();
            }
        }
        if (this.ruleSet.GetSenaryState().IsSupported())
        {
            this.cboChannel5Main.SelectedValue = this.signalMap.Channels()[4].MainValue();
            if (this.ruleSet.GetSenaryState().HasSubOption())
            {
                this.cboChannel5Sub.SelectedValue = this.signalMap.Channels()[4].SubValue();
            }
        }

        if (this.ruleSet.GetAuxiliaryState().IsSupported())
        {
            this.cboAuxCallMain.SelectedValue = this.signalMap.Secondary().MainValue();
            if (this.ruleSet.GetAuxiliaryState().HasSubOption())
            {
                this.cboAuxCallSub.SelectedValue = this.signalMap.Secondary().SubValue();
            }
        }
        if (this.ruleSet.GetAuxiliaryChannelState().IsSupported())
        {
            this.cboAuxChannel1Main.SelectedValue = this.signalMap.Alternates()[0].MainValue();
            if (this.ruleSet.GetAuxiliaryChannelState().HasSubOption())
            {
                this.cboAuxChannel1Sub.SelectedValue = this.signalMap.Alternates()[0].SubValue();
            }
        }
        if (this.ruleSet.GetRootState().IsSupported())
        {
            this.cboAuxChannel2Main.SelectedValue = this.signalMap.Alternates()[1].MainValue();
            if (this.ruleSet.GetRootState().HasSubOption())
            {
                this.cboAuxChannel2Sub.SelectedValue = this.signalMap.Alternates()[1].SubValue();
            }
        }
        if (this.ruleSet.GetFallbackState().IsSupported())
        {
            this.cboAuxChannel3Main.SelectedValue = this.signalMap.Alternates()[2].MainValue();
            if (this.ruleSet.GetFallbackState().HasSubOption())
            {
                this.cboAuxChannel3Sub.SelectedValue = this.signalMap.Alternates()[2].SubValue();
            }
        }
        #endregion

        #region 一键通列表
        // The grid is filled last, after the combo rows, and only when it is enabled.
        if (this.booleanDefaults.IsModeEnabled())
        {
            this.LoadOneTouchList();
        }
        #endregion
    }

    /// <summary>
    /// Rebuilds the grid's choice lists from device data and sets each row's three cells from the
    /// stored details: signal first, then the call type allowed for that signal's kind, then the
    /// message only when the call type is ShortMessage.
    /// </summary>
    private void LoadOneTouchList()
    {
        #region 一键通列表
        this.textRecords = this.business.DeviceInfo().GetTextTable().GetRecords();
        // True only when at least one text record exists; passed to the signal bank and call type
        // queries so their results can depend on whether messages are available.
        bool _enabled = (this.textRecords.Count > 0);

        if (this.signalList == null)
        {
            this.signalList = new System.Collections.Generic.List<SignalInfo>();
        }
        else
        {
            // The existing list is cleared instead of replaced, so the signal column keeps the
            // same list object across reloads.
            this.signalList.Clear();
        }
        // The default signal always occupies index 0, so signalList[0] is the fallback value for
        // every row.
        this.signalList.Add(this.defaultSignal);
        System.Collections.Generic.List<SignalInfo> _list;
        // A null result from the bank leaves the list holding only the default signal.
        if ((_list = this.signalBank.GetSignals(_enabled)) != null)
        {
            this.signalList.AddRange(_list);
        }
        this.colSignal.DisplayMember = StringTable.GetString(1259979629);
        this.colSignal.ValueMember = StringTable.GetString(1259979634);
        // DataSource is assigned after the member names so the column resolves its items with both
        // members already set.
        this.colSignal.DataSource = this.signalList;

        this.privateCallTypes = this.ruleSet.GetCallTypeItems(JALBETIX.DP015.BaseClass.Datas.CallTypes.Private, _enabled);
        this.groupCallTypes = this.ruleSet.GetCallTypeItems(JALBETIX.DP015.BaseClass.Datas.CallTypes.Group, _enabled);
        this.repeaterCallTypes = this.ruleSet.GetCallTypeItems(JALBETIX.DP015.BaseClass.Datas.CallTypes.Repeater, _enabled);

        JALBETIX.DP015.BaseClass.Datas.CallTypes _cType = JALBETIX.DP015.BaseClass.Datas.CallTypes.None;
        JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes _oneTouchType = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall;
        System.Collections.Generic.List<CallTypeItem> _ChildrenDataSource = null;

        for (int row = 0; row < this.dgvOneTouch.RowCount; row++)
        {
            System.Windows.Forms.DataGridViewComboBoxCell _cellParamID = (System.Windows.Forms.DataGridViewComboBoxCell)this.dgvOneTouch.Rows[row].Cells[0];
            System.Windows.Forms.DataGridViewComboBoxCell _cellCalltype = (System.Windows.Forms.DataGridViewComboBoxCell)this.dgvOneTouch.Rows[row].Cells[1];
            System.Windows.Forms.DataGridViewComboBoxCell _cellTextSendType = (System.Windows.Forms.DataGridViewComboBoxCell)this.dgvOneTouch.Rows[row].Cells[2];

            // Each row starts on the default signal with no call type, so a stored ID that is the
            // maximum ID or is not found in the list leaves the row in that state.
            _cellParamID.Value = this.signalList[0].ID;
            _cType = JALBETIX.DP015.BaseClass.Datas.CallTypes.None;
            #region 呼叫类型
            // The value from SignalInfo.GetMaxId() marks an empty slot, the same marker
            // SaveOneTouchList writes for rows without a valid signal.
            if (this.signalMap.Details()[row].SignalId() != SignalInfo.GetMaxId())
            {
                foreach (SignalInfo _pg in this.signalList)
                {
                    // A linear search over signalList; the matched signal's call type decides
                    // which call type list the row gets.
                    if (_pg.ID == this.signalMap.Details()[row].SignalId())
                    {
                        _cellParamID.Value = _pg.ID;
                        _cType = _pg.GetCallType();
                        break;
                    }
                }
            }

            // Only group and private signals get a call type list; a row whose call type stays
            // None ends up with a blank read-only call type cell.
            if (_cType == JALBETIX.DP015.BaseClass.Datas.CallTypes.Group)
            {
                _ChildrenDataSource = this.groupCallTypes;
            }
            else if (_cType == JALBETIX.DP015.BaseClass.Datas.CallTypes.Private)
            {
                _ChildrenDataSource = this.privateCallTypes;
            }
            else
            {
                _ChildrenDataSource = null;
            }

            if (_ChildrenDataSource != null)
            {
                _cellCalltype.DataSource = _ChildrenDataSource;
                // The call type cell uses its own value member name, and its values are
                // OneTouchCallTypes, which SaveOneTouchList tests with an is check.
                _cellCalltype.ValueMember = StringTable.GetString(1259979333);
                _cellCalltype.DisplayMember = StringTable.GetString(1259979629);
                _cellCalltype.ReadOnly = false;
                _cellCalltype.Style = this.dgvOneTouch.RowsDefaultCellStyle;

                // Starts on the first allowed call type; if the stored call type is in the list it
                // replaces that, so for example a stored type missing from the group list falls
                // back to the group list's first entry.
                _cellCalltype.Value = _ChildrenDataSource[0].Type;
                _oneTouchType = _ChildrenDataSource[0].Type;
                // The search is skipped when the stored type already equals the first entry.
                if (this.signalMap.Details()[row].CallType() != _oneTouchType)
                {
                    foreach (CallTypeItem _pt in _ChildrenDataSource)
                    {
                        if (_pt.Type == this.signalMap.Details()[row].CallType())
                        {
                            _cellCalltype.Value = _pt.Type;
                            _oneTouchType = _pt.Type;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Resetting the tracked type here keeps the message cell below read-only for any
                // row that has no call type list.
                _oneTouchType = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall;

                _cellCalltype.DataSource = null;
                _cellCalltype.Value = null;
                _cellCalltype.ReadOnly = true;
                _cellCalltype.Style = this.readOnlyCellStyle;
            }
            #endregion

            #region 文本信息
            // The message cell is editable only for ShortMessage rows; any other row gets a blank
            // read-only cell.
            if (_oneTouchType == JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.ShortMessage)
            {
                // Messages are shown through their own display member but use the shared value
                // member, so cell values are record IDs.
                _cellTextSendType.DisplayMember = StringTable.GetString(1259979338);
                _cellTextSendType.ValueMember = StringTable.GetString(1259979634);
                _cellTextSendType.DataSource = this.textRecords;
                _cellTextSendType.ReadOnly = false;
                _cellTextSendType.Style = this.dgvOneTouch.RowsDefaultCellStyle;
                // Starts on the first record and then looks for the stored message ID, so a stored
                // ID not in the list leaves the first record selected.
                _cellTextSendType.Value = this.textRecords[0].ID;

                #region 文本信息ID
                if (this.signalMap.Details()[row].MessageId() != this.textRecords[0].ID)
                {
                    foreach (TextRecord _pm in this.textRecords)
                    {
                        if (_pm.ID == this.signalMap.Details()[row].MessageId())
                        {
                            _cellTextSendType.Value = _pm.ID;
                            break;
                        }
                    }
                }
                #endregion
            }
            else
            {
                _cellTextSendType.DataSource = null;
                _cellTextSendType.Value = null;
                _cellTextSendType.ReadOnly = true;
                _cellTextSendType.Style = this.readOnlyCellStyle;
            }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Writes each visible control's value back to the signal map in the same order and under the
    /// same gates as ApplyStoredSelections; values are cast straight to int, so every shown combo
    /// must hold a selection.
    /// </summary>
    private void SaveSelections()
    {
        // No signal map means no stored data has been applied yet, so there is nothing to write.
        if (this.signalMap == null)
        {
            return;
        }

        if (this.booleanDefaults.IsFeatureAvailable())
        {
            // The box's range and 250 step make this a whole number between 250 and 3750.
            this.signalMap.Identifier((int)this.nudDuration.Value);
        }

        if (this.ruleSet.GetPrimaryState().IsSupported())
        {
            this.signalMap.Primary().MainValue((int)this.cboCallMain.SelectedValue);
            if (this.ruleSet.GetPrimaryState().HasSubOption())
            {
                this.signalMap.Primary().SubValue((int)this.cboCallSub.SelectedValue);
            }
        }
        if (this.ruleSet.GetSecondaryState().IsSupported())
        {
            this.signalMap.Channels()[0].MainValue((int)this.cboChannel1Main.SelectedValue);
            if (this.ruleSet.GetSecondaryState().HasSubOption())
            {
                this.signalMap.Channels()[0].SubValue((int)this.cboChannel1Sub.SelectedValue);
            }
        }
        if (this.ruleSet.GetTertiaryState().IsSupported())
        {
            this.signalMap.Channels()[1].MainValue((int)this.cboChannel2Main.SelectedValue);
            if (this.ruleSet.GetTertiaryState().HasSubOption())
            {
                this.signalMap.Channels()[1].SubValue((int)this.cboChannel2Sub.SelectedValue);
            }
        }
        if (this.ruleSet.GetQuaternaryState().IsSupported())
        {
            this.signalMap.Channels()[2].MainValue((int)this.cboChannel3Main.SelectedValue);
            if (this.ruleSet.GetQuaternaryState().HasSubOption())
            {
                this.signalMap.Channels()[2].SubValue((int)this.cboChannel3Sub.SelectedValue);
            }
        }
        if (this.ruleSet.GetQuinaryState().IsSupported())
        {
            this.signalMap.Channels()[3].MainValue((int)this.cboChannel4Main.SelectedValue);
            if (this.ruleSet.GetQuinaryState().HasSubOption())
            {
                this.signalMap.Channels()[3].SubValue((int)this.cboChannel4Sub.SelectedValue);
            }
        }
        if (this.ruleSet.GetSenaryState().IsSupported())
        {
            this.signalMap.Channels()[4].MainValue((int)this.cboChannel5Main.SelectedValue);
            if (this.ruleSet.GetSenaryState().HasSubOption())
            {
                this.signalMap.Channels()[4].SubValue((int)this.cboChannel5Sub.SelectedValue);
            }
        }

        if (this.ruleSet.GetAuxiliaryState().IsSupported())
        {
            this.signalMap.Secondary().MainValue((int)this.cboAuxCallMain.SelectedValue);
            if (this.ruleSet.GetAuxiliaryState().HasSubOption())
            {
                this.signalMap.Secondary().SubValue((int)this.cboAuxCallSub.SelectedValue);
            }
        }
        if (this.ruleSet.GetAuxiliaryChannelState().IsSupported())
        {
            this.signalMap.Alternates()[0].MainValue((int)this.cboAuxChannel1Main.SelectedValue);
            if (this.ruleSet.GetAuxiliaryChannelState().HasSubOption())
            {
                this.signalMap.Alternates()[0].SubValue((int)this.cboAuxChannel1Sub.SelectedValue);
            }
        }
        if (this.ruleSet.GetRootState().IsSupported())
        {
            this.signalMap.Alternates()[1].MainValue((int)this.cboAuxChannel2Main.SelectedValue);
            if (this.ruleSet.GetRootState().HasSubOption())
            {
                this.signalMap.Alternates()[1].SubValue((int)this.cboAuxChannel2Sub.SelectedValue);
            }
        }
        if (this.ruleSet.GetFallbackState().IsSupported())
        {
            this.signalMap.Alternates()[2].MainValue((int)this.cboAuxChannel3Main.SelectedValue);
            if (this.ruleSet.GetFallbackState().HasSubOption())
            {
                this.signalMap.Alternates()[2].SubValue((int)this.cboAuxChannel3Sub.SelectedValue);
            }
        }

        #region 一键通列表
        // Saving the grid last mirrors the loading order and happens only when the grid is
        // enabled.
        if (this.booleanDefaults.IsModeEnabled())
        {
            this.SaveOneTouchList();
        }
        #endregion
    }

    /// <summary>
    /// Turns every grid row back into a stored detail: a valid signal gives its ID, its call type
    /// (GroupCall when the cell is blank) and a message ID; every other row is written as the empty
    /// pattern of maximum signal ID, GroupCall and TextRecord.MaxByteValue().
    /// </summary>
    private void SaveOneTouchList()
    {
        #region 一键通列表
        for (int row = 0; row < this.dgvOneTouch.RowCount; row++)
        {
            // A blank or non-integer signal cell is treated the same as the empty marker and falls
            // to the reset branch at the end.
            if (this.dgvOneTouch[0, row].Value is int)
            {
                int _ParamID = (int)this.dgvOneTouch[0, row].Value;

                if (_ParamID != SignalInfo.GetMaxId())
                {
                    // 获取呼叫类型
                    JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes _calltype;
                    // A read-only call type cell has a null value, so rows whose signal is neither
                    // group nor private are stored as GroupCall.
                    if (this.dgvOneTouch[1, row].Value is JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes)
                    {
                        _calltype = (JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes)this.dgvOneTouch[1, row].Value;
                    }
                    else
                    {
                        _calltype = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall;
                    }

                    this.signalMap.Details()[row].SignalId(_ParamID);
                    this.signalMap.Details()[row].CallType(_calltype);

                    // A message ID is kept only for ShortMessage rows; any message left in the
                    // cell of another call type is ignored and replaced by
                    // TextRecord.MaxByteValue().
                    if (_calltype == JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.ShortMessage)
                    {
                        // 获取文本信息ID
                        if (this.dgvOneTouch[2, row].Value is int)
                        {
                            this.signalMap.Details()[row].MessageId((int)this.dgvOneTouch[2, row].Value);
                        }
                        else
                        {
                            this.signalMap.Details()[row].MessageId(TextRecord.MaxByteValue());
                        }
                    }
                    else
                    {
                        this.signalMap.Details()[row].MessageId(TextRecord.MaxByteValue());
                    }
                }
                else
                {
                    // Explicit empty marker: the same three values as a row whose signal cell
                    // holds no integer.
                    this.signalMap.Details()[row].SignalId(SignalInfo.GetMaxId());
                    this.signalMap.Details()[row].CallType(JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall);
                    this.signalMap.Details()[row].MessageId(TextRecord.MaxByteValue());
                }
            }
            else
            {
                this.signalMap.Details()[row].SignalId(SignalInfo.GetMaxId());
                this.signalMap.Details()[row].CallType(JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall);
                this.signalMap.Details()[row].MessageId(TextRecord.MaxByteValue());
            }
        }
        #endregion
    }

    /// <summary>
    /// Runs each time the grid shows an editing control; because of EditOnEnter this happens on
    /// entering a cell, and the grid can reuse one combo box editor for both columns.
    /// </summary>
    private void BtnAnalysis_CommitValueChanged(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
    {
        System.Windows.Forms.DataGridView _dg = sender as System.Windows.Forms.DataGridView;
        if (_dg == null)
        {
            return;
        }

        if (_dg.CurrentCell.ColumnIndex == 0 && e.Control is System.Windows.Forms.DataGridViewComboBoxEditingControl)
        {
            System.Windows.Forms.ComboBox _comboBox = e.Control as System.Windows.Forms.ComboBox;
            if (_comboBox != null)
            {
                // The handler is removed before it is added so a reused editor never holds it
                // twice; a handler left from another column is screened out by the column check at
                // its start.
                _comboBox.SelectionChangeCommitted -= new System.EventHandler(this.SignalCell_SelectionChangeCommitted);
                _comboBox.SelectionChangeCommitted += new System.EventHandler(this.SignalCell_SelectionChangeCommitted);

                return;
            }
        }
        if (_dg != null && _dg.CurrentCell.ColumnIndex == 1 && e.Control is System.Windows.Forms.DataGridViewComboBoxEditingControl)
        {
            System.Windows.Forms.ComboBox _comboBox = e.Control as System.Windows.Forms.ComboBox;
            if (_comboBox != null)
            {
                _comboBox.SelectionChangeCommitted -= new System.EventHandler(this.CallTypeCell_SelectionChangeCommitted);
                _comboBox.SelectionChangeCommitted += new System.EventHandler(this.CallTypeCell_SelectionChangeCommitted);

                return;
            }
        }
    }

    /// <summary>
    /// When the user commits a new signal, rebuilds that row's call type cell for the signal's
    /// kind, keeping the current call type if the new list allows it and otherwise using the kind's
    /// default.
    /// </summary>
    private void SignalCell_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
        // The reused editor may still carry this handler while another column is edited, so only
        // column 0 is handled.
        if (this.dgvOneTouch.CurrentCell.ColumnIndex != 0)
        {
            return;
        }

        System.Windows.Forms.DataGridViewComboBoxEditingControl _ctl = sender as System.Windows.Forms.DataGridViewComboBoxEditingControl;
        if (_ctl == null)
        {
            return;
        }

        // Taken from the editor rather than CurrentCell so the row is the one the combo box is
        // editing.
        int _row = _ctl.EditingControlRowIndex;

        System.Windows.Forms.ComboBox _cmb = sender as System.Windows.Forms.ComboBox;
        if (_cmb == null)
        {
            return;
        }
        if (_cmb.SelectedValue == null)
        {
            return;
        }

        // Cell 1 is the call type and cell 2 the message, matching the column order set up in
        // InitializeComponent.
        System.Windows.Forms.DataGridViewComboBoxCell _cellTypes = this.dgvOneTouch.Rows[_row].Cells[1] as System.Windows.Forms.DataGridViewComboBoxCell;
        System.Windows.Forms.DataGridViewComboBoxCell _cellText = this.dgvOneTouch.Rows[_row].Cells[2] as System.Windows.Forms.DataGridViewComboBoxCell;
        if (_cellTypes == null)
        {
            return;
        }
        JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes _oneTouchType;
        JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes _defaultType = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall;
        System.Collections.Generic.List<CallTypeItem> _listDataSource = null;
        int _paramID = (int)_cmb.SelectedValue;
        // The signal is looked up in the bank as a digital signal by the committed ID; a lookup
        // that returns null clears both dependent cells below.
        SignalInfo _pg = this.signalBank.FindById(JALBETIX.DP015.BaseClass.Datas.SignalTypes.Digital, _paramID);

        // The row's current call type is kept only when it is still in the new list, for example
        // ShortMessage stays selected when switching between two private signals if the private
        // list contains it.
        if (_cellTypes.Value is JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes)
        {
            _oneTouchType = (JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes)_cellTypes.Value;
        }
        else
        {
            _oneTouchType = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall;
        }

        if (_pg != null)
        {
            if (_pg.GetCallType() == JALBETIX.DP015.BaseClass.Datas.CallTypes.Group)
            {
                _listDataSource = this.groupCallTypes;
                // The fallback matches the signal's kind: GroupCall for group signals and
                // PrivateCall for private ones.
                _defaultType = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.GroupCall;
            }
            else if (_pg.GetCallType() == JALBETIX.DP015.BaseClass.Datas.CallTypes.Private)
            {
                _listDataSource = this.privateCallTypes;
                _defaultType = JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.PrivateCall;
            }
        }

        if (_listDataSource != null)
        {
            #region 呼叫类型
            _cellTypes.DataSource = _listDataSource;
            _cellTypes.ValueMember = StringTable.GetString(1259979333);
            _cellTypes.DisplayMember = StringTable.GetString(1259979629);
            _cellTypes.ReadOnly = false;
            _cellTypes.Style = this.dgvOneTouch.RowsDefaultCellStyle;

            // On a match the method returns at once and leaves the message cell as it was.
            foreach (CallTypeItem _pt in _listDataSource)
            {
                if (_oneTouchType == _pt.Type)
                {
                    _cellTypes.Value = _pt.Type;
                    return;
                }
            }

            // Reached only when the current type is not in the new list; the message cell is left
            // unchanged here as well.
            _cellTypes.Value = _defaultType;
            #endregion
        }
        else
        {
            #region 呼叫类型
            // A signal with no call type list gets both dependent cells cleared, made read-only
            // and given the invisible style.
            _cellTypes.DataSource = null;
            _cellTypes.Value = null;
            _cellTypes.ReadOnly = true;
            _cellTypes.Style = this.readOnlyCellStyle;
            #endregion

            #region 文本信息
            _cellText.DataSource = null;
            _cellText.Value = null;
            _cellText.ReadOnly = true;
            _cellText.Style = this.readOnlyCellStyle;
            #endregion
        }
    }

    /// <summary>
    /// When the user commits a call type, makes the row's message cell editable for ShortMessage
    /// and read-only for anything else.
    /// </summary>
    private void CallTypeCell_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
        // Like the signal handler, guards against a reused editor raising this handler while
        // another column is edited.
        if (this.dgvOneTouch.CurrentCell.ColumnIndex != 1)
        {
            return;
        }

        System.Windows.Forms.DataGridViewComboBoxEditingControl _ctl = sender as System.Windows.Forms.DataGridViewComboBoxEditingControl;
        if (_ctl == null)
        {
            return;
        }

        int _row = _ctl.EditingControlRowIndex;

        System.Windows.Forms.ComboBox _cmb = sender as System.Windows.Forms.ComboBox;
        if (_cmb == null || _cmb.SelectedValue == null)
        {
            return;
        }

        System.Windows.Forms.DataGridViewComboBoxCell _cell = this.dgvOneTouch.Rows[_row].Cells[2] as System.Windows.Forms.DataGridViewComboBoxCell;
        if (_cell == null)
        {
            return;
        }

        // The committed value is a OneTouchCallTypes because the call type cell binds to the Type
        // member of CallTypeItem.
        JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes _calltType = (JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes)_cmb.SelectedValue;
        if (_calltType == JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes.ShortMessage)
        {
            #region 文本信息
            _cell.ReadOnly = false;
            _cell.Style = this.dgvOneTouch.RowsDefaultCellStyle;
            _cell.DisplayMember = StringTable.GetString(1259979338);
            _cell.ValueMember = StringTable.GetString(1259979634);
            _cell.DataSource = this.textRecords;
            // A message already in the cell is kept; an empty cell starts on the first text
            // record.
            if (_cell.Value == null)
            {
                _cell.Value = this.textRecords[0].ID;
            }
            #endregion
        }
        else
        {
            #region 文本信息
            _cell.ReadOnly = true;
            _cell.Style = this.readOnlyCellStyle;
            // The cell's value is left in place, but SaveOneTouchList ignores it for any call type
            // other than ShortMessage.
            _cell.DataSource = null;
            #endregion
        }
    }

    /// <summary>
    /// Handling DataError at all stops the grid from showing its default error dialog, for example
    /// when a cell value is not in the cell's newly assigned data source.
    /// </summary>
    private void BtnAnalysis_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
    {
    }

    /// <summary>
    /// Clicking empty space in the table takes the focus off whichever child control holds it.
    /// </summary>
    private void Panel_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.TableLayoutPanel _panel = sender as System.Windows.Forms.TableLayoutPanel;
        if (_panel == null)
        {
            return;
        }
        _panel.Select();
    }

    /// <summary>
    /// Keeps a main/sub pair consistent: choosing the trigger value in the main combo forces the
    /// sub combo to the linked value, and leaving the trigger value while the sub still holds the
    /// linked value moves the sub to the reset value.
    /// </summary>
    private void MainComboBox_SelectedValueChanged(object sender, System.EventArgs e)
    {
        System.Windows.Forms.ComboBox _cb = sender as System.Windows.Forms.ComboBox;
        System.Windows.Forms.ComboBox _child = this.GetPairedComboBox(_cb);

        // An empty ValueMember means a combo is still being bound in InitializeControls, when
        // SelectedValue would return the item itself rather than an int; aux combos and unknown
        // senders get no pair and are skipped.
        if (_cb == null || _child == null || string.IsNullOrEmpty(_cb.ValueMember) || string.IsNullOrEmpty(_child.ValueMember))
        {
            return;
        }

        if ((int)_cb.SelectedValue == this.ruleSet.GetTriggerValue())
        {
            // This assignment raises the sub combo's handler, which sees the trigger in the main
            // combo and keeps the linked value, so the two handlers do not loop.
            _child.SelectedValue = this.ruleSet.GetLinkedValue();
        }
        else
        {
            if ((int)_child.SelectedValue == this.ruleSet.GetLinkedValue())
            {
                _child.SelectedValue = this.ruleSet.GetResetValue();
            }
        }
    }

    /// <summary>
    /// Enforces the same rule from the sub side: the sub combo may hold the linked value only while
    /// the main combo holds the trigger value, otherwise it is moved to the reset value.
    /// </summary>
    private void SubComboBox_SelectedValueChanged(object sender, System.EventArgs e)
    {
        System.Windows.Forms.ComboBox _cb = sender as System.Windows.Forms.ComboBox;
        System.Windows.Forms.ComboBox _child = this.GetPairedComboBox(_cb);

        if (_child == null || _cb == null || string.IsNullOrEmpty(_child.ValueMember) || string.IsNullOrEmpty(_cb.ValueMember))
        {
            return;
        }

        // Here the paired combo is the main one, so the trigger is tested on it while only the sub
        // combo is ever changed.
        if ((int)_child.SelectedValue == this.ruleSet.GetTriggerValue())
        {
            _cb.SelectedValue = this.ruleSet.GetLinkedValue();
        }
        else
        {
            if ((int)_cb.SelectedValue == this.ruleSet.GetLinkedValue())
            {
                _cb.SelectedValue = this.ruleSet.GetResetValue();
            }
        }
    }

    /// <summary>
    /// Maps each main combo to its sub combo and back for the primary call row and channel rows one
    /// to five; auxiliary combos and any other control get null.
    /// </summary>
    private System.Windows.Forms.ComboBox GetPairedComboBox(System.Windows.Forms.ComboBox cb)
    {
        if (cb == this.cboCallMain)
        {
            return this.cboCallSub;
        }
        else if (cb == this.cboCallSub)
        {
            return this.cboCallMain;
        }
        else if (cb == this.cboChannel1Main)
        {
            return this.cboChannel1Sub;
        }
        else if (cb == this.cboChannel1Sub)
        {
            return this.cboChannel1Main;
        }
        else if (cb == this.cboChannel2Main)
        {
            return this.cboChannel2Sub;
        }
        else if (cb == this.cboChannel2Sub)
        {
            return this.cboChannel2Main;
        }
        else if (cb == this.cboChannel3Main)
        {
            return this.cboChannel3Sub;
        }
        else if (cb == this.cboChannel3Sub)
        {
            return this.cboChannel3Main;
        }
        else if (cb == this.cboChannel4Main)
        {
            return this.cboChannel4Sub;
        }
        else if (cb == this.cboChannel4Sub)
        {
            return this.cboChannel4Main;
        }
        else if (cb == this.cboChannel5Main)
        {
            return this.cboChannel5Sub;
        }
        else if (cb == this.cboChannel5Sub)
        {
            return this.cboChannel5Main;
        }
        else
        {
            return null;
        }
    }
    #endregion

    /// <summary>
    /// Disposes the designer's component container, when one exists, before the base control
    /// releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed layout: a five-column table whose two 50 percent outer columns center the
    /// three auto-sized middle columns, with labels in column 1, main combos in column 2, sub
    /// combos in column 3 and the grid spanning all columns in row 19; it sets the duration range
    /// to 250 to 3750 in steps of 250, makes the grid a fixed three-column, edit-on-enter grid, and
    /// wires the pair, grid, Load and Validated handlers that the rest of the class relies on.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.lblCall = new System.Windows.Forms.Label();
        this.cboCallMain = new System.Windows.Forms.ComboBox();
        this.cboCallSub = new System.Windows.Forms.ComboBox();
        this.lblMainHeader = new System.Windows.Forms.Label();
        this.lblSubHeader = new System.Windows.Forms.Label();
        this.nudDuration = new JALBETIX.Windows.Forms.ExNumericUpDown();
        this.lblChannel1 = new System.Windows.Forms.Label();
        this.lblChannel2 = new System.Windows.Forms.Label();
        this.cboChannel1Main = new System.Windows.Forms.ComboBox();
        this.cboChannel2Main = new System.Windows.Forms.ComboBox();
        this.cboChannel1Sub = new System.Windows.Forms.ComboBox();
        this.cboChannel2Sub = new System.Windows.Forms.ComboBox();
        this.lblOneTouch = new System.Windows.Forms.Label();
        this.dgvOneTouch = new System.Windows.Forms.DataGridView();
        this.colSignal = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.colCallType = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.colMessage = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.lblChannel3 = new System.Windows.Forms.Label();
        this.cboChannel3Main = new System.Windows.Forms.ComboBox();
        this.cboChannel3Sub = new System.Windows.Forms.ComboBox();
        this.cboChannel4Sub = new System.Windows.Forms.ComboBox();
        this.cboChannel4Main = new System.Windows.Forms.ComboBox();
        this.lblChannel4 = new System.Windows.Forms.Label();
        this.lblDuration = new System.Windows.Forms.Label();
        this.lblAuxiliary = new System.Windows.Forms.Label();
        this.lblChannel5 = new System.Windows.Forms.Label();
        this.cboChannel5Main = new System.Windows.Forms.ComboBox();
        this.cboChannel5Sub = new System.Windows.Forms.ComboBox();
        this.lblAuxCall = new System.Windows.Forms.Label();
        this.cboAuxCallMain = new System.Windows.Forms.ComboBox();
        this.cboAuxCallSub = new System.Windows.Forms.ComboBox();
        this.lblAuxChannel1 = new System.Windows.Forms.Label();
        this.lblAuxChannel2 = new System.Windows.Forms.Label();
        this.lblAuxChannel3 = new System.Windows.Forms.Label();
        this.cboAuxChannel1Main = new System.Windows.Forms.ComboBox();
        this.cboAuxChannel2Main = new System.Windows.Forms.ComboBox();
        this.cboAuxChannel1Sub = new System.Windows.Forms.ComboBox();
        this.cboAuxChannel2Sub = new System.Windows.Forms.ComboBox();
        this.cboAuxChannel3Main = new System.Windows.Forms.ComboBox();
        this.cboAuxChannel3Sub = new System.Windows.Forms.ComboBox();
        this.lblAuxMainHeader = new System.Windows.Forms.Label();
        this.lblAuxSubHeader = new System.Windows.Forms.Label();
        this.lblTitle = new System.Windows.Forms.Label();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvOneTouch)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.lblCall, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.cboCallMain, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.cboCallSub, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.lblMainHeader, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.lblSubHeader, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.nudDuration, 3, 1);
        this.tableLayoutPanel.Controls.Add(this.lblChannel1, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.lblChannel2, 1, 6);
        this.tableLayoutPanel.Controls.Add(this.cboChannel1Main, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.cboChannel2Main, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.cboChannel1Sub, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.cboChannel2Sub, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.lblOneTouch, 1, 18);
        this.tableLayoutPanel.Controls.Add(this.dgvOneTouch, 0, 19);
        this.tableLayoutPanel.Controls.Add(this.lblChannel3, 1, 7);
        this.tableLayoutPanel.Controls.Add(this.cboChannel3Main, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.cboChannel3Sub, 3, 7);
        this.tableLayoutPanel.Controls.Add(this.cboChannel4Sub, 3, 8);
        this.tableLayoutPanel.Controls.Add(this.cboChannel4Main, 2, 8);
        this.tableLayoutPanel.Controls.Add(this.lblChannel4, 1, 8);
        this.tableLayoutPanel.Controls.Add(this.lblDuration, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.lblAuxiliary, 1, 11);
        this.tableLayoutPanel.Controls.Add(this.lblChannel5, 1, 9);
        this.tableLayoutPanel.Controls.Add(this.cboChannel5Main, 2, 9);
        this.tableLayoutPanel.Controls.Add(this.cboChannel5Sub, 3, 9);
        this.tableLayoutPanel.Controls.Add(this.lblAuxCall, 1, 13);
        this.tableLayoutPanel.Controls.Add(this.cboAuxCallMain, 2, 13);
        this.tableLayoutPanel.Controls.Add(this.cboAuxCallSub, 3, 13);
        this.tableLayoutPanel.Controls.Add(this.lblAuxChannel1, 1, 14);
        this.tableLayoutPanel.Controls.Add(this.lblAuxChannel2, 1, 15);
        this.tableLayoutPanel.Controls.Add(this.lblAuxChannel3, 1, 16);
        this.tableLayoutPanel.Controls.Add(this.cboAuxChannel1Main, 2, 14);
        this.tableLayoutPanel.Controls.Add(this.cboAuxChannel2Main, 2, 15);
        this.tableLayoutPanel.Controls.Add(this.cboAuxChannel1Sub, 3, 14);
        this.tableLayoutPanel.Controls.Add(this.cboAuxChannel2Sub, 3, 15);
        this.tableLayoutPanel.Controls.Add(this.cboAuxChannel3Main, 2, 16);
        this.tableLayoutPanel.Controls.Add(this.cboAuxChannel3Sub, 3, 16);
        this.tableLayoutPanel.Controls.Add(this.lblAuxMainHeader, 2, 12);
        this.tableLayoutPanel.Controls.Add(this.lblAuxSubHeader, 3, 12);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 21);
        this.tableLayoutPanel.Name = StringTable.GetString(1259979641);
        this.tableLayoutPanel.RowCount = 21;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(471, 625);
        this.tableLayoutPanel.TabIndex = 1;
        this.tableLayoutPanel.Click += new System.EventHandler(this.Panel_Click);
        // 
        // lblCall
        // 
        this.lblCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCall.AutoSize = true;
        this.lblCall.Location = new System.Drawing.Point(3, 86);
        this.lblCall.Name = StringTable.GetString(1259979359);
        this.lblCall.Size = new System.Drawing.Size(53, 12);
        this.lblCall.TabIndex = 2;
        this.lblCall.Text = StringTable.GetString(1259979369);
        // 
        // cboCallMain
        // 
        this.cboCallMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCallMain.FormattingEnabled = true;
        this.cboCallMain.Location = new System.Drawing.Point(62, 82);
        this.cboCallMain.Name = StringTable.GetString(1259979386);
        this.cboCallMain.Size = new System.Drawing.Size(200, 20);
        this.cboCallMain.TabIndex = 2;
        this.cboCallMain.SelectedValueChanged += new System.EventHandler(this.MainComboBox_SelectedValueChanged);
        // 
        // cboCallSub
        // 
        this.cboCallSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCallSub.FormattingEnabled = true;
        this.cboCallSub.Location = new System.Drawing.Point(268, 82);
        this.cboCallSub.Name = StringTable.GetString(1259979157);
        this.cboCallSub.Size = new System.Drawing.Size(200, 20);
        this.cboCallSub.TabIndex = 3;
        this.cboCallSub.SelectedValueChanged += new System.EventHandler(this.SubComboBox_SelectedValueChanged);
        // 
        // lblMainHeader
        // 
        this.lblMainHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblMainHeader.AutoSize = true;
        this.lblMainHeader.Location = new System.Drawing.Point(147, 67);
        this.lblMainHeader.Name = StringTable.GetString(1259979168);
        this.lblMainHeader.Size = new System.Drawing.Size(29, 12);
        this.lblMainHeader.TabIndex = 18;
        this.lblMainHeader.Text = StringTable.GetString(1259979196);
        // 
        // lblSubHeader
        // 
        this.lblSubHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblSubHeader.AutoSize = true;
        this.lblSubHeader.Location = new System.Drawing.Point(353, 67);
        this.lblSubHeader.Name = StringTable.GetString(1259979201);
        this.lblSubHeader.Size = new System.Drawing.Size(29, 12);
        this.lblSubHeader.TabIndex = 19;
        this.lblSubHeader.Text = StringTable.GetString(1259979230);
        // 
        // nudDuration
        // 
        this.nudDuration.Arithmetic = true;
        this.nudDuration.Increment = new decimal(new int[] { 250, 0, 0, 0 });
        this.nudDuration.Location = new System.Drawing.Point(268, 23);
        this.nudDuration.Maximum = new decimal(new int[] { 3750, 0, 0, 0 });
        this.nudDuration.MaximumText = null;
        this.nudDuration.Minimum = new decimal(new int[] { 250, 0, 0, 0 });
        this.nudDuration.MinimumText = null;
        this.nudDuration.Name = StringTable.GetString(1259979235);
        this.nudDuration.Size = new System.Drawing.Size(120, 21);
        this.nudDuration.TabIndex = 0;
        this.nudDuration.Value = new decimal(new int[] { 250, 0, 0, 0 });
        // 
        // lblChannel1
        // 
        this.lblChannel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannel1.AutoSize = true;
        this.lblChannel1.Location = new System.Drawing.Point(15, 112);
        this.lblChannel1.Name = StringTable.GetString(1259979256);
        this.lblChannel1.Size = new System.Drawing.Size(41, 12);
        this.lblChannel1.TabIndex = 22;
        this.lblChannel1.Text = StringTable.GetString(1259979031);
        // 
        // lblChannel2
        // 
        this.lblChannel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannel2.AutoSize = true;
        this.lblChannel2.Location = new System.Drawing.Point(15, 138);
        this.lblChannel2.Name = StringTable.GetString(1259979032);
        this.lblChannel2.Size = new System.Drawing.Size(41, 12);
        this.lblChannel2.TabIndex = 23;
        this.lblChannel2.Text = StringTable.GetString(1259979063);
        // 
        // cboChannel1Main
        // 
        this.cboChannel1Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel1Main.FormattingEnabled = true;
        this.cboChannel1Main.Location = new System.Drawing.Point(62, 108);
        this.cboChannel1Main.Name = StringTable.GetString(1259979064);
        this.cboChannel1Main.Size = new System.Drawing.Size(200, 20);
        this.cboChannel1Main.TabIndex = 4;
        this.cboChannel1Main.SelectedValueChanged += new System.EventHandler(this.MainComboBox_SelectedValueChanged);
        // 
        // cboChannel2Main
        // 
        this.cboChannel2Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel2Main.FormattingEnabled = true;
        this.cboChannel2Main.Location = new System.Drawing.Point(62, 134);
        this.cboChannel2Main.Name = StringTable.GetString(1259979080);
        this.cboChannel2Main.Size = new System.Drawing.Size(200, 20);
        this.cboChannel2Main.TabIndex = 6;
        this.cboChannel2Main.SelectedValueChanged += new System.EventHandler(this.MainComboBox_SelectedValueChanged);
        // 
        // cboChannel1Sub
        // 
        this.cboChannel1Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel1Sub.FormattingEnabled = true;
        this.cboChannel1Sub.Location = new System.Drawing.Point(268, 108);
        this.cboChannel1Sub.Name = StringTable.GetString(1259979096);
        this.cboChannel1Sub.Size = new System.Drawing.Size(200, 20);
        this.cboChannel1Sub.TabIndex = 5;
        this.cboChannel1Sub.SelectedValueChanged += new System.EventHandler(this.SubComboBox_SelectedValueChanged);
        // 
        // cboChannel2Sub
        // 
        this.cboChannel2Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel2Sub.FormattingEnabled = true;
        this.cboChannel2Sub.Location = new System.Drawing.Point(268, 134);
        this.cboChannel2Sub.Name = StringTable.GetString(1259979112);
        this.cboChannel2Sub.Size = new System.Drawing.Size(200, 20);
        this.cboChannel2Sub.TabIndex = 7;
        this.cboChannel2Sub.SelectedValueChanged += new System.EventHandler(this.SubComboBox_SelectedValueChanged);
        // 
        // lblOneTouch
        // 
        this.lblOneTouch.AutoSize = true;
        this.lblOneTouch.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel.SetColumnSpan(this.lblOneTouch, 3);
        this.lblOneTouch.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblOneTouch.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblOneTouch.Location = new System.Drawing.Point(3, 418);
        this.lblOneTouch.Name = StringTable.GetString(1259979128);
        this.lblOneTouch.Size = new System.Drawing.Size(465, 19);
        this.lblOneTouch.TabIndex = 28;
        this.lblOneTouch.Text = StringTable.GetString(1259978909);
        this.lblOneTouch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dgvOneTouch
        // 
        this.dgvOneTouch.AllowUserToAddRows = false;
        this.dgvOneTouch.AllowUserToDeleteRows = false;
        this.dgvOneTouch.AllowUserToResizeColumns = false;
        this.dgvOneTouch.AllowUserToResizeRows = false;
        this.dgvOneTouch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvOneTouch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colSignal,
        this.colCallType,
        this.colMessage});
        this.tableLayoutPanel.SetColumnSpan(this.dgvOneTouch, 5);
        this.dgvOneTouch.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvOneTouch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.dgvOneTouch.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.dgvOneTouch.Location = new System.Drawing.Point(3, 440);
        this.dgvOneTouch.MultiSelect = false;
        this.dgvOneTouch.Name = StringTable.GetString(1259978922);
        this.dgvOneTouch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgvOneTouch.RowTemplate.Height = 23;
        this.dgvOneTouch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dgvOneTouch.Size = new System.Drawing.Size(465, 162);
        this.dgvOneTouch.TabIndex = 12;
        this.dgvOneTouch.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.BtnAnalysis_DataError);
        this.dgvOneTouch.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.BtnAnalysis_CommitValueChanged);
        // 
        // colSignal
        // 
        this.colSignal.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colSignal.HeaderText = StringTable.GetString(1259978948);
        this.colSignal.Name = StringTable.GetString(1259978965);
        this.colSignal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // colCallType
        // 
        this.colCallType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colCallType.HeaderText = StringTable.GetString(1259978981);
        this.colCallType.Name = StringTable.GetString(1259978998);
        this.colCallType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // colMessage
        // 
        this.colMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.colMessage.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.colMessage.HeaderText = StringTable.GetString(1259979000);
        this.colMessage.Name = StringTable.GetString(1259978765);
        this.colMessage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // lblChannel3
        // 
        this.lblChannel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannel3.AutoSize = true;
        this.lblChannel3.Location = new System.Drawing.Point(15, 164);
        this.lblChannel3.Name = StringTable.GetString(1259978791);
        this.lblChannel3.Size = new System.Drawing.Size(41, 12);
        this.lblChannel3.TabIndex = 29;
        this.lblChannel3.Text = StringTable.GetString(1259978806);
        // 
        // cboChannel3Main
        // 
        this.cboChannel3Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel3Main.FormattingEnabled = true;
        this.cboChannel3Main.Location = new System.Drawing.Point(62, 160);
        this.cboChannel3Main.Name = StringTable.GetString(1259978823);
        this.cboChannel3Main.Size = new System.Drawing.Size(200, 20);
        this.cboChannel3Main.TabIndex = 8;
        this.cboChannel3Main.SelectedValueChanged += new System.EventHandler(this.MainComboBox_SelectedValueChanged);
        // 
        // cboChannel3Sub
        // 
        this.cboChannel3Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel3Sub.FormattingEnabled = true;
        this.cboChannel3Sub.Location = new System.Drawing.Point(268, 160);
        this.cboChannel3Sub.Name = StringTable.GetString(1259978839);
        this.cboChannel3Sub.Size = new System.Drawing.Size(200, 20);
        this.cboChannel3Sub.TabIndex = 9;
        this.cboChannel3Sub.SelectedValueChanged += new System.EventHandler(this.SubComboBox_SelectedValueChanged);
        // 
        // cboChannel4Sub
        // 
        this.cboChannel4Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel4Sub.FormattingEnabled = true;
        this.cboChannel4Sub.Location = new System.Drawing.Point(268, 186);
        this.cboChannel4Sub.Name = StringTable.GetString(1259978855);
        this.cboChannel4Sub.Size = new System.Drawing.Size(200, 20);
        this.cboChannel4Sub.TabIndex = 11;
        this.cboChannel4Sub.SelectedValueChanged += new System.EventHandler(this.SubComboBox_SelectedValueChanged);
        // 
        // cboChannel4Main
        // 
        this.cboChannel4Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel4Main.FormattingEnabled = true;
        this.cboChannel4Main.Location = new System.Drawing.Point(62, 186);
        this.cboChannel4Main.Name = StringTable.GetString(1259978871);
        this.cboChannel4Main.Size = new System.Drawing.Size(200, 20);
        this.cboChannel4Main.TabIndex = 10;
        this.cboChannel4Main.SelectedValueChanged += new System.EventHandler(this.MainComboBox_SelectedValueChanged);
        // 
        // lblChannel4
        // 
        this.lblChannel4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannel4.AutoSize = true;
        this.lblChannel4.Location = new System.Drawing.Point(15, 190);
        this.lblChannel4.Name = StringTable.GetString(1259980679);
        this.lblChannel4.Size = new System.Drawing.Size(41, 12);
        this.lblChannel4.TabIndex = 32;
        this.lblChannel4.Text = StringTable.GetString(1259980694);
        // 
        // lblDuration
        // 
        this.lblDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDuration.AutoSize = true;
        this.lblDuration.Location = new System.Drawing.Point(149, 27);
        this.lblDuration.Name = StringTable.GetString(1259980711);
        this.lblDuration.Size = new System.Drawing.Size(113, 12);
        this.lblDuration.TabIndex = 35;
        this.lblDuration.Text = StringTable.GetString(1259980732);
        // 
        // lblAuxiliary
        // 
        this.lblAuxiliary.AutoSize = true;
        this.lblAuxiliary.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel.SetColumnSpan(this.lblAuxiliary, 3);
        this.lblAuxiliary.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblAuxiliary.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblAuxiliary.Location = new System.Drawing.Point(3, 255);
        this.lblAuxiliary.Name = StringTable.GetString(1259980753);
        this.lblAuxiliary.Size = new System.Drawing.Size(465, 19);
        this.lblAuxiliary.TabIndex = 36;
        this.lblAuxiliary.Text = StringTable.GetString(1259980778);
        this.lblAuxiliary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblChannel5
        // 
        this.lblChannel5.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannel5.AutoSize = true;
        this.lblChannel5.Location = new System.Drawing.Point(15, 216);
        this.lblChannel5.Name = StringTable.GetString(1259980795);
        this.lblChannel5.Size = new System.Drawing.Size(41, 12);
        this.lblChannel5.TabIndex = 39;
        this.lblChannel5.Text = StringTable.GetString(1259980554);
        // 
        // cboChannel5Main
        // 
        this.cboChannel5Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel5Main.FormattingEnabled = true;
        this.cboChannel5Main.Location = new System.Drawing.Point(62, 212);
        this.cboChannel5Main.Name = StringTable.GetString(1259980571);
        this.cboChannel5Main.Size = new System.Drawing.Size(200, 20);
        this.cboChannel5Main.TabIndex = 38;
        this.cboChannel5Main.SelectedValueChanged += new System.EventHandler(this.MainComboBox_SelectedValueChanged);
        // 
        // cboChannel5Sub
        // 
        this.cboChannel5Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel5Sub.FormattingEnabled = true;
        this.cboChannel5Sub.Location = new System.Drawing.Point(268, 212);
        this.cboChannel5Sub.Name = StringTable.GetString(1259980587);
        this.cboChannel5Sub.Size = new System.Drawing.Size(200, 20);
        this.cboChannel5Sub.TabIndex = 37;
        this.cboChannel5Sub.SelectedValueChanged += new System.EventHandler(this.SubComboBox_SelectedValueChanged);
        // 
        // lblAuxCall
        // 
        this.lblAuxCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAuxCall.AutoSize = true;
        this.lblAuxCall.Location = new System.Drawing.Point(3, 301);
        this.lblAuxCall.Name = StringTable.GetString(1259980603);
        this.lblAuxCall.Size = new System.Drawing.Size(53, 12);
        this.lblAuxCall.TabIndex = 42;
        this.lblAuxCall.Text = StringTable.GetString(1259979369);
        // 
        // cboAuxCallMain
        // 
        this.cboAuxCallMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxCallMain.FormattingEnabled = true;
        this.cboAuxCallMain.Location = new System.Drawing.Point(62, 297);
        this.cboAuxCallMain.Name = StringTable.GetString(1259980627);
        this.cboAuxCallMain.Size = new System.Drawing.Size(200, 20);
        this.cboAuxCallMain.TabIndex = 40;
        // 
        // cboAuxCallSub
        // 
        this.cboAuxCallSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxCallSub.FormattingEnabled = true;
        this.cboAuxCallSub.Location = new System.Drawing.Point(268, 297);
        this.cboAuxCallSub.Name = StringTable.GetString(1259980652);
        this.cboAuxCallSub.Size = new System.Drawing.Size(200, 20);
        this.cboAuxCallSub.TabIndex = 41;
        // 
        // lblAuxChannel1
        // 
        this.lblAuxChannel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAuxChannel1.AutoSize = true;
        this.lblAuxChannel1.Location = new System.Drawing.Point(15, 327);
        this.lblAuxChannel1.Name = StringTable.GetString(1259980421);
        this.lblAuxChannel1.Size = new System.Drawing.Size(41, 12);
        this.lblAuxChannel1.TabIndex = 45;
        this.lblAuxChannel1.Text = StringTable.GetString(1259979031);
        // 
        // lblAuxChannel2
        // 
        this.lblAuxChannel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAuxChannel2.AutoSize = true;
        this.lblAuxChannel2.Location = new System.Drawing.Point(15, 353);
        this.lblAuxChannel2.Name = StringTable.GetString(1259980434);
        this.lblAuxChannel2.Size = new System.Drawing.Size(41, 12);
        this.lblAuxChannel2.TabIndex = 44;
        this.lblAuxChannel2.Text = StringTable.GetString(1259979063);
        // 
        // lblAuxChannel3
        // 
        this.lblAuxChannel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAuxChannel3.AutoSize = true;
        this.lblAuxChannel3.Location = new System.Drawing.Point(15, 379);
        this.lblAuxChannel3.Name = StringTable.GetString(1259980463);
        this.lblAuxChannel3.Size = new System.Drawing.Size(41, 12);
        this.lblAuxChannel3.TabIndex = 43;
        this.lblAuxChannel3.Text = StringTable.GetString(1259978806);
        // 
        // cboAuxChannel1Main
        // 
        this.cboAuxChannel1Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxChannel1Main.FormattingEnabled = true;
        this.cboAuxChannel1Main.Location = new System.Drawing.Point(62, 323);
        this.cboAuxChannel1Main.Name = StringTable.GetString(1259980476);
        this.cboAuxChannel1Main.Size = new System.Drawing.Size(200, 20);
        this.cboAuxChannel1Main.TabIndex = 48;
        // 
        // cboAuxChannel2Main
        // 
        this.cboAuxChannel2Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxChannel2Main.FormattingEnabled = true;
        this.cboAuxChannel2Main.Location = new System.Drawing.Point(62, 349);
        this.cboAuxChannel2Main.Name = StringTable.GetString(1259980490);
        this.cboAuxChannel2Main.Size = new System.Drawing.Size(200, 20);
        this.cboAuxChannel2Main.TabIndex = 49;
        // 
        // cboAuxChannel1Sub
        // 
        this.cboAuxChannel1Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxChannel1Sub.FormattingEnabled = true;
        this.cboAuxChannel1Sub.Location = new System.Drawing.Point(268, 323);
        this.cboAuxChannel1Sub.Name = StringTable.GetString(1259980504);
        this.cboAuxChannel1Sub.Size = new System.Drawing.Size(200, 20);
        this.cboAuxChannel1Sub.TabIndex = 47;
        // 
        // cboAuxChannel2Sub
        // 
        this.cboAuxChannel2Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxChannel2Sub.FormattingEnabled = true;
        this.cboAuxChannel2Sub.Location = new System.Drawing.Point(268, 349);
        this.cboAuxChannel2Sub.Name = StringTable.GetString(1259980534);
        this.cboAuxChannel2Sub.Size = new System.Drawing.Size(200, 20);
        this.cboAuxChannel2Sub.TabIndex = 46;
        // 
        // cboAuxChannel3Main
        // 
        this.cboAuxChannel3Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxChannel3Main.FormattingEnabled = true;
        this.cboAuxChannel3Main.Location = new System.Drawing.Point(62, 375);
        this.cboAuxChannel3Main.Name = StringTable.GetString(1259980292);
        this.cboAuxChannel3Main.Size = new System.Drawing.Size(200, 20);
        this.cboAuxChannel3Main.TabIndex = 51;
        // 
        // cboAuxChannel3Sub
        // 
        this.cboAuxChannel3Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAuxChannel3Sub.FormattingEnabled = true;
        this.cboAuxChannel3Sub.Location = new System.Drawing.Point(268, 375);
        this.cboAuxChannel3Sub.Name = StringTable.GetString(1259980306);
        this.cboAuxChannel3Sub.Size = new System.Drawing.Size(200, 20);
        this.cboAuxChannel3Sub.TabIndex = 50;
        // 
        // lblAuxMainHeader
        // 
        this.lblAuxMainHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblAuxMainHeader.AutoSize = true;
        this.lblAuxMainHeader.Location = new System.Drawing.Point(147, 282);
        this.lblAuxMainHeader.Name = StringTable.GetString(1259980320);
        this.lblAuxMainHeader.Size = new System.Drawing.Size(29, 12);
        this.lblAuxMainHeader.TabIndex = 52;
        this.lblAuxMainHeader.Text = StringTable.GetString(1259979196);
        // 
        // lblAuxSubHeader
        // 
        this.lblAuxSubHeader.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lblAuxSubHeader.AutoSize = true;
        this.lblAuxSubHeader.Location = new System.Drawing.Point(353, 282);
        this.lblAuxSubHeader.Name = StringTable.GetString(1259980346);
        this.lblAuxSubHeader.Size = new System.Drawing.Size(29, 12);
        this.lblAuxSubHeader.TabIndex = 53;
        this.lblAuxSubHeader.Text = StringTable.GetString(1259979230);
        // 
        // lblTitle
        // 
        this.lblTitle.BackColor = System.Drawing.Color.Silver;
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblTitle.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Name = StringTable.GetString(1259979506);
        this.lblTitle.Size = new System.Drawing.Size(471, 21);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = StringTable.GetString(1259980373);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // OneTouchSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this.lblTitle);
        this.DoubleBuffered = true;
        this.Name = StringTable.GetString(1259980390);
        this.Size = new System.Drawing.Size(471, 646);
        this.Load += new System.EventHandler(this.UserControl_Load);
        this.Validated += new System.EventHandler(this.UserControl_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvOneTouch)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
