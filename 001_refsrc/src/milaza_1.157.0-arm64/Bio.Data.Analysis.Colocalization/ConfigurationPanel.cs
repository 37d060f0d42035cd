/*
 * Provides a settings panel that edits a size value and an on/off switch taken from the owner's
 * device telemetry options. Each control is shown, loaded and saved only when the device's value
 * flags allow it. On Load it sets the localized text, copies the current option values into the
 * controls, and registers LoadValues as a device change callback so later changes refresh the
 * panel. On Validated it writes the control values back into the same options object.
 * ApplyLanguage and LoadValues re-run themselves on the UI thread through Invoke, and do nothing
 * while the window handle does not exist yet.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class ConfigurationPanel : UserControl
{
    private readonly ProductFormBase owner;
    /// <summary>
    /// Stays null until LoadValues first runs, which is why SaveValues checks for null.
    /// </summary>
    private SizeOptions options;
    /// <summary>
    /// Read once in the constructor and never refreshed, so which controls are visible, loaded and
    /// saved is fixed for the panel's lifetime.
    /// </summary>
    private readonly ValueFlags flags;
    private IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label label1;
    private JALBETIX.Windows.Forms.ExNumericUpDown numericUpDown1;
    private System.Windows.Forms.CheckBox checkBox1;

    internal ConfigurationPanel(ref ProductFormBase parent)
    {
        owner = parent;
        flags = parent.DeviceInfo().GetValueFlags();

        InitializeComponent();
    }

    private void ConfigurationPanel_Load(object sender, EventArgs e)
    {
        ApplyLanguage();
        LoadValues();
        // The callback is registered after the first load, so only later device changes trigger
        // it; it may arrive on a worker thread, which LoadValues handles by marshalling.
        owner.DeviceInfo().RegisterChangeCallback(new MethodInvoker(LoadValues));
    }

    private void ConfigurationPanel_Validated(object sender, EventArgs e)
    {
        // Validated fires only after focus leaves the panel and validation succeeds, so edits are
        // not written back while the user is still typing.
        SaveValues();
    }

    private void ApplyLanguage()
    {
        if (InvokeRequired)
        {
            MethodInvoker method = delegate
            {
                ApplyLanguage();
            };
            Invoke(method);
            return;
        }
        // Without a handle nothing is localized or hidden, and the controls keep their designer
        // text and visibility.
        if (!IsHandleCreated)
        {
            return;
        }
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        titleLabel.Text = LanguageManager.GetTextById(1293);
        // The label and the spinner share one flag, so they always appear or hide together.
        bool visible = flags.IsReadOnly();
        numericUpDown1.Visible = visible;
        label1.Visible = visible;
        if (flags.IsReadOnly())
        {
            label1.Text = LanguageManager.GetTextById(3840);
        }
        checkBox1.Visible = flags.IsDefault();
        if (flags.IsDefault())
        {
            checkBox1.Text = LanguageManager.GetTextById(3841);
        }
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private void LoadValues()
    {
        // The options reference is refreshed before the thread check, so the marshalled call reads
        // it again on the UI thread.
        options = owner.DeviceInfo().Telemetry;
        if (InvokeRequired)
        {
            MethodInvoker method = delegate
            {
                LoadValues();
            };
            Invoke(method);
        }
        else
        {
            if (!IsHandleCreated)
            {
                return;
            }
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the size lies outside
            // the designer range of 500 to 10000.
            if (flags.IsReadOnly())
            {
                ((NumericUpDown)numericUpDown1).Value = (decimal)options.GetSize();
            }
            if (flags.IsDefault())
            {
                checkBox1.Checked = options.IsEnabled();
            }
        }
    }

    private void SaveValues()
    {
        if (options == null)
        {
            return;
        }
        if (flags.IsReadOnly())
        {
            // The decimal-to-int cast drops any fractional part, and only controls whose flag is
            // on are written back.
            options.SetSize((int)((NumericUpDown)numericUpDown1).Value);
        }
        if (flags.IsDefault())
        {
            options.SetEnabled(checkBox1.Checked);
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

    /// <summary>
    /// Builds a six-column, four-row table with fixed-width outer columns and fixed-height outer
    /// rows as margins, sets the spinner to 500..10000 in steps of 500 starting at 4000, and
    /// connects the Load and Validated handlers.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        label1 = new System.Windows.Forms.Label();
        numericUpDown1 = new JALBETIX.Windows.Forms.ExNumericUpDown();
        checkBox1 = new System.Windows.Forms.CheckBox();
        titleLabel = new System.Windows.Forms.Label();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
        SuspendLayout();
        //
        // tableLayoutPanel1
        //
        tableLayoutPanel1.AutoScroll = true;
        tableLayoutPanel1.ColumnCount = 6;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        tableLayoutPanel1.Controls.Add(label1, 2, 1);
        tableLayoutPanel1.Controls.Add(numericUpDown1, 3, 1);
        tableLayoutPanel1.Controls.Add(checkBox1, 2, 2);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 21);
        tableLayoutPanel1.Name = StringTable.GetString(1259979641);
        tableLayoutPanel1.RowCount = 4;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.Size = new System.Drawing.Size(314, 98);
        tableLayoutPanel1.TabIndex = 2;
        //
        // label1
        //
        label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(58, 27);
        label1.Name = StringTable.GetString(1259990927);
        label1.Size = new System.Drawing.Size(89, 12);
        label1.TabIndex = 0;
        label1.Text = StringTable.GetString(1259990941);
        //
        // numericUpDown1
        //
        numericUpDown1.Arithmetic = true;
        ((NumericUpDown)numericUpDown1).Increment = new decimal(new int[]
            {
        500,
        0,
        0,
        0});
        numericUpDown1.Location = new System.Drawing.Point(153, 23);
        ((NumericUpDown)numericUpDown1).Maximum = new decimal(new int[]
            {
        10000,
        0,
        0,
        0});
        numericUpDown1.MaximumText = null;
        ((NumericUpDown)numericUpDown1).Minimum = new decimal(new int[]
            {
        500,
        0,
        0,
        0});
        numericUpDown1.MinimumText = null;
        numericUpDown1.Name = StringTable.GetString(1259990966);
        numericUpDown1.Size = new System.Drawing.Size(100, 21);
        numericUpDown1.TabIndex = 1;
        ((NumericUpDown)numericUpDown1).Value = new decimal(new int[]
            {
        4000,
        0,
        0,
        0});
        //
        // checkBox1
        //
        checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        checkBox1.AutoSize = true;
        checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        checkBox1.Location = new System.Drawing.Point(63, 50);
        checkBox1.Name = StringTable.GetString(1259990980);
        checkBox1.Size = new System.Drawing.Size(84, 16);
        checkBox1.TabIndex = 2;
        checkBox1.Text = StringTable.GetString(1259991005);
        checkBox1.UseVisualStyleBackColor = true;
        //
        // titleLabel
        //
        titleLabel.BackColor = System.Drawing.Color.Silver;
        titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        titleLabel.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
        titleLabel.Location = new System.Drawing.Point(0, 0);
        titleLabel.Name = StringTable.GetString(1259979506);
        titleLabel.Size = new System.Drawing.Size(314, 21);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.GetString(1259986977);
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // ConfigurationPanel
        //
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(tableLayoutPanel1);
        Controls.Add(titleLabel);
        DoubleBuffered = true;
        Name = StringTable.GetString(1259991020);
        Size = new System.Drawing.Size(314, 119);
        Load += new EventHandler(ConfigurationPanel_Load);
        Validated += new EventHandler(ConfigurationPanel_Validated);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
        ResumeLayout(false);
    }
}
