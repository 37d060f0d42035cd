/*
 * Shows a project editor: a tree on the left lists configuration groups and their items, and the
 * right-hand panel shows whichever docked view belongs to the selected node. On load the form
 * builds menu texts and tree nodes, creates one hidden view per feature flag in the project's
 * device info, fills the group nodes from the project's collections, and then records an MD5 of
 * the serialized settings so that closing can ask whether to save. A context menu on the tree is
 * cleared and rebuilt each time it opens, based on the selected node. Its insert, copy, paste,
 * delete, rename and sort actions change the project collections first and then mirror the change
 * in the tree. Group nodes are recognised by reference to the m_node fields and item nodes by
 * their text, so object names and node texts must stay the same.
 */
using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.DP015.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// 工程配置编辑界面。
/// </summary>
public sealed class ProjectForm : Form
{
    #region Fields

    /// <summary>
    /// 工作区配置对象。
    /// </summary>
    private ProductFormBase m_project;
    /// <summary>
    /// 当前工程文档路径。
    /// </summary>
    private string m_filePath;
    /// <summary>
    /// 当前视图控件。
    /// </summary>
    private Control m_currentView;
    /// <summary>
    /// 信息视图控件。
    /// </summary>
    private InfoPanel m_infoView;
    /// <summary>
    /// 状态视图控件。
    /// </summary>
    private StatusPanel m_statusView;
    /// <summary>
    /// 设置视图控件。
    /// </summary>
    private SettingsPanel m_settingsView;
    /// <summary>
    /// 一键设置视图控件。
    /// </summary>
    private OneTouchSettingsPanel m_oneTouchView;
    /// <summary>
    /// 快速拨号视图控件。
    /// </summary>
    private SpeedDialPanel m_speedDialView;
    /// <summary>
    /// 第二设置视图控件。
    /// </summary>
    private SettingsPanel2 m_settingsView2;
    /// <summary>
    /// 模块视图控件。
    /// </summary>
    private ModulesPanel m_modulesView;
    /// <summary>
    /// 条目编辑视图控件。
    /// </summary>
    private ItemEditor m_itemEditor;
    /// <summary>
    /// 选项视图控件。
    /// </summary>
    private OptionsPanel m_optionsView;
    /// <summary>
    /// 信号编辑视图控件。
    /// </summary>
    private SignalEditor m_signalEditor;
    /// <summary>
    /// 信号分配视图控件。
    /// </summary>
    private SignalAssignmentPanel m_signalAssignmentView;
    /// <summary>
    /// 活动条目表格控件。
    /// </summary>
    private ActiveItemsGrid m_activeItemsGrid;
    /// <summary>
    /// 行顺序表格控件。
    /// </summary>
    private RowOrderGrid m_rowOrderGrid;
    /// <summary>
    /// 第三设置视图控件。
    /// </summary>
    private SettingsPanel3 m_settingsView3;
    /// <summary>
    /// 配置视图控件。
    /// </summary>
    private ConfigurationPanel m_configurationView;
    /// <summary>
    /// 关联编辑视图控件。
    /// </summary>
    private LinkEditor m_linkEditor;
    /// <summary>
    /// 时区视图控件。
    /// </summary>
    private TimeZonePanel m_timeZoneView;

    /// <summary>
    /// 配置项树节点--根节点。
    /// </summary>
    private TreeNode m_nodeRoot;
    /// <summary>
    /// 配置项树节点--设置。
    /// </summary>
    private TreeNode m_nodeSettings;
    /// <summary>
    /// 配置项树节点--一键设置。
    /// </summary>
    private TreeNode m_nodeOneTouch;
    /// <summary>
    /// 配置项树节点--快速拨号。
    /// </summary>
    private TreeNode m_nodeSpeedDial;
    /// <summary>
    /// 配置项树节点--第二设置。
    /// </summary>
    private TreeNode m_nodeSettings2;
    /// <summary>
    /// 配置项树节点--模块。
    /// </summary>
    private TreeNode m_nodeModules;
    /// <summary>
    /// 配置项树节点--条目组。
    /// </summary>
    private TreeNode m_nodeEntries;
    /// <summary>
    /// 配置项树节点--设备组。
    /// </summary>
    private TreeNode m_nodeDevices;
    /// <summary>
    /// 配置项树节点--信号。
    /// </summary>
    private TreeNode m_nodeSignals;
    /// <summary>
    /// 配置项树节点--模拟信号组。
    /// </summary>
    private TreeNode m_nodeAnalogSignals;
    /// <summary>
    /// 配置项树节点--数字信号组。
    /// </summary>
    private TreeNode m_nodeDigitalSignals;
    /// <summary>
    /// 配置项树节点--许可组。
    /// </summary>
    private TreeNode m_nodeLicenses;
    /// <summary>
    /// 配置项树节点--通道组。
    /// </summary>
    private TreeNode m_nodeChannels;
    /// <summary>
    /// 配置项树节点--通道列表。
    /// </summary>
    private TreeNode m_nodeChannelList;
    /// <summary>
    /// 配置项树节点--时区。
    /// </summary>
    private TreeNode m_nodeTimeZones;

    /// <summary>
    /// 设计时控件的成员变量。
    /// </summary>
    private IContainer components;
    /// <summary>
    /// 配置项组合框。
    /// </summary>
    private SplitContainer m_splitMain;
    /// <summary>
    /// 配置项树。
    /// </summary>
    private TreeView m_tree;
    /// <summary>
    /// 配置项树的次级组合框。
    /// </summary>
    private SplitContainer m_splitView;
    /// <summary>
    /// 输出框。
    /// </summary>
    private RichTextBox m_rtbOutput;
    /// <summary>
    /// 配置项树节点的右键菜单。
    /// </summary>
    private ContextMenuStrip m_menuNode;
    /// <summary>
    /// 插入。
    /// </summary>
    private ToolStripMenuItem m_miInsert;
    /// <summary>
    /// 删除。
    /// </summary>
    private ToolStripMenuItem m_miDelete;
    /// <summary>
    /// 插入组呼类型。
    /// </summary>
    private ToolStripMenuItem m_miInsertGroup;
    /// <summary>
    /// 插入个呼类型。
    /// </summary>
    private ToolStripMenuItem m_miInsertPrivate;
    /// <summary>
    /// 插入全呼类型。
    /// </summary>
    private ToolStripMenuItem m_miInsertAll;
    /// <summary>
    /// 插入调度类型。
    /// </summary>
    private ToolStripMenuItem m_miInsertDispatch;
    /// <summary>
    /// 插入PC类型。
    /// </summary>
    private ToolStripMenuItem m_miInsertPc;
    /// <summary>
    /// 插入菜单的分隔线。
    /// </summary>
    private ToolStripSeparator m_sepInsert;
    /// <summary>
    /// 复制。
    /// </summary>
    private ToolStripMenuItem m_miCopy;
    /// <summary>
    /// 粘贴。
    /// </summary>
    private ToolStripMenuItem m_miPaste;
    /// <summary>
    /// 重命名。
    /// </summary>
    private ToolStripMenuItem m_miRename;
    /// <summary>
    /// 排列。
    /// </summary>
    private ToolStripMenuItem m_miOrder;
    /// <summary>
    /// 排列方式一。
    /// </summary>
    private ToolStripMenuItem m_miOrderA;
    /// <summary>
    /// 排列方式二。
    /// </summary>
    private ToolStripMenuItem m_miOrderB;
    /// <summary>
    /// 编辑菜单的分隔线。
    /// </summary>
    private ToolStripSeparator m_sepEdit;
    /// <summary>
    /// 排列方式三。
    /// </summary>
    private ToolStripMenuItem m_miOrderC;
    /// <summary>
    /// 插入中继类型。
    /// </summary>
    private ToolStripMenuItem m_miInsertRepeater;
    /// <summary>
    /// 树节点图标。
    /// </summary>
    private ImageList m_imageList;
    /// <summary>
    /// 插入模拟设置项。
    /// </summary>
    private ToolStripMenuItem m_miInsertAnalogSetting;
    /// <summary>
    /// 插入数字设置项。
    /// </summary>
    private ToolStripMenuItem m_miInsertDigitalSetting;
    /// <summary>
    /// 隐藏的菜单条目。
    /// </summary>
    private ToolStripMenuItem m_miHidden;

    /// <summary>
    /// 最近一次保存时的配置内容摘要。
    /// </summary>
    private string m_savedHash;

    #endregion

    #region Constructors

    /// <summary>
    /// 初始化程序的新实例<see cref="ProjectForm"/>。
    /// </summary>
    /// <param name="project">工作区配置对象。</param>
    internal ProjectForm(ProductFormBase project)
    {
        // Controls are built only for a non-null project. With null, InitializeComponent never
        // runs and Close is requested instead, so every control field of such an instance stays
        // null.
        if (project != null)
        {
            // Stored before InitializeComponent and before Load. CreateViews later passes this
            // same field by ref to each panel constructor, so the form and all its panels work on
            // one project reference.
            m_project = project;  // 关联工作对象
            InitializeComponent();
            // Runs after InitializeComponent, so the form ends up with no icon of its own whatever
            // the designer code set up.
            this.Icon = null;
            return;
        }
        this.Close();  // 关闭
    }

    #endregion

    #region Properties

    /// <summary>
    /// 获取工作区配置对象。
    /// </summary>
    internal ProductFormBase GetProject()
    {
        // Returns the object given to the constructor; it is null only when the constructor
        // received null.
        return m_project;
    }

    /// <summary>
    /// 获取当前工程文档路径。
    /// </summary>
    public string GetFilePath()
    {
        // Stays null until SetFilePath is called with a non-null path.
        return m_filePath;
    }

    /// <summary>
    /// 设置当前工程文档路径。
    /// </summary>
    /// <param name="path">文档路径。</param>
    public void SetFilePath(string path)
    {
        // The path is stored exactly as given. A non-null path sets the window title to its file
        // name without the extension; for example, a file named plant.cfg gives the title plant.
        m_filePath = path;
        if (m_filePath != null)
        {
            this.Text = Path.GetFileNameWithoutExtension(m_filePath);
            return;
        }
        // With a null path the title falls back to a localized text looked up by id. OnFormClosing
        // uses this title in its save prompt.
        this.Text = LanguageManager.GetTextById(257);
    }

    #endregion

    #region Methods

    /// <summary>
    /// 设置界面的显示字体，只在初始化的时候配置一次。
    /// </summary>
    internal void ApplyFont()
    {
        // Any exception raised while reading the configured font or applying it is swallowed. A
        // font problem therefore leaves the current fonts in place and does not stop the caller.
        try
        {
            // 1 获取主窗口的Font。
            Font current = this.Font;
            // 2 获取默认的Font。
            Font configured = Settings.Default.CurFont;
            // When the form's font already equals the configured font, the method returns and no
            // control is touched.
            if (current == configured)// 2.1 同一字体
            {
                return;
            }
            // 3 更新其它窗口的字体。
            Helpers.GetUiFont();
            Helpers.ApplyUiFont(this.Controls);
        }
        catch
        {
        }
    }

    /// <summary>
    /// 加载窗体时的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // 停止布局
        m_splitView.SuspendLayout();
        // Layout is suspended on both split containers and on the form, so the many docked views
        // and tree nodes added below do not each trigger a layout pass. The matching
        // Resume/Perform pairs at the end run a single pass.
        m_splitMain.SuspendLayout();
        this.SuspendLayout();
        // 1 右侧面板
        m_splitView.Panel2Collapsed = true;
        // 2 Init
        InitializeView();
        // The order matters. InitializeView builds m_nodeRoot and the group nodes that RefreshTree
        // then attaches and fills. CreateViews builds the panels that later selections switch
        // between. The hash is captured only after the tree reflects the loaded project.
        CreateViews();
        // RefreshTree selects the root before AttachEvents runs, so OnTreeAfterSelect is not
        // called for this first selection. RefreshTree shows the status view directly instead, and
        // m_currentView stays null until the user selects a node.
        RefreshTree();
        // Records the baseline hash of the project as loaded. IsModified compares every later
        // serialization against it.
        CaptureState();
        // Hooks AfterSelect and the project's update and refresh notifications last, after views,
        // nodes and baseline all exist. No notification can then arrive while they are half built.
        AttachEvents();

