/*
 * Edits one Channel record by moving catalog identifiers between an available list and a linked
 * list, and shows option controls only for the features the device reports. SetRecord stores the
 * record and fills the controls through UpdateForm. The Validated event writes the controls back
 * through SaveRecord. Once it is filled, the linked list keeps the Identifier.GetSecondary() entry
 * at index 0: that entry cannot be removed and is left out of sorting. Every change to the linked
 * list rebuilds the primary-link choices and then the secondary-link choices, which also depend on
 * the current primary link.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class LinkEditor : UserControl {
    #region Fields/Constructors
    private ProductFormBase mForm;
    /// <summary>
    /// Feature flags are read once in the constructor. They decide which option controls OnLoad
    /// shows and which values UpdateForm and SaveRecord copy.
    /// </summary>
    private FeatureFlags2 mFeatures;
    /// <summary>
    /// The record being edited. It is null until SetRecord is called, and SaveRecord returns early
    /// while it is null.
    /// </summary>
    private Channel mRecord;

    /// <summary>
    /// Catalog identifiers not linked to the record, bound to availableLbx.
    /// </summary>
    private List<Identifier> mAvailable = new List<Identifier>();
    /// <summary>
    /// Identifiers linked to the record, bound to linkedLbx. Index 0 holds the fixed
    /// Identifier.GetSecondary() entry.
    /// </summary>
    private List<Identifier> mLinked = new List<Identifier>();
    /// <summary>
    /// Choices for cbx_PrimaryLink: Identifier.GetPrimary() followed by every entry of mLinked,
    /// including the fixed entry.
    /// </summary>
    private List<Identifier> mPrimaryChoices = new List<Identifier>();
    /// <summary>
    /// Choices for cbx_SecondaryLink, copied from mPrimaryChoices minus the selected primary item.
    /// </summary>
    private List<Identifier> mSecondaryChoices = new List<Identifier>();
    private List<Identifier> mGroups = new List<Identifier>();
    /// <summary>
    /// Selected link values. ChannelSettings.MaxValue() is stored when no choice can be resolved.
    /// </summary>
    private int mPrimaryLink, mSecondaryLink;

    /// <summary>
    /// Features are fetched before InitializeComponent, so they are already known when the Load
    /// handler runs.
    /// </summary>
    internal LinkEditor(ref ProductFormBase form) {
        mForm = form;
        mFeatures = mForm.GetDeviceInfo().GetFeatures();

        InitializeComponent();
    }
    #endregion

    #region Methods/Properties
    internal Channel GetRecord() {
        return mRecord;
    }

    internal void SetRecord(Channel record) {
        // UpdateForm fills the controls only when the window handle already exists.
        mRecord = record;
        UpdateForm();
    }
    #endregion

    #region UI Event Handlers/Methods
    private void this_Load(object sender, EventArgs e) { OnLoad(); }
    /// <summary>
    /// Edits reach the record only when the control is validated.
    /// </summary>
    private void this_Validated(object sender, EventArgs e) { SaveRecord(); }

    /// <summary>
    /// Marshals itself onto the UI thread with Invoke. It then sets captions, binding members and
    /// visibility for each feature, and does nothing while no handle exists.
    /// </summary>
    void OnLoad() {
        if (InvokeRequired) {
            MethodInvoker d = OnLoad;
            Invoke(d);
            return;
        }

        if (IsHandleCreated) {
            ///
            /// FORM INIT
            ///
            layPanel.SuspendLayout();
            SuspendLayout();

            ///
            /// LINK LISTS INIT
            ///
            lbl_Available.Text = LanguageManager.GetTextById(3842);
            lbl_Linked.Text = LanguageManager.GetTextById(3843);

            btnAddLink.Text = LanguageManager.GetTextById(3074);
            btnRemoveLink.Text = LanguageManager.GetTextById(3075);

            // Items are Identifier objects. The same display/value member pair from the string
            // table is used for every data-bound list and combo box here.
            linkedLbx.DisplayMember = StringTable.GetString(1259979629);
            linkedLbx.ValueMember = StringTable.GetString(1259979634);

            availableLbx.DisplayMember = StringTable.GetString(1259979629);
            availableLbx.ValueMember = StringTable.GetString(1259979634);

            ///
            /// OPTIONS INIT
            ///
            chkImportable.Visible = chkImportable.Enabled = mFeatures.IsImportable();
            if (mFeatures.IsImportable()) {
                chkImportable.Text = LanguageManager.GetTextById(3846);
            }

            chkCached.Visible = chkCached.Enabled = mFeatures.IsCached();
            if (mFeatures.IsCached()) {
                chkCached.Text = LanguageManager.GetTextById(3847);
            }

            // Each option row is shown and enabled only when its feature flag is set, and its
            // caption and binding members are set only in that case.
            lbl_PrimaryLink.Visible = cbx_PrimaryLink.Visible = cbx_PrimaryLink.Enabled = mFeatures.IsReadOnly();
            if (mFeatures.IsReadOnly()) {
                lbl_PrimaryLink.Text = LanguageManager.GetTextById(3848);
                cbx_PrimaryLink.DisplayMember = StringTable.GetString(1259979629);
                cbx_PrimaryLink.ValueMember = StringTable.GetString(1259979634);
            }

            lbl_SecondaryLink.Visible = cbx_SecondaryLink.Visible = cbx_SecondaryLink.Enabled = mFeatures.IsDeleted();
            if (mFeatures.IsDeleted()) {
                lbl_SecondaryLink.Text = LanguageManager.GetTextById(3849);
                cbx_SecondaryLink.DisplayMember = StringTable.GetString(1259979629);
                cbx_SecondaryLink.ValueMember = StringTable.GetString(1259979634);
            }

            lbl_Mode.Visible = cbx_Mode.Visible = cbx_Mode.Enabled = mFeatures.IsHidden();
            if (mFeatures.IsHidden()) {
                lbl_Mode.Text = LanguageManager.GetTextById(3852);
                // Mode items are plain strings, and the selected index is the stored mode value
                // (see UpdateForm and SaveRecord).
                cbx_Mode.Items.AddRange(new object[] {
                    LanguageManager.GetTextById(3853),
                    LanguageManager.GetTextById(3854),
                    LanguageManager.GetTextById(3855),
                    LanguageManager.GetTextById(3856)
                });
            }

            lbl_Group.Visible = cbx_Group.Visible = cbx_Group.Enabled = mFeatures.IsLocked();
            if (mFeatures.IsLocked()) {
                lbl_Group.Text = LanguageManager.GetTextById(3850);
                cbx_Group.DisplayMember = StringTable.GetString(1259979629);
                cbx_Group.ValueMember = StringTable.GetString(1259979634);
            }

            lbl_Level.Visible = nud_Level.Visible = nud_Level.Enabled = mFeatures.IsArchived();
            if (mFeatures.IsArchived()) {
                lbl_Level.Text = LanguageManager.GetTextById(3851);
            }

            // Layout was suspended above, so the many visibility changes are applied in a single
            // layout pass.
            layPanel.ResumeLayout(false);
            layPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Copies the record into the controls and needs mRecord to be non-null. Like OnLoad, it
    /// marshals to the UI thread and does nothing when no handle exists.
    /// </summary>
    void UpdateForm() {
        if (InvokeRequired) {
            MethodInvoker d = UpdateForm;
            Invoke(d);
            return;
        }

        if (IsHandleCreated) {
            lblRecord.Text = mRecord.Name;

            // The link lists are rebuilt before LoadLinks because the primary and secondary
            // choices are built from mLinked.
            UpdateLinkLists();

            if (mFeatures.IsImportable()) {
                chkImportable.Checked = mRecord.GetImportable();
            }

            if (mFeatures.IsCached()) {
                chkCached.Checked = mRecord.GetCached();
            }

            if (mFeatures.IsReadOnly() || mFeatures.IsDeleted()) {
                LoadLinks();
            }

            if (mFeatures.IsHidden()) {
                cbx_Mode.SelectedIndex = mRecord.GetMode();
            }

            if (mFeatures.IsLocked()) {
                UpdateGroups();
            }

            if (mFeatures.IsArchived()) {
                nud_Level.Value = mRecord.GetLevel();
            }
        }
    }

    /// <summary>
    /// The two fixed identifiers come before the catalog groups. If the record's group matches none
    /// of the values, the first entry is selected.
    /// </summary>
    void UpdateGroups() {
        mGroups.Clear();
        mGroups.Add(Identifier.GetTertiary());
        mGroups.Add(Identifier.GetSecondary());
        mGroups.AddRange(mForm.GetDeviceInfo().GetCatalog().GetGroups());

        // DataSource is given the same list each time, so the binding manager is refreshed to show
        // the new contents.
        cbx_Group.DataSource = mGroups;
        ((CurrencyManager)cbx_Group.BindingContext[cbx_Group.DataSource]).Refresh();

        cbx_Group.SelectedValue = mRecord.GetGroup();
        if (cbx_Group.SelectedValue == null) {
            cbx_Group.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Starts from the catalog list and moves each identifier the record references into mLinked.
    /// Slots equal to NearMaxValue, IDs without settings, and IDs not found in the catalog list are
    /// skipped.
    /// </summary>
    void UpdateLinkLists() {
        mAvailable = mForm.GetDeviceInfo().GetCatalog().GetIdentifiers();

        mLinked.Clear();
        mLinked.Add(Identifier.GetSecondary());

        for (int i = 0; i < mRecord.LinkCount(); i++) {
            if (mRecord[i] == ChannelSettings.NearMaxValue()) {
                continue;
            }

            ChannelSettings settings = mForm.GetDeviceInfo().GetCatalog().FindSettings(mRecord[i]);
            if (settings == null) {
                continue;
            }

            // A new Identifier is built here, so Contains and Remove find the catalog entry
            // through Identifier's Equals.
            Identifier id = new Identifier(settings.GetChannel(), settings.GetLabel());
            if (mAvailable.Contains(id)) {
                mLinked.Add(id);
                mAvailable.Remove(id);
            }
        }

        linkedLbx.DataSource = mLinked;
        availableLbx.DataSource = mAvailable;

        RefreshLists();
    }

    /// <summary>
    /// Reads the stored links before rebuilding the choices, so that the rebuild selects the
    /// record's values.
    /// </summary>
    void LoadLinks() {
        mPrimaryLink = mRecord.GetPrimaryLink();
        mSecondaryLink = mRecord.GetSecondaryLink();

        UpdatePrimaryChoices();
        UpdateSecondaryChoices();
    }

    /// <summary>
    /// Rewrites the record's links from scratch. NearMaxValue is written first, then each linked
    /// ID; any ID equal to NearMaxValue is skipped, so that value is written only once.
    /// </summary>
    void SaveRecord() {
        if (mRecord == null) {
            return;
        }

        mRecord.ClearLinks();
        mRecord.AddLink(ChannelSettings.NearMaxValue());
        foreach (Identifier id in mLinked) {
            if (id.ID == ChannelSettings.NearMaxValue()) {
                continue;
            }
            mRecord.AddLink(id.ID);
        }

        if (mFeatures.IsImportable()) {
            mRecord.SetImportable(chkImportable.Checked);
        }

        if (mFeatures.IsCached()) {
            mRecord.SetCached(chkCached.Checked);
        }

        if (mFeatures.IsReadOnly()) {
            mRecord.SetPrimaryLink(mPrimaryLink);
        }

        if (mFeatures.IsDeleted()) {
            mRecord.SetSecondaryLink(mSecondaryLink);
        }

        if (mFeatures.IsHidden()) {
            mRecord.SetMode(cbx_Mode.SelectedIndex);
        }

        if (mFeatures.IsLocked()) {
            // SelectedValue is cast straight to int, so a group must be selected when this runs.
            mRecord.SetGroup((int)cbx_Group.SelectedValue);
        }

        if (mFeatures.IsArchived()) {
            // The spinner's decimal value is truncated to int.
            mRecord.SetLevel((int)nud_Level.Value);
        }
    }

    private void btnAddLink_Click(object sender, EventArgs e) { OnAddLink(); }

    void OnAddLink() {
        // The limit is compared with mLinked.Count, which includes the fixed first entry. With a
        // maximum of 4, the fixed entry plus three links blocks a further add.
        if (mLinked.Count >= mRecord.GetModel().GetMaxLinks()) {
            MessageHelper.ShowMessage(ParentForm, LanguageManager.GetTextById(5647));
            return;
        }

        Identifier id = availableLbx.SelectedItem as Identifier;

        if (id != null) {
            mAvailable.Remove(id);
            mLinked.Add(id);
            mAvailable.Sort();
            // Sorting starts at index 1 so the fixed entry stays first. The null comparer means
            // the default comparer is used.
            mLinked.Sort(1, mLinked.Count - 1, null);

            RefreshLists();
        }
    }

    private void btnRemoveLink_Click(object sender, EventArgs e) { OnRemoveLink(); }

    void OnRemoveLink() {
        Identifier id = linkedLbx.SelectedItem as Identifier;

        // The fixed entry is matched by reference and can never be moved to the available list.
        if (id == null || ReferenceEquals(id, Identifier.GetSecondary())) {
            return;
        }

        mAvailable.Add(id);
        mLinked.Remove(id);
        mAvailable.Sort();
        mLinked.Sort(1, mLinked.Count - 1, null);

        RefreshLists();
    }

    /// <summary>
    /// The list boxes are bound to the same List instances that were just edited, so each binding
    /// manager must be refreshed before the boxes show the changes.
    /// </summary>
    void RefreshLists() {
        ((CurrencyManager)availableLbx.BindingContext[availableLbx.DataSource]).Refresh();
        ((CurrencyManager)linkedLbx.BindingContext[linkedLbx.DataSource]).Refresh();

        // Setting SelectedIndex raises SelectedValueChanged, whose handlers also set the button
        // states. The assignments that follow decide the final state.
        if (availableLbx.Items.Count > 0) {
            availableLbx.SelectedIndex = 0;
            btnAddLink.Enabled = true;
        }
        else {
            btnAddLink.Enabled = false;
        }

        // The default selection skips the fixed entry when a real link exists. With only the fixed
        // entry present, that entry is selected and Remove is disabled.
        if (linkedLbx.Items.Count > 1) {
            if (ReferenceEquals(linkedLbx.Items[0], Identifier.GetSecondary())) {
                linkedLbx.SelectedIndex = 1;
            }
            else {
                linkedLbx.SelectedIndex = 0;
            }
            btnRemoveLink.Enabled = true;
        }
        else {
            linkedLbx.SelectedIndex = 0;
            btnRemoveLink.Enabled = false;
        }

        // The choices follow the linked list, so they are rebuilt after every add or remove.
        UpdatePrimaryChoices();
        UpdateSecondaryChoices();
    }

    private void availableLbx_SelectedValueChanged(object sender, EventArgs e) { OnAvailableSelected(sender as ListBox); }

    void OnAvailableSelected(ListBox lbx) {
        if (lbx != null && lbx.SelectedItem != null) {
            btnAddLink.Enabled = true;
            return;
        }

        btnAddLink.Enabled = false;
    }

    private void linkedLbx_SelectedValueChanged(object sender, EventArgs e) { OnLinkedSelected(sender as ListBox); }

    void OnLinkedSelected(ListBox lbx) {
        if (lbx != null && lbx.SelectedItem != null) {
            // Remove stays disabled while the fixed entry is selected.
            btnRemoveLink.Enabled = !ReferenceEquals(lbx.SelectedItem, Identifier.GetSecondary());
            return;
        }

        btnRemoveLink.Enabled = false;
    }

    /// <summary>
    /// Runs only when the IsReadOnly feature is set, since that flag controls the primary combo
    /// box.
    /// </summary>
    void UpdatePrimaryChoices() {
        if (!mFeatures.IsReadOnly()) {
            return;
        }

        mPrimaryChoices.Clear();
        mPrimaryChoices.Add(Identifier.GetPrimary());
        mPrimaryChoices.AddRange(mLinked);

        // The combo box is bound once and refreshed afterwards, because the same list is rebuilt
        // in place.
        if (cbx_PrimaryLink.DataSource == null) {
            cbx_PrimaryLink.DataSource = mPrimaryChoices;
        }
        ((CurrencyManager)cbx_PrimaryLink.BindingContext[cbx_PrimaryLink.DataSource]).Refresh();

        // Setting SelectedValue raises OnPrimaryLinkSelected, which can change mPrimaryLink and
        // the secondary choices. If the stored value is not among the choices, the first entry is
        // shown and mPrimaryLink falls back to MaxValue.
        cbx_PrimaryLink.SelectedValue = mPrimaryLink;
        if (cbx_PrimaryLink.SelectedValue == null) {
            cbx_PrimaryLink.SelectedIndex = 0;
            mPrimaryLink = ChannelSettings.MaxValue();
        }
    }

    /// <summary>
    /// When the primary link is MaxValue, the only choice is Identifier.GetPrimary() and the combo
    /// box is disabled. Otherwise the choices are the primary choices minus the selected primary
    /// item, and the box is enabled only when more than one remains. Example: choices [primary
    /// entry, fixed entry, A] with A selected leave [primary entry, fixed entry], so the box is
    /// enabled.
    /// </summary>
    void UpdateSecondaryChoices() {
        if (!mFeatures.IsDeleted()) {
            return;
        }

        mSecondaryChoices.Clear();

        if (mPrimaryLink == ChannelSettings.MaxValue()) {
            mSecondaryChoices.Add(Identifier.GetPrimary());
            mSecondaryLink = ChannelSettings.MaxValue();
            cbx_SecondaryLink.Enabled = false;
        }
        else {
            mSecondaryChoices.AddRange(mPrimaryChoices);
            mSecondaryChoices.Remove(cbx_PrimaryLink.SelectedItem as Identifier);
            cbx_SecondaryLink.Enabled = mSecondaryChoices.Count > 1;
        }

        if (cbx_SecondaryLink.DataSource == null) {
            cbx_SecondaryLink.DataSource = mSecondaryChoices;
        }
        ((CurrencyManager)cbx_SecondaryLink.BindingContext[cbx_SecondaryLink.DataSource]).Refresh();

        cbx_SecondaryLink.SelectedValue = mSecondaryLink;
        if (cbx_SecondaryLink.SelectedValue == null) {
            cbx_SecondaryLink.SelectedIndex = 0;
            // This fallback reads the first choice's value back into mSecondaryLink instead of
            // using MaxValue.
            mSecondaryLink = (int)cbx_SecondaryLink.SelectedValue;
        }
    }

    private void cbx_PrimaryLink_SelectedValueChanged(object sender, EventArgs e) { OnPrimaryLinkSelected(sender as ComboBox); }

    /// <summary>
    /// With no selection or no data source, the value resets to MaxValue. nud_Level is enabled only
    /// while the primary link is not MaxValue.
    /// </summary>
    void OnPrimaryLinkSelected(ComboBox cbx) {
        if (cbx != null && cbx.DataSource != null && cbx.SelectedValue != null) {
            mPrimaryLink = (int)cbx.SelectedValue;
        }
        else {
            mPrimaryLink = ChannelSettings.MaxValue();
        }

        nud_Level.Enabled = mPrimaryLink != ChannelSettings.MaxValue();

        // ValueMember stays empty until OnLoad configures the secondary combo box, so the
        // secondary choices are not built before that or without the IsDeleted feature.
        if (!string.IsNullOrEmpty(cbx_SecondaryLink.ValueMember)) {
            UpdateSecondaryChoices();
        }
    }

    private void cbx_SecondaryLink_SelectedValueChanged(object sender, EventArgs e) { OnSecondaryLinkSelected(sender as ComboBox); }

    void OnSecondaryLinkSelected(ComboBox cbx) {
        if (cbx != null && cbx.DataSource != null && cbx.SelectedValue != null) {
            mSecondaryLink = (int)cbx.SelectedValue;
        }
        else {
            mSecondaryLink = ChannelSettings.MaxValue();
        }
    }

    private void layPanel_Click(object sender, EventArgs e) { OnPanelClicked(sender as TableLayoutPanel); }

    /// <summary>
    /// Selecting the panel moves focus off whichever child control held it.
    /// </summary>
    void OnPanelClicked(TableLayoutPanel pnl) {
        if (pnl != null) {
            pnl.Select();
        }
    }
    #endregion
}
