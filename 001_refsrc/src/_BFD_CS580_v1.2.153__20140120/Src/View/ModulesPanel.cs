using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 信令系统（<see cref="ChannelBank"/>）编辑视图：显示的字段由产品的 <see cref="Capabilities"/> 决定，与 XML 导入导出相同。
/// </summary>
public sealed class ModulesPanel : UserControl
{
    private ProductFormBase form;
    private Capabilities caps;
    private Label titleLabel;
    private TableLayoutPanel table;
    private List<MethodInvoker> loaders = new List<MethodInvoker>();
    private List<MethodInvoker> savers = new List<MethodInvoker>();

    internal ModulesPanel(ref ProductFormBase form)
    {
        this.form = form;
        caps = form.DeviceInfo.Features.Slot<Capabilities>();
        InitializeComponent();
    }

    private ChannelBank Bank
    {
        get { return form.DeviceInfo.Timeouts; }
    }

    private void AddFlag(bool shown, int textId, Func<ChannelBank, bool> get, Action<ChannelBank, bool> set)
    {
        if (!shown)
        {
            return;
        }
        CheckBox box = new CheckBox { Text = LanguageManager.GetTextById(textId), AutoSize = true };
        table.Controls.Add(box, 0, table.RowCount++);
        table.SetColumnSpan(box, 2);
        loaders.Add(delegate { box.Checked = get(Bank); });
        savers.Add(delegate { set(Bank, box.Checked); });
    }

    private void AddNumber(bool shown, int textId, int maximum, Func<ChannelBank, int> get, Action<ChannelBank, int> set)
    {
        if (!shown)
        {
            return;
        }
        NumericUpDown number = new NumericUpDown { Maximum = maximum };
        table.Controls.Add(new Label { Text = LanguageManager.GetTextById(textId), AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
        table.Controls.Add(number, 1, table.RowCount++);
        loaders.Add(delegate { number.Value = Math.Max(0, Math.Min(maximum, get(Bank))); });
        savers.Add(delegate { set(Bank, (int)number.Value); });
    }

    private void OnPanelLoad(object sender, EventArgs e)
    {
        LoadValues();
        form.DeviceInfo.AddRefreshHandler(new MethodInvoker(LoadValues));
    }

    private void LoadValues()
    {
        if (InvokeRequired)
        {
            Invoke(new MethodInvoker(LoadValues));
            return;
        }
        foreach (MethodInvoker load in loaders)
        {
            load();
        }
    }

    private void OnPanelValidated(object sender, EventArgs e)
    {
        foreach (MethodInvoker save in savers)
        {
            save();
        }
    }

    private void InitializeComponent()
    {
        titleLabel = new Label();
        titleLabel.BackColor = Color.Silver;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font(titleLabel.Font.FontFamily, 15.75f, FontStyle.Bold);
        titleLabel.Height = 30;
        titleLabel.Text = LanguageManager.GetTextById(1314);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };

        AddFlag(caps.CanWrite(), 0x1530, b => b.GetEnabled(), (b, v) => b.SetEnabled(v));
        AddFlag(caps.CanRead(), 0x1531, b => b.GetVisible(), (b, v) => b.SetVisible(v));
        AddFlag(caps.CanCreate(), 0x1532, b => b.GetLocked(), (b, v) => b.SetLocked(v));
        AddNumber(caps.CanDelete(), 0x1533, 255, b => b.GetPriority(), (b, v) => b.SetPriority(v));
        if (caps.HasAnyAccess())
        {
            AddFlag(true, 0x1534, b => b.GetDirty(), (b, v) => b.SetDirty(v));
            AddNumber(caps.CanRename(), 0x1535, 255, b => b.GetWidth(), (b, v) => b.SetWidth(v));
            AddNumber(caps.CanMove(), 0x1536, 255, b => b.GetHeight(), (b, v) => b.SetHeight(v));
            AddNumber(caps.CanAdminister(), 0x1537, 255, b => b.GetSpacing(), (b, v) => b.SetSpacing(v));
        }
        if (caps.HasPrivilege())
        {
            AddFlag(caps.CanOpen(), 0x1538, b => b.GetSorted(), (b, v) => b.SetSorted(v));
            AddNumber(caps.CanPrint(), 0x1539, 255, b => b.GetOffset(), (b, v) => b.SetOffset(v));
            AddNumber(caps.CanImport(), 0x153A, 255, b => b.GetStep(), (b, v) => b.SetStep(v));
            AddNumber(caps.CanShare(), 0x153B, 15, b => b.GetGap(), (b, v) => b.SetGap(v));
            AddNumber(caps.CanUnlock(), 0x153C, 3, b => b.GetMargin(), (b, v) => b.SetMargin(v));
            AddNumber(caps.CanExport(), 0x153D, 3, b => b.GetPadding(), (b, v) => b.SetPadding(v));
        }

        Controls.Add(table);
        Controls.Add(titleLabel);
        Load += OnPanelLoad;
        Validated += OnPanelValidated;
    }
}
