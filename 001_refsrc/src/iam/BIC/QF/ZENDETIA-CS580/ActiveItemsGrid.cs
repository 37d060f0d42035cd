/*
 * Shows a device's item list in a grid, lets the user choose which items are enabled, and writes
 * those choices back. ReloadItems reads the collection from the product form's DeviceInfo, copies
 * its summaries into _lstBusLst and fills one row per entry. A checkbox click updates the matching
 * list entry, and validating the control pushes every entry's Active flag to its ChannelRecord.
 * The checkbox column works only when the device limits enabled groups; otherwise it is hidden.
 * _flagnet is raised around programmatic grid changes so the cell handlers ignore them, and a row
 * double-click raises the item-selected event with that row's record.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using JALBETIX.DP015.BaseClass;
using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.Windows.Forms;

/// <summary>
/// 业务列表用户设置控件
/// </summary>
public sealed class ActiveItemsGrid : UserControl {

    #region'fields and properties'

    /// <summary>
    /// 更新标志
    /// </summary>
    private bool _flagnet = false;

    /// <summary>
    /// Set only by ReloadItems; UpdateBusLst2Serv does nothing while this or the list is null.
    /// </summary>
    private GroupCollection _groups = null;

    private ProductFormBase _qmRight;

    /// <summary>
    /// 业务列表
    /// </summary>
    private List<CatalogItem> _lstBusLst = null;

    /// <summary>
    /// True when the device limits enabled groups. It decides whether the checkbox column is shown
    /// and editable, and whether changes are written back on validation.
    /// </summary>
    private bool _isHK;

    /// <summary>
    /// Backing delegate for the item-selected event, changed only through the compare-and-swap
    /// loops in AddItemSelectedHandler and RemoveItemSelectedHandler.
    /// </summary>
    private EventHandler<GroupEventArgs> evnSubUserSetting;

    private System.ComponentModel.IContainer components;

    private Label cklbBusLstTitle;

    private DataGridView dgvBusList;

    private DataGridViewTextBoxColumn hkDataGridViewTextBoxColumn2;

    private DataGridViewCheckBoxColumn hkDataGridViewCheckBoxColumn1;

    private DataGridViewTextBoxColumn hkDataGridViewTextBoxColumn3;
    #endregion

    /// <summary>
    /// The flag is raised around InitializeComponent so grid events fired while the columns are
    /// built are ignored. qmRight must already have DeviceInfo, because it is read here.
    /// </summary>
    internal ActiveItemsGrid(ref ProductFormBase qmRight) {

        _flagnet = true;
        InitializeComponent();
        this._qmRight = qmRight;
        _isHK = qmRight.DeviceInfo.LimitsEnabledGroups();
        _flagnet = false;
    }

    #region 'events'
    private void Load_FormLoad(object sender, EventArgs e) {

        _flagnet = true;
        InitialForm();
        _flagnet = false;
    }

    /// <summary>
    /// Item changes reach the records only after the control has passed validation, and only in the
    /// limited-groups mode.
    /// </summary>
    private void OnFormValidated(object sender, EventArgs e) {

        if(_isHK) UpdateBusLst2Serv();
    }

    private void InitialForm() {

        // When called from another thread, the method re-runs itself on the UI thread through
        // Invoke and returns, so the setup below runs only on that thread.
        if(InvokeRequired) {
            //切换线程
            MethodInvoker obj = new MethodInvoker(InitialForm);
            Invoke(obj);
            return;
        }

        // Before the handle exists nothing is set, and the texts from InitializeComponent remain.
        if(IsHandleCreated) {

            SuspendLayout();

            cklbBusLstTitle.Text = LanguageManager.GetTextById(3344);
            hkDataGridViewTextBoxColumn3.HeaderText = LanguageManager.GetTextById(3345);
            hkDataGridViewTextBoxColumn3.ReadOnly = true;
            if(_isHK) { 
                hkDataGridViewCheckBoxColumn1.HeaderText = LanguageManager.GetTextById(3346);
                // The designer set TrueValue and FalseValue to empty strings. Switching to
                // true/false with a bool value type lets the cells hold the bool Active flags that
                // ReloadItems writes and that the value-changed handler casts back.
                hkDataGridViewCheckBoxColumn1.ThreeState = false;
                hkDataGridViewCheckBoxColumn1.TrueValue = true;
                hkDataGridViewCheckBoxColumn1.FalseValue = false;
                hkDataGridViewCheckBoxColumn1.ValueType = typeof(bool);
            } else {
                hkDataGridViewCheckBoxColumn1.Visible = false;
            }

            ResumeLayout(false);
            PerformLayout();
        }
    }
    
    /// <summary>
    /// 更新列表
    /// </summary>
    public void ReloadItems() {

        // _groups is read before the thread check, so a call from a worker thread reads it there
        // and again on the UI thread.
        _groups = _qmRight.DeviceInfo.Endpoints;

        if(_groups != null) {

            if(InvokeRequired) {
                //切换线程
                MethodInvoker myDelegateGetBusLst = new MethodInvoker(ReloadItems);
                Invoke(myDelegateGetBusLst);
                return;
            }

            if(IsHandleCreated) {
                _lstBusLst = _groups.ToItemSummaries();
                // A null or empty summary list clears the grid and returns before
                // UpdateDataGridView runs.
                if(_lstBusLst == null || _lstBusLst.Count <= 0) {
                    //没有获取到业务明细
                    _flagnet = true;
                    dgvBusList.Rows.Clear();
                    dgvBusList.RowCount = 0;
                    _flagnet = false;
                    return;
                }

                _flagnet = true;
                dgvBusList.Rows.Clear();
                // RowCount equals the list size, so row i matches _lstBusLst[i];
                // UpdateDataGridView and the event handlers index the list by row on that basis.
                dgvBusList.RowCount = _lstBusLst.Count;
                dgvBusList.AllowDrop = false;
                if(_isHK) {
                    for(int i = 0; i < _lstBusLst.Count; i++) {
                        //填入业务列表
                        dgvBusList.Rows[i].Cells[hkDataGridViewTextBoxColumn2.Name].Value = (_lstBusLst[i].ID + 1).ToString();
                        dgvBusList.Rows[i].Cells[hkDataGridViewTextBoxColumn3.Name].Value = _lstBusLst[i].Name;
                        dgvBusList.Rows[i].Cells[hkDataGridViewCheckBoxColumn1.Name].Value = _lstBusLst[i].Active;
                    }
                } else {
                    for(int i = 0; i < _lstBusLst.Count; i++) {
                        //填入业务列表
                        dgvBusList.Rows[i].Cells[hkDataGridViewTextBoxColumn2.Name].Value = (_lstBusLst[i].ID + 1).ToString();
                        dgvBusList.Rows[i].Cells[hkDataGridViewTextBoxColumn3.Name].Value = _lstBusLst[i].Name;
                        dgvBusList.Rows[i].DefaultCellStyle.BackColor = this.BackColor;
                    }
                }

                dgvBusList.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                _flagnet = false;

                if(_isHK) {
                    // Runs after _flagnet is lowered, once every row has its value, to decide
                    // which checkboxes may still change.
                    UpdateDataGridView();
                }
            }
        }

    }

    private void UpdateBusLst2Serv() {

        if(_groups != null && _lstBusLst != null) {

            ChannelRecord obj;
            int blnCount = 0;

            for(int i = 0; i < _lstBusLst.Count; i++) {

                // Records are looked up by the entry's ID rather than by row position.
                obj = _groups.GetItemAt(_lstBusLst[i].ID);

                if(obj != null) {

                    obj.SetIsEnabled(_lstBusLst[i].Active);
                    if(obj.GetIsEnabled()) {

                        blnCount++;
                    }
                }
            }

            // The count holds records that report enabled after the update. If it is zero while
            // the list has entries, the first entry's record is switched back on when found. For
            // example, three entries all unchecked leave only the first one enabled.
            if(blnCount == 0 && _lstBusLst.Count > 0) {
                //如果用户把所有的业务都禁用掉，则自动启用第1个业务
                obj = _groups.GetItemAt(_lstBusLst[0].ID);

                if(obj != null) {

                    obj.SetIsEnabled(true);
                }
            }
        }
    }

    /// <summary>
    /// 更新datagridview显示状态
    /// </summary>
    private void UpdateDataGridView() {

        int trueCount = 0;
        // Any exception inside the loops is caught and discarded, and rows keep whatever state
        // they had reached.
        try {
            //分类计算有几个业务为启用状态
            for(int i = 0; i < _lstBusLst.Count; i++) {

                CatalogItem busLstState = _lstBusLst[i];

                if(busLstState.Active) {

                    trueCount++;
                }
            }

            // With exactly one active item, that row's checkbox becomes read-only so the last
            // enabled item cannot be unchecked; every other row stays editable.
            if(trueCount == 1) {
                //只有1个启用
                for(int i = 0; i < dgvBusList.RowCount; i++) {

                    dgvBusList.Rows[i].Cells[hkDataGridViewCheckBoxColumn1.Name].ReadOnly = _lstBusLst[i].Active;
                    dgvBusList.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            } else if(trueCount < _groups.CapacityLimit()) {
                //没有全部业务启用
                for(int i = 0; i < dgvBusList.RowCount; i++) {

                    // Below the capacity limit every checkbox is editable, including when none are
                    // active.
                    dgvBusList.Rows[i].Cells[hkDataGridViewCheckBoxColumn1.Name].ReadOnly = false;
                    dgvBusList.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            } else {
                //已达上限, 未启用的业务不可再启用
                for(int i = 0; i < dgvBusList.RowCount; i++) {

                    // At or above the limit only active rows stay editable, so the user must
                    // uncheck one item before checking another. For example, with a limit of 4 and
                    // 4 items active, the inactive rows turn read-only and take the control's back
                    // colour.
                    if(i < _lstBusLst.Count && _lstBusLst[i].Active) {

                        dgvBusList.Rows[i].Cells[hkDataGridViewCheckBoxColumn1.Name].ReadOnly = false;
                        dgvBusList.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    } else {

                        dgvBusList.Rows[i].Cells[hkDataGridViewCheckBoxColumn1.Name].ReadOnly = true;
                        dgvBusList.Rows[i].DefaultCellStyle.BackColor = this.BackColor;
                    }
                }
            }
        } catch {
        }
    }

    /// <summary>
    /// 当当前单元格状态修改激发该方法, 使该操作立即生效
    /// </summary>
    private void OnCurrentCellDirtyStateChanged(object sender, System.EventArgs e) {

        // Committing on the dirty-state change makes a checkbox click raise CellValueChanged at
        // once instead of when the cell loses focus.
        if(!_flagnet && dgvBusList.IsCurrentCellDirty) {
            //立即更新数据源
            dgvBusList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }

    private void OnBusListValueChanged(object sender, DataGridViewCellEventArgs e) {

        // Only a change to the current cell in the checkbox column, made outside programmatic
        // updates, counts as a user click.
        if(!_flagnet && dgvBusList.CurrentCell != null && dgvBusList.CurrentCell.ColumnIndex == e.ColumnIndex && dgvBusList.CurrentCell.RowIndex == e.RowIndex && e.ColumnIndex == hkDataGridViewCheckBoxColumn1.Index) {
            //判断当前事件是否由用户操作checkbox触发
            try {
                _lstBusLst[e.RowIndex].Active = (bool)dgvBusList.CurrentCell.Value;
            } catch {
                // A value that cannot be cast to bool, such as null, is treated as unchecked.
                _lstBusLst[e.RowIndex].Active = false;
            }
            UpdateDataGridView();
        }
    }
    private void OnBusList_MouseDoubleClick(object sender, MouseEventArgs e) {

        DataGridView.HitTestInfo hitTestInfo = dgvBusList.HitTest(e.X, e.Y);
        // A double-click on the checkbox column only toggles the box and does not open the item.
        if(hitTestInfo.ColumnIndex == hkDataGridViewCheckBoxColumn1.Index) {
            //用户直接点击checkbox载入的，不触发对应的业务编辑页面
            return;
        }

        int busLstRow = hitTestInfo.RowIndex;

        // Row index -1 means the header or empty area was hit. Indexes past the end of the list
        // are ignored too.
        if(busLstRow == -1) return;
        else if(busLstRow >= _lstBusLst.Count) return;

        ChannelRecord obj = _groups.GetItemAt(_lstBusLst[busLstRow].ID);
        if(obj != null) {

            RaiseItemSelected(this, new GroupEventArgs(obj));
        }
    }

    public void AddItemSelectedHandler(EventHandler<GroupEventArgs> evn) {
        EventHandler<GroupEventArgs> eventHandler = evnSubUserSetting;
        EventHandler<GroupEventArgs> eventHandler2;
        // Reads the current delegate, builds a combined one, and stores it only if the field still
        // holds what was read. Otherwise it retries with the newer value, so concurrent
        // subscriptions are not lost.
        do {
            eventHandler2 = eventHandler;
            EventHandler<GroupEventArgs> value = (EventHandler<GroupEventArgs>)Delegate.Combine(eventHandler2, evn);
            eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<GroupEventArgs>>(ref evnSubUserSetting, value, eventHandler2);
        } while (eventHandler != eventHandler2);
    }

    public void RemoveItemSelectedHandler(EventHandler<GroupEventArgs> evn) {
        EventHandler<GroupEventArgs> eventHandler = evnSubUserSetting;
        EventHandler<GroupEventArgs> eventHandler2;
        // Same retry loop as AddItemSelectedHandler, but removing the handler instead of combining
        // it.
        do {
            eventHandler2 = eventHandler;
            EventHandler<GroupEventArgs> value = (EventHandler<GroupEventArgs>)Delegate.Remove(eventHandler2, evn);
            eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<GroupEventArgs>>(ref evnSubUserSetting, value, eventHandler2);
        } while (eventHandler != eventHandler2);
    }

    protected void RaiseItemSelected(object sender, GroupEventArgs e) {

        if(evnSubUserSetting != null) {

            evnSubUserSetting(sender, e);
        }
    }
    #endregion

    protected override void Dispose(bool disposing) {

        if(disposing && components != null) {

            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the title label docked at the top and a grid filling the rest, with three columns in
    /// this order: a read-only number, a checkbox and a fill-width name. It wires the grid's value,
    /// dirty-state and double-click handlers and the control's Load and Validated events.
    /// InitialForm replaces the texts set here once the handle exists.
    /// </summary>
    private void InitializeComponent() {

        this.cklbBusLstTitle = new System.Windows.Forms.Label();
        this.dgvBusList = new System.Windows.Forms.DataGridView();
        this.hkDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hkDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.hkDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dgvBusList)).BeginInit();
        this.SuspendLayout();

        this.cklbBusLstTitle.BackColor = System.Drawing.Color.Silver;
        this.cklbBusLstTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.cklbBusLstTitle.Font = new System.Drawing.Font(StringTable.Get(1259979501), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.cklbBusLstTitle.Location = new System.Drawing.Point(0, 0);
        this.cklbBusLstTitle.Name = StringTable.Get(1259979506);
        this.cklbBusLstTitle.Size = new System.Drawing.Size(603, 21);
        this.cklbBusLstTitle.TabIndex = 0;
        this.cklbBusLstTitle.Text = StringTable.Get(1259967459);
        this.cklbBusLstTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.dgvBusList.AllowUserToAddRows = false;
        this.dgvBusList.AllowUserToDeleteRows = false;
        this.dgvBusList.AllowUserToResizeColumns = false;
        this.dgvBusList.AllowUserToResizeRows = false;
        this.dgvBusList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
        this.dgvBusList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dgvBusList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hkDataGridViewTextBoxColumn2,
            this.hkDataGridViewCheckBoxColumn1,
            this.hkDataGridViewTextBoxColumn3});
        this.dgvBusList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvBusList.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.dgvBusList.Location = new System.Drawing.Point(0, 21);
        this.dgvBusList.MultiSelect = false;
        this.dgvBusList.Name = StringTable.Get(1259967476);
        this.dgvBusList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgvBusList.RowTemplate.Height = 23;
        this.dgvBusList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvBusList.Size = new System.Drawing.Size(603, 281);
        this.dgvBusList.TabIndex = 4;
        this.dgvBusList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnBusListValueChanged);
        this.dgvBusList.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnCurrentCellDirtyStateChanged);
        this.dgvBusList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnBusList_MouseDoubleClick);

        this.hkDataGridViewTextBoxColumn2.HeaderText = StringTable.Get(1259979634);
        this.hkDataGridViewTextBoxColumn2.Name = StringTable.Get(1259967238);
        this.hkDataGridViewTextBoxColumn2.ReadOnly = true;
        this.hkDataGridViewTextBoxColumn2.Width = 60;

        this.hkDataGridViewCheckBoxColumn1.FalseValue = string.Empty;
        this.hkDataGridViewCheckBoxColumn1.HeaderText = StringTable.Get(1259967242);
        this.hkDataGridViewCheckBoxColumn1.Name = StringTable.Get(1259967263);
        this.hkDataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.hkDataGridViewCheckBoxColumn1.TrueValue = string.Empty;

        this.hkDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.hkDataGridViewTextBoxColumn3.HeaderText = StringTable.Get(1259967279);
        this.hkDataGridViewTextBoxColumn3.MinimumWidth = 100;
        this.hkDataGridViewTextBoxColumn3.Name = StringTable.Get(1259967280);
        this.hkDataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dgvBusList);
        this.Controls.Add(this.cklbBusLstTitle);
        this.DoubleBuffered = true;
        this.Name = StringTable.Get(1259967298);
        this.Size = new System.Drawing.Size(603, 302);
        this.Load += new System.EventHandler(this.Load_FormLoad);
        this.Validated += new System.EventHandler(this.OnFormValidated);
        ((System.ComponentModel.ISupportInitialize)(this.dgvBusList)).EndInit();
        this.ResumeLayout(false);
    }
}