        // 重启布局
        m_splitView.ResumeLayout(false);
        // ResumeLayout(false) followed by PerformLayout gives each container exactly one layout
        // pass, now that all children have been added.
        m_splitView.PerformLayout();
        m_splitMain.ResumeLayout(false);
        m_splitMain.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// 窗体关闭时的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // 判断是否有未保存的修改
        if (IsModified())
        {
            // Brings this window to the front before the modal prompt, so the question appears
            // over the document it refers to.
            this.Activate();
            // The prompt text is a localized lead text, then the window title, then a fixed
            // string. The three buttons map to save and close, close without saving, or stay open.
            DialogResult dr = MessageHelper.ShowMessageWithButtons(this, LanguageManager.GetTextById(5678) + this.Text + StringTable.Get(1259964654), this.Text, MessageBoxButtons.YesNoCancel);
            switch (dr)
            {
                case DialogResult.Cancel:  // 取消关闭
                    // Cancel keeps the form open and leaves the saved hash unchanged, so the next
                    // close attempt asks again.
                    e.Cancel = true;
                    break;
                case DialogResult.Yes:  // 保存退出
                    // Yes calls DeviceInfo.Start before SaveDocument is given the parent form. The
                    // saved hash is then cleared, so IsModified returns false from here on.
                    m_project.DeviceInfo.Start();
                    ConfigXmlImporter.SaveDocument(this.ParentForm);
                    SetSavedHash(string.Empty);
                    break;
                case DialogResult.No:  // 不保存退出
                    // No clears the saved hash without saving. Because IsModified treats an empty
                    // hash as "not modified", no later check prompts again.
                    SetSavedHash(string.Empty);
                    break;
                // Any other dialog result sets nothing, so the close goes ahead.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// 关闭窗体后的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        // 解除事件关联。
        DetachEvents();
    }

    /// <summary>
    /// 初始化菜单文本和树节点。
    /// </summary>
    private void InitializeView()
    {
        // May be called from a non-UI thread. In that case the same method is run on the owning
        // thread through a blocking Invoke and this call returns, so the body below runs only on
        // the UI thread.
        if (this.InvokeRequired)// 延迟执行
        {
            MethodInvoker invoker = new MethodInvoker(InitializeView);
            this.Invoke(invoker);
            return;
        }
        // Without a window handle, neither the menu texts nor the tree are built. When called from
        // OnFormLoad the handle already exists.
        if (this.IsHandleCreated)
        {
            // 停止布局
            m_splitMain.Panel1.SuspendLayout();
            m_splitMain.Panel2.SuspendLayout();
            m_splitMain.SuspendLayout();
            m_menuNode.SuspendLayout();
            m_splitView.Panel2.SuspendLayout();
            m_splitView.SuspendLayout();
            this.SuspendLayout();
            // 1 对树节点右键菜单的相关对象的界面赋值。
            InitializeMenuTexts();
            // 2 初始化树节点。
            BuildTree();
            // Hidden right after the tree is built. OnNodeMenuOpening hides it again each time the
            // menu opens, so no code here shows it.
            m_miHidden.Visible = false;

            // 重启布局
            m_splitMain.Panel1.ResumeLayout(false);
            m_splitMain.Panel2.ResumeLayout(false);
            m_splitMain.ResumeLayout(false);
            m_menuNode.ResumeLayout(false);
            m_splitView.Panel2.ResumeLayout(false);
            m_splitView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// 初始化右键菜单上的文本内容。
    /// </summary>
    private void InitializeMenuTexts()
    {
        // These localized texts replace the StringTable texts assigned in InitializeComponent.
        // They run once each time InitializeView passes its handle check.
        this.m_miInsert.Text = LanguageManager.GetTextById(1295);
        this.m_miInsertGroup.Text = LanguageManager.GetTextById(1296);
        this.m_miInsertPrivate.Text = LanguageManager.GetTextById(1297);
        this.m_miInsertAll.Text = LanguageManager.GetTextById(1298);
        this.m_miInsertDispatch.Text = LanguageManager.GetTextById(1299);
        this.m_miInsertRepeater.Text = LanguageManager.GetTextById(1312);
        this.m_miInsertPc.Text = LanguageManager.GetTextById(1300);
        this.m_miInsertAnalogSetting.Text = LanguageManager.GetTextById(1321);
        this.m_miInsertDigitalSetting.Text = LanguageManager.GetTextById(1320);
        this.m_miPaste.Text = LanguageManager.GetTextById(1301);
        this.m_miCopy.Text = LanguageManager.GetTextById(1303);
        this.m_miDelete.Text = LanguageManager.GetTextById(1304);
        this.m_miRename.Text = LanguageManager.GetTextById(1305);
        // The Order item's three submenu entries get their own labels. Which of them appear is
        // decided per node type in UpdateMenuForChannel and UpdateMenuForSignals.
        this.m_miOrder.Text = LanguageManager.GetTextById(1306);
        this.m_miOrderA.Text = LanguageManager.GetTextById(1307);
        this.m_miOrderB.Text = LanguageManager.GetTextById(1308);
        this.m_miOrderC.Text = LanguageManager.GetTextById(1309);
    }

    /// <summary>
    /// 初始化各个视图对象。
    /// </summary>
    private void CreateViews()
    {
        // Every view is added to the upper pane of m_splitView, docked to fill and hidden at once.
        // The panels are stacked in one place, and OnTreeAfterSelect shows and brings forward the
        // current one. Nothing is created without a project.
        if (m_project != null)
        {
            m_infoView = new InfoPanel();
            // The info view is always created when a project exists. It is the fallback for group
            // nodes and for nodes that map to no specific view.
            m_splitView.Panel1.Controls.Add(m_infoView);
            m_infoView.Dock = DockStyle.Fill;
            m_infoView.Hide();
            // The status view belongs to the root node. Without this flag, selecting the root sets
            // m_currentView to null, and OnTreeAfterSelect then skips its show/hide step.
            if (m_project.DeviceInfo.Flags.HasStatusView())
            {
                // Passing by ref lets each panel constructor read and even replace this form's
                // m_project field itself, not a copy of the reference.
                m_statusView = new StatusPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_statusView);
                m_statusView.Dock = DockStyle.Fill;
                m_statusView.Hide();
            }
            // The settings view is gated by the same flag that BuildTree uses for m_nodeSettings.
            // Whenever that node exists, the view that OnTreeAfterSelect calls UpdateSecretChoices
            // on exists too.
            if (m_project.DeviceInfo.Flags.SupportsRounding)
            {
                m_settingsView = new SettingsPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_settingsView);
                m_settingsView.Dock = DockStyle.Fill;
                m_settingsView.Hide();
            }
            if (m_project.DeviceInfo.Flags.SupportsBuffers)
            {
                m_oneTouchView = new OneTouchSettingsPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_oneTouchView);
                m_oneTouchView.Dock = DockStyle.Fill;
                m_oneTouchView.Hide();
            }
            if (m_project.DeviceInfo.Flags.SupportsLabels)
            {
                m_speedDialView = new SpeedDialPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_speedDialView);
                m_speedDialView.Dock = DockStyle.Fill;
                m_speedDialView.Hide();
            }
            // Same pairing as above: m_nodeSettings2 and this view share a flag, and
            // OnTreeAfterSelect calls UpdateDependentOptions on it before showing it.
            if (m_project.DeviceInfo.Flags.SupportsDiagnostics)
            {
                m_settingsView2 = new SettingsPanel2(ref m_project);
                m_splitView.Panel1.Controls.Add(m_settingsView2);
                m_settingsView2.Dock = DockStyle.Fill;
                m_settingsView2.Hide();
            }
            if (m_project.DeviceInfo.Flags.SupportsSecurity)
            {
                m_timeZoneView = new TimeZonePanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_timeZoneView);
                m_timeZoneView.Dock = DockStyle.Fill;
                m_timeZoneView.Hide();
            }
            if (m_project.DeviceInfo.Flags.SupportsTimeouts)
            {
                // The item editor and options view are nested under SupportsTimeouts, just as the
                // entry and device group nodes hang under the modules node in BuildTree. Without
                // that outer flag neither exists, even if its own flag is set.
                m_modulesView = new ModulesPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_modulesView);
                m_modulesView.Dock = DockStyle.Fill;
                m_modulesView.Hide();
                if (m_project.DeviceInfo.Flags.SupportsDataItems)
                {
                    m_itemEditor = new ItemEditor(ref m_project);
                    m_splitView.Panel1.Controls.Add(m_itemEditor);
                    m_itemEditor.Dock = DockStyle.Fill;
                    m_itemEditor.Hide();
                }
                if (m_project.DeviceInfo.Flags.SupportsBasicData)
                {
                    m_optionsView = new OptionsPanel(ref m_project);
                    m_splitView.Panel1.Controls.Add(m_optionsView);
                    m_optionsView.Dock = DockStyle.Fill;
                    m_optionsView.Hide();
                }
            }
            // One signal editor serves both analog and digital signal nodes. OnTreeAfterSelect
            // hands it whichever signal it finds.
            if (m_project.DeviceInfo.Flags.SupportsSignals)
            {
                m_signalEditor = new SignalEditor(ref m_project);
                m_splitView.Panel1.Controls.Add(m_signalEditor);
                m_signalEditor.Dock = DockStyle.Fill;
                m_signalEditor.Hide();
            }
            if (m_project.DeviceInfo.Flags.SupportsGroups)
            {
                // The assignment view is shown for a single license node, with that license set as
                // its Group.
                m_signalAssignmentView = new SignalAssignmentPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_signalAssignmentView);
                m_signalAssignmentView.Dock = DockStyle.Fill;
                m_signalAssignmentView.Hide();
            }
            // One flag creates three related views. The active-items grid is for the channels
            // group node, the row-order grid for a single channel node, and the third settings
            // panel for a setting under a channel. Each raises events that the handlers at the end
            // of this class turn back into tree updates.
            if (m_project.DeviceInfo.Flags.SupportsChannels)
            {
                m_activeItemsGrid = new ActiveItemsGrid(ref m_project);
                // Picking an item in the grid calls OnItemSelected, which selects the channel node
                // with the matching name. That in turn switches the view through AfterSelect.
                m_activeItemsGrid.AddItemSelectedHandler(new EventHandler<GroupEventArgs>(OnItemSelected));
                m_splitView.Panel1.Controls.Add(m_activeItemsGrid);
                m_activeItemsGrid.Dock = DockStyle.Fill;
                m_activeItemsGrid.Hide();
                m_rowOrderGrid = new RowOrderGrid(ref m_project);
                // Page changes, additions and removals in the row-order grid keep the channel's
                // child nodes in step with the channel's settings list.
                m_rowOrderGrid.AddPageChanged(new EventHandler<ResultEventArgs>(OnPageChanged));
                m_rowOrderGrid.AddPageAdded(new EventHandler<ResultEventArgs>(OnPageAdded));
                m_rowOrderGrid.AddPageRemoved(new EventHandler<ResultEventArgs>(OnPageRemoved));
                m_splitView.Panel1.Controls.Add(m_rowOrderGrid);
                m_rowOrderGrid.Dock = DockStyle.Fill;
                m_rowOrderGrid.Hide();
                // Constructed with Digital as its starting type. The setting actually edited is
                // supplied later through SetSignalData, and edits raise OnSettingsChanged so the
                // node's tooltip follows the type.
                m_settingsView3 = new SettingsPanel3(SignalTypes.Digital, ref m_project);
                m_settingsView3.AddSettingsChanged(new EventHandler<ResultEventArgs>(OnSettingsChanged));
                m_splitView.Panel1.Controls.Add(m_settingsView3);
                m_settingsView3.Dock = DockStyle.Fill;
                m_settingsView3.Hide();
            }
            // The configuration view is shown for the channel-list group node (index 7 in
            // OnTreeAfterSelect's map).
            if (m_project.DeviceInfo.Flags.SupportsTelemetry)
            {
                m_configurationView = new ConfigurationPanel(ref m_project);
                m_splitView.Panel1.Controls.Add(m_configurationView);
                m_configurationView.Dock = DockStyle.Fill;
                m_configurationView.Hide();
            }
            // The link editor is shown for a single channel-list item, bound to the Channel found
            // by the node's text.
            if (m_project.DeviceInfo.Flags.SupportsSchedules)
            {
                m_linkEditor = new LinkEditor(ref m_project);
                m_splitView.Panel1.Controls.Add(m_linkEditor);
                m_linkEditor.Dock = DockStyle.Fill;
                m_linkEditor.Hide();
            }
        }
    }

    /// <summary>
    /// 初始化树组件。
    /// </summary>
    private void BuildTree()
    {
        // Clears the tree and builds new node objects for the enabled groups. It only builds the
        // hierarchy under m_nodeRoot; RefreshTree is what adds the root to the tree and fills in
        // item nodes.
        m_tree.Nodes.Clear();
        // 1 初始化树节点
        Logger.AppendToLog(string.Format(StringTable.Get(1259964661),
            m_project.DeviceInfo.AppInfo.UpdateSettings().ProductName));
        // The root's text is the product name. Its Name, like every group node's Name set below,
        // must equal a key in OnTreeAfterSelect's name map, or selecting it falls through to the
        // parent-based lookup.
        m_nodeRoot = new TreeNode(m_project.DeviceInfo.AppInfo.UpdateSettings().ProductName);
        m_nodeRoot.Name = StringTable.Get(1259964430);
        if (m_project.DeviceInfo.Flags.SupportsRounding)
        {
            m_nodeSettings = new TreeNode(LanguageManager.GetTextById(1281));
            m_nodeSettings.Name = StringTable.Get(1259964453);
            m_nodeRoot.Nodes.Add(m_nodeSettings);
        }
        if (m_project.DeviceInfo.Flags.SupportsBuffers)
        {
            m_nodeOneTouch = new TreeNode(LanguageManager.GetTextById(1282));
            m_nodeOneTouch.Name = StringTable.Get(1259964487);
            m_nodeRoot.Nodes.Add(m_nodeOneTouch);
        }
        if (m_project.DeviceInfo.Flags.SupportsLabels)
        {
            m_nodeSpeedDial = new TreeNode(LanguageManager.GetTextById(2104));
            m_nodeSpeedDial.Name = StringTable.Get(1259964506);
            // The speed-dial node gets image 2. The other group nodes keep the tree's default
            // ImageIndex 0 set in InitializeComponent.
            m_nodeSpeedDial.ImageIndex = 2;
            m_nodeSpeedDial.SelectedImageIndex = 2;
            m_nodeRoot.Nodes.Add(m_nodeSpeedDial);
        }
        if (m_project.DeviceInfo.Flags.SupportsDiagnostics)
        {
            m_nodeSettings2 = new TreeNode(LanguageManager.GetTextById(1283));
            m_nodeSettings2.Name = StringTable.Get(1259964543);
            m_nodeRoot.Nodes.Add(m_nodeSettings2);
        }
        if (m_project.DeviceInfo.Flags.SupportsSecurity)
        {
            m_nodeTimeZones = new TreeNode(LanguageManager.GetTextById(1310));
            m_nodeTimeZones.Name = StringTable.Get(1259966356);
            m_nodeRoot.Nodes.Add(m_nodeTimeZones);
        }
        // The entry and device group nodes are children of the modules node, not of the root.
        // Their item nodes are therefore grandchildren of the modules node.
        if (m_project.DeviceInfo.Flags.SupportsTimeouts)
        {
            m_nodeModules = new TreeNode(LanguageManager.GetTextById(1314));
            m_nodeModules.Name = StringTable.Get(1259966378);
            m_nodeRoot.Nodes.Add(m_nodeModules);
            if (m_project.DeviceInfo.Flags.SupportsDataItems)
            {
                m_nodeEntries = new TreeNode(LanguageManager.GetTextById(1315));
                m_nodeEntries.Name = StringTable.Get(1259966413);
                m_nodeModules.Nodes.Add(m_nodeEntries);
            }
            if (m_project.DeviceInfo.Flags.SupportsBasicData)
            {
                m_nodeDevices = new TreeNode(LanguageManager.GetTextById(1316));
                m_nodeDevices.Name = StringTable.Get(1259966427);
                m_nodeModules.Nodes.Add(m_nodeDevices);
            }
        }
        // The signals node holds only the analog and digital sub-groups. OnInsertCallTypeClick
        // relies on that shape: it acts only when the selected node's parent is this node.
        if (m_project.DeviceInfo.Flags.SupportsSignals)
        {
            m_nodeSignals = new TreeNode(LanguageManager.GetTextById(2063));
            m_nodeSignals.Name = StringTable.Get(1259966461);
            m_nodeRoot.Nodes.Add(m_nodeSignals);
            if (m_project.DeviceInfo.Flags.SupportsPrimarySignals)
            {
                m_nodeAnalogSignals = new TreeNode(LanguageManager.GetTextById(1318));
                m_nodeAnalogSignals.Name = StringTable.Get(1259966227);
                m_nodeSignals.Nodes.Add(m_nodeAnalogSignals);
            }
            if (m_project.DeviceInfo.Flags.SupportsSecondarySignals)
            {
                m_nodeDigitalSignals = new TreeNode(LanguageManager.GetTextById(1319));
                m_nodeDigitalSignals.Name = StringTable.Get(1259966263);
                m_nodeSignals.Nodes.Add(m_nodeDigitalSignals);
            }
        }
        if (m_project.DeviceInfo.Flags.SupportsGroups)
        {
            m_nodeLicenses = new TreeNode(LanguageManager.GetTextById(1288));
            m_nodeLicenses.Name = StringTable.Get(1259966282);
            m_nodeRoot.Nodes.Add(m_nodeLicenses);
        }
        // The channels group node needs both SupportsChannels and SupportsChannelSettings.
        // RefreshTree applies the same test before filling it.
        if (m_project.DeviceInfo.Flags.SupportsChannels)
        {
            if (m_project.DeviceInfo.Flags.SupportsChannelSettings ||
                m_project.DeviceInfo.Flags.SupportsChannelSettings)
            {
                m_nodeChannels = new TreeNode(LanguageManager.GetTextById(1290));
                m_nodeChannels.Name = StringTable.Get(1259966304);
                m_nodeRoot.Nodes.Add(m_nodeChannels);
            }
        }
        // The channel-list group is filled from DeviceInfo.Schedules. Its children are edited
        // through the link editor.
        if (m_project.DeviceInfo.Flags.SupportsTelemetry)
        {
            m_nodeChannelList = new TreeNode(LanguageManager.GetTextById(1293));
            m_nodeChannelList.Name = StringTable.Get(1259966086);
            m_nodeRoot.Nodes.Add(m_nodeChannelList);
        }
    }

    /// <summary>
    /// 更新树节点的内容。
    /// </summary>
    private void RefreshTree()
    {
        // The node objects from BuildTree are reused and only their children are rebuilt. That
        // keeps the m_node fields valid for the reference comparisons used by the menu, insert and
        // delete handlers.
        if (m_project != null)
        {
            // 添加树节点
            m_tree.Nodes.Clear();
            m_tree.Nodes.Add(m_nodeRoot);
            // When a parent flag was off in BuildTree, the node field here is null and FillNode
            // returns without work. For example, with SupportsDataItems on but SupportsTimeouts
            // off, m_nodeEntries was never created.
            if (m_project.DeviceInfo.Flags.SupportsDataItems)
            {
                FillNode(m_nodeEntries);
            }
            if (m_project.DeviceInfo.Flags.SupportsBasicData)
            {
                FillNode(m_nodeDevices);
            }
            if (m_project.DeviceInfo.Flags.SupportsPrimarySignals)
            {
                FillNode(m_nodeAnalogSignals);
            }
            if (m_project.DeviceInfo.Flags.SupportsSecondarySignals)
            {
                FillNode(m_nodeDigitalSignals);
            }
            if (m_project.DeviceInfo.Flags.SupportsGroups)
            {
                FillNode(m_nodeLicenses);
            }
            if (m_project.DeviceInfo.Flags.SupportsChannels)
            {
                if (m_project.DeviceInfo.Flags.SupportsChannelSettings ||
                    m_project.DeviceInfo.Flags.SupportsChannelSettings)
                {
                    FillNode(m_nodeChannels);
                }
            }
            if (m_project.DeviceInfo.Flags.SupportsTelemetry)
            {
                FillNode(m_nodeChannelList);
            }
            // 展开
            m_tree.ExpandAll();
            // Clearing the tree drops the previous selection, so the root is reselected here. When
            // this runs from FocusTreeAndRefresh after AttachEvents, that selection fires
            // OnTreeAfterSelect.
            if (m_tree.SelectedNode != m_nodeRoot)
            {
                m_tree.SelectedNode = m_nodeRoot;
            }
            // The status view is shown directly, apart from AfterSelect, and m_currentView is not
            // changed here.
            if (m_statusView != null)
            {
                m_statusView.Show();
                m_statusView.BringToFront();
            }
        }
    }

    /// <summary>
    /// 根据配置内容重新填充树节点的子节点。
    /// </summary>
    /// <param name="node">要填充的节点。</param>
    private void FillNode(TreeNode node)
    {
        // Chooses a branch by comparing the node reference with the group fields. A null node does
        // nothing. Each branch clears the children and rebuilds them from its collection in that
        // collection's order, which is why the sort handlers call this right after sorting.
        if (node != null)
        {
            if (node == m_nodeEntries)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Timeouts != null)
                {
                    // Entries become plain text nodes with the default image and no Name.
                    // OnTreeAfterSelect and the delete and rename handlers find the entry again by
                    // this text.
                    List<ConfigEntry> entries = m_project.DeviceInfo.Timeouts.GetChannels();
                    foreach (ConfigEntry entry in entries)
                    {
                        node.Nodes.Add(entry.Name);
                    }
                }
            }
            else if (node == m_nodeDevices)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Timeouts != null)
                {
                    List<DeviceRecord> devices = m_project.DeviceInfo.Timeouts.GetMemories();
                    foreach (DeviceRecord device in devices)
                    {
                        node.Nodes.Add(device.Name);
                    }
                }
            }
            else if (node == m_nodeAnalogSignals)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Limits != null)
                {
                    // Each signal in the returned list becomes a node whose icon and tooltip come
                    // from its call type, through CreateSignalNode.
                    List<SignalInfo> signals = m_project.DeviceInfo.Limits.GetAnalogSignalsExceptLast();
                    foreach (SignalInfo signal in signals)
                    {
                        node.Nodes.Add(CreateSignalNode(signal));
                    }
                }
            }
            else if (node == m_nodeDigitalSignals)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Limits != null)
                {
                    List<SignalInfo> signals = m_project.DeviceInfo.Limits.GetDigitalSignalsExceptLast();
                    foreach (SignalInfo signal in signals)
                    {
                        node.Nodes.Add(CreateSignalNode(signal));
                    }
                }
            }
            else if (node == m_nodeLicenses)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Retries != null)
                {
                    // Licenses are listed directly from DeviceInfo.Retries, in enumeration order.
                    foreach (LicenseRecord license in m_project.DeviceInfo.Retries)
                    {
                        node.Nodes.Add(license.Name);
                    }
                }
            }
            else if (node == m_nodeChannels)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Endpoints != null)
                {
                    // Each channel node is added to this group before FillNode is called on it.
                    // The recursive call then finds m_nodeChannels as its parent and takes the
                    // channel branch below, filling in that channel's settings.
                    foreach (ChannelRecord channel in m_project.DeviceInfo.Endpoints)
                    {
                        TreeNode channelNode = new TreeNode(channel.GetName());
                        channelNode.ImageIndex = 9;
                        channelNode.SelectedImageIndex = 9;
                        node.Nodes.Add(channelNode);
                        FillNode(channelNode);
                    }
                }
            }
            else if (node.Parent != null && node.Parent == m_nodeChannels)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Endpoints != null)
                {
                    ChannelRecord channel = m_project.DeviceInfo.Endpoints[node.Text];
                    if (channel != null)
                    {
                        // Each of the channel's settings becomes a child through
                        // CreateSettingsNode, which fixes its image and type tooltip.
                        foreach (ChannelSettings settings in channel.GetItems())
                        {
                            TreeNode settingsNode = CreateSettingsNode(settings);
                            node.Nodes.Add(settingsNode);
                        }
                    }
                }
            }
            else if (node == m_nodeChannelList)
            {
                node.Nodes.Clear();
                if (m_project.DeviceInfo.Schedules != null)
                {
                    // Schedule entries become plain text nodes. The link editor, delete and rename
                    // handlers look them up again by name.
                    foreach (Channel channel in m_project.DeviceInfo.Schedules)
                    {
                        node.Nodes.Add(channel.Name);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 根据信号信息创建树节点。
    /// </summary>
    /// <param name="signal">信号信息。</param>
    /// <returns>一个树节点。</returns>
    private TreeNode CreateSignalNode(SignalInfo signal)
    {
        // Maps call type to image index and tooltip: Private 3, Group 4, All 5, Repeater 6,
        // Dispatch 7, PC 8. Any other type keeps the default image 0 and no tooltip. The indexes
        // refer to positions in m_imageList.
        TreeNode node = new TreeNode(signal.Name);
        switch (signal.GetCallType())
        {
            case CallTypes.Private:
                node.ImageIndex = 3;
                node.SelectedImageIndex = 3;
                node.ToolTipText = LanguageManager.GetTextById(2106);
                break;
            case CallTypes.Group:
                node.ImageIndex = 4;
                node.SelectedImageIndex = 4;
                node.ToolTipText = LanguageManager.GetTextById(2108);
                break;
            case CallTypes.All:
                node.ImageIndex = 5;
                node.SelectedImageIndex = 5;
                node.ToolTipText = LanguageManager.GetTextById(2819);
                break;
            case CallTypes.Repeater:
                node.ImageIndex = 6;
                node.SelectedImageIndex = 6;
                node.ToolTipText = LanguageManager.GetTextById(2822);
                break;
            case CallTypes.Dispatch:
                node.ImageIndex = 7;
                node.SelectedImageIndex = 7;
                node.ToolTipText = LanguageManager.GetTextById(2820);
                break;
            case CallTypes.PC:
                node.ImageIndex = 8;
                node.SelectedImageIndex = 8;
                node.ToolTipText = LanguageManager.GetTextById(2821);
                break;
            default:
                break;
        }
        return node;
    }

    /// <summary>
    /// 根据通道设置项创建树节点。
    /// </summary>
    /// <param name="settings">通道设置项。</param>
    /// <returns>一个树节点。</returns>
    private TreeNode CreateSettingsNode(ChannelSettings settings)
    {
        // Every settings node uses image 12. Its tooltip depends on one of four signal types, and
        // other types get none. OnSettingsChanged repeats this mapping, so both places must change
        // together.
        TreeNode node = new TreeNode(settings.Label());
        node.ImageIndex = 12;
        node.SelectedImageIndex = 12;

        if (settings.SignalType() == SignalTypes.Analog)
        {
            node.ToolTipText = LanguageManager.GetTextById(1323);
        }
        else if (settings.SignalType() == SignalTypes.Digital)
        {
            node.ToolTipText = LanguageManager.GetTextById(1322);
        }
        else if (settings.SignalType() == SignalTypes.DigitalCompAnalog)
        {
            node.ToolTipText = LanguageManager.GetTextById(1324);
        }
        else if (settings.SignalType() == SignalTypes.AnalogCompDigital)
        {
            node.ToolTipText = LanguageManager.GetTextById(1325);
        }
        return node;
    }

    #endregion

    #region Treeview Methods

    /// <summary>
    /// 点击树节点的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        // A right click does not change the tree's selection by itself. Selecting the clicked node
        // here lets OnNodeMenuOpening, which reads SelectedNode, see it. It also fires
        // AfterSelect, so a right click switches the view as well.
        if (e.Button == MouseButtons.Right)
        {
            TreeView tree = sender as TreeView;
            if (tree != null)
            {
                tree.SelectedNode = e.Node;
            }
        }
    }

    /// <summary>
    /// 树节点被选定后的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
    {
        // The view pane is suspended while views are shown and hidden, and resumed at the end with
        // ResumeLayout(), which lays out at once.
        m_splitView.Panel1.SuspendLayout();
        // Remembers the view shown before this selection, so it can be hidden after the new one is
        // shown.
        Control previous = m_currentView;
        if (e.Node != null)
        {
            string name = e.Node.Name;
            // The map from group-node Name to index is built on the first selection and kept in
            // NameIndexes.PrimaryIndex for later selections. Dictionary.Add throws if two keys are
            // equal, so the 15 names must be distinct.
            if (name != null && NameIndexes.PrimaryIndex == null)
            {
                Dictionary<string, int> indexes = new Dictionary<string, int>(15);
                indexes.Add(StringTable.Get(1259964430), 0);
                indexes.Add(StringTable.Get(1259964453), 1);
                indexes.Add(StringTable.Get(1259964487), 2);
                indexes.Add(StringTable.Get(1259964506), 3);
                indexes.Add(StringTable.Get(1259966378), 4);
                indexes.Add(StringTable.Get(1259964543), 5);
                indexes.Add(StringTable.Get(1259966356), 6);
                indexes.Add(StringTable.Get(1259966086), 7);
                indexes.Add(StringTable.Get(1259966304), 8);
                indexes.Add(StringTable.Get(1259966413), 9);
                indexes.Add(StringTable.Get(1259966427), 10);
                indexes.Add(StringTable.Get(1259966461), 11);
                indexes.Add(StringTable.Get(1259966227), 12);
                indexes.Add(StringTable.Get(1259966263), 13);
                indexes.Add(StringTable.Get(1259966282), 14);
                NameIndexes.PrimaryIndex = indexes;
            }
            int index;
            // Group nodes carry the Names set in BuildTree. Item nodes created by FillNode and the
            // insert handlers get no Name here, so they are resolved through their parent further
            // below.
            if (name != null && NameIndexes.PrimaryIndex.TryGetValue(name, out index))
            {
                // Indexes 0–8 pick dedicated views. Some are refreshed from the project before
                // they become current. Indexes 9–14 (entries, devices, signals, analog, digital
                // and licenses groups) go to the info view captioned with the node's text. For
                // example, the licenses group maps to 14 and shows the info view titled with its
                // text.
                switch (index)
                {
                    case 0:
                        m_currentView = m_statusView;
                        break;
                    case 1:
                        // The refresh runs before the view is made current, so it is up to date by
                        // the time the common step below shows it.
                        m_settingsView.UpdateSecretChoices();
                        m_currentView = m_settingsView;
                        break;
                    case 2:
                        m_oneTouchView.ApplyStoredSelections();
                        m_currentView = m_oneTouchView;
                        break;
                    case 3:
                        m_currentView = m_speedDialView;
                        break;
                    case 4:
                        m_currentView = m_modulesView;
                        break;
                    case 5:
                        m_settingsView2.UpdateDependentOptions();
                        m_currentView = m_settingsView2;
                        break;
                    case 6:
                        m_currentView = m_timeZoneView;
                        break;
                    case 7:
                        m_currentView = m_configurationView;
                        break;
                    case 8:
                        // The grid reloads its rows from the project each time the channels group
                        // is selected, so channels added or removed since the last visit appear.
                        m_activeItemsGrid.ReloadItems();
                        m_currentView = m_activeItemsGrid;
                        break;
                    default:   // 分组节点
                        m_infoView.SetCaption(e.Node.Text);
                        m_currentView = m_infoView;
                        break;
                }
            }
            else if (e.Node.Parent != null)
            {
                // Set to true once the parent's name is found in the secondary map. It stays false
                // for unknown parents, which then go through the grandparent check further below.
                bool handled = false;
                string parentName = e.Node.Parent.Name;
                if (parentName != null)
                {
                    // The parent-name map is built once, like the primary one. It sends entries to
                    // 0, devices to 1, analog signals to 2, digital signals to 3, licenses to 4,
                    // channels to 5 and the channel list to 6.
                    if (NameIndexes.SecondaryIndex == null)
                    {
                        Dictionary<string, int> indexes = new Dictionary<string, int>(7);
                        indexes.Add(StringTable.Get(1259966413), 0);
                        indexes.Add(StringTable.Get(1259966427), 1);
                        indexes.Add(StringTable.Get(1259966227), 2);
                        indexes.Add(StringTable.Get(1259966263), 3);
                        indexes.Add(StringTable.Get(1259966282), 4);
                        indexes.Add(StringTable.Get(1259966304), 5);
                        indexes.Add(StringTable.Get(1259966086), 6);
                        NameIndexes.SecondaryIndex = indexes;
                    }
                    int parentIndex;
                    if (NameIndexes.SecondaryIndex.TryGetValue(parentName, out parentIndex))
                    {
                        handled = true;
                        switch (parentIndex)
                        {
                            case 0:
                                // Each case looks up the item by node text. If it is missing, a
                                // message is shown and the selection moves back to the parent
                                // group. That selection re-enters this handler, which shows the
                                // info view for the group.
                                ConfigEntry entry = m_project.DeviceInfo.Timeouts.FindChannelByName(e.Node.Text);
                                if (entry != null)
                                {
                                    // The editor is shown before the entry is bound. The common
                                    // step at the end also shows it and brings it to the front, as
                                    // for the other cases.
                                    m_itemEditor.Show();
                                    m_itemEditor.SetItem(entry);
                                    m_currentView = m_itemEditor;
                                }
                                else
                                {
                                    MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5654));
                                    m_tree.SelectedNode = e.Node.Parent;
                                }
                                break;
                            case 1:
                                DeviceRecord device = m_project.DeviceInfo.Timeouts.FindMemoryByName(e.Node.Text);
                                if (device != null)
                                {
                                    m_optionsView.Show();
                                    m_optionsView.BindItem(device);
                                    m_currentView = m_optionsView;
                                }
                                else
                                {
                                    MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5654));
                                    m_tree.SelectedNode = e.Node.Parent;
                                }
                                break;
                            case 2:
                            case 3:
                                // Analog and digital items share one case. The parent's Name
                                // decides which signal type FindByName searches.
                                SignalInfo signal;
                                if (e.Node.Parent.Name.Equals(StringTable.Get(1259966227)))
                                {
                                    signal = m_project.DeviceInfo.Limits.
                                        FindByName(SignalTypes.Analog, e.Node.Text);
                                }
                                else
                                {
                                    signal = m_project.DeviceInfo.Limits.
                                        FindByName(SignalTypes.Digital, e.Node.Text);
                                }
                                if (signal != null)
                                {
                                    m_signalEditor.Signal(signal);
                                    m_currentView = m_signalEditor;
                                }
                                else
                                {
                                    MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5654));
                                    m_tree.SelectedNode = e.Node.Parent;
                                }
                                break;
                            case 4:
                                LicenseRecord license = m_project.DeviceInfo.Retries.FindByName(e.Node.Text);
                                if (license != null)
                                {
                                    // The found license is handed to the assignment view through
                                    // its Group property.
                                    m_signalAssignmentView.Group = license;
                                    m_currentView = m_signalAssignmentView;
                                }
                                else
                                {
                                    MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5654));
                                    m_tree.SelectedNode = e.Node.Parent;
                                }
                                break;
                            case 5:
                                // A channel node shows the row-order grid bound to that channel
                                // through SetBook.
                                ChannelRecord channel = m_project.DeviceInfo.Endpoints[e.Node.Text];
                                if (channel != null)
                                {
                                    m_rowOrderGrid.SetBook(channel);
                                    m_currentView = m_rowOrderGrid;
                                }
                                else
                                {
                                    MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5654));
                                    m_tree.SelectedNode = e.Node.Parent;
                                }
                                break;
                            case 6:
                                // A channel-list item is looked up in Schedules and passed to the
                                // link editor.
                                Channel listed = m_project.DeviceInfo.Schedules.FindByName(e.Node.Text);
                                if (listed != null)
                                {
                                    m_linkEditor.SetRecord(listed);
                                    m_currentView = m_linkEditor;
                                }
                                else
                                {
                                    MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5654));
                                    m_tree.SelectedNode = e.Node.Parent;
                                }
                                break;
                            default:
                                handled = false;
                                break;
                        }
                    }
                }
                // An unmatched node with a grandparent shows the settings panel only when the
                // grandparent is the channels group; otherwise m_currentView is left unchanged. An
                // unmatched node with a parent but no grandparent gets the info view with an empty
                // caption.
                if (!handled)
                {
                    if (e.Node.Parent.Parent != null)
                    {
                        if (e.Node.Parent.Parent.Name.Equals(StringTable.Get(1259966304)))// 通道下的设置项
                        {
                            // The channel comes from the parent node's text and the setting from
                            // this node's text. For example, selecting S1 under channel CH2 looks
                            // up Endpoints["CH2"].GetItems().FindByName("S1").
                            ChannelSettings settings = m_project.DeviceInfo.Endpoints[e.Node.Parent.Text].GetItems().FindByName(e.Node.Text);
                            if (settings != null)
                            {
                                m_settingsView3.SetSignalData(settings);
                                m_currentView = m_settingsView3;
                            }
                        }
                    }
                    else
                    {
                        m_infoView.SetCaption(string.Empty);
                        m_currentView = m_infoView;
                    }
                }
            }
            else
            {
                // A top-level node whose Name is not in the primary map gets the info view with an
                // empty caption.
                m_infoView.SetCaption(string.Empty);
                m_currentView = m_infoView;
            }
        }
        // The new view is shown and brought forward before the old one is hidden, so the pane is
        // never briefly empty. Selecting another item for the same view, such as a second signal,
        // only rebinds its content and shows or hides nothing.
        if (m_currentView != null && m_currentView != previous)
        {
            m_currentView.Show();
            m_currentView.BringToFront();
            if (previous != null)
            {
                previous.Hide();
            }
        }
        m_splitView.Panel1.ResumeLayout();
    }

    /// <summary>
    /// 打开右键菜单的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnNodeMenuOpening(object sender, CancelEventArgs e)
    {
        // Each opening starts from a menu where every item is hidden and disabled, so the
        // UpdateMenuFor methods only need to switch items on.
        ResetMenu(m_menuNode);
        m_miHidden.Visible = false;
        // The first matching test wins. Each test compares against node fields that are null when
        // their feature is off, and a comparison with null is false, so missing groups never
        // match.
        if (IsEntriesSelected())
        {
            UpdateMenuForEntries();
        }
        else if (IsEntrySelected())
        {
            UpdateMenuForEntry();
        }
        else if (IsDevicesSelected())
        {
            UpdateMenuForDevices();
        }
        else if (IsDeviceSelected())
        {
            UpdateMenuForDevice();
        }
        else if (IsAnalogSignalsSelected())
        {
            UpdateMenuForAnalogSignals();
        }
        else if (IsAnalogSignalSelected())
        {
            UpdateMenuForAnalogSignal();
        }
        else if (IsDigitalSignalsSelected())
        {
            UpdateMenuForDigitalSignals();
        }
        else if (IsDigitalSignalSelected())
        {
            UpdateMenuForDigitalSignal();
        }
        else if (IsLicensesSelected())
        {
            UpdateMenuForLicenses();
        }
        else if (IsLicenseSelected())
        {
            UpdateMenuForLicense();
        }
        else if (IsChannelsSelected())
        {
            UpdateMenuForChannels();
        }
        else if (IsChannelSelected())
        {
            UpdateMenuForChannel();
        }
        else if (IsChannelSettingSelected())
        {
            UpdateMenuForChannelSetting();
        }
        else if (IsChannelListSelected())
        {
            UpdateMenuForChannelList();
        }
        else if (IsChannelListItemSelected())
        {
            UpdateMenuForChannelListItem();
        }
        else
        {
            // Nodes none of the tests recognise, such as the root or a settings page, do not open
            // the menu.
            e.Cancel = true;
        }
        // The separators follow which groups of items ended up enabled. For example, a channel
        // node with Insert, Copy, Delete and Rename but no Order shows the first separator and
        // hides the second.
        bool insertGroup = m_miInsert.Enabled || m_miCopy.Enabled || m_miPaste.Enabled;
        bool editGroup = m_miDelete.Enabled || m_miRename.Enabled;
        bool orderGroup = m_miOrder.Enabled;
        m_sepInsert.Visible = insertGroup && (editGroup || orderGroup);
        m_sepEdit.Visible = editGroup && orderGroup;
        // A matched node can still end with nothing enabled, for example the only license when
        // renaming licenses is not allowed. The opening is then cancelled instead of showing an
        // empty menu.
        if (!insertGroup && !editGroup && !orderGroup)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// 打开通道列表子节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForChannelListItem()
    {
        // Delete is offered only while more than one schedule entry exists, the same limit
        // OnDeleteClick enforces, so the last entry cannot be removed.
        if (m_project.DeviceInfo.Schedules.Count > 1)
        {
            ShowMenuItem(m_miDelete);
        }
        if (m_project.DeviceInfo.Flags.CanRenameChannelListItems())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开通道列表节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForChannelList()
    {
        // Only the plain Order item is offered here. Its click goes to OnOrderClick, which calls
        // the list's SortItems. The A, B and C sub-entries stay hidden.
        if (m_project.DeviceInfo.Schedules != null)
        {
            if (m_project.DeviceInfo.Schedules.CanAdd())
            {
                ShowMenuItem(m_miInsert);
            }
            if (m_project.DeviceInfo.Schedules.Count > 1 &&
                m_project.DeviceInfo.Flags.CanOrderChannelList())
            {
                ShowMenuItem(m_miOrder);
            }
        }
    }

    /// <summary>
    /// 打开通道设置项节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForChannelSetting()
    {
        // For a setting, the owning channel is named by the parent node's text. Delete is offered
        // only when CanRemoveItem allows it for that channel, the same test OnDeleteClick applies.
        // Copy is always offered.
        if (m_project.DeviceInfo.Endpoints != null)
        {
            ChannelRecord channel = m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Parent.Text];
            if (channel != null)
            {
                if (m_project.DeviceInfo.Endpoints.CanRemoveItem(channel))
                {
                    ShowMenuItem(m_miDelete);
                }
            }
        }
        // 复制
        ShowMenuItem(m_miCopy);
        if (m_project.DeviceInfo.Flags.CanRenameChannelSettings())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开通道节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForChannel()
    {
        if (m_project.DeviceInfo.Endpoints != null)
        {
            // For a channel node, Insert and Paste both need the channel to accept another item
            // and its group to have room for rows. Paste also needs a ChannelSettings object in
            // the shared context. Copy is offered for every channel found.
            ChannelRecord channel = m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Text];
            if (channel != null)
            {
                if (channel.CanAddItem() && channel.GetGroup().HasRoomForRows())
                {
                    if (channel.CanAddItem())
                    {
                        ShowMenuItem(m_miInsert);
                    }
                    if (AppDefaults.GetContext().GetPayload() is ChannelSettings)
                    {
                        ShowMenuItem(m_miPaste);
                    }
                }
                // 总是可以复制
                ShowMenuItem(m_miCopy);
                // A channel can be deleted only while more than one exists. OnDeleteClick also
                // requires that IsEmptyExcept returns false for it.
                if (m_project.DeviceInfo.Endpoints.Count > 1)
                {
                    ShowMenuItem(m_miDelete);
                }
                if (m_project.DeviceInfo.Flags.CanRenameChannels())
                {
                    ShowMenuItem(m_miRename);
                }
                // Sorting a channel's settings needs at least two of them and the order flag. The
                // A (by name) and B (by number) entries each have their own flag.
                if (channel.GetItems().Count > 1 && m_project.DeviceInfo.Flags.CanOrderChannelSettings())
                {
                    ShowMenuItem(m_miOrder);
                    if (m_project.DeviceInfo.Flags.CanOrderChannelSettingsByName())
                    {
                        ShowMenuItem(m_miOrderA);
                    }
                    if (m_project.DeviceInfo.Flags.CanOrderChannelSettingsByNumber())
                    {
                        ShowMenuItem(m_miOrderB);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 打开通道组节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForChannels()
    {
        // Insert and Paste on the channels group share the IsBelowCapacity check, which
        // OnInsertClick tests again before creating a channel. Paste also needs a ChannelRecord in
        // the shared context.
        if (m_project.DeviceInfo.Endpoints != null)
        {
            if (m_project.DeviceInfo.Endpoints.IsBelowCapacity())
            {
                ShowMenuItem(m_miInsert);
                if (AppDefaults.GetContext().GetPayload() is ChannelRecord)
                {
                    ShowMenuItem(m_miPaste);
                }
            }
            if (m_project.DeviceInfo.Endpoints.Count > 1 &&
                m_project.DeviceInfo.Flags.CanOrderChannels())
            {
                ShowMenuItem(m_miOrder);
            }
        }
    }

    /// <summary>
    /// 打开许可子节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForLicense()
    {
        // A single license can be deleted only while more than one exists; renaming depends on a
        // device flag.
        if (m_project.DeviceInfo.Retries.Count > 1)
        {
            ShowMenuItem(m_miDelete);
        }
        if (m_project.DeviceInfo.Flags.CanRenameLicenses())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开许可组节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForLicenses()
    {
        if (m_project.DeviceInfo.Retries != null)
        {
            // Insert depends on the license list's HasRoom. Order needs at least two licenses and
            // the order flag.
            if (m_project.DeviceInfo.Retries.HasRoom())
            {
                ShowMenuItem(m_miInsert);
            }
            if (m_project.DeviceInfo.Retries.Count > 1 &&
                m_project.DeviceInfo.Flags.CanOrderLicenses())
            {
                ShowMenuItem(m_miOrder);
            }
        }
    }

    /// <summary>
    /// 打开数字信号子节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForDigitalSignal()
    {
        // The digital-signal count must exceed one before Delete is offered, matching
        // OnDeleteClick's own count check.
        if (m_project.DeviceInfo.Limits.GetDigitalCount() > 1)
        {
            ShowMenuItem(m_miDelete);
        }
        if (m_project.DeviceInfo.Flags.CanRenameSignals())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开数字信号组节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForDigitalSignals()
    {
        // Group-level menu items for digital signals come from the shared UpdateMenuForSignals,
        // called only when DeviceInfo.Limits is set.
        if (m_project.DeviceInfo.Limits != null)
        {
            UpdateMenuForSignals(SignalTypes.Digital);
        }
    }

    /// <summary>
    /// 打开模拟信号子节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForAnalogSignal()
    {
        // The analog-signal count must exceed one before Delete is offered, matching
        // OnDeleteClick's own count check.
        if (m_project.DeviceInfo.Limits.GetAnalogCount() > 1)
        {
            ShowMenuItem(m_miDelete);
        }
        if (m_project.DeviceInfo.Flags.CanRenameSignals())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开模拟信号组节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForAnalogSignals()
    {
        if (m_project.DeviceInfo.Limits != null)
        {
            UpdateMenuForSignals(SignalTypes.Analog);
        }
    }

    /// <summary>
    /// 打开设备子节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForDevice()
    {
        // Device records share the Timeouts object with entries but are counted separately through
        // MemoryCount.
        if (m_project.DeviceInfo.Timeouts.MemoryCount() > 1)
        {
            ShowMenuItem(m_miDelete);
        }
        if (m_project.DeviceInfo.Flags.CanRenameDevices())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开设备组节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForDevices()
    {
        if (m_project.DeviceInfo.Timeouts != null)
        {
            // Insert depends on HasMemorySpace. Order needs more than one device and the order
            // flag.
            if (m_project.DeviceInfo.Timeouts.HasMemorySpace())
            {
                ShowMenuItem(m_miInsert);
            }
            if (m_project.DeviceInfo.Timeouts.MemoryCount() > 1 &&
                m_project.DeviceInfo.Flags.CanOrderDevices())
            {
                ShowMenuItem(m_miOrder);
            }
        }
    }

    /// <summary>
    /// 打开条目子节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForEntry()
    {
        // Entries are counted through ChannelCount. Delete needs at least two, so one entry always
        // remains.
        if (m_project.DeviceInfo.Timeouts.ChannelCount() > 1)
        {
            ShowMenuItem(m_miDelete);
        }
        if (m_project.DeviceInfo.Flags.CanRenameEntries())
        {
            ShowMenuItem(m_miRename);
        }
    }

    /// <summary>
    /// 打开条目组节点上的右键菜单后更新界面的设置。
    /// </summary>
    private void UpdateMenuForEntries()
    {
        if (m_project.DeviceInfo.Timeouts != null)
        {
            // Insert depends on HasChannelSpace. Order needs more than one entry and the order
            // flag.
            if (m_project.DeviceInfo.Timeouts.HasChannelSpace())
            {
                ShowMenuItem(m_miInsert);
            }
            if (m_project.DeviceInfo.Timeouts.ChannelCount() > 1 &&
                m_project.DeviceInfo.Flags.CanOrderEntries())
            {
                ShowMenuItem(m_miOrder);
            }
        }
    }

    /// <summary>
    /// 判断是否选中了通道列表的子节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsChannelListItemSelected()
    {
        // Item tests compare the selected node's direct parent with a group field, and group tests
        // compare the node itself. Both return false when nothing is selected.
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeChannelList);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了通道列表节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsChannelListSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeChannelList);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了通道下的设置项节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsChannelSettingSelected()
    {
        // A channel setting is recognised by its grandparent being the channels group, two levels
        // down from it.
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null && m_tree.SelectedNode.Parent.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Parent.Equals(m_nodeChannels);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了通道节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsChannelSelected()
    {
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeChannels);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了通道组节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsChannelsSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeChannels);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了许可子节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsLicenseSelected()
    {
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeLicenses);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了许可组节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsLicensesSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeLicenses);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了数字信号子节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsDigitalSignalSelected()
    {
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeDigitalSignals);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了数字信号组节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsDigitalSignalsSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeDigitalSignals);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了模拟信号子节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsAnalogSignalSelected()
    {
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeAnalogSignals);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了模拟信号组节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsAnalogSignalsSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeAnalogSignals);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了设备子节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsDeviceSelected()
    {
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeDevices);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了设备组节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsDevicesSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeDevices);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了条目子节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsEntrySelected()
    {
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            return m_tree.SelectedNode.Parent.Equals(m_nodeEntries);
        }
        return false;
    }

    /// <summary>
    /// 判断是否选中了条目组节点。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsEntriesSelected()
    {
        if (m_tree.SelectedNode != null)
        {
            return m_tree.SelectedNode.Equals(m_nodeEntries);
        }
        return false;
    }

    /// <summary>
    /// 隐藏并禁用菜单及其所有子项。
    /// </summary>
    /// <param name="item">右键菜单或菜单项。</param>
    private void ResetMenu(object item)
    {
        // Walks the menu recursively. A context menu recurses into its items. A menu item first
        // resets its drop-down children and is then disabled and hidden. A separator is only
        // hidden. Any other item type is left as it is.
        ContextMenuStrip menu = item as ContextMenuStrip;
        if (menu != null)
        {
            for (int i = 0; i < menu.Items.Count; i++)
            {
                ResetMenu(menu.Items[i]);
            }
            return;
        }
        ToolStripMenuItem menuItem = item as ToolStripMenuItem;
        if (menuItem != null)
        {
            for (int i = 0; i < menuItem.DropDownItems.Count; i++)
            {
                ResetMenu(menuItem.DropDownItems[i]);
            }
            menuItem.Enabled = false;
            menuItem.Visible = false;
            return;
        }
        ToolStripSeparator separator = item as ToolStripSeparator;
        if (separator != null)
        {
            separator.Visible = false;
        }
    }

    /// <summary>
    /// 显示并启用菜单项。
    /// </summary>
    /// <param name="item">要设置的菜单项</param>
    private void ShowMenuItem(ToolStripMenuItem item)
    {
        // Sets both flags. OnNodeMenuOpening reads Enabled to decide separators and whether to
        // cancel, so an item only made visible would not count.
        item.Enabled = true;
        item.Visible = true;
    }

    /// <summary>
    /// 设置信号组节点上的菜单。
    /// </summary>
    /// <param name="type">信号类型</param>
    private void UpdateMenuForSignals(SignalTypes type)
    {
        // For a signal group, Insert depends on room for that type. Order needs more than one
        // signal of that type plus the order flag. Only the A (by name) and C (by call type)
        // sub-entries apply; OnOrderClick has no signal branch.
        bool canInsert, canOrder;
        if (type == SignalTypes.Digital)
        {
            canInsert = m_project.DeviceInfo.Limits.HasDigitalRoom();
            canOrder = m_project.DeviceInfo.Limits.GetDigitalCount() > 1;
        }
        else
        {
            canInsert = m_project.DeviceInfo.Limits.HasAnalogRoom();
            canOrder = m_project.DeviceInfo.Limits.GetAnalogCount() > 1;
        }
        if (canInsert)
        {
            UpdateInsertMenuForSignals(type);
        }
        if (canOrder &&
            m_project.DeviceInfo.Flags.CanOrderSignals())
        {
            ShowMenuItem(m_miOrder);
            if (m_project.DeviceInfo.Flags.CanOrderSignalsByName())
            {
                ShowMenuItem(m_miOrderA);
            }
            if (m_project.DeviceInfo.Flags.CanOrderSignalsByCallType())
            {
                ShowMenuItem(m_miOrderC);
            }
        }
    }

    /// <summary>
    /// 设置插入信号的菜单。
    /// </summary>
    /// <param name="type">信号类型</param>
    private void UpdateInsertMenuForSignals(SignalTypes type)
    {
        // Digital groups offer the call types from GetAllCallTypes, analog groups those from
        // GetCallTypes. hasAll records whether an All-type signal already exists for this signal
        // type.
        List<CallTypes> callTypes;
        bool hasAll;
        if (type == SignalTypes.Digital)
        {
            callTypes = m_project.DeviceInfo.Flags.GetAllCallTypes();
            hasAll = m_project.DeviceInfo.Limits.HasAllCallType(type);
        }
        else
        {
            callTypes = m_project.DeviceInfo.Flags.GetCallTypes();
            hasAll = m_project.DeviceInfo.Limits.HasAllCallType(type);
        }
        // Insert is shown even when none of the call-type entries below qualify, in which case its
        // submenu is empty.
        ShowMenuItem(m_miInsert);
        if (callTypes.Contains(CallTypes.Group))
        {
            ShowMenuItem(m_miInsertGroup);
        }
        if (callTypes.Contains(CallTypes.Private))
        {
            ShowMenuItem(m_miInsertPrivate);
        }
        // 全呼最多只能定义一个
        if (!hasAll && callTypes.Contains(CallTypes.All))
        {
            ShowMenuItem(m_miInsertAll);
        }
        if (callTypes.Contains(CallTypes.Dispatch))
        {
            ShowMenuItem(m_miInsertDispatch);
        }
        if (callTypes.Contains(CallTypes.Repeater))
        {
            ShowMenuItem(m_miInsertRepeater);
        }
        if (callTypes.Contains(CallTypes.PC))
        {
            ShowMenuItem(m_miInsertPc);
        }
    }

    /// <summary>
    /// 插入对象的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnInsertClick(object sender, EventArgs e)
    {
        // Dispatches on the selected group node. Each branch creates an object, adds it to its
        // collection, and on success adds a node named after it and selects it, which shows its
        // editor through AfterSelect. On failure it shows message 5651.
        if (m_tree.SelectedNode.Equals(m_nodeEntries))
        {
            ConfigEntry entry = new ConfigEntry();
            if (m_project.DeviceInfo.Timeouts.AddChannel(entry))
            {
                // The name is read after AddChannel succeeds, so any name the collection gives the
                // entry while adding it is what the node shows.
                TreeNode node = new TreeNode(entry.Name);
                m_tree.SelectedNode.Nodes.Add(node);
                m_tree.SelectedNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
            return;
        }
        if (m_tree.SelectedNode.Equals(m_nodeDevices))
        {
            DeviceRecord device = new DeviceRecord();
            if (m_project.DeviceInfo.Timeouts.AddMemory(device))
            {
                TreeNode node = new TreeNode(device.Name);
                m_tree.SelectedNode.Nodes.Add(node);
                m_tree.SelectedNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
            return;
        }
        if (m_tree.SelectedNode.Equals(m_nodeLicenses))
        {
            LicenseRecord license = new LicenseRecord();
            if (m_project.DeviceInfo.Retries.TryAdd(license))
            {
                TreeNode node = new TreeNode(license.Name);
                m_tree.SelectedNode.Nodes.Add(node);
                m_tree.SelectedNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
            return;
        }
        // A channel is added only below capacity. When the list is full nothing happens and no
        // message is shown. The new node gets icon 9 and starts with no setting nodes.
        if (m_tree.SelectedNode.Equals(m_nodeChannels))
        {
            if (m_project.DeviceInfo.Endpoints.IsBelowCapacity())
            {
                ChannelRecord channel = m_project.DeviceInfo.Endpoints.CreateNextItem();
                if (channel != null && m_project.DeviceInfo.Endpoints.TryAddItem(channel))
                {
                    TreeNode node = new TreeNode(channel.GetName());
                    node.ImageIndex = 9;
                    node.SelectedImageIndex = 9;
                    m_nodeChannels.Nodes.Add(node);
                    m_tree.SelectedNode = node;
                    return;
                }
                MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
            }
        }
        else if (m_tree.SelectedNode.Equals(m_nodeChannelList))
        {
            Channel listed = new Channel();
            if (m_project.DeviceInfo.Schedules.TryAdd(listed))
            {
                TreeNode node = new TreeNode(listed.Name);
                m_tree.SelectedNode.Nodes.Add(node);
                m_tree.SelectedNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
        }
        else if (m_tree.SelectedNode.Parent != null && m_tree.SelectedNode.Parent.Equals(m_nodeChannels))
        {
            // Clicking Insert on a channel node adds an auto-named setting of Digital type.
            // Failing to create or add it shows 5652; a channel name that cannot be found shows
            // 5651.
            TreeNode channelNode = m_tree.SelectedNode;
            ChannelRecord channel = m_project.DeviceInfo.Endpoints[channelNode.Text];
            if (channel != null)
            {
                ChannelSettings settings = channel.GetItems().NewAutoNamedItem();
                if (settings != null)
                {
                    settings.SignalType(SignalTypes.Digital);
                }
                if (settings != null && channel.GetItems().Add(settings))
                {
                    TreeNode node = CreateSettingsNode(settings);
                    channelNode.Nodes.Add(node);
                    channelNode.Expand();
                    m_tree.SelectedNode = node;
                    return;
                }
                MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5652));
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
        }
    }

    /// <summary>
    /// 按呼叫类型插入信号的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnInsertCallTypeClick(object sender, EventArgs e)
    {
        // Acts only when the selected node's parent is the signals node, which means the analog or
        // digital group is selected. The clicked menu entry then decides the call type.
        if (m_tree.SelectedNode.Parent.Equals(m_nodeSignals))
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
            {
                return;
            }
            CallTypes callType;
            if (item.Equals(m_miInsertGroup))
            {
                callType = CallTypes.Group;
            }
            else if (item.Equals(m_miInsertPrivate))
            {
                callType = CallTypes.Private;
            }
            else if (item.Equals(m_miInsertAll))
            {
                callType = CallTypes.All;
            }
            else if (item.Equals(m_miInsertDispatch))
            {
                callType = CallTypes.Dispatch;
            }
            else if (item.Equals(m_miInsertRepeater))
            {
                callType = CallTypes.Repeater;
            }
            else if (item.Equals(m_miInsertPc))
            {
                callType = CallTypes.PC;
            }
            else
            {
                return;
            }
            // The selected group decides which insert routine runs and so which signal type is
            // created.
            if (m_tree.SelectedNode.Equals(m_nodeAnalogSignals))
            {
                InsertAnalogSignal(callType);
                return;
            }
            if (m_tree.SelectedNode.Equals(m_nodeDigitalSignals))
            {
                InsertDigitalSignal(callType);
            }
        }
    }

    /// <summary>
    /// 插入模拟信号。
    /// </summary>
    /// <param name="callType">呼叫类型</param>
    private void InsertAnalogSignal(CallTypes callType)
    {
        // Without room for another analog signal nothing happens. With room, only Private, Group
        // and All produce a signal. Any other call type leaves it null and ends in message 5651,
        // for example Dispatch on the analog group.
        if (m_project.DeviceInfo.Limits.HasAnalogRoom())
        {
            SignalInfo signal = null;
            if (callType == CallTypes.Private || callType == CallTypes.Group || callType == CallTypes.All)
            {
                signal = m_project.DeviceInfo.Limits.CreateSignal(SignalTypes.Analog, callType);
            }
            if (signal != null && m_project.DeviceInfo.Limits.AddSignal(signal))
            {
                TreeNode node = CreateSignalNode(signal);
                m_tree.SelectedNode.Nodes.Add(node);
                m_tree.SelectedNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651)); //添加对象不成功
        }
    }

    /// <summary>
    /// 插入数字信号。
    /// </summary>
    /// <param name="callType">呼叫类型</param>
    private void InsertDigitalSignal(CallTypes callType)
    {
        // Digital signals accept all six call types. A failed create or add gives the same message
        // as for analog.
        if (m_project.DeviceInfo.Limits.HasDigitalRoom())
        {
            SignalInfo signal = null;
            if (callType == CallTypes.Private || callType == CallTypes.Group || callType == CallTypes.All ||
                callType == CallTypes.Dispatch || callType == CallTypes.Repeater || callType == CallTypes.PC)
            {
                signal = m_project.DeviceInfo.Limits.CreateSignal(SignalTypes.Digital, callType);
            }
            if (signal != null && m_project.DeviceInfo.Limits.AddSignal(signal))
            {
                TreeNode node = CreateSignalNode(signal);
                m_tree.SelectedNode.Nodes.Add(node);
                m_tree.SelectedNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
        }
    }

    /// <summary>
    /// 在通道下插入设置项的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnInsertSettingClick(object sender, EventArgs e)
    {
        // Runs only for a selected channel node. The analog entry makes an Analog setting and any
        // other sender a Digital one; the add and message rules match OnInsertClick's channel
        // branch.
        ToolStripMenuItem item = sender as ToolStripMenuItem;
        if (item == null || m_tree.SelectedNode.Parent == null || !m_tree.SelectedNode.Parent.Equals(m_nodeChannels))
        {
            return;
        }
        TreeNode channelNode = m_tree.SelectedNode;
        ChannelRecord channel = m_project.DeviceInfo.Endpoints[channelNode.Text];
        if (channel != null)
        {
            ChannelSettings settings = channel.GetItems().NewAutoNamedItem();
            if (settings != null && item.Equals(m_miInsertAnalogSetting))
            {
                settings.SignalType(SignalTypes.Analog);
            }
            else if (settings != null)
            {
                settings.SignalType(SignalTypes.Digital);
            }
            if (settings != null && channel.GetItems().Add(settings))
            {
                TreeNode node = CreateSettingsNode(settings);
                channelNode.Nodes.Add(node);
                channelNode.Expand();
                m_tree.SelectedNode = node;
                return;
            }
            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5652));
            return;
        }
        MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5651));
    }

    /// <summary>
    /// 粘贴剪切板内容的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnPasteClick(object sender, EventArgs e)
    {
        // The type of the object in the shared context decides the branch. The object from Clone()
        // is what gets added, and it is added only when the context kind is Move, which is the
        // kind OnCopyClick sets. A failed TryAddItem adds no node.
        if (AppDefaults.GetContext().GetPayload() is ChannelRecord)
        {
            ChannelRecord channel = AppDefaults.GetContext().GetPayload() as ChannelRecord;
            if (channel != null)
            {
                channel = channel.Clone() as ChannelRecord;
            }
            if (AppDefaults.GetContext().GetKind() == ClipboardMode.Move &&
                m_project.DeviceInfo.Endpoints.TryAddItem(channel))
            {
                // The pasted channel's node is filled with its settings and expanded, just like
                // channels loaded by FillNode.
                TreeNode node = new TreeNode(channel.GetName());
                node.ImageIndex = 9;
                node.SelectedImageIndex = 9;
                m_nodeChannels.Nodes.Add(node);
                FillNode(node);
                m_tree.SelectedNode = node;
                m_tree.SelectedNode.Expand();
            }
        }
        else if (AppDefaults.GetContext().GetPayload() is ChannelSettings)
        {
            // Paste for settings is offered only on a channel node (UpdateMenuForChannel), so the
            // selected node's text names the target channel.
            TreeNode channelNode = m_tree.SelectedNode;
            ChannelRecord channel = m_project.DeviceInfo.Endpoints[channelNode.Text];
            if (channel != null)
            {
                ChannelSettings settings = AppDefaults.GetContext().GetPayload() as ChannelSettings;
                if (settings != null)
                {
                    settings = settings.Clone() as ChannelSettings;
                }
                if (AppDefaults.GetContext().GetKind() == ClipboardMode.Move && channel.GetItems().Add(settings))
                {
                    TreeNode node = CreateSettingsNode(settings);
                    channelNode.Nodes.Add(node);
                    channelNode.Expand();
                    m_tree.SelectedNode = node;
                }
            }
        }
    }

    /// <summary>
    /// 复制到剪切板的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnCopyClick(object sender, EventArgs e)
    {
        // A channel node puts a clone of its channel in the shared context, tagged with
        // ClipboardMode.Move. A setting node under a channel puts a clone of that setting there
        // instead.
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null &&
            m_tree.SelectedNode.Parent.Equals(m_nodeChannels))
        {
            AppDefaults.GetContext().SetKindAndPayload(ClipboardMode.Move,
                m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Text].Clone());
            return;
        }
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null &&
            m_tree.SelectedNode.Parent.Parent != null && m_tree.SelectedNode.Parent.Parent.Equals(m_nodeChannels))
        {
            AppDefaults.GetContext().SetKindAndPayload(ClipboardMode.Move,
                m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Parent.Text].GetItems().FindByName(m_tree.SelectedNode.Text).Clone());
        }
    }

    /// <summary>
    /// 删除对象的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        // Needs a selected item node with a parent. Each branch finds the object by node text and
        // removes it only while at least two remain, removing the object before its node. A
        // refusal shows 5672, and an object that cannot be found does nothing.
        if (m_tree.SelectedNode == null || m_tree.SelectedNode.Parent == null)
        {
            return;
        }
        if (m_tree.SelectedNode.Parent.Equals(m_nodeEntries))
        {
            ConfigEntry entry = m_project.DeviceInfo.Timeouts.FindChannelByName(m_tree.SelectedNode.Text);
            if (entry != null)
            {
                if (m_project.DeviceInfo.Timeouts.ChannelCount() > 1)
                {
                    m_project.DeviceInfo.Timeouts.RemoveChannel(entry);
                    m_tree.SelectedNode.Remove();
                    return;
                }
                MessageBox.Show(this, LanguageManager.GetTextById(5672));
            }
        }
        else if (m_tree.SelectedNode.Parent.Equals(m_nodeDevices))
        {
            DeviceRecord device = m_project.DeviceInfo.Timeouts.FindMemoryByName(m_tree.SelectedNode.Text);
            if (device != null)
            {
                if (m_project.DeviceInfo.Timeouts.MemoryCount() > 1)
                {
                    m_project.DeviceInfo.Timeouts.RemoveMemory(device);
                    m_tree.SelectedNode.Remove();
                    return;
                }
                MessageBox.Show(this, LanguageManager.GetTextById(5672));
            }
        }
        else if (m_tree.SelectedNode.Parent.Equals(m_nodeAnalogSignals) || m_tree.SelectedNode.Parent.Equals(m_nodeDigitalSignals))
        {
            SignalInfo signal;
            if (m_tree.SelectedNode.Parent.Equals(m_nodeAnalogSignals))
            {
                signal = m_project.DeviceInfo.Limits.FindByName(SignalTypes.Analog, m_tree.SelectedNode.Text);
                if (signal != null)
                {
                    if (m_project.DeviceInfo.Limits.GetAnalogCount() > 1)
                    {
                        m_project.DeviceInfo.Limits.RemoveSignal(signal);
                        m_tree.SelectedNode.Remove();
                        return;
                    }
                    MessageBox.Show(this, LanguageManager.GetTextById(5672));
                }
            }
            else
            {
                signal = m_project.DeviceInfo.Limits.FindByName(SignalTypes.Digital, m_tree.SelectedNode.Text);
                if (signal != null)
                {
                    if (m_project.DeviceInfo.Limits.GetDigitalCount() > 1)
                    {
                        m_project.DeviceInfo.Limits.RemoveSignal(signal);
                        m_tree.SelectedNode.Remove();
                        return;
                    }
                    MessageBox.Show(this, LanguageManager.GetTextById(5672));
                }
            }
        }
        else if (m_tree.SelectedNode.Parent.Equals(m_nodeLicenses))
        {
            LicenseRecord license = m_project.DeviceInfo.Retries.FindByName(m_tree.SelectedNode.Text);
            if (license != null)
            {
                if (m_project.DeviceInfo.Retries.Count > 1)
                {
                    m_project.DeviceInfo.Retries.RemoveItem(license);
                    m_tree.SelectedNode.Remove();
                    return;
                }
                MessageBox.Show(this, LanguageManager.GetTextById(5672));
            }
        }
        else if (m_tree.SelectedNode.Parent.Equals(m_nodeChannels))
        {
            TreeNode channelNode = m_tree.SelectedNode;
            ChannelRecord channel = m_project.DeviceInfo.Endpoints[channelNode.Text];
            if (channel != null)
            {
                // A channel needs one more condition: IsEmptyExcept must be false for it.
                if (m_project.DeviceInfo.Endpoints.Count > 1 &&
                    !m_project.DeviceInfo.Endpoints.IsEmptyExcept(channel))
                {
                    m_project.DeviceInfo.Endpoints.RemoveItem(channel);
                    channelNode.Remove();
                    return;
                }
                MessageBox.Show(this, LanguageManager.GetTextById(5672));
            }
        }
        else if (m_tree.SelectedNode.Parent.Parent != null && m_tree.SelectedNode.Parent.Parent.Equals(m_nodeChannels))
        {
            ChannelRecord channel = m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Parent.Text];
            if (channel != null)
            {
                TreeNode settingsNode = m_tree.SelectedNode;
                ChannelSettings settings = channel.GetItems().FindByName(settingsNode.Text);
                if (settings != null)
                {
                    // Removing a setting depends on CanRemoveItem for its channel, the same check
                    // UpdateMenuForChannelSetting uses to offer Delete.
                    if (m_project.DeviceInfo.Endpoints.CanRemoveItem(channel))
                    {
                        channel.GetItems().RemoveItem(settings);
                        settingsNode.Remove();
                        return;
                    }
                    MessageBox.Show(this, LanguageManager.GetTextById(5672));
                }
            }
        }
        else if (m_tree.SelectedNode.Parent.Equals(m_nodeChannelList))
        {
            Channel listed = m_project.DeviceInfo.Schedules.FindByName(m_tree.SelectedNode.Text);
            if (listed != null)
            {
                if (m_project.DeviceInfo.Schedules.Count > 1)
                {
                    m_project.DeviceInfo.Schedules.RemoveItem(listed);
                    m_tree.SelectedNode.Remove();
                    return;
                }
                MessageBox.Show(this, LanguageManager.GetTextById(5672));
            }
        }
    }

    /// <summary>
    /// 重命名对象的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnRenameClick(object sender, EventArgs e)
    {
        // Only item nodes can be renamed: children of the listed groups, and settings under a
        // channel. LabelEdit is turned on only for this edit; OnTreeAfterLabelEdit turns it off
        // again once the edit is applied or cancelled.
        if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
        {
            if (m_tree.SelectedNode.Parent.Equals(m_nodeEntries) ||
                m_tree.SelectedNode.Parent.Equals(m_nodeDevices) ||
                m_tree.SelectedNode.Parent.Equals(m_nodeAnalogSignals) ||
                m_tree.SelectedNode.Parent.Equals(m_nodeDigitalSignals) ||
                m_tree.SelectedNode.Parent.Equals(m_nodeLicenses) ||
                m_tree.SelectedNode.Parent.Equals(m_nodeChannels) ||
                (m_tree.SelectedNode.Parent.Parent != null &&
                 m_tree.SelectedNode.Parent.Parent.Equals(m_nodeChannels)) ||
                m_tree.SelectedNode.Parent.Equals(m_nodeChannelList))
            {
                m_tree.LabelEdit = true;
                if (!m_tree.SelectedNode.IsEditing)
                {
                    m_tree.SelectedNode.BeginEdit();
                }
            }
        }
    }

    /// <summary>
    /// 树节点名称编辑完成后的事件方法。
    /// </summary>
    /// <param name="sender">事件传入方。</param>
    /// <param name="e">事件参数。</param>
    private void OnTreeAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // A null Label means the edit ended without a new text. Only the final step, turning
        // LabelEdit off, runs then.
        if (e.Label != null)
        {
            // An empty name is refused with message 5658 and editing restarts on the same node.
            // The early return keeps LabelEdit on for that new edit.
            if (e.Label.Length <= 0)
            {
                e.CancelEdit = true;
                MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5658));
                e.Node.BeginEdit();
                return;
            }
            string newName = e.Label;
            // Names longer than DefaultBufferSize are cut to that length. If DefaultBufferSize
            // were 16, a 20-character entry would keep its first 16 characters. If the cut text
            // equals the current name, the edit is simply cancelled.
            if (newName.Length > AppDefaults.DefaultBufferSize)
            {
                newName = newName.Substring(0, AppDefaults.DefaultBufferSize);
                if (newName == e.Node.Text)
                {
                    e.CancelEdit = true;
                    return;
                }
            }
            // Each branch renames the object first and then sets the node's text itself.
            // CancelEdit is set even on success, so the tree does not apply e.Label, which could
            // still be the untruncated text. A clash shows 5653 and reopens editing.
            if (e.Node != null && e.Node.Parent != null)
            {
                if (e.Node.Parent.Equals(m_nodeEntries))
                {
                    ConfigEntry entry = m_project.DeviceInfo.Timeouts.FindChannelByName(e.Node.Text);
                    if (entry != null && entry.Name != newName)
                    {
                        if (!m_project.DeviceInfo.Timeouts.ChannelNameExists(newName))
                        {
                            entry.Name = newName;
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Parent.Equals(m_nodeDevices))
                {
                    DeviceRecord device = m_project.DeviceInfo.Timeouts.FindMemoryByName(e.Node.Text);
                    if (device != null && device.Name != newName)
                    {
                        if (!m_project.DeviceInfo.Timeouts.MemoryNameExists(newName))
                        {
                            device.Name = newName;
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Equals(m_nodeSignals))
                {
                    SignalTypes type;
                    // The signal type is taken from the selected node's parent. That is the node
                    // OnRenameClick started editing, so it is also e.Node.
                    if (m_tree.SelectedNode.Parent.Equals(m_nodeAnalogSignals))
                    {
                        type = SignalTypes.Analog;
                    }
                    else
                    {
                        type = SignalTypes.Digital;
                    }
                    SignalInfo signal = m_project.DeviceInfo.Limits.FindByName(type, e.Node.Text);
                    if (signal != null && signal.Name != newName)
                    {
                        if (!m_project.DeviceInfo.Limits.ContainsName(type, newName))
                        {
                            signal.Name = newName;
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Parent.Equals(m_nodeLicenses))
                {
                    LicenseRecord license = m_project.DeviceInfo.Retries.FindByName(e.Node.Text);
                    if (license != null && license.Name != newName)
                    {
                        //名字修改成功
                        if (license.TrySetName(newName))
                        {
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        //已经存在相同的name
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Parent.Equals(m_nodeChannels))
                {
                    ChannelRecord channel = m_project.DeviceInfo.Endpoints[e.Node.Text];
                    if (channel != null && channel.GetName() != newName)
                    {
                        // A channel's new name is checked against its own group through HasName
                        // before SetName is called.
                        if (!channel.GetGroup().HasName(newName))
                        {
                            channel.SetName(newName);
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Equals(m_nodeChannels))
                {
                    ChannelSettings settings = m_project.DeviceInfo.Endpoints[e.Node.Parent.Text]
                        .GetItems().FindByName(e.Node.Text);
                    if (settings != null && settings.Label() != newName)
                    {
                        // A setting's new label is checked against its owning channel, reached
                        // through SessionInfo, before it is applied.
                        if (!settings.SessionInfo().HasChildName(newName))
                        {
                            settings.Label(newName);
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Parent.Equals(m_nodeChannelList))
                {
                    Channel listed = m_project.DeviceInfo.Schedules.FindByName(e.Node.Text);
                    if (listed != null && listed.Name != newName)
                    {
                        // Rename both checks and applies the name. False is reported as a
                        // duplicate name.
                        if (listed.Rename(newName))
                        {
                            e.Node.Text = newName;
                            e.CancelEdit = true;
                        }
                        else
                        {
                            e.CancelEdit = true;
                            MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5653));
                            e.Node.BeginEdit();
                            return;
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
            }
        }
        // Reached after every applied or plainly cancelled edit, so label editing stays off until
        // the next Rename click.
        m_tree.LabelEdit = false;
    }

    /// <summary>
    /// 排列分组内对象的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnOrderClick(object sender, EventArgs e)
    {
        // Sorts the group's collection and then rebuilds the children with FillNode, so the tree
        // shows the new order. For channels, FillNode also rebuilds each channel's settings.
        if (m_tree.SelectedNode != null)
        {
            if (m_tree.SelectedNode.Equals(m_nodeEntries))
            {
                m_project.DeviceInfo.Timeouts.SortChannels();
                FillNode(m_nodeEntries);
            }
            else if (m_tree.SelectedNode.Equals(m_nodeDevices))
            {
                m_project.DeviceInfo.Timeouts.SortMemories();
                FillNode(m_nodeDevices);
            }
            else if (m_tree.SelectedNode.Equals(m_nodeLicenses))
            {
                m_project.DeviceInfo.Retries.SortItems();
                FillNode(m_nodeLicenses);
            }
            else if (m_tree.SelectedNode.Equals(m_nodeChannels))
            {
                m_project.DeviceInfo.Endpoints.SortItems();
                FillNode(m_nodeChannels);
            }
            else if (m_tree.SelectedNode.Equals(m_nodeChannelList))
            {
                m_project.DeviceInfo.Schedules.SortItems();
                FillNode(m_nodeChannelList);
            }
        }
    }

    /// <summary>
    /// 按第一种方式排列的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnOrderAClick(object sender, EventArgs e)
    {
        // For signal groups this sorts by name within that type. For a channel node it sorts that
        // channel's settings by name and refills only that channel.
        if (m_tree.SelectedNode != null)
        {
            if (m_tree.SelectedNode.Equals(m_nodeAnalogSignals))
            {
                m_project.DeviceInfo.Limits.SortByName(SignalTypes.Analog);
                FillNode(m_nodeAnalogSignals);
            }
            else if (m_tree.SelectedNode.Equals(m_nodeDigitalSignals))
            {
                m_project.DeviceInfo.Limits.SortByName(SignalTypes.Digital);
                FillNode(m_nodeDigitalSignals);
            }
            else if (m_tree.SelectedNode.Parent != null && m_tree.SelectedNode.Parent == m_nodeChannels)
            {
                ChannelRecord channel = m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Text];
                if (channel != null)
                {
                    channel.GetItems().SortByName();
                    FillNode(m_tree.SelectedNode);
                }
            }
        }
    }

    /// <summary>
    /// 按第二种方式排列的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnOrderBClick(object sender, EventArgs e)
    {
        // Applies only to a channel node: its settings are sorted with SortByOrdinal and the
        // channel is refilled.
        if (m_tree.SelectedNode != null)
        {
            if (m_tree.SelectedNode.Parent != null && m_tree.SelectedNode.Parent == m_nodeChannels)
            {
                ChannelRecord channel = m_project.DeviceInfo.Endpoints[m_tree.SelectedNode.Text];
                if (channel != null)
                {
                    channel.GetItems().SortByOrdinal();
                    FillNode(m_tree.SelectedNode);
                }
            }
        }
    }

    /// <summary>
    /// 按第三种方式排列的菜单事件。
    /// </summary>
    /// <param name="sender">触发方</param>
    /// <param name="e">事件参数</param>
    private void OnOrderCClick(object sender, EventArgs e)
    {
        // Signals are sorted by call type and then by name, and the group is refilled. Other nodes
        // are ignored.
        if (m_tree.SelectedNode != null)
        {
            if (m_tree.SelectedNode.Equals(m_nodeAnalogSignals))
            {
                m_project.DeviceInfo.Limits.SortByCallTypeAndName(SignalTypes.Analog);
                FillNode(m_nodeAnalogSignals);
            }
            else if (m_tree.SelectedNode.Equals(m_nodeDigitalSignals))
            {
                m_project.DeviceInfo.Limits.SortByCallTypeAndName(SignalTypes.Digital);
                FillNode(m_nodeDigitalSignals);
            }
        }
    }

    #endregion

    #region Settings Methods

    /// <summary>
    /// 获取最近一次保存时的配置内容摘要。
    /// </summary>
    private string GetSavedHash()
    {
        // Holds the baseline MD5 hex string. Null or empty means there is no baseline, and
        // IsModified then reports no changes.
        return m_savedHash;
    }

    /// <summary>
    /// 设置最近一次保存时的配置内容摘要。
    /// </summary>
    /// <param name="hash">设置内容。</param>
    private void SetSavedHash(string hash)
    {
        m_savedHash = hash;
    }

    /// <summary>
    /// 计算并保存当前配置内容的摘要。
    /// </summary>
    private void CaptureState()
    {
        // Serializes the project's settings, hashes the result to an MD5 hex string and stores it
        // as the new baseline. It runs on load and on every update notification from DeviceInfo.
        if (m_project != null)
        {
            SetSavedHash(ByteConverter.ComputeMd5Hex(ConfigXmlImporter.SerializeSettings(m_project)));
        }
    }

    /// <summary>
    /// 判断当前配置内容是否有被更新。
    /// </summary>
    /// <returns><c>true</c>为是，<c>false</c>为否。</returns>
    private bool IsModified()
    {
        // Reports a change only when a baseline exists and the current serialization hashes
        // differently. For example, load records H1 and renaming an entry gives H2, so the close
        // prompt appears. Renaming it back gives H1 again and no prompt.
        if (!string.IsNullOrEmpty(GetSavedHash()))
        {
            if (m_project != null)
            {
                return !GetSavedHash().Equals(ByteConverter.ComputeMd5Hex(ConfigXmlImporter.SerializeSettings(m_project)));
            }
        }
        return false;
    }

    /// <summary>
    /// 关联树和工程对象的事件。
    /// </summary>
    private void AttachEvents()
    {
        // AfterSelect drives view switching. The update notification re-records the baseline, and
        // the refresh notification rebuilds the tree.
        this.m_tree.AfterSelect += new TreeViewEventHandler(this.OnTreeAfterSelect);
        if (m_project != null)
        {
            m_project.DeviceInfo.AddUpdateHandler(new MethodInvoker(FocusTreeAndCapture));
            m_project.DeviceInfo.AddRefreshHandler(new MethodInvoker(FocusTreeAndRefresh));
        }
    }

    /// <summary>
    /// 解除树和工程对象的事件。
    /// </summary>
    private void DetachEvents()
    {
        // New delegate instances still remove the handlers added in AttachEvents, because delegate
        // removal matches on target and method.
        this.m_tree.AfterSelect -= new TreeViewEventHandler(this.OnTreeAfterSelect);
        if (m_project != null)
        {
            m_project.DeviceInfo.RemoveUpdateHandler(new MethodInvoker(FocusTreeAndCapture));
            m_project.DeviceInfo.RemoveRefreshHandler(new MethodInvoker(FocusTreeAndRefresh));
        }
    }

    /// <summary>
    /// 激活配置项树并记录当前配置内容。
    /// </summary>
    public void FocusTreeAndCapture()
    {
        // Runs on the UI thread like InitializeView and needs a handle. It focuses the tree and
        // re-records the baseline, so changes made before the notification count as saved.
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(FocusTreeAndCapture);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated)
        {
            m_splitMain.ActiveControl = m_tree;
            CaptureState();
        }
    }

    /// <summary>
    /// 激活配置项树并刷新树节点。
    /// </summary>
    private void FocusTreeAndRefresh()
    {
        // Same marshalling and handle rule. RefreshTree rebuilds all item nodes and selects the
        // root again.
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(FocusTreeAndRefresh);
            this.Invoke(invoker);
            return;
        }
        if (this.IsHandleCreated)
        {
            m_splitMain.ActiveControl = m_tree;
            RefreshTree();
        }
    }

    #endregion

    #region Event Methods

    /// <summary>
    /// 在表格中选中条目后选中对应的通道节点。
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">事件变量</param>
    private void OnItemSelected(object sender, GroupEventArgs e)
    {
        // Searches the channel nodes for text equal to the group's name and selects the first
        // match, which switches to the row-order grid. No match leaves the selection as it was.
        if (e.GetGroup() != null)
        {
            foreach (TreeNode node in m_nodeChannels.Nodes)
            {
                if (node.Text == e.GetGroup().GetName())
                {
                    m_tree.SelectedNode = node;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 页面改变后选中对应的设置项节点。
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">事件变量</param>
    private void OnPageChanged(object sender, ResultEventArgs e)
    {
        // Finds the channel node by the session's name, then the setting node by label, and
        // selects it. The outer break stops after that channel even when no setting matches.
        if (e.Result != null && e.Result.Session() != null)
        {
            foreach (TreeNode channelNode in m_nodeChannels.Nodes)
            {
                if (channelNode.Text == e.Result.Session().GetName())
                {
                    foreach (TreeNode settingsNode in channelNode.Nodes)
                    {
                        if (settingsNode.Text == e.Result.Label())
                        {
                            m_tree.SelectedNode = settingsNode;
                            break;
                        }
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 页面添加后刷新对应的通道节点。
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">事件变量</param>
    private void OnPageAdded(object sender, ResultEventArgs e)
    {
        // Refills the matching channel node so the added page's setting appears in the tree.
        if (e.Result != null && e.Result.Session() != null)
        {
            foreach (TreeNode channelNode in m_nodeChannels.Nodes)
            {
                if (channelNode.Text == e.Result.Session().GetName())
                {
                    FillNode(channelNode);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 页面删除后刷新对应的通道节点。
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">事件变量</param>
    private void OnPageRemoved(object sender, ResultEventArgs e)
    {
        // The channel comes from the grid's bound book rather than from the event's result, and
        // its node is refilled.
        RowOrderGrid grid = sender as RowOrderGrid;
        if (grid != null && grid.GetBook() != null)
        {
            foreach (TreeNode channelNode in m_nodeChannels.Nodes)
            {
                if (channelNode.Text == grid.GetBook().GetName())
                {
                    FillNode(channelNode);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 设置项改变后更新对应节点的提示文本。
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">事件变量</param>
    private void OnSettingsChanged(object sender, ResultEventArgs e)
    {
        // Finds the channel node by name and the setting node by label. If either is missing it
        // returns without change. Otherwise it reapplies the type tooltip with the same mapping as
        // CreateSettingsNode.
        SettingsPanel3 panel = sender as SettingsPanel3;
        if (panel == null || panel.GetSignalData() == null)
        {
            return;
        }
        ChannelSettings settings = panel.GetSignalData();
        ChannelRecord channel = settings.Session();
        TreeNode channelNode = null;
        TreeNode settingsNode = null;
        foreach (TreeNode node in m_nodeChannels.Nodes)
        {
            if (channel.GetName() == node.Text)
            {
                channelNode = node;
                break;
            }
        }
        if (channelNode == null)
        {
            return;
        }
        foreach (TreeNode node in channelNode.Nodes)
        {
            if (settings.Label() == node.Text)
            {
                settingsNode = node;
                break;
            }
        }
        if (settingsNode == null)
        {
            return;
        }
        if (settings.SignalType() == SignalTypes.Analog)
        {
            settingsNode.ToolTipText = LanguageManager.GetTextById(1323);
        }
        else if (settings.SignalType() == SignalTypes.Digital)
        {
            settingsNode.ToolTipText = LanguageManager.GetTextById(1322);
        }
        else if (settings.SignalType() == SignalTypes.DigitalCompAnalog)
        {
            settingsNode.ToolTipText = LanguageManager.GetTextById(1324);
        }
        else if (settings.SignalType() == SignalTypes.AnalogCompDigital)
        {
            settingsNode.ToolTipText = LanguageManager.GetTextById(1325);
        }
    }

    /// <summary>
    /// 隐藏菜单条目的点击事件。
    /// </summary>
    /// <param name="sender">触发对象</param>
    /// <param name="e">事件变量</param>
    private void OnHiddenItemClick(object sender, EventArgs e)
    {
    }

    #endregion

    #region Dispose

    /// <summary>
    /// 清理在使用资源。
    /// </summary>
    /// <param name="disposing">如果为<c>true</c>则清理释放；否则<c>false</c>。</param>
    protected override void Dispose(bool disposing)
    {
        // components holds the context menu and image list that InitializeComponent created with a
        // container. They are disposed only on an explicit dispose, and the base call runs in both
        // cases.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region UIBuilder

    /// <summary>
    /// 界面控件初始化
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(ProjectForm));
        this.m_splitMain = new System.Windows.Forms.SplitContainer();
        this.m_tree = new System.Windows.Forms.TreeView();
        this.m_menuNode = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.m_miInsert = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertGroup = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertPrivate = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertAll = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertRepeater = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertDispatch = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertPc = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertDigitalSetting = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miInsertAnalogSetting = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miCopy = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miPaste = new System.Windows.Forms.ToolStripMenuItem();
        this.m_sepInsert = new System.Windows.Forms.ToolStripSeparator();
        this.m_miDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miRename = new System.Windows.Forms.ToolStripMenuItem();
        this.m_sepEdit = new System.Windows.Forms.ToolStripSeparator();
        this.m_miOrder = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miOrderA = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miOrderB = new System.Windows.Forms.ToolStripMenuItem();
        this.m_miOrderC = new System.Windows.Forms.ToolStripMenuItem();
        this.m_imageList = new System.Windows.Forms.ImageList(this.components);
        this.m_splitView = new System.Windows.Forms.SplitContainer();
        this.m_rtbOutput = new System.Windows.Forms.RichTextBox();
        this.m_miHidden = new System.Windows.Forms.ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.m_splitMain)).BeginInit();
        this.m_splitMain.Panel1.SuspendLayout();
        this.m_splitMain.Panel2.SuspendLayout();
        this.m_splitMain.SuspendLayout();
        this.m_menuNode.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_splitView)).BeginInit();
        this.m_splitView.Panel2.SuspendLayout();
        this.m_splitView.SuspendLayout();
        this.SuspendLayout();
        // 
        // m_splitMain
        // 
        this.m_splitMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.m_splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.m_splitMain.Location = new System.Drawing.Point(0, 0);
        this.m_splitMain.Name = StringTable.Get(1259966107);
        // 
        // m_splitMain.Panel1
        // 
        this.m_splitMain.Panel1.Controls.Add(this.m_tree);
        // 
        // m_splitMain.Panel2
        // 
        this.m_splitMain.Panel2.Controls.Add(this.m_splitView);
        this.m_splitMain.Size = new System.Drawing.Size(950, 546);
        this.m_splitMain.SplitterDistance = 206;
        this.m_splitMain.TabIndex = 0;
        // 
        // m_tree
        // 
        this.m_tree.AllowDrop = true;
        this.m_tree.ContextMenuStrip = this.m_menuNode;
        this.m_tree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_tree.Font = new System.Drawing.Font(StringTable.Get(1259979501), 12F, System.Drawing.FontStyle.Regular,
                                                   System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.m_tree.HideSelection = false;
        this.m_tree.ImageIndex = 0;
        this.m_tree.ImageList = this.m_imageList;
        this.m_tree.ItemHeight = 18;
        this.m_tree.Location = new System.Drawing.Point(0, 0);
        this.m_tree.Name = StringTable.Get(1259966133);
        this.m_tree.SelectedImageIndex = 0;
        this.m_tree.ShowNodeToolTips = true;
        this.m_tree.Size = new System.Drawing.Size(202, 542);
        this.m_tree.TabIndex = 0;
        this.m_tree.AfterLabelEdit +=
            new System.Windows.Forms.NodeLabelEditEventHandler(this.OnTreeAfterLabelEdit);
        this.m_tree.NodeMouseClick +=
            new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick);
        // 
        // m_menuNode
        // 
        this.m_menuNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.m_miInsert,
                this.m_miCopy,
                this.m_miPaste,
                this.m_sepInsert,
                this.m_miDelete,
                this.m_miRename,
                this.m_sepEdit,
                this.m_miOrder,
                this.m_miHidden
            });
        this.m_menuNode.Name = StringTable.Get(1259966150);
        this.m_menuNode.Size = new System.Drawing.Size(181, 192);
        this.m_menuNode.Opening +=
            new System.ComponentModel.CancelEventHandler(this.OnNodeMenuOpening);
        // 
        // m_miInsert
        // 
        this.m_miInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.m_miInsertGroup,
                this.m_miInsertPrivate,
                this.m_miInsertAll,
                this.m_miInsertRepeater,
                this.m_miInsertDispatch,
                this.m_miInsertPc,
                this.m_miInsertDigitalSetting,
                this.m_miInsertAnalogSetting
            });
        this.m_miInsert.Name = StringTable.Get(1259966167);
        this.m_miInsert.Size = new System.Drawing.Size(180, 22);
        this.m_miInsert.Text = StringTable.Get(1259966169);
        this.m_miInsert.Click += new System.EventHandler(this.OnInsertClick);
        // 
        // m_miInsertGroup
        // 
        this.m_miInsertGroup.Name = StringTable.Get(1259966198);
        this.m_miInsertGroup.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertGroup.Text = StringTable.Get(1259965967);
        this.m_miInsertGroup.Click += new System.EventHandler(this.OnInsertCallTypeClick);
        // 
        // m_miInsertPrivate
        // 
        this.m_miInsertPrivate.Name = StringTable.Get(1259965980);
        this.m_miInsertPrivate.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertPrivate.Text = StringTable.Get(1259966003);
        this.m_miInsertPrivate.Click += new System.EventHandler(this.OnInsertCallTypeClick);
        // 
        // m_miInsertAll
        // 
        this.m_miInsertAll.Name = StringTable.Get(1259966016);
        this.m_miInsertAll.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertAll.Text = StringTable.Get(1259966043);
        this.m_miInsertAll.Click += new System.EventHandler(this.OnInsertCallTypeClick);
        // 
        // m_miInsertRepeater
        // 
        this.m_miInsertRepeater.Name = StringTable.Get(1259966056);
        this.m_miInsertRepeater.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertRepeater.Text = StringTable.Get(1259965838);
        this.m_miInsertRepeater.Click += new System.EventHandler(this.OnInsertCallTypeClick);
        // 
        // m_miInsertDispatch
        // 
        this.m_miInsertDispatch.Name = StringTable.Get(1259965863);
        this.m_miInsertDispatch.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertDispatch.Text = StringTable.Get(1259965885);
        this.m_miInsertDispatch.Click += new System.EventHandler(this.OnInsertCallTypeClick);
        // 
        // m_miInsertPc
        // 
        this.m_miInsertPc.Name = StringTable.Get(1259965910);
        this.m_miInsertPc.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertPc.Text = StringTable.Get(1259965922);
        this.m_miInsertPc.Click += new System.EventHandler(this.OnInsertCallTypeClick);
        // 
        // m_miInsertDigitalSetting
        // 
        this.m_miInsertDigitalSetting.Name = StringTable.Get(1259965945);
        this.m_miInsertDigitalSetting.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertDigitalSetting.Text = StringTable.Get(1259965714);
        this.m_miInsertDigitalSetting.Click += new System.EventHandler(this.OnInsertSettingClick);
        // 
        // m_miInsertAnalogSetting
        // 
        this.m_miInsertAnalogSetting.Name = StringTable.Get(1259965739);
        this.m_miInsertAnalogSetting.Size = new System.Drawing.Size(141, 22);
        this.m_miInsertAnalogSetting.Text = StringTable.Get(1259965765);
        this.m_miInsertAnalogSetting.Click += new System.EventHandler(this.OnInsertSettingClick);
        // 
        // m_miCopy
        // 
        this.m_miCopy.Name = StringTable.Get(1259965790);
        this.m_miCopy.Size = new System.Drawing.Size(180, 22);
        this.m_miCopy.Text = StringTable.Get(1259965807);
        this.m_miCopy.Click += new System.EventHandler(this.OnCopyClick);
        // 
        // m_miPaste
        // 
        this.m_miPaste.Name = StringTable.Get(1259965820);
        this.m_miPaste.Size = new System.Drawing.Size(180, 22);
        this.m_miPaste.Text = StringTable.Get(1259965580);
        this.m_miPaste.Click += new System.EventHandler(this.OnPasteClick);
        // 
        // m_sepInsert
        // 
        this.m_sepInsert.Name = StringTable.Get(1259965593);
        this.m_sepInsert.Size = new System.Drawing.Size(177, 6);
        // 
        // m_miDelete
        // 
        this.m_miDelete.Name = StringTable.Get(1259965631);
        this.m_miDelete.Size = new System.Drawing.Size(180, 22);
        this.m_miDelete.Text = StringTable.Get(1259965646);
        this.m_miDelete.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // m_miRename
        // 
        this.m_miRename.Name = StringTable.Get(1259965659);
        this.m_miRename.Size = new System.Drawing.Size(180, 22);
        this.m_miRename.Text = StringTable.Get(1259965674);
        this.m_miRename.Click += new System.EventHandler(this.OnRenameClick);
        // 
        // m_sepEdit
        // 
        this.m_sepEdit.Name = StringTable.Get(1259965445);
        this.m_sepEdit.Size = new System.Drawing.Size(177, 6);
        // 
        // m_miOrder
        // 
        this.m_miOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.m_miOrderA,
                this.m_miOrderB,
                this.m_miOrderC
            });
        this.m_miOrder.Name = StringTable.Get(1259965467);
        this.m_miOrder.Size = new System.Drawing.Size(180, 22);
        this.m_miOrder.Text = StringTable.Get(1259965484);
        this.m_miOrder.Click += new System.EventHandler(this.OnOrderClick);
        // 
        // m_miOrderA
        // 
        this.m_miOrderA.Name = StringTable.Get(1259965489);
        this.m_miOrderA.Size = new System.Drawing.Size(130, 22);
        this.m_miOrderA.Text = StringTable.Get(1259965516);
        this.m_miOrderA.Click += new System.EventHandler(this.OnOrderAClick);
        // 
        // m_miOrderB
        // 
        this.m_miOrderB.Name = StringTable.Get(1259965543);
        this.m_miOrderB.Size = new System.Drawing.Size(130, 22);
        this.m_miOrderB.Text = StringTable.Get(1259965567);
        this.m_miOrderB.Click += new System.EventHandler(this.OnOrderBClick);
        // 
        // m_miOrderC
        // 
        this.m_miOrderC.Name = StringTable.Get(1259975562);
        this.m_miOrderC.Size = new System.Drawing.Size(130, 22);
        this.m_miOrderC.Text = StringTable.Get(1259975589);
        this.m_miOrderC.Click += new System.EventHandler(this.OnOrderCClick);
        // 
        // m_imageList
        // 
        this.m_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(1259975600))));
        this.m_imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.m_imageList.Images.SetKeyName(0, StringTable.Get(1259975635));
        this.m_imageList.Images.SetKeyName(1, StringTable.Get(1259975650));
        this.m_imageList.Images.SetKeyName(2, StringTable.Get(1259975676));
        this.m_imageList.Images.SetKeyName(3, StringTable.Get(1259975437));
        this.m_imageList.Images.SetKeyName(4, StringTable.Get(1259975454));
        this.m_imageList.Images.SetKeyName(5, StringTable.Get(1259975470));
        this.m_imageList.Images.SetKeyName(6, StringTable.Get(1259975472));
        this.m_imageList.Images.SetKeyName(7, StringTable.Get(1259975491));
        this.m_imageList.Images.SetKeyName(8, StringTable.Get(1259975510));
        this.m_imageList.Images.SetKeyName(9, StringTable.Get(1259975513));
        this.m_imageList.Images.SetKeyName(10, StringTable.Get(1259975530));
        this.m_imageList.Images.SetKeyName(11, StringTable.Get(1259975544));
        this.m_imageList.Images.SetKeyName(12, StringTable.Get(1259975319));
        // 
        // m_splitView
        // 
        this.m_splitView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.m_splitView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_splitView.Location = new System.Drawing.Point(0, 0);
        this.m_splitView.Name = StringTable.Get(1259975333);
        this.m_splitView.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // m_splitView.Panel2
        // 
        this.m_splitView.Panel2.Controls.Add(this.m_rtbOutput);
        this.m_splitView.Size = new System.Drawing.Size(740, 546);
        this.m_splitView.SplitterDistance = 398;
        this.m_splitView.TabIndex = 0;
        // 
        // m_rtbOutput
        // 
        this.m_rtbOutput.BackColor = System.Drawing.SystemColors.Info;
        this.m_rtbOutput.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_rtbOutput.Location = new System.Drawing.Point(0, 0);
        this.m_rtbOutput.Name = StringTable.Get(1259975359);
        this.m_rtbOutput.ReadOnly = true;
        this.m_rtbOutput.Size = new System.Drawing.Size(736, 140);
        this.m_rtbOutput.TabIndex = 0;
        this.m_rtbOutput.Text = string.Empty;
        // 
        // m_miHidden
        // 
        this.m_miHidden.Name = StringTable.Get(1259975361);
        this.m_miHidden.Size = new System.Drawing.Size(180, 22);
        this.m_miHidden.Text = StringTable.Get(1259975378);
        this.m_miHidden.Click += new System.EventHandler(this.OnHiddenItemClick);
        // 
        // ProjectForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(950, 546);
        this.Controls.Add(this.m_splitMain);
        this.DoubleBuffered = true;
        this.Name = StringTable.Get(1259975395);
        this.Text = StringTable.Get(1259975395);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.m_splitMain.Panel1.ResumeLayout(false);
        this.m_splitMain.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.m_splitMain)).EndInit();
        this.m_splitMain.ResumeLayout(false);
        this.m_menuNode.ResumeLayout(false);
        this.m_splitView.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.m_splitView)).EndInit();
        this.m_splitView.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
