/*
 * A WinForms control that edits one SignalInfo through an address spinner and, for analog signals
 * only, a drop-down of the device's analog entries. Signal(item) stores the signal and sets the
 * spinner's range, number base and enabled state and the drop-down's list from the signal type and
 * call type. It then copies the name, address and sort order into the controls. Loading the
 * control fills the captions and the drop-down's display and value members, and validation writes
 * the spinner and selection back to the same signal object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.Windows.Forms;

public sealed class SignalEditor : UserControl
{
    /// <summary>
    /// 构造方法
    /// </summary>
    internal SignalEditor(ref ProductFormBase form)
    {
        // Kept so OnShowValues can read the device's analog collection each time a signal is
        // loaded.
        this.form = form;

        InitializeComponent();
    }

    /// <summary>
    /// 对象
    /// </summary>
    public SignalInfo Signal()
    {
        // Returns the signal last passed to Signal(item), or null before any call.
        return signal;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="item"></param>
    public void Signal(SignalInfo item)
    {
        signal = item;

        // Ranges are set before values, so the address is assigned against the limits for this
        // signal's type and call type rather than the previous signal's; a null item fails here,
        // since signal is read unchecked.
        OnShowValues();
        OnValidateValues();
    }

    private void OnComponentShownView(object sender, EventArgs e)
    {
        OnShowContents();
    }

    private void OnAddressValidated(object sender, EventArgs e)
    {
        OnUpdateValues();
    }

    private void OnShowContents()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(OnShowContents);
            // Invoke blocks until this same method runs on the thread that owns the control, where
            // the else branch does the work.
            this.Invoke(method);
        }
        else
        {
            if (this.IsHandleCreated)
            {
                contentPanel.SuspendLayout();
                this.SuspendLayout();

                addressCaption.Text = LanguageManager.GetTextById(2816);
                typeCaption.Text = LanguageManager.GetTextById(2823);
                typeComboBox.DisplayMember = StringTable.GetString(1259979629);
                typeComboBox.ValueMember = StringTable.GetString(1259979634);

                contentPanel.ResumeLayout(false);
                contentPanel.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }

    private void OnShowValues()
    {
        bool visible;

        contentPanel.SuspendLayout();
        this.SuspendLayout();

        if (signal.SignalType == SignalTypes.Analog)
        {
            Label label = typeCaption;
            ComboBox control = typeComboBox;

            visible = true;
            control.Visible = visible;
            label.Visible = visible;

            // Analog addresses show in hex, with adjacent ranges by call type: Private is 1 to
            // 0xDFFF, Group is 0xE000 to 0xEFFF, and All is fixed at 0xFFFF with the spinner
            // disabled; any other call type keeps the previous range.
            if (signal.GetCallType() == CallTypes.Private)
            {
                addressNumericUpDown.Hexadecimal = true;
                addressNumericUpDown.Enabled = true;

                addressNumericUpDown.Minimum = 1;
                addressNumericUpDown.Maximum = 0xDFFF;
            }
            else if (signal.GetCallType() == CallTypes.Group)
            {
                addressNumericUpDown.Hexadecimal = true;
                addressNumericUpDown.Enabled = true;

                addressNumericUpDown.Minimum = 0xE000;
                addressNumericUpDown.Maximum = 0xEFFF;
            }
            else if (signal.GetCallType() == CallTypes.All)
            {
                addressNumericUpDown.Hexadecimal = true;
                addressNumericUpDown.Enabled = false;

                addressNumericUpDown.Minimum = 0xFFFF;
                addressNumericUpDown.Maximum = 0xFFFF;
            }

            // The same list object is refilled and reassigned, so the currency manager is
            // refreshed to make the drop-down reread its items.
            filteredAnalogs.Clear();
            filteredAnalogs.AddRange(form.DeviceInfo.AnalogCollection.GetAnalogs());

            typeComboBox.DataSource = filteredAnalogs;
            ((CurrencyManager)typeComboBox.BindingContext[typeComboBox.DataSource]).Refresh();
        }
        else
        {
            Label label = typeCaption;
            ComboBox control = typeComboBox;

            visible = false;
            control.Visible = visible;
            label.Visible = visible;

            // Non-analog addresses show in decimal: All is fixed at 0xFFFFFF (16777215) and
            // disabled, and every other call type gets 1 to 0xFFFCDF (16776415).
            if (signal.GetCallType() == CallTypes.All)
            {
                addressNumericUpDown.Hexadecimal = false;
                addressNumericUpDown.Enabled = false;

                addressNumericUpDown.Minimum = 0xFFFFFF;
                addressNumericUpDown.Maximum = 0xFFFFFF;
            }
            else
            {
                addressNumericUpDown.Hexadecimal = false;
                addressNumericUpDown.Enabled = true;

                addressNumericUpDown.Minimum = 1;
                addressNumericUpDown.Maximum = 0xFFFCDF;
            }
        }

        contentPanel.ResumeLayout(false);
        contentPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void OnValidateValues()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker method = new MethodInvoker(OnValidateValues);
            this.Invoke(method);
        }
        else
        {
            // Without a window handle, nothing is copied into the controls.
            if (this.IsHandleCreated)
            {
                nameLabel.Text = signal.Name;

                addressNumericUpDown.Value = signal.Address;

                if (signal.SignalType == SignalTypes.Analog)
                {
                    typeComboBox.SelectedValue = signal.GetSortOrder();

                    // When no entry's value matches the sort order, the selection reads null and
                    // the first entry is picked; an empty list leaves nothing selected.
                    if (typeComboBox.SelectedValue == null && typeComboBox.Items.Count > 0)
                    {
                        typeComboBox.SelectedIndex = 0;
                    }
                }
            }
        }
    }

    private void OnUpdateValues()
    {
        if (signal != null)
        {
            // For All, the spinner holds a fixed value, so the stored address is left as it is.
            if (signal.GetCallType() != CallTypes.All)
            {
                signal.Address = (int)addressNumericUpDown.Value;
            }

            if (signal.SignalType == SignalTypes.Analog)
            {
                if (typeComboBox.SelectedValue is int)
                {
                    signal.SetSortOrder((int)typeComboBox.SelectedValue);
                }
                else
                {
                    // If nothing is selected or the selected value is not an int,
                    // ConfigEntry.MaxValue() is stored as the sort order.
                    signal.SetSortOrder(ConfigEntry.MaxValue());
                }
            }
        }
    }

    private void OnTableLayoutPanelClick(object sender, EventArgs e)
    {
        TableLayoutPanel control = sender as TableLayoutPanel;

        if (control != null)
        {
            // Clicking blank panel space moves focus to the panel, away from the spinner or
            // drop-down.
            control.Select();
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
        this.contentPanel = new System.Windows.Forms.TableLayoutPanel();
        this.addressCaption = new System.Windows.Forms.Label();
        this.addressNumericUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
        this.typeCaption = new System.Windows.Forms.Label();
        this.typeComboBox = new System.Windows.Forms.ComboBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.contentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // contentPanel
        // 
        this.contentPanel.AutoScroll = true;
        this.contentPanel.AutoSize = true;
        this.contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.contentPanel.ColumnCount = 4;
        this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.contentPanel.Controls.Add(this.addressCaption, 1, 1);
        this.contentPanel.Controls.Add(this.addressNumericUpDown, 2, 1);
        this.contentPanel.Controls.Add(this.typeCaption, 1, 2);
        this.contentPanel.Controls.Add(this.typeComboBox, 2, 2);
        this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.contentPanel.Location = new System.Drawing.Point(0, 21);
        this.contentPanel.Name = StringTable.GetString(1259979641);
        this.contentPanel.RowCount = 4;
        this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.contentPanel.Size = new System.Drawing.Size(159, 93);
        this.contentPanel.TabIndex = 2;
        this.contentPanel.Click += new System.EventHandler(this.OnTableLayoutPanelClick);
        // 
        // addressCaption
        // 
        this.addressCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.addressCaption.AutoSize = true;
        this.addressCaption.Location = new System.Drawing.Point(3, 27);
        this.addressCaption.Name = StringTable.GetString(1259979409);
        this.addressCaption.Size = new System.Drawing.Size(47, 12);
        this.addressCaption.TabIndex = 0;
        this.addressCaption.Text = StringTable.GetString(1259979429);
        // 
        // addressNumericUpDown
        // 
        this.addressNumericUpDown.Arithmetic = false;
        this.addressNumericUpDown.Hexadecimal = true;
        this.addressNumericUpDown.Location = new System.Drawing.Point(56, 23);
        this.addressNumericUpDown.MaximumText = null;
        this.addressNumericUpDown.MinimumText = null;
        this.addressNumericUpDown.Name = StringTable.GetString(1259979444);
        this.addressNumericUpDown.Size = new System.Drawing.Size(100, 21);
        this.addressNumericUpDown.TabIndex = 3;
        // 
        // typeCaption
        // 
        this.typeCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.typeCaption.AutoSize = true;
        this.typeCaption.Location = new System.Drawing.Point(3, 54);
        this.typeCaption.Name = StringTable.GetString(1259979448);
        this.typeCaption.Size = new System.Drawing.Size(47, 12);
        this.typeCaption.TabIndex = 6;
        this.typeCaption.Text = StringTable.GetString(1259979467);
        // 
        // typeComboBox
        // 
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Location = new System.Drawing.Point(56, 50);
        this.typeComboBox.Name = StringTable.GetString(1259979482);
        this.typeComboBox.Size = new System.Drawing.Size(100, 20);
        this.typeComboBox.TabIndex = 7;
        // 
        // nameLabel
        // 
        this.nameLabel.BackColor = System.Drawing.Color.Silver;
        this.nameLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.nameLabel.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.nameLabel.Location = new System.Drawing.Point(0, 0);
        this.nameLabel.Name = StringTable.GetString(1259979506);
        this.nameLabel.Size = new System.Drawing.Size(159, 21);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = StringTable.GetString(1259979267);
        this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // SignalEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.contentPanel);
        this.Controls.Add(this.nameLabel);
        this.DoubleBuffered = true;
        this.Name = StringTable.GetString(1259979284);
        this.Size = new System.Drawing.Size(159, 114);
        this.Load += new System.EventHandler(this.OnComponentShownView);
        this.Validated += new System.EventHandler(this.OnAddressValidated);
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #region 变量

    /// <summary>
    /// 对象
    /// </summary>
    private ProductFormBase form;

    /// <summary>
    /// 对象
    /// </summary>
    private SignalInfo signal;

    /// <summary>
    /// Reused as the drop-down's data source; OnShowValues clears and refills it for each signal.
    /// </summary>
    private List<ConfigEntry> filteredAnalogs = new List<ConfigEntry>();

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel contentPanel;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.Label addressCaption;
    private JALBETIX.Windows.Forms.ExNumericUpDown addressNumericUpDown;
    private System.Windows.Forms.Label typeCaption;
    private System.Windows.Forms.ComboBox typeComboBox;

    #endregion
}
