using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Chooses the radio model and band of a new project (New), or confirms those of an imported one (XML import).
/// </summary>
internal sealed class NewSettingsDialog : Form
{
    private DeviceIdentity[] models = DeviceProfiles.SortedEnabledProfiles();
    private ComboBox modelComboBox;
    private ComboBox bandComboBox;

    public NewSettingsDialog()
    {
        InitializeComponent();
        modelComboBox.SelectedIndex = 0;
    }

    public NewSettingsDialog(DeviceIdentity identity, DeviceMode mode) : this()
    {
        int model = Array.IndexOf(models, identity);
        if (model >= 0)
        {
            modelComboBox.SelectedIndex = model;
            int band = Array.FindIndex(models[model].Bands(), b => b.Equals(mode));
            if (band >= 0)
            {
                bandComboBox.SelectedIndex = band;
            }
        }
    }

    public DeviceIdentity GetIdentity()
    {
        return models[modelComboBox.SelectedIndex];
    }

    public DeviceMode GetMode()
    {
        return GetIdentity().Bands()[bandComboBox.SelectedIndex];
    }

    public DeviceIdentity SelectedProduct
    {
        get { return GetIdentity(); }
    }

    public DeviceMode SelectedPackage
    {
        get { return GetMode(); }
    }

    private void OnModelChanged(object sender, EventArgs e)
    {
        bandComboBox.Items.Clear();
        foreach (DeviceMode band in GetIdentity().Bands())
        {
            bandComboBox.Items.Add(band.MinimumFrequency() + " - " + band.MaximumFrequency() + " MHz");
        }
        bandComboBox.SelectedIndex = 0;
    }

    private void InitializeComponent()
    {
        Text = LanguageManager.GetTextById(0x1540);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(320, 120);

        TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, Padding = new Padding(8) };
        table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        modelComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        bandComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        foreach (DeviceIdentity model in models)
        {
            modelComboBox.Items.Add(model.ProductNameDisp);
        }
        modelComboBox.SelectedIndexChanged += OnModelChanged;
        table.Controls.Add(new Label { Text = LanguageManager.GetTextById(0x1541), AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
        table.Controls.Add(modelComboBox, 1, 0);
        table.Controls.Add(new Label { Text = LanguageManager.GetTextById(0x1542), AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
        table.Controls.Add(bandComboBox, 1, 1);

        Button okButton = new Button { Text = LanguageManager.GetTextById(0x1400), DialogResult = DialogResult.OK };
        Button cancelButton = new Button { Text = LanguageManager.GetTextById(0x1401), DialogResult = DialogResult.Cancel };
        FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
        buttons.Controls.Add(cancelButton);
        buttons.Controls.Add(okButton);
        table.Controls.Add(buttons, 0, 2);
        table.SetColumnSpan(buttons, 2);

        Controls.Add(table);
        AcceptButton = okButton;
        CancelButton = cancelButton;
    }
}
