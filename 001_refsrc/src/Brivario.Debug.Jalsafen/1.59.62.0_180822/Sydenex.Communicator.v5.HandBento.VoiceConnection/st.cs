/*
 * Shows the connected device's firmware values in a panel of read-only label and text-box rows
 * under a title. The constructor caches the device's capabilities. On Load, UpdateLabels decides
 * which rows are visible and sets their captions, RefreshValues fills the text boxes, and
 * RefreshValues is then registered with the device info for later refreshes. The same five
 * capability flags gate both visibility and filling, so a hidden row is never written. Both
 * methods re-invoke themselves on the UI thread when needed, and do nothing until the control's
 * handle exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.Windows.Forms;

/// <summary>
/// 显示当前信息的<see cref="UserControl"/>。
/// </summary>
public sealed class StatusPanel : System.Windows.Forms.UserControl
{
    private ProductFormBase form;
    private FirmwareInfo firmware;
    private CapabilityBase capabilities;
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label numberLabel;
    private System.Windows.Forms.Label rateLabel;
    private System.Windows.Forms.Label durationLabel;
    private System.Windows.Forms.Label typeLabel;
    private System.Windows.Forms.TextBox numberTextBox;
    private System.Windows.Forms.TextBox rateTextBox;
    private System.Windows.Forms.TextBox durationTextBox;
    private System.Windows.Forms.TextBox typeTextBox;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox idTextBox;

    /// <summary>
    /// 使用指定数据初始化<see cref="StatusPanel"/>类的新实例。
    /// </summary>
    internal StatusPanel(ref ProductFormBase form)
    {
        this.form = form;
        // Capabilities are read only once, here. Firmware, by contrast, is fetched again on every
        // RefreshValues call.
        capabilities = form.DeviceInfo().Capabilities();
        InitializeComponent();
    }

    private void StatusPanel_Load(object sender, EventArgs e)
    {
        UpdateLabels();
        RefreshValues();
        // Registration comes after the first manual refresh, so values appear at load. Callbacks
        // arriving off the UI thread are handled by the Invoke branch in RefreshValues.
        form.DeviceInfo().RegisterRefresh(RefreshValues);
    }

    private void UpdateLabels()
    {
        // The Invoke call is synchronous. If the handle is not yet created, nothing changes, and
        // the labels keep their designer text.
        if (InvokeRequired)
        {
            MethodInvoker method = UpdateLabels;
            Invoke(method);
        }
        else if (IsHandleCreated)
        {
            // Both layouts are suspended so the visibility changes below reflow only once, at the
            // PerformLayout calls.
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();

            titleLabel.Text = LanguageManager.GetTextById(1280);

            Label numberLabelRef = numberLabel;
            TextBox numberBox = numberTextBox;
            // Each row pair follows one flag. For example, when CanExport is false, idLabel and
            // idTextBox are hidden, and RefreshValues skips idTextBox as well.
            bool showCallingOut = capabilities.IsDirty();
            numberBox.Visible = showCallingOut;
            numberLabelRef.Visible = showCallingOut;
            if (capabilities.IsDirty())
            {
                numberLabel.Text = LanguageManager.GetTextById(1536);
            }

            Label peaceIdLabel = idLabel;
            TextBox peaceIdBox = idTextBox;
            bool showPeaceId = capabilities.CanExport();
            peaceIdBox.Visible = showPeaceId;
            peaceIdLabel.Visible = showPeaceId;
            if (capabilities.CanExport())
            {
                idLabel.Text = LanguageManager.GetTextById(1537);
            }

            rateLabel.Visible =
            rateTextBox.Visible = capabilities.HasVersionText();
            if (capabilities.HasVersionText())
                rateLabel.Text = LanguageManager.GetTextById(1538);

            durationLabel.Visible =
            durationTextBox.Visible = capabilities.IsSupported();
            if (capabilities.IsSupported())
                durationLabel.Text = LanguageManager.GetTextById(1540);

            typeLabel.Visible =
            typeTextBox.Visible = capabilities.HasChanges();
            if (capabilities.HasChanges())
                typeLabel.Text = LanguageManager.GetTextById(1543);

            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// 刷新显示的当前信息。
    /// </summary>
    public void RefreshValues()
    {
        // Firmware is fetched before the thread check, so on the Invoke path it is fetched once
        // more on the UI thread. When it is null, every text box keeps its previous value.
        firmware = form.DeviceInfo().Firmware();
        if (firmware != null)
        {
            if (InvokeRequired)
            {
                MethodInvoker method = RefreshValues;
                Invoke(method);
            }
            else if (IsHandleCreated)
            {
                if (capabilities.IsDirty())
                    numberTextBox.Text = firmware.UpdateSettings().ToDisplayText();
                if (capabilities.CanExport())
                    idTextBox.Text = firmware.Package().ToString();
                if (capabilities.HasVersionText())
                    rateTextBox.Text = JALBETIX.SnNumber.TryCovertToSnNumberString(firmware.VersionText());
                if (capabilities.IsSupported())
                    durationTextBox.Text = firmware.PackageVersion().ToString();
                if (capabilities.HasChanges())
                    typeTextBox.Text = firmware.Checksum();
            }
        }
    }

    private void TableLayoutPanel_Click(object sender, EventArgs e)
    {
        TableLayoutPanel panel = sender as TableLayoutPanel;
        if (panel != null)
            panel.Select();
    }

    /// <summary>
    /// 释放由<see cref="StatusPanel"/>使用的所有资源。
    /// </summary>
    /// <param name="disposing">一个值，该值指示是否释放托管资源和非托管资源，或只释放非托管资源。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary>
    /// The table has 7 rows and 4 columns. Rows 0 and 6 are fixed at 20 pixels and columns 0 and 3
    /// share the spare width equally, so the five label and text-box pairs in rows 1–5, columns
    /// 1–2, stay centred. The table is placed directly below the 21-pixel title.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.numberLabel = new System.Windows.Forms.Label();
        this.typeLabel = new System.Windows.Forms.Label();
        this.numberTextBox = new System.Windows.Forms.TextBox();
        this.typeTextBox = new System.Windows.Forms.TextBox();
        this.durationLabel = new System.Windows.Forms.Label();
        this.durationTextBox = new System.Windows.Forms.TextBox();
        this.rateTextBox = new System.Windows.Forms.TextBox();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.rateLabel = new System.Windows.Forms.Label();
        this.idLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.ColumnCount = 4;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Controls.Add(this.numberLabel, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.typeLabel, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.numberTextBox, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.typeTextBox, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.durationLabel, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.durationTextBox, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.rateTextBox, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.idTextBox, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.rateLabel, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.idLabel, 1, 2);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 21);
        this.tableLayoutPanel.Name = "tableLayoutPanel1";
        this.tableLayoutPanel.RowCount = 7;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(265, 175);
        this.tableLayoutPanel.TabIndex = 0;
        this.tableLayoutPanel.Click += new System.EventHandler(this.TableLayoutPanel_Click);
        // 
        // numberLabel
        // 
        this.numberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.numberLabel.AutoSize = true;
        this.numberLabel.Location = new System.Drawing.Point(27, 27);
        this.numberLabel.Name = "label8";
        this.numberLabel.Size = new System.Drawing.Size(29, 12);
        this.numberLabel.TabIndex = 0;
        this.numberLabel.Text = "号码:";
        // 
        // typeLabel
        // 
        this.typeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.typeLabel.AutoSize = true;
        this.typeLabel.Location = new System.Drawing.Point(27, 135);
        this.typeLabel.Name = "label3";
        this.typeLabel.Size = new System.Drawing.Size(29, 12);
        this.typeLabel.TabIndex = 4;
        this.typeLabel.Text = "类型:";
        // 
        // numberTextBox
        // 
        this.numberTextBox.BackColor = System.Drawing.SystemColors.Info;
        this.numberTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.numberTextBox.Location = new System.Drawing.Point(62, 23);
        this.numberTextBox.Name = "textBox1";
        this.numberTextBox.ReadOnly = true;
        this.numberTextBox.ShortcutsEnabled = false;
        this.numberTextBox.Size = new System.Drawing.Size(200, 21);
        this.numberTextBox.TabIndex = 0;
        // 
        // typeTextBox
        // 
        this.typeTextBox.BackColor = System.Drawing.SystemColors.Info;
        this.typeTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.typeTextBox.Location = new System.Drawing.Point(62, 131);
        this.typeTextBox.Name = "textBox5";
        this.typeTextBox.ReadOnly = true;
        this.typeTextBox.ShortcutsEnabled = false;
        this.typeTextBox.Size = new System.Drawing.Size(200, 21);
        this.typeTextBox.TabIndex = 7;
        // 
        // durationLabel
        // 
        this.durationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.durationLabel.AutoSize = true;
        this.durationLabel.Location = new System.Drawing.Point(3, 108);
        this.durationLabel.Name = "label5";
        this.durationLabel.Size = new System.Drawing.Size(53, 12);
        this.durationLabel.TabIndex = 2;
        this.durationLabel.Text = "时长(秒):";
        // 
        // durationTextBox
        // 
        this.durationTextBox.BackColor = System.Drawing.SystemColors.Info;
        this.durationTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.durationTextBox.Location = new System.Drawing.Point(62, 104);
        this.durationTextBox.Name = "textBox3";
        this.durationTextBox.ReadOnly = true;
        this.durationTextBox.ShortcutsEnabled = false;
        this.durationTextBox.Size = new System.Drawing.Size(200, 21);
        this.durationTextBox.TabIndex = 4;
        // 
        // rateTextBox
        // 
        this.rateTextBox.BackColor = System.Drawing.SystemColors.Info;
        this.rateTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.rateTextBox.Location = new System.Drawing.Point(62, 77);
        this.rateTextBox.Name = "textBox2";
        this.rateTextBox.ReadOnly = true;
        this.rateTextBox.ShortcutsEnabled = false;
        this.rateTextBox.Size = new System.Drawing.Size(200, 21);
        this.rateTextBox.TabIndex = 2;
        this.rateTextBox.Text = "请在状态栏中查看";
        // 
        // idTextBox
        // 
        this.idTextBox.BackColor = System.Drawing.SystemColors.Info;
        this.idTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.idTextBox.Location = new System.Drawing.Point(62, 50);
        this.idTextBox.Name = "textBox4";
        this.idTextBox.ReadOnly = true;
        this.idTextBox.ShortcutsEnabled = false;
        this.idTextBox.Size = new System.Drawing.Size(200, 21);
        this.idTextBox.TabIndex = 1;
        // 
        // rateLabel
        // 
        this.rateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.rateLabel.AutoSize = true;
        this.rateLabel.Location = new System.Drawing.Point(15, 81);
        this.rateLabel.Name = "label3";
        this.rateLabel.Size = new System.Drawing.Size(41, 12);
        this.rateLabel.TabIndex = 1;
        this.rateLabel.Text = "费率号:";
        // 
        // idLabel
        // 
        this.idLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(3, 54);
        this.idLabel.Name = "label2";
        this.idLabel.Size = new System.Drawing.Size(53, 12);
        this.idLabel.TabIndex = 12;
        this.idLabel.Text = "平安编号:";
        // 
        // titleLabel
        // 
        this.titleLabel.BackColor = System.Drawing.Color.Silver;
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Name = "label6";
        this.titleLabel.Size = new System.Drawing.Size(265, 21);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "通话信息 - 通话状态";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // UserControl1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this.titleLabel);
        this.DoubleBuffered = true;
        this.Name = "UserControl1";
        this.Size = new System.Drawing.Size(265, 196);
        this.Load += new System.EventHandler(this.StatusPanel_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
