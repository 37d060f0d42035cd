using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 接收组（<see cref="LicenseRecord"/>）编辑视图：可选的数字组呼联系人和组内成员。
/// </summary>
public sealed class SignalAssignmentPanel : UserControl
{
    private ProductFormBase form;
    private LicenseRecord group;
    private List<SignalInfo> available = new List<SignalInfo>();
    private List<SignalInfo> members = new List<SignalInfo>();
    private Label titleLabel;
    private ListBox availableListBox;
    private ListBox membersListBox;
    private Button addButton;
    private Button removeButton;

    internal SignalAssignmentPanel(ref ProductFormBase form)
    {
        this.form = form;
        InitializeComponent();
    }

    internal LicenseRecord Group
    {
        get { return group; }
        set
        {
            group = value;
            LoadLists();
        }
    }

    private void LoadLists()
    {
        titleLabel.Text = group.Name;
        available = form.DeviceInfo.Limits.GetDigitalGroupSignals();
        members = new List<SignalInfo>();
        for (int i = 0; i < group.GetCount(); i++)
        {
            SignalInfo signal = available.Find(s => s.ID == group[i]);
            if (signal != null)
            {
                available.Remove(signal);
                members.Add(signal);
            }
        }
        RefreshLists();
    }

    private void RefreshLists()
    {
        availableListBox.Items.Clear();
        availableListBox.Items.AddRange(available.ToArray());
        membersListBox.Items.Clear();
        membersListBox.Items.AddRange(members.ToArray());
    }

    private void OnAddClick(object sender, EventArgs e)
    {
        SignalInfo signal = availableListBox.SelectedItem as SignalInfo;
        if (signal == null)
        {
            return;
        }
        if (group.GetOwner() != null && members.Count >= group.GetOwner().GetSeed())
        {
            MessageHelper.ShowMessage(ParentForm, LanguageManager.GetTextById(5647));
            return;
        }
        available.Remove(signal);
        members.Add(signal);
        RefreshLists();
    }

    private void OnRemoveClick(object sender, EventArgs e)
    {
        SignalInfo signal = membersListBox.SelectedItem as SignalInfo;
        if (signal == null)
        {
            return;
        }
        members.Remove(signal);
        available.Add(signal);
        RefreshLists();
    }

    private void OnPanelValidated(object sender, EventArgs e)
    {
        if (group == null)
        {
            return;
        }
        group.ClearCodes();
        foreach (SignalInfo signal in members)
        {
            group.AddCode(signal.ID);
        }
    }

    private void InitializeComponent()
    {
        titleLabel = new Label();
        titleLabel.BackColor = Color.Silver;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font(titleLabel.Font.FontFamily, 15.75f, FontStyle.Bold);
        titleLabel.Height = 30;
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;

        TableLayoutPanel table = new TableLayoutPanel();
        table.Dock = DockStyle.Fill;
        table.ColumnCount = 3;
        table.RowCount = 2;
        table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        table.Controls.Add(new Label { Text = LanguageManager.GetTextById(3842), AutoSize = true }, 0, 0);
        table.Controls.Add(new Label { Text = LanguageManager.GetTextById(3843), AutoSize = true }, 2, 0);
        availableListBox = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        membersListBox = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        addButton = new Button { Text = LanguageManager.GetTextById(3074), AutoSize = true };
        removeButton = new Button { Text = LanguageManager.GetTextById(3075), AutoSize = true };
        addButton.Click += OnAddClick;
        removeButton.Click += OnRemoveClick;
        FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
        buttons.Controls.Add(addButton);
        buttons.Controls.Add(removeButton);
        table.Controls.Add(availableListBox, 0, 1);
        table.Controls.Add(buttons, 1, 1);
        table.Controls.Add(membersListBox, 2, 1);

        Controls.Add(table);
        Controls.Add(titleLabel);
        Validated += OnPanelValidated;
    }
}
