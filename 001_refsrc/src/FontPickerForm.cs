/*
 * A dialog that lets the user pick an installed font family and a GDI character set, previews the
 * combination, and on Apply saves it to application settings and passes it to subscribers. On load
 * it fills the family list, preselecting the saved font, binds the charset list to a fixed table
 * and selects the caller font's charset. A change in either list rebuilds the preview font from
 * the chosen family and charset, keeping the caller font's size, style and unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class FontPickerForm : Form
{
    private FontChosenHandler fontChosen;

    /// <summary>
    /// Caller's font; its size, style and unit carry into every preview, and its charset is
    /// preselected on load.
    /// </summary>
    private Font currentFont;

    private Font selectedFont;

    /// <summary>
    /// Bound to charsetComboBox; UpdatePreview indexes it by the combo's SelectedIndex, so its
    /// order must match the bound list.
    /// </summary>
    private List<GdiEntry> charsetEntries;

    private System.ComponentModel.IContainer components;

    private TableLayoutPanel tableLayoutPanel;

    private Label fontLabel;

    private ComboBox fontComboBox;

    private Button applyButton;

    private Label previewLabel;

    private Label previewTextLabel;

    private ComboBox charsetComboBox;

    private Label charsetLabel;

    /// <summary>
    /// The dialog on the current interface font, with the character sets a font may have.
    /// </summary>
    public FontPickerForm(Font font)
    {
        currentFont = font;
        charsetEntries = new List<GdiEntry>();
        charsetEntries.Add(new GdiEntry(0, "ANSI"));
        charsetEntries.Add(new GdiEntry(1, "Default"));
        charsetEntries.Add(new GdiEntry(2, "Symbol"));
        charsetEntries.Add(new GdiEntry(128, "Shift JIS"));
        charsetEntries.Add(new GdiEntry(129, "Hangul"));
        charsetEntries.Add(new GdiEntry(134, "GB2312"));
        charsetEntries.Add(new GdiEntry(136, "Big5"));
        charsetEntries.Add(new GdiEntry(161, "Greek"));
        charsetEntries.Add(new GdiEntry(162, "Turkish"));
        charsetEntries.Add(new GdiEntry(177, "Hebrew"));
        charsetEntries.Add(new GdiEntry(178, "Arabic"));
        charsetEntries.Add(new GdiEntry(186, "Baltic"));
        charsetEntries.Add(new GdiEntry(204, "Russian"));
        charsetEntries.Add(new GdiEntry(222, "Thai"));
        charsetEntries.Add(new GdiEntry(238, "Eastern Europe"));
        InitializeComponent();
    }

    /// <summary>
    /// CompareExchange returns the field's prior value, and the loop retries until that equals the
    /// snapshot the combined delegate was built from, so no concurrent change is lost.
    /// </summary>
    public void AddFontChosen(FontChosenHandler handler)
    {
        FontChosenHandler current = fontChosen;
        FontChosenHandler previous;
        do
        {
            previous = current;
            FontChosenHandler combined = (FontChosenHandler)Delegate.Combine((Delegate)previous, (Delegate)handler);
            current = System.Threading.Interlocked.CompareExchange<FontChosenHandler>(ref fontChosen, combined, previous);
        }
        while (current != previous);
    }

    public void RemoveFontChosen(FontChosenHandler handler)
    {
        FontChosenHandler current = fontChosen;
        FontChosenHandler previous;
        do
        {
            previous = current;
            FontChosenHandler remaining = (FontChosenHandler)Delegate.Remove((Delegate)previous, (Delegate)handler);
            current = System.Threading.Interlocked.CompareExchange<FontChosenHandler>(ref fontChosen, remaining, previous);
        }
        while (current != previous);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        LoadInstalledFonts();
        charsetComboBox.DisplayMember = StringTable.Get(1259975130);
        charsetComboBox.ValueMember = StringTable.Get(1259975148);
        charsetComboBox.DataSource = charsetEntries;
        // Selects the entry whose GdiID equals the font's charset byte; with no match
        // SelectedValue stays null and the first entry is used.
        charsetComboBox.SelectedValue = (int)currentFont.GdiCharSet;
        if (charsetComboBox.SelectedValue == null)
        {
            if (charsetComboBox.Items.Count > 0)
            {
                charsetComboBox.SelectedIndex = 0;
            }
        }
        // The selection changes above can already have built selectedFont; only the label is reset
        // here to the caller's font.
        previewTextLabel.Font = currentFont;
        ApplyFontToControls();
        ApplyLanguage();
    }

    private void ApplyLanguage()
    {
        try
        {
            Text = LanguageManager.GetTextById(6144);
            fontLabel.Text = LanguageManager.GetTextById(6145);
            charsetLabel.Text = LanguageManager.GetTextById(6146);
            previewLabel.Text = LanguageManager.GetTextById(6147);
            previewTextLabel.Text = LanguageManager.GetTextById(6144);
            applyButton.Text = LanguageManager.GetTextById(6148);
        }
        catch {
        }
    }

    /// <summary>
    /// Returns early when the app font compares equal to the form's font by ==; otherwise the app
    /// font goes to every control, and errors are ignored.
    /// </summary>
    private void ApplyFontToControls()
    {
        try
        {
            Font font = Helpers.GetAppFont();
            Font formFont = Font;
            if (font == formFont)
            {
                return;
            }
            Helpers.ApplyAppFont(Controls);
        }
        catch {
        }
    }

    private string GetSavedFontName()
    {
        try
        {
            Font curFont = JALBETIX.DP015.Properties.Settings.Default.CurFont;
            string text = curFont.Name;
            return text;
        }
        catch {
        }
        return null;
    }

    private void LoadInstalledFonts()
    {
        try
        {
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            FontFamily[] families = installedFontCollection.Families;
            fontComboBox.Items.Clear();
            int count = families.Length;
            int num = 0;
            while (num < count)
            {
                string name = families[num].Name;
                fontComboBox.Items.Add(name);
                num++;
            }
            // FindString matches by prefix, so the first family starting with the saved name wins;
            // with no match index 0 is chosen, and with no families installed that throws into the
            // catch.
            int num2 = fontComboBox.FindString(GetSavedFontName());
            if (num2 != -1)
            {
                fontComboBox.SelectedIndex = num2;
            }
            else
            {
                fontComboBox.SelectedIndex = 0;
            }
        }
        catch {
        }
    }

    private void OnFontSelectedIndexChanged(object sender, EventArgs e)
    {
        UpdatePreview();
    }

    /// <summary>
    /// Settings are saved before handlers run, so the font persists even if a handler throws; any
    /// exception skips Close.
    /// </summary>
    private void OnApplyClick(object sender, EventArgs e)
    {
        try
        {
            JALBETIX.DP015.Properties.Settings.Default.CurFont = selectedFont;
            JALBETIX.DP015.Properties.Settings.Default.Save();
            fontChosen.Invoke(selectedFont);
            Close();
        }
        catch {
        }
    }

    private void OnCharsetSelectedIndexChanged(object sender, EventArgs e)
    {
        UpdatePreview();
    }

    /// <summary>
    /// For example, family "Arial" with the charset at index 3 gives Arial with charset 128 at the
    /// current size. Returns while no charset is selected, and errors are shown in a message box.
    /// </summary>
    private void UpdatePreview()
    {
        try
        {
            float emSize = currentFont.Size;
            int selectedIndex = charsetComboBox.SelectedIndex;
            if (selectedIndex == -1)
            {
                return;
            }
            byte gdiID = (byte)charsetEntries[selectedIndex].GdiID;
            string text = fontComboBox.Text;
            selectedFont = new Font(text, emSize, currentFont.Style, currentFont.Unit, gdiID);
            previewTextLabel.Font = selectedFont;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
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
    /// Lays the controls on a three-column, five-row table: labels in column 0, the lists and
    /// preview in column 1, and Apply beside the charset row; rows 1 and 3 stay empty as spacers.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        charsetComboBox = new System.Windows.Forms.ComboBox();
        charsetLabel = new System.Windows.Forms.Label();
        fontLabel = new System.Windows.Forms.Label();
        fontComboBox = new System.Windows.Forms.ComboBox();
        previewLabel = new System.Windows.Forms.Label();
        previewTextLabel = new System.Windows.Forms.Label();
        applyButton = new System.Windows.Forms.Button();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 3;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.Controls.Add(this.charsetComboBox, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.charsetLabel, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.fontLabel, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.fontComboBox, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.previewLabel, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.previewTextLabel, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.applyButton, 2, 2);
        this.tableLayoutPanel.Location = new System.Drawing.Point(16, 16);
        this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(4);
        this.tableLayoutPanel.Name = StringTable.Get(1259979641);
        this.tableLayoutPanel.RowCount = 5;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(433, 169);
        this.tableLayoutPanel.TabIndex = 0;
        // 
        // charsetComboBox
        // 
        this.charsetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.charsetComboBox.FormattingEnabled = true;
        this.charsetComboBox.Location = new System.Drawing.Point(84, 49);
        this.charsetComboBox.Margin = new System.Windows.Forms.Padding(4);
        this.charsetComboBox.Name = StringTable.Get(1259975152);
        this.charsetComboBox.Size = new System.Drawing.Size(225, 24);
        this.charsetComboBox.TabIndex = 1;
        this.charsetComboBox.SelectedIndexChanged += new System.EventHandler(this.OnCharsetSelectedIndexChanged);
        // 
        // charsetLabel
        // 
        this.charsetLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.charsetLabel.AutoSize = true;
        this.charsetLabel.Location = new System.Drawing.Point(4, 57);
        this.charsetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.charsetLabel.Name = StringTable.Get(1259974926);
        this.charsetLabel.Size = new System.Drawing.Size(72, 16);
        this.charsetLabel.TabIndex = 1;
        this.charsetLabel.Text = StringTable.Get(1259974929);
        // 
        // fontLabel
        // 
        this.fontLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.fontLabel.AutoSize = true;
        this.fontLabel.Location = new System.Drawing.Point(4, 8);
        this.fontLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.fontLabel.Name = StringTable.Get(1259974946);
        this.fontLabel.Size = new System.Drawing.Size(56, 16);
        this.fontLabel.TabIndex = 1;
        this.fontLabel.Text = StringTable.Get(1259974965);
        // 
        // fontComboBox
        // 
        this.fontComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fontComboBox.FormattingEnabled = true;
        this.fontComboBox.Location = new System.Drawing.Point(84, 4);
        this.fontComboBox.Margin = new System.Windows.Forms.Padding(4);
        this.fontComboBox.Name = StringTable.Get(1259974968);
        this.fontComboBox.Size = new System.Drawing.Size(225, 24);
        this.fontComboBox.TabIndex = 2;
        this.fontComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFontSelectedIndexChanged);
        // 
        // previewLabel
        // 
        this.previewLabel.AutoSize = true;
        this.previewLabel.Location = new System.Drawing.Point(4, 99);
        this.previewLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.previewLabel.Name = StringTable.Get(1259974984);
        this.previewLabel.Size = new System.Drawing.Size(56, 16);
        this.previewLabel.TabIndex = 4;
        this.previewLabel.Text = StringTable.Get(1259975003);
        // 
        // previewTextLabel
        // 
        this.previewTextLabel.AutoSize = true;
        this.previewTextLabel.Location = new System.Drawing.Point(84, 99);
        this.previewTextLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.previewTextLabel.Name = StringTable.Get(1259975022);
        this.previewTextLabel.Size = new System.Drawing.Size(72, 16);
        this.previewTextLabel.TabIndex = 5;
        this.previewTextLabel.Text = StringTable.Get(1259975025);
        // 
        // applyButton
        // 
        this.applyButton.Location = new System.Drawing.Point(317, 49);
        this.applyButton.Margin = new System.Windows.Forms.Padding(4);
        this.applyButton.Name = StringTable.Get(1259974786);
        this.applyButton.Size = new System.Drawing.Size(112, 33);
        this.applyButton.TabIndex = 3;
        this.applyButton.Text = StringTable.Get(1259974804);
        this.applyButton.UseVisualStyleBackColor = true;
        this.applyButton.Click += new System.EventHandler(this.OnApplyClick);
        // 
        // FontPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(460, 225);
        this.Controls.Add(this.tableLayoutPanel);
        this.Font = new System.Drawing.Font(StringTable.Get(1259979501), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.Get(1259974823);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.Get(1259975025);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    public delegate void FontChosenHandler(object font);
}
